using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// The Advanced tab: CPU Details (ProcessorInfoForm) shows the emulated projector's warp connection;
    /// System Diagnostics reports this machine; the DHCP walkthrough (DhcpHelpForm) opens once at a time; and
    /// Application Settings, with one value changed on each of its pages (and the DHCP range's end) and two in
    /// Advanced DHCP settings (AdvancedDhcpSettingsForm), keeps them: the next start of the program shows them again.
    /// </summary>
    [Collection("Network")]
    public class AdvancedTests
    {

        [Fact]
        public void TheAdvancedToolsShowTheirDetailsAndTheSettingsOfEveryPageAreReadBackAtTheNextStart()
        {
            // The second run is the next start: the same script (so the same settings file), which sees the variable
            // that the first run left.
            Environment.SetEnvironmentVariable(AdvancedScript.Variable, null);
            try
            {
                string failure = Jobs.Run<AdvancedScript>();
                Assert.True(failure == "", failure);
                failure = Jobs.Run<AdvancedScript>();
                Assert.True(failure == "", failure);
            }
            finally
            {
                Environment.SetEnvironmentVariable(AdvancedScript.Variable, null);
            }
        }
    }

    /// <summary>
    /// Advanced > Virtual > E-Vision Laser 10K: the program starts DRATEREX.Virtual.Projector for the model,
    /// which answers on the address and TCP port the program gave it, and the program's exit ends it. The menu is enabled
    /// once the program is installed: the test links out/ at the install place, as the README says, unless it is there.
    /// </summary>
    [Collection("Network")]
    public class VirtualProjectorTests
    {
        [Fact]
        public void VirtualStartsTheModelsEmulatorAndExitEndsIt()
        {
            string failure = Jobs.Run<VirtualProjectorScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class VirtualProjectorScript : ProgramScript
    {
        const string Installed = "/Northwind Displays/Projector Controller";
        int _process;
        bool _linked, _madeFolder;

        static void Run(string file, string args)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(file, args) { UseShellExecute = false }).WaitForExit();
        }

        /// <summary>The install check runs at the window's start: the link is made before it.</summary>
        protected override void BeforeStart()
        {
            if (System.IO.Directory.Exists(Installed))
                return;
            _madeFolder = !System.IO.Directory.Exists("/Northwind Displays");
            Run("mkdir", "-p \"/Northwind Displays\"");
            Run("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\" \"" + Installed + "\"");
            _linked = true;
        }

        protected override string Script()
        {
            try
            {
                return Virtual();
            }
            finally
            {
                if (_linked)
                    Run("rm", "\"" + Installed + "\"");
                if (_madeFolder)
                    Run("rmdir", "\"/Northwind Displays\"");
            }
        }

        string Virtual()
        {
            Click("&Advanced");
            WaitIdle();
            Click(ProjectorLoader.ProjectorList[ModelType.EVisionLaser10K].Name);
            var started = (System.Collections.Generic.Dictionary<string, int>)typeof(ProjectorManager).GetField("_virtualProjectors", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            if (!SpinWait.SpinUntil(() => started.Count == 1, 30000))
                return "no emulator was started\n" + LogTail();
            _process = started.Values.Single();
            string args = Log.Last(l => l.Contains("CreateVirtualProjector - cmdline"));
            var found = System.Text.RegularExpressions.Regex.Match(args, "-model=(\\d+) .*-ip=(\\S+) -port=(\\d+)");
            if (found.Groups[1].Value != ((int)ModelType.EVisionLaser10K).ToString())
                return "the emulator was started with " + args;
            // The emulator's window comes up before its host listens.
            string answer = null;
            SpinWait.SpinUntil(() => (answer = Ask(found.Groups[2].Value, int.Parse(found.Groups[3].Value))) != null, 30000);
            return answer != null && answer.StartsWith("ack power") ? "" : "the emulator (" + args + ") answered '" + answer + "'";
        }

        /// <summary>The emulator's TCP answer to a power query, or null while it does not listen.</summary>
        static string Ask(string ip, int port)
        {
            try
            {
                using (var client = new System.Net.Sockets.TcpClient(ip, port))
                {
                    var stream = client.GetStream();
                    byte[] query = new DataPacket(ProjectorCommand.Power).ToTcpIPCommand();
                    stream.Write(query, 0, query.Length);
                    stream.ReadTimeout = 5000;
                    var reply = new byte[256];
                    return System.Text.Encoding.ASCII.GetString(reply, 0, stream.Read(reply, 0, reply.Length)).Trim();
                }
            }
            catch (Exception)
            {
                Thread.Sleep(500);
                return null;
            }
        }

        protected override string AfterClose()
        {
            if (_process == 0)
                return "";
            try
            {
                var process = System.Diagnostics.Process.GetProcessById(_process);
                if (process.WaitForExit(10000))
                    return "";
                process.Kill();
                return "the emulator still ran after the program's exit";
            }
            catch (ArgumentException)
            {
                return "";
            }
        }
    }

    public class AdvancedScript : NestedDialogScript
    {

        const string Mac = "00:30:07:00:11:01";
        // The settings pages save the protocol themselves, and the next start reads it back.
        protected override bool OverTcp => false;

        /// <summary>The settings the test changes, as "name=value" pairs, and what the next start must show.</summary>
        internal const string Variable = "JOBS_SETTINGS";

        protected static T Child<T>(Form form, string name) where T : Control
        {
            return (T)AllControls(form).First(c => c.Name == name);
        }

        protected override string Script()
        {
            Click("&Advanced");
            WaitIdle();
            if (Environment.GetEnvironmentVariable(Variable) != null)
                return ReadBack();
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "77001101" });
            try
            {
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac && v.IsProjectorConnected)), 30000))
                    return "the emulated projector was not listed and connected";

                // CPU Details: Connect shows the warp connection of the selected projector.
                Click("CPU Details\r\n");
                Form cpu = WaitForDialog();
                if (cpu == null || Ui(() => cpu.Text) != "Processor Information")
                    return "CPU Details opened " + (cpu == null ? "nothing" : Ui(() => cpu.Text));
                // Connect reads the fields one second after its command: under load the reply may come later, and Connect is pressed again.
                string details = null;
                for (int i = 0; i < 3 && (details == null || details.StartsWith(" ")); i++)
                {
                    Press(cpu, "Connect");
                    SpinWait.SpinUntil(() => !(details = Ui(() => Child<TextBox>(cpu, "txtConnType").Text + " " + Child<TextBox>(cpu, "txtScalerCPU").Text + " " + Child<NumericUpDown>(cpu, "nudPortNo").Value)).StartsWith(" "), 5000);
                }
                Press(cpu, "Exit");
                SpinWait.SpinUntil(() => !Ui(() => cpu.Visible), 10000);
                if (details.StartsWith(" ") || !details.EndsWith(" ReonVX 30000"))
                    return "CPU Details showed '" + details + "'";

                // System Diagnostics: a window of its own with this machine's details.
                Click("System\r\nDiagnostics");
                Form diagnostics = null;
                SpinWait.SpinUntil(() => (diagnostics = Ui(() => System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "System Diagnostics" && f.Visible))) != null, 10000);
                if (diagnostics == null)
                    return "System Diagnostics opened nothing";
                string report = Ui(() => Child<TextBox>(diagnostics, "textBoxResults").Text);
                Ui(() => diagnostics.Close());
                // Mono's System.Management has no WMI: the queries for processor, memory and graphics card throw
                // NotImplementedException, and the form shows its own "Problem reading" text in place of the report.
                if (!(report.Contains("Computer Name: " + Environment.MachineName) && report.Contains("Projector Controller Version:"))
                    && report != "Problem reading system diagnostics: The method or operation is not implemented.")
                    return "System Diagnostics said: " + report;

                // The DHCP walkthrough opens once; a second click while it is open adds no window.
                Func<int> helps = () => Ui(() => System.Windows.Forms.Application.OpenForms.Cast<Form>().Count(f => f.Text == "DHCP Server Help" && f.Visible));
                Click("DHCP\r\nWalkthrough");
                SpinWait.SpinUntil(() => helps() == 1, 10000);
                Click("DHCP\r\nWalkthrough");
                WaitIdle();
                Form help = Ui(() => System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "DHCP Server Help"));
                if (helps() != 1 || !Ui(() => AllControls(help).OfType<TextBox>().Single().Text).Contains("DHCP server"))
                    return "DHCP Walkthrough: " + helps() + " help windows";
                Press(help, "Close");
                SpinWait.SpinUntil(() => helps() == 0, 10000);
                Click("DHCP\r\nWalkthrough");
                if (!SpinWait.SpinUntil(() => helps() == 1, 10000))
                    return "DHCP Walkthrough did not open again after its window was closed";
                Ui(() => System.Windows.Forms.Application.OpenForms.Cast<Form>().First(f => f.Text == "DHCP Server Help").Close());

                // Application Settings: one value on each page, two in Advanced DHCP settings, then OK.
                // The user's own values, to be put back by the next start.
                string old = string.Join(";", new[] { "WarnPowerOff", "EmailAlertInterval", "SmtpServer", "DhcpServerName", "DhcpEndingIpAddress", "VirtualProtocol",
                    "LensMoveSpeed", "DhcpLeaseExpiryMode", "DhcpPollTimer" }.Select(n => n + "=" + Settings[n]));
                Click("Application\r\nSettings");
                Form settings = WaitForDialog();
                if (settings == null || Ui(() => settings.Text) != "Application Settings")
                    return "Application Settings opened " + (settings == null ? "nothing" : Ui(() => settings.Text));
                string changed = Ui(() =>
                {
                    var warn = Child<CheckBox>(settings, "chkWarnPowerOff");
                    warn.Checked = !warn.Checked;
                    var interval = Child<NumericUpDown>(settings, "nudAlertInterval");
                    interval.Value = interval.Value == 37 ? 38 : 37;
                    Child<TextBox>(settings, "txtHostname").Text = "smtp.jobs.test";
                    Child<TextBox>(settings, "textBoxDHCPServerName").Text = "JobsDhcp";
                    Child<TextBox>(settings, "textBoxDHCPEndIP").Text = "200";
                    var udp = Child<RadioButton>(settings, "radioUDP");
                    bool toUdp = !udp.Checked;
                    (toUdp ? udp : Child<RadioButton>(settings, "radioTCPIP")).Checked = true;
                    var lens = Child<TrackBar>(settings, "trackBarLensMove");
                    lens.Value = (lens.Value + 1) % 4;
                    return "WarnPowerOff=" + warn.Checked + ";EmailAlertInterval=" + interval.Value + ";SmtpServer=smtp.jobs.test;DhcpServerName=JobsDhcp;DhcpEndingIpAddress=200;VirtualProtocol="
                        + (toUdp ? "UDP" : "TCP") + ";LensMoveSpeed=" + lens.Value;
                });
                Ui(() => { Child<TabControl>(settings, "tabControlMain").SelectedTab = Child<TabPage>(settings, "tabPageDHCP"); });
                Press(settings, "Advanced ...");
                Form advanced = WaitForDialogOver(Main, settings);
                if (advanced == null || Ui(() => advanced.Text) != "Advanced DHCP Settings")
                    return "Advanced ... opened " + (advanced == null ? "nothing" : Ui(() => advanced.Text));
                changed += Ui(() =>
                {
                    var lease = AllControls(advanced).OfType<ComboBox>().Single();
                    lease.SelectedIndex = lease.SelectedIndex == 2 ? 3 : 2;
                    var poll = AllControls(advanced).OfType<NumericUpDown>().Single();
                    poll.Value = poll.Value == 4200 ? 4300 : 4200;
                    return ";DhcpLeaseExpiryMode=" + lease.SelectedIndex + ";DhcpPollTimer=" + poll.Value;
                });
                Press(advanced, "OK");
                if (!SpinWait.SpinUntil(() => !Ui(() => advanced.Visible), 10000))
                    return "Advanced DHCP Settings stays open";

                Environment.SetEnvironmentVariable(Variable, changed + "|" + old);
                Press(settings, "Ok");
                if (!SpinWait.SpinUntil(() => !Ui(() => settings.Visible), 10000))
                    return "Application Settings stays open: " + AnswerMessageBoxOver("OK", Main, settings);
                return "";
            }
            finally
            {
                CloseDialogs();
                host.Close();
            }
        }

        /// <summary>The next start: the settings form and the advanced DHCP form show what was saved.</summary>
        string ReadBack()
        {
            string[] parts = (Environment.GetEnvironmentVariable(Variable) ?? "|").Split('|');
            try
            {
                Click("Application\r\nSettings");
                Form settings = WaitForDialog();
                if (settings == null)
                    return "Application Settings did not open at the next start";
                string shown = Ui(() =>
                {
                    var udp = Child<RadioButton>(settings, "radioUDP");
                    return "WarnPowerOff=" + Child<CheckBox>(settings, "chkWarnPowerOff").Checked
                        + ";EmailAlertInterval=" + Child<NumericUpDown>(settings, "nudAlertInterval").Value
                        + ";SmtpServer=" + Child<TextBox>(settings, "txtHostname").Text
                        + ";DhcpServerName=" + Child<TextBox>(settings, "textBoxDHCPServerName").Text
                        + ";DhcpEndingIpAddress=" + Child<TextBox>(settings, "textBoxDHCPEndIP").Text
                        + ";VirtualProtocol=" + (udp.Checked ? "UDP" : "TCP")
                        + ";LensMoveSpeed=" + Child<TrackBar>(settings, "trackBarLensMove").Value;
                });
                Ui(() => { Child<TabControl>(settings, "tabControlMain").SelectedTab = Child<TabPage>(settings, "tabPageDHCP"); });
                Press(settings, "Advanced ...");
                Form advanced = WaitForDialogOver(Main, settings);
                if (advanced == null)
                    return "Advanced DHCP Settings did not open at the next start";
                shown += Ui(() => ";DhcpLeaseExpiryMode=" + AllControls(advanced).OfType<ComboBox>().Single().SelectedIndex
                    + ";DhcpPollTimer=" + AllControls(advanced).OfType<NumericUpDown>().Single().Value);
                Press(advanced, "Cancel");
                SpinWait.SpinUntil(() => !Ui(() => advanced.Visible), 10000);
                Press(settings, "Cancel");
                SpinWait.SpinUntil(() => !Ui(() => settings.Visible), 10000);
                return shown == parts[0] ? "" : "the next start shows " + shown + "\nsaved were " + parts[0];
            }
            finally
            {
                CloseDialogs();
                // The user's own values back.
                foreach (string pair in parts[1].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string name = pair.Split('=')[0], value = pair.Substring(name.Length + 1);
                    Settings[name] = Convert.ChangeType(value, Settings[name].GetType());
                }
                Settings.Save();
            }
        }
    }
}
