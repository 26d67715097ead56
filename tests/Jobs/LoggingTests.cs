using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// The Logging tab. The program talks to an emulated projector; the commands and answers reach the
    /// log view and, through LogManager's writers, COMMS.LOG.
    /// View Log shows the view, Clear Log empties it, and Comms and Status Log open the
    /// files in the viewer the program starts (here a stand-in on PATH that notes what it opens).
    /// </summary>
    [Collection("Network")]
    public class LoggingTests
    {
        [Fact]
        public void TheLogsFillFromTheEmulatorAndTheLoggingTabShowsAndClearsThem()
        {
            string failure = Jobs.Run<LoggingScript>();
            Assert.True(failure == "", failure);
        }

        /// <summary>A projector's diagnostic message (Debug set) shows under Type "Debug" and its text under Message.</summary>
        [Fact]
        public void ADebugDiagnosticShowsItsMessageUnderMessage()
        {
            using (var view = new DRATEREX.Application.Controls.ProjectorLogView())
            {
                view.LogDiagnostic(new DRATEREX.Tools.Comms.ProjectorDiagnosticEventArgs { Debug = true, IP = "10.77.0.2", Msg = "lamp hours read" });
                var list = (ListView)view.GetType().GetField("listViewDiagnostics", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
                ListViewItem row = list.Items[0];
                Assert.Equal(new[] { "10.77.0.2", "Debug", "lamp hours read" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(c => c.Text).ToArray());
            }
        }
    }

    public class LoggingScript : ProgramScript
    {
        protected ProjectorHost Host;
        protected const string Mac = "00:30:07:00:10:01";
        // Over UDP, the command that finds the emulator gone times out, and that error is what the Error log must show.
        protected override bool OverTcp => false;
        string _opened;

        /// <summary>NotePad.exe, which the buttons start, is a stand-in that note their argument.</summary>
        protected override void BeforeStart()
        {
            string bin = Path.Combine(Path.GetTempPath(), "jobs-viewer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bin);
            _opened = Path.Combine(bin, "opened");
            foreach (string name in new[] { "NotePad.exe" })
            {
                File.WriteAllText(Path.Combine(bin, name), "#!/bin/sh\necho \"" + name + " $*\" >> '" + _opened + "'\n");
                DeviceTestsChmod(Path.Combine(bin, name));
            }
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        static void DeviceTestsChmod(string file)
        {
            DeviceTests.DeviceTools.Run("chmod", "+x '" + file + "'");
        }

        protected int Items(string listName)
        {
            var view = (Control)Field(Main, "projectorLogView");
            var list = (ListView)Field(view, listName);
            return Ui(() => list.Items.Count);
        }

        /// <summary>A log file, read while the program still writes it.</summary>
        protected static string Read(string file)
        {
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// True when the viewer was started for the file. Mono splits the argument line the program passes
        /// (a Windows path, unquoted) as a shell does, so only the file's name is compared.
        /// </summary>
        protected bool OpenedFor(string viewer, string name)
        {
            return Opened().Split('\n').Any(l => l.StartsWith(viewer + " ") && l.Contains(name));
        }

        protected string Opened()
        {
            Thread.Sleep(500);
            return File.Exists(_opened) ? File.ReadAllText(_opened) : "";
        }

        protected override string Script()
        {
            PlugInManager.LoadPlugIns();
            var host = Host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "77001001" });
            long commsBefore = File.Exists(LogManager.CommsLogPath) ? new FileInfo(LogManager.CommsLogPath).Length : 0;
            try
            {
                Click("Logging");
                WaitIdle();
                Click("View\r\nLog");
                WaitIdle();
                if (!Ui(() => ((Control)Field(Main, "projectorLogView")).Visible))
                    return "View Log did not show the log view";
                // The program finds the emulated projector; a white test pattern on it makes it talk.
                var tiles = (DRATEREX.Application.Controls.ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac && v.IsProjectorConnected)), 30000))
                    return "the emulated projector was not listed and connected";
                Click("&Home");
                WaitIdle();
                Click("White");
                if (!SpinWait.SpinUntil(() => Items("listViewComms") > 0, 30000))
                    return "no command reached the log view\n" + string.Join("\n", Log.Where(l => l.Contains("MainForm") || l.Contains("ProjectorManager") || l.Contains("Connect")).Take(60));
                if (!SpinWait.SpinUntil(() => File.Exists(LogManager.CommsLogPath) && new FileInfo(LogManager.CommsLogPath).Length > commsBefore, 10000))
                    return "nothing was written to " + LogManager.CommsLogPath;
                string comms = Read(LogManager.CommsLogPath).Substring((int)commsBefore);
                if (!comms.Contains("TX: ") || !comms.Contains(Mac))
                    return "COMMS.LOG holds: " + comms;
                Click("Logging");
                WaitIdle();
                Click("Comms\r\nLog");
                if (!OpenedFor("NotePad.exe", "COMMS.LOG"))
                    return "Comms Log opened: " + Opened();
                Click("Status\r\nLog");
                string status = File.Exists(LogManager.StatusLogPath) ? "STATUS.LOG" : AnswerMessageBox("OK");
                if (status == null || !(OpenedFor("NotePad.exe", status) || status.Contains("The status log is currently empty")))
                    return "Status Log: " + status + " / " + Opened();

                Click("Clear\r\nLog");
                WaitIdle();
                int left = Items("listViewComms") + Items("listViewErrors") + Items("listViewDiagnostics");
                // The program keeps polling, so a line may come in right after the clear.
                if (left > 2)
                    return "Clear Log left " + left + " lines";

                // The emulator goes away: the next command fails, and the error reaches the Error log and ERROR.LOG.
                long errorsBefore = File.Exists(LogManager.ErrorLogPath) ? new FileInfo(LogManager.ErrorLogPath).Length : 0;
                Click("&Home");
                WaitIdle();
                host.Close();
                Click("White");
                if (!SpinWait.SpinUntil(() => Items("listViewErrors") > 0, 40000))
                    return "no error reached the Error log\n" + LogTail(40);
                string errors = File.Exists(LogManager.ErrorLogPath) ? Read(LogManager.ErrorLogPath).Substring((int)errorsBefore) : "";
                return errors.Contains(Mac) ? "" : "ERROR.LOG holds: " + errors;
            }
            finally
            {
                host.Close();
            }
        }
    }
}
