/*
 * Reads a projector's controller-mode and service-mode addresses and its mask slot, checks that
 * the addresses can be reached from this machine, and starts the mask tool with them as
 * command-line arguments. LaunchDpMask runs a blocking read in which each request is followed by a
 * loop that pumps Windows messages until the projector is no longer busy or a time limit passes.
 * prepareForLaunch then checks that the tool exists, asks the user to confirm doubtful settings
 * and builds the arguments. A second path is driven by callbacks: it walks BlankingInitState one
 * request at a time and also ends in prepareForLaunch. All results pass through static fields, so
 * the class holds one projector's settings at a time and each read overwrites the previous ones.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;

using System.Windows.Forms;

using DRATEREX.Projector;
using DRATEREX.Projector.Logging;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Application
{
    public static class BlankingMaskManager
    {
        /// <summary>
        /// Steps of the callback-driven read, in the order nextState walks them. PrimaryComplete
        /// issues the switch to service mode, and SlotComplete is the end state that triggers the
        /// launch.
        /// </summary>
        private enum BlankingInitState
        {
            SetNetworkMode,
            GetPrimaryAddress,
            GetPrimarySubnet,
            PrimaryComplete,
            GetSecondaryAddress,
            GetSecondarySubnet,
            SecondaryComplete,
            GetSlot,
            SlotComplete
        }

        private static readonly DPLogger log = DPLogger.GetLogger(typeof(BlankingMaskManager));
        /// <summary>
        /// Shared position of the callback-driven read; it starts at SetNetworkMode and only
        /// nextState changes it.
        /// </summary>
        private static BlankingInitState state = BlankingInitState.SetNetworkMode;

        /// <summary>
        /// Controller-mode address and subnet, filled by either read path and later checked for
        /// reachability and passed as ip=.
        /// </summary>
        private static string primaryIp;
        private static string primarySubnet;

        /// <summary>
        /// Service-mode values; they stay null until a read completes, and checkNetworkIsAccessible
        /// treats null as absent rather than invalid.
        /// </summary>
        private static string secondaryIp;
        private static string secondarySubnet;

        /// <summary>
        /// Set by SetInternalFlag and passed to the tool as internal=True or internal=False.
        /// </summary>
        private static bool internalRelease = false;

        /// <summary>
        /// Time limit in milliseconds passed to every parameter read and write.
        /// </summary>
        private const int TIMEOUT = 10000;

        private static readonly string MASKEXE = "DRATEREX.Mask.exe";

        /// <summary>
        /// Set once by Projector_CommandSent on a packet error; while it is true, the callback path
        /// issues no further requests.
        /// </summary>
        private static bool error = false;

        /// <summary>
        /// Slot index read from the device; a value of 0 leaves the slot= argument out.
        /// </summary>
        private static int slot;

        public static void LaunchDpMask(DRATEREX.Projector.Projector projector)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::LaunchDpMask");

            // The read blocks, so the launch starts only after both address pairs and the slot
            // have been fetched.
            if (readDPWarpProjectorProperties(projector) == true)
            {
                prepareForLaunch(projector);
                return;
            }
            // Reached when any busy-wait inside the read timed out.
            MessageBox.Show("There was a problem reading the network settings from the device. Please try again.");
        }

        /// <summary>
        /// The value is not sent anywhere until the next launch builds its arguments.
        /// </summary>
        public static void SetInternalFlag(bool b)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::SetInternalFlag");

            internalRelease = b;
        }

        /// <summary>
        /// Gets each value by changing the projector's local LanMode, writing it to the device,
        /// then reading LanIP and LanSubnet, first in controller mode and then in service mode, and
        /// finally reads the slot. The pauses add up: the forced waits take 2+1+2+1 = 6 s, and each
        /// of the five successful busy-waits adds 0.5 s, so a successful read takes at least 8.5 s.
        /// </summary>
        private static bool readDPWarpProjectorProperties(DRATEREX.Projector.Projector projector)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::readDPWarpProjectorProperties");

            // Set the lan mode to controller
            (projector as IBlankingMask).LanMode = IBlankingMask.LanModes.Lan;
            // The result is ignored. With waitRegardless set, the loop can only end by timing out,
            // so this always runs the full 2 s and returns false, acting as a pause before the
            // write.
            waitForResponses(projector, 2000, true);

            // Set the lan mode
            projector.WriteParameter(ProjectorCommand.LanMode, TIMEOUT);
            // A wait that times out while the projector is still busy ends the whole read with
            // false, and fields filled by earlier steps keep their new values.
            if (waitForResponses(projector, 5000) == false)
            {
                return false;
            }

            // Retrieve the primary lan ip address
            projector.ReadParameter(ProjectorCommand.LanIP, TIMEOUT);

            // Retrieve the primary lan subnet
            projector.ReadParameter(ProjectorCommand.LanSubnet, TIMEOUT);
            // Both reads were queued back to back, so one wait covers them, and both must finish
            // before the values are copied.
            if (waitForResponses(projector, 5000) == false)
            {
                return false;
            }
            // Fixed 1 s pause, with its result ignored, before the controller-mode values are
            // copied.
            waitForResponses(projector, 1000, true);

            // The device reports the address of the mode last written, so these must be copied
            // before the mode is changed to service below.
            primaryIp = projector.LanIP;
            primarySubnet = projector.LanSubnet;

            // Set the network mode to service
            (projector as IBlankingMask).LanMode = IBlankingMask.LanModes.Service;
            waitForResponses(projector, 2000, true);

            // Set the lan mode
            projector.WriteParameter(ProjectorCommand.LanMode, TIMEOUT);
            if (waitForResponses(projector, 5000) == false)
            {
                return false;
            }

            // Retrieve the secondary lan ip address
            projector.ReadParameter(ProjectorCommand.LanIP, TIMEOUT);

            // Retrieve the secondary lan subnet
            projector.ReadParameter(ProjectorCommand.LanSubnet, TIMEOUT);
            if (waitForResponses(projector, 5000) == false)
            {
                return false;
            }
            waitForResponses(projector, 1000, true);

            // Because these are read last, projector.LanIP still holds the service-mode address
            // when prepareForLaunch tests it.
            secondaryIp = projector.LanIP;
            secondarySubnet = projector.LanSubnet;

            // Retrieve the slot index
            projector.ReadParameter(ProjectorCommand.SlotId, TIMEOUT);
            if (waitForResponses(projector, 5000) == false)
            {
                return false;
            }
            slot = projector.MaskSlotID;

            return true;
        }

        /// <summary>
        /// Returns true once the projector stops being busy and a 500 ms settle pause has run, or
        /// false as soon as the deadline passes. For example, with waitTime 5000 and the projector
        /// idle after 1.2 s, it returns true at about 1.7 s; if the projector is still busy at 5 s,
        /// it returns false and skips the 500 ms.
        /// </summary>
        private static bool waitForResponses(DRATEREX.Projector.Projector projector, int waitTime = 5000, bool waitRegardless = false)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::waitForResponses");

            DateTime d = DateTime.Now.AddMilliseconds(waitTime);

            while (projector.IsBusy || waitRegardless == true)
            {
                // Pumps the message queue so the UI keeps repainting, and other event handlers may
                // run during the wait.
                System.Windows.Forms.Application.DoEvents();

                if (DateTime.Now > d)
                {
                    return false;
                }
            }
            // Reached only when the projector went idle before the deadline.
            wait(500);
            return true;
        }

        /// <summary>
        /// Busy-waits while pumping messages; a timeout of 0 or less returns at once.
        /// </summary>
        private static void wait(int timeout)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::wait");

            var d = DateTime.Now.AddMilliseconds(timeout);
            while (DateTime.Now < d)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Issues the single asynchronous request for the current state. parameterCallback advances
        /// the state and calls back here, so requests run strictly one after another.
        /// </summary>
        private static void getProjectorProperties(DRATEREX.Projector.Projector projector)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::getProjectorProperties - error: " + error.ToString());

            if (error == true)
            {
                return;
            }

            switch (state)
            {
                case BlankingInitState.SetNetworkMode:
                    {
                        // Write the lan mode to controller mode to enable the read lan address
                        (projector as IBlankingMask).LanMode = IBlankingMask.LanModes.Lan;
                        projector.BeginWriteParameter(ProjectorCommand.LanMode, new AsyncCallback(parameterCallback), projector);
                        break;
                    }
                case BlankingInitState.GetPrimaryAddress:
                    {
                        // Get the primary address IP address
                        projector.BeginReadParameter(ProjectorCommand.LanIP, new AsyncCallback(parameterCallback), projector);
                        break;
                    }
                case BlankingInitState.GetPrimarySubnet:
                    {
                        // Get the primary subnet IP address
                        projector.BeginReadParameter(ProjectorCommand.LanSubnet, new AsyncCallback(parameterCallback), projector);
                        break;
                    }
                // Writes service mode so that the following LanIP and LanSubnet reads return the
                // service-mode address.
                case BlankingInitState.PrimaryComplete:
                    {
                        // Switch to service mode
                        (projector as IBlankingMask).LanMode = IBlankingMask.LanModes.Service;
                        projector.BeginWriteParameter(ProjectorCommand.LanMode, new AsyncCallback(parameterCallback), projector);
                        break;
                    }
                case BlankingInitState.GetSecondaryAddress:
                    {
                        // Get the secondary IP address (service)
                        projector.BeginReadParameter(ProjectorCommand.LanIP, new AsyncCallback(parameterCallback), projector);
                        break;
                    }
                case BlankingInitState.GetSecondarySubnet:
                    {
                        // Get the secondary subnet
                        projector.BeginReadParameter(ProjectorCommand.LanSubnet, new AsyncCallback(parameterCallback), projector);
                        break;
                    }
                case BlankingInitState.GetSlot:
                    {
                        // Get the slot index
                        projector.BeginReadParameter(ProjectorCommand.SlotId, new AsyncCallback(parameterCallback), projector);
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs when a request completes: it stores values for the step that just finished,
        /// advances the state, and then either launches or issues the next request.
        /// </summary>
        private static void parameterCallback(IAsyncResult result)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::parameterCallback - error: " + error.ToString());

            if (error == true)
            {
                return;
            }

            var p = result.AsyncState as DRATEREX.Projector.Projector;

            // The IP read completes one step before the subnet read, so by the subnet step both
            // values are on the projector and are copied together.
            if (state == BlankingInitState.GetPrimarySubnet)
            {
                primaryIp = p.LanIP;
                primarySubnet = p.LanSubnet;
            }
            else if (state == BlankingInitState.GetSecondarySubnet)
            {
                secondaryIp = p.LanIP;
                secondarySubnet = p.LanSubnet;
            }
            else if (state == BlankingInitState.GetSlot)
            {
                slot = p.MaskSlotID;
            }

            // The state must advance before the SlotComplete check; otherwise the slot read would
            // be issued again instead of launching.
            nextState(p);

            if (state == BlankingInitState.SlotComplete)
            {
                prepareForLaunch(p);
                return;
            }
            getProjectorProperties(p);
        }

        /// <summary>
        /// Moves the state one step forward through the enum order; SlotComplete has no case, so it
        /// stays put.
        /// </summary>
        private static void nextState(DRATEREX.Projector.Projector projector)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::nextState");

            switch (state)
            {
                case BlankingInitState.SetNetworkMode:
                    {
                        state = BlankingInitState.GetPrimaryAddress;
                        break;
                    }
                case BlankingInitState.GetPrimaryAddress:
                    {
                        state = BlankingInitState.GetPrimarySubnet;
                        break;
                    }
                case BlankingInitState.GetPrimarySubnet:
                    {
                        state = BlankingInitState.PrimaryComplete;
                        break;
                    }
                case BlankingInitState.PrimaryComplete:
                    {
                        state = BlankingInitState.GetSecondaryAddress;
                        break;
                    }
                case BlankingInitState.GetSecondaryAddress:
                    {
                        state = BlankingInitState.GetSecondarySubnet;
                        break;
                    }
                case BlankingInitState.GetSecondarySubnet:
                    {
                        state = BlankingInitState.SecondaryComplete;
                        break;
                    }
                case BlankingInitState.SecondaryComplete:
                    {
                        state = BlankingInitState.GetSlot;
                        break;
                    }
                case BlankingInitState.GetSlot:
                    {
                        state = BlankingInitState.SlotComplete;
                        break;
                    }
            }
        }

        /// <summary>
        /// Ends with a backslash so the executable name can be appended directly.
        /// </summary>
        private static string GetMaskPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Contoso Imaging\Mask Generator\";
        }

        /// <summary>
        /// Builds a space-separated argument string such as "format=X ip=a ip2=b monitor=N mac=M
        /// internal=False slot=2 " and starts the tool. It stops early if the executable is missing
        /// or the user declines a warning.
        /// </summary>
        private static void prepareForLaunch(DRATEREX.Projector.Projector projector)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::prepareForLaunch");

            var program = GetMaskPath() + MASKEXE;
            if (File.Exists(program) == false)
            {
                log.Fatal("Missing: " + program);
                MessageBox.Show("There was a problem locating the mask tool. Please attempt to reinstall the application.");
                return;
            }

            if (verifyNetworkSettings(projector) == false)
            {
                return;
            }

            var info = new ProcessStartInfo(program);
            info.FileName = program;
            info.UseShellExecute = false;
            info.WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Contoso Imaging\Mask Generator\";

            // Set the mask format
            info.Arguments = @"format=" + (projector as IBlankingMask).MaskMode.ToString() + " ";
            // Check if the IP address is valid, and if so...

            IPAddress ipAddress;
            // The ip= and ip2= arguments are added only when the stored primary address parses
            // as an address; the stored primary and secondary values are what get passed.
            if (IPAddress.TryParse(primaryIp, out ipAddress) == true)
            {
                info.Arguments += @"ip=" + primaryIp + " ";
                info.Arguments += @"ip2=" + secondaryIp + " ";
            }

            // The tool is pointed at the primary screen's device name.
            info.Arguments += @"monitor=" + Screen.PrimaryScreen.DeviceName + " ";
            info.Arguments += @"mac=" + projector.MAC + " ";
            info.Arguments += @"internal=" + internalRelease + " ";

            // A slot of 0 is left out rather than passed as slot=0.
            if (slot != 0)
            {
                info.Arguments += @"slot=" + slot + " ";
            }

            RunProcess(info);
        }

        /// <summary>
        /// Returns false only when the user answers No to a warning; each failed check can be
        /// overridden with Yes, so both checks are advisory.
        /// </summary>
        private static bool verifyNetworkSettings(DRATEREX.Projector.Projector projector)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::verifyNetworkSettings");

            // Check we can access the ip address
            if (checkNetworkIsAccessible(primaryIp, primarySubnet, secondaryIp, secondarySubnet) == false)
            {
                if (MessageBox.Show(string.Format("Problem launching DRATEREX.Mask. You must ensure that the IP addresses of the projector are accessible. The projector network settings are as follows:- " +
                                                     "\n\n\tLan IP: {0}" +
                                                     "\n\tLan Subnet: {1}" +
                                                     "\n\tService IP: {2}" +
                                                     "\n\tService Subnet: {3}" +
                                                     "\n\nWould you like to continue anyway?",
                                       primaryIp,
                                       primarySubnet,
                                       secondaryIp,
                                       secondarySubnet),
                                "DRATEREX.Mask Error",
                                MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
            }

            // After a completed read the local LanMode was last set to Service, so this warns only
            // if it was changed since.
            if ((projector as IBlankingMask).LanMode != DRATEREX.Projector.IBlankingMask.LanModes.Service)
            {
                if (MessageBox.Show(string.Format("The network mode property must be set to 'Service' to send warp maps to the projector." +
                                                 " If the network mode is not set to 'Service' then warp maps will not be applied correctly." +
                                                 " It is advised that you change the mode in the network setup pane." +
                                " Would you like to continue anyway?"),
                                 "DRATEREX.Mask Information",
                                 MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The LAN address and subnet are required, and either failing to parse returns false. Each
        /// service value is optional: null is passed on as null, but a non-null value that does not
        /// parse returns false.
        /// </summary>
        private static bool checkNetworkIsAccessible(string _lanIP, string _lanSubnet, string _serviceIP, string _serviceSubnet)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::checkNetworkIsAccessible");

            IPAddress lanIP = null;
            IPAddress lanSubnet = null;

            IPAddress serviceIP = null;
            IPAddress serviceSubnet = null;

            // Verify we have IP addresses
            if (IPAddress.TryParse(_lanIP, out lanIP) == false)
            {
                return false;
            }

            if (IPAddress.TryParse(_lanSubnet, out lanSubnet) == false)
            {
                return false;
            }

            if (_serviceIP != null)
            {
                if (IPAddress.TryParse(_serviceIP, out serviceIP) == false)
                {
                    return false;
                }
            }


            if (_serviceSubnet != null)
            {
                if (IPAddress.TryParse(_serviceSubnet, out serviceSubnet) == false)
                {
                    return false;
                }
            }

            // The reachability decision itself rests with NetworkTools.NetworkInterfaceAccessible,
            // using the parsed values.
            if (NetworkTools.NetworkInterfaceAccessible(lanIP, lanSubnet, serviceIP, serviceSubnet) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts the tool and tries to bring its main window to the foreground through native
        /// window calls.
        /// </summary>
        private static void RunProcess(ProcessStartInfo startInfo)
        {
            log.Debug("RunProcess: " + startInfo.Arguments);
            // Mono starts a program only by a path with its own separators; on Windows this changes nothing.
            startInfo.FileName = startInfo.FileName.Replace('\\', Path.DirectorySeparatorChar);
            startInfo.WorkingDirectory = startInfo.WorkingDirectory.Replace('\\', Path.DirectorySeparatorChar);

            var process = new Process();
            process.StartInfo = startInfo;
            process.Start();
            process.WaitForInputIdle();
            IntPtr processHandle = process.MainWindowHandle;

            Interop.NativeMethods.SetForegroundWindow(process.MainWindowHandle);
            Interop.NativeMethods.SwitchToThisWindow(process.MainWindowHandle, false);
        }

        /// <summary>
        /// On the first response carrying a packet error, shows one message, unsubscribes and sets
        /// error, which stops the callback path.
        /// </summary>
        private static void Projector_CommandSent(object sender, ProjectorDataEventArgs e)
        {
            Logger.WriteLine(LoggingCategories.DPProprietaryProtocol, LoggingLevels.Debug, "MaskManager::Projector_CommandSent");

            if (e.Response.Error != DataPacket.PacketError.NONE && error == false)
            {
                MessageBox.Show("There was an error connecting to the device.");
                // Unsubscribing means later errors from the same projector show no further
                // messages.
                e.Projector.CommandSent -= Projector_CommandSent;
                error = true;
            }
        }
    }
}
