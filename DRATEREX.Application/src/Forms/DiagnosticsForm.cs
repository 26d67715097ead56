/*
 * Builds a plain-text report on the machine, operating system, companion programs and display
 * setup, and shows it in the read-only results box. The constructor runs the report once, and the
 * Run Diagnostics button can rebuild it. Each run clears the box and calls a chain of private
 * helpers in a fixed order. Every helper returns its own CRLF-terminated lines, and most create a
 * fresh DiagnosticsManager, so the helpers share no state. The finished text can be copied to the
 * clipboard, or the form can be closed with Exit.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using DRATEREX.Application;

namespace DRATEREX.Application.Forms
{
    /// <summary>
    /// Allows the user to run diagnostics on Windows
    /// </summary>
    public partial class DiagnosticsForm : Form
    {
        /// <summary>
        /// Default Class Constructor
        /// </summary>
        public DiagnosticsForm()
        {
            // InitializeComponent must come first because the handler writes into textBoxResults,
            // which is only created there; calling the handler here means the report is already
            // filled in when the form first appears.
            InitializeComponent();
            buttonRunDiagnostics_Click(this, new EventArgs());
        }

        #region Form Events
        /// <summary>
        /// Run the system diagnostics when the button is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRunDiagnostics_Click(object sender, EventArgs e)
        {
            // The whole report is built before anything is written to the box, so an exception
            // from any helper, such as an unreadable crash file, discards every section gathered
            // so far and leaves only the error line.
            try
            {
                this.textBoxResults.Clear();
                StringBuilder stringBuilder = new StringBuilder();
                // Sections are appended in this order, so reordering these calls reorders the
                // report; each helper supplies its own line endings, so nothing is added between
                // them here.
                stringBuilder.Append(GetComputerName());
                stringBuilder.Append(GetComputerHardwareDetails());
                stringBuilder.Append(CheckWindowsVersion());
                stringBuilder.Append(CheckLocale());
                stringBuilder.Append(CheckDotNetVersions());
                stringBuilder.Append(CheckProgramFilesLocation());
                stringBuilder.Append(CheckProjectorControllerLocation());
                stringBuilder.Append(CheckProjectorControllerVersion());
                stringBuilder.Append(CheckWarpLocation());
                stringBuilder.Append(CheckWarpCrashInfo());
                stringBuilder.Append(CheckMaskLocation());
                stringBuilder.Append(CheckMonitorConfiguration());
                stringBuilder.Append(CheckScreenDpi());

                // The box is filled in one assignment, so a partial report is never shown.
                this.textBoxResults.Text = stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                this.textBoxResults.Text = "Problem reading system diagnostics: " + ex.Message;
            }
        }

        /// <summary>
        /// Copy the results to the clipboard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCopyClipboard_Click(object sender, EventArgs e)
        {
            // After construction the box always holds either the report or the error line, so
            // there is always text to copy; the whole text is copied, not just a selection.
            Clipboard.SetText(this.textBoxResults.Text);
        }

        /// <summary>
        /// Exit the diagnostics form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            // The designer turns off the control box, so this button is the form's visible way to
            // close it.
            this.Close();
        }
        #endregion


        /// <summary>
        /// Get the computer name
        /// </summary>
        /// <returns>Computer name</returns>
        private string GetComputerName()
        {
            // A new manager per helper keeps each section independent; the returned name is placed
            // as-is after its label.
            DiagnosticsManager diagnosticsManager = new DiagnosticsManager();
            return "Computer Name: " + diagnosticsManager.GetComputerName() + "\r\n";
        }

        /// <summary>
        /// Get the computer hardware information
        /// </summary>
        /// <returns></returns>
        private string GetComputerHardwareDetails()
        {
            DiagnosticsManager diagnosticsManager = new DiagnosticsManager();
            StringBuilder stringBuilder = new StringBuilder();

            // Three labelled lines in processor, RAM, graphics order; values are inserted exactly
            // as returned, with no units or formatting added here.
            stringBuilder.Append("Computer Processor: " + diagnosticsManager.GetComputerProcessor() + "\r\n");
            stringBuilder.Append("Computer RAM: " + diagnosticsManager.GetComputerRAM() + "\r\n");
            stringBuilder.Append("Computer Graphics Card: " + diagnosticsManager.GetComputerGraphicsCard() + "\r\n");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Check the windows version
        /// </summary>
        /// <returns></returns>
        private string CheckWindowsVersion()
        {
            DiagnosticsManager diagnosticsManager = new DiagnosticsManager();
            StringBuilder stringBuilder = new StringBuilder();

            // Version, name, service pack and architecture each get their own line; an empty value
            // still produces its label with nothing after it.
            stringBuilder.Append("Operating System Version: " + diagnosticsManager.GetOSVersion() + "\r\n");
            stringBuilder.Append("Operating System Name: " + diagnosticsManager.GetOSName() + "\r\n");
            stringBuilder.Append("Operating System Service Pack: " + diagnosticsManager.GetServicePack() + "\r\n");
            stringBuilder.Append("Operating System Architecture: " + diagnosticsManager.GetOperatingSystemArchitecture() + "\r\n");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Get the local settings for the operating system
        /// </summary>
        /// <returns></returns>
        private string CheckLocale()
        {
            DiagnosticsManager diagnosticsManager = new DiagnosticsManager();
            StringBuilder stringBuilder = new StringBuilder();

            // Each culture is reported twice, once with false and once with true, giving a plain
            // line and a line labelled Name for both the culture and the UI culture.
            stringBuilder.Append("Operating System Culture: " + diagnosticsManager.GetCulture(false) + "\r\n");
            stringBuilder.Append("Operating System Culture Name: " + diagnosticsManager.GetCulture(true) + "\r\n");
            stringBuilder.Append("Operating System UI Culture: " + diagnosticsManager.GetUICulture(false) + "\r\n");
            stringBuilder.Append("Operating System UI Culture Name: " + diagnosticsManager.GetUICulture(true) + "\r\n");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Check the .NET versions
        /// </summary>
        /// <returns></returns>
        private string CheckDotNetVersions()
        {
            DiagnosticsManager diagnosticsManager = new DiagnosticsManager();
            // The header ends with CRLF and the manager's text follows directly, so any line
            // breaks between or after the runtime entries come from the manager's output.
            return "Microsoft .NET Runtime Versions: \r\n" + diagnosticsManager.GetDotNetRuntimeVersion();
        }

        /// <summary>
        /// Check the program files location
        /// </summary>
        /// <returns></returns>
        private string CheckProgramFilesLocation()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("Program Files Folder Location: ");
            // The special-folder lookup reflects the running process, so a 32-bit process on
            // 64-bit Windows gets the x86 Program Files folder; the warp and mask checks build
            // their paths from the same call.
            stringBuilder.Append(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\r\n");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Check Projector Controller location
        /// </summary>
        /// <returns></returns>
        private string CheckProjectorControllerLocation()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("Projector Controller Folder Location: ");
            // Uses the folder of the assembly that contains this code, which the report labels as
            // the application's install folder.
            stringBuilder.Append(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\r\n");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Check Projector Controller version
        /// </summary>
        /// <returns></returns>
        private string CheckProjectorControllerVersion()
        {
            DiagnosticsManager diagnosticsManager = new DiagnosticsManager();
            StringBuilder stringBuilder = new StringBuilder();

            // Reports the product version and the architecture of the running process, which can
            // differ from the operating system architecture reported earlier.
            stringBuilder.Append("Projector Controller Version: " + diagnosticsManager.GetProductVersion() + "\r\n");
            stringBuilder.Append("Projector Controller Architecture: " + diagnosticsManager.GetProcessArchitecture() + "\r\n");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Check Warp location
        /// </summary>
        /// <returns></returns>
        private string CheckWarpLocation()
        {
            // All four paths share one root under Program Files; each is printed and then tested,
            // the folder with Directory.Exists and the three files with File.Exists, giving a path
            // line and a Found or Not Found line per item.
            string warpFolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Lumora Systems\\Warp Generator V3";
            string warpFile = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Lumora Systems\\Warp Generator V3\\DRATEREX.Warp.exe";
            string warpConfigFile = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Lumora Systems\\Warp Generator V3\\DRATEREX.Warp.exe.config";
            string tftpLibrary = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Lumora Systems\\Warp Generator V3\\Tftp.Net.dll";
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("DRATEREX.Warp Folder: " + warpFolder + "\r\n");
            if (Directory.Exists(warpFolder))
            {
                stringBuilder.Append("DRATEREX.Warp Folder Status: Found\r\n");
            }
            else
            {
                stringBuilder.Append("DRATEREX.Warp Folder Status: Not Found\r\n");
            }

            stringBuilder.Append("DRATEREX.Warp Executable: " + warpFile + "\r\n");
            if (File.Exists(warpFile))
            {
                stringBuilder.Append("DRATEREX.Warp Executable Status: Found\r\n");
            }
            else
            {
                stringBuilder.Append("DRATEREX.Warp Executable Status: Not Found\r\n");
            }

            stringBuilder.Append("DRATEREX.Warp Config: " + warpConfigFile + "\r\n");
            if (File.Exists(warpConfigFile))
            {
                stringBuilder.Append("DRATEREX.Warp Config Status: Found\r\n");
            }
            else
            {
                stringBuilder.Append("DRATEREX.Warp Config Status: Not Found\r\n");
            }

            stringBuilder.Append("DRATEREX.Warp Tftp Library: " + tftpLibrary + "\r\n");
            if (File.Exists(tftpLibrary))
            {
                stringBuilder.Append("DRATEREX.Warp Tftp Library Status: Found\r\n");
            }
            else
            {
                stringBuilder.Append("DRATEREX.Warp Tftp Library Status: Not Found\r\n");
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Check Mask location
        /// </summary>
        /// <returns></returns>
        private string CheckMaskLocation()
        {
            // The mask folder keeps a trailing backslash so the file names can be joined directly,
            // which also means the printed folder line ends in a backslash.
            string maskFolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Lumora Systems\\Mask Generator\\";
            string maskFile = maskFolder + "DRATEREX.Mask.exe";
            string tftpLibrary = maskFolder + "Tftp.Net.dll";
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("DRATEREX.Mask Folder: " + maskFolder + "\r\n");
            if (Directory.Exists(maskFolder))
            {
                stringBuilder.Append("DRATEREX.Mask Folder Status: Found\r\n");
            }
            else
            {
                stringBuilder.Append("DRATEREX.Mask Folder Status: Not Found\r\n");
            }

            stringBuilder.Append("DRATEREX.Mask Executable: " + maskFile + "\r\n");
            if (File.Exists(maskFile))
            {
                stringBuilder.Append("DRATEREX.Mask Executable Status: Found\r\n");
            }
            else
            {
                stringBuilder.Append("DRATEREX.Mask Executable Status: Not Found\r\n");
            }

            stringBuilder.Append("DRATEREX.Mask Tftp Library: " + tftpLibrary + "\r\n");
            if (File.Exists(tftpLibrary))
            {
                stringBuilder.Append("DRATEREX.Mask Tftp Library Status: Found\r\n");
            }
            else
            {
                stringBuilder.Append("DRATEREX.Mask Tftp Library Status: Not Found\r\n");
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Check Warp crash info
        /// </summary>
        /// <returns></returns>
        private string CheckWarpCrashInfo()
        {
            // The crash file is looked up in the current user's roaming application data folder,
            // not in the install folder under Program Files.
            string warpCrashInfoFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DRATEREX.Warp.CrashInfo.txt";
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("DRATEREX.Warp Crash Information: " + warpCrashInfoFile + "\r\n");
            if (File.Exists(warpCrashInfoFile))
            {
                stringBuilder.Append("DRATEREX.Warp Crash Information Status: Found\r\n");
            }
            else
            {
                stringBuilder.Append("DRATEREX.Warp Crash Information Status: Not Found\r\n");
            }

            // When the file exists its entire contents are copied into the report, so a large file
            // makes a long report, and a read failure is caught by the click handler and replaces
            // the whole report.
            if (File.Exists(warpCrashInfoFile))
            {
                stringBuilder.Append("DRATEREX.Warp Crash Information File Contents:\r\n");
                stringBuilder.Append(File.ReadAllText(warpCrashInfoFile) + "\r\n");
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Check monitors
        /// </summary>
        /// <returns></returns>
        private string CheckMonitorConfiguration()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Connected Monitors: \r\n");
            // One line per screen, giving its device name and bounds in pixels; for example, a
            // 1920 by 1080 display gives "  * <device name> (1920x1080)".
            foreach (Screen screenItem in Screen.AllScreens)
            {
                stringBuilder.Append("  * " + screenItem.DeviceName + " (" + screenItem.Bounds.Width.ToString() + "x" + screenItem.Bounds.Height.ToString() + ")\r\n");
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Check screen DPI
        /// </summary>
        /// <returns></returns>
        private string CheckScreenDpi()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The Graphics object for this form exposes the horizontal and vertical DPI, both
            // printed on one line separated by a comma.
            Graphics myGraphic = this.CreateGraphics();
            stringBuilder.Append("Screen DPI: " + myGraphic.DpiX.ToString() + "," + myGraphic.DpiY.ToString());

            // Only DpiX chooses the label, and it is truncated to an int first, so 96.0 gives the
            // 100% line, 120 the 125% line and 144 the 150% line; any other value, such as 168 at
            // 175%, falls to Custom.
            switch ((int)myGraphic.DpiX)
            {
                case 96:
                    stringBuilder.Append(" (100% Font Scaling - Smaller)\r\n");
                    break;
                case 120:
                    stringBuilder.Append(" (125% Font Scaling - Medium)\r\n");
                    break;
                case 144:
                    stringBuilder.Append(" (150% Font Scaling - Larger)\r\n");
                    break;
                default:
                    stringBuilder.Append(" (Custom Font Scaling)\r\n");
                    break;
            }
            // The Graphics object is released once both DPI values and the label have been read.
            myGraphic.Dispose();

            return stringBuilder.ToString();
        }
    }
}
