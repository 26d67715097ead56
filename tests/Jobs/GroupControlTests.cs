using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// Group Control: two emulated projectors (10.77.0.2 and 10.77.0.3) are added to a group on the
    /// Groups page, Group Control shows the group's GroupTasksControl, and each setting chosen there reaches both
    /// emulators: input, test pattern, gamma, colour temperature, orientation, power, shutter and the lens's centring;
    /// on two emulated Lightning3D, 3D on and its format.
    /// </summary>
    [Collection("Network")]
    public class GroupControlTests
    {
        [Fact]
        public void GroupControlSetsBothProjectorsOfTheGroup()
        {
            string failure = Jobs.Run<GroupControlScript>();
            Assert.True(failure == "", failure);
        }

        /// <summary>The 3D settings, which only 3D projectors take: two emulated Lightning3D.</summary>
        [Fact]
        public void GroupControlSetsThe3DOfBothProjectors()
        {
            string failure = Jobs.Run<GroupControl3DScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class GroupControl3DScript : GroupControlScript
    {
        protected override ModelType Model => ModelType.Lightning3D;
        protected override string[] Macs => new[] { "00:30:07:00:01:21", "00:30:07:00:01:22" };

        protected override string Steps(GroupTasksControl pane)
        {
            string failure;
            // 3D on, then side by side (Lightning3D Format3D.SideBySide = 4).
            Choose(pane, "cboEnable3D", "Enabled");
            if ((failure = Both("Enable3D", 1)) != "")
                return failure;
            Choose(pane, "cbo3DFormat", "SideBySide");
            return Both("Format3D", 4);
        }
    }

    public class GroupControlScript : ProgramScript
    {
        protected virtual ModelType Model => ModelType.Lightning2D;
        protected virtual string[] Macs => new[] { "00:30:07:00:01:11", "00:30:07:00:01:12" };
        static readonly string[] Ips = { "10.77.0.2", "10.77.0.3" };
        ProjectorHost[] _hosts;

        /// <summary>Chooses the item with this text in a combo of the group's pane, as a user does (its ValueChanged follows).</summary>
        protected void Choose(GroupTasksControl pane, string combo, string item)
        {
            var box = (ComboBoxControl)Field(pane, combo);
            int index = Ui(() => box.Enabled ? box.Items.IndexOf(item) : -2);
            if (index < 0)
                throw new Exception(combo + (index == -2 ? " is disabled" : " lists no '" + item + "'"));
            Ui(() => { box.Value = index; });
            WaitIdle();
        }

        /// <summary>A setting of an emulator's host (the model host's property), as a number.</summary>
        static int Setting(ProjectorHost host, string name)
        {
            return Convert.ToInt32(host.GetType().GetProperty(name).GetValue(host));
        }

        /// <summary>Waits until both emulators hold the value (the model enum's number); returns the failure text otherwise.</summary>
        protected string Both(string setting, int value)
        {
            if (SpinWait.SpinUntil(() => _hosts.All(h => Setting(h, setting) == value), 20000))
                return "";
            return setting + " " + value + ": the emulators hold " + string.Join(", ", _hosts.Select(h => Setting(h, setting))) + "\n" + LogTail() + "\n" + string.Join("\n", Log.Where(l => l.Contains("Create UDP") || l.Contains("mismatched") || l.Contains("xception")).Take(20));
        }

        /// <summary>Runs the ip tool of the test namespace and returns what it prints.</summary>
        internal static string Ip(string args)
        {
            var start = new System.Diagnostics.ProcessStartInfo("ip", args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var ip = System.Diagnostics.Process.Start(start))
            {
                string output = ip.StandardOutput.ReadToEnd();
                ip.WaitForExit();
                return output;
            }
        }

        /// <summary>The program's interface (the one holding 10.77.0.1).</summary>
        internal static string ProgramDevice => Ip("-o -4 addr show to 10.77.0.1/32").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];

        /// <summary>
        /// The second emulator's replies go to 10.77.0.4 (tests/run.sh): the program's sockets of one address share port
        /// 30717 and Linux hands a unicast reply to one of them only, so the second projector gets an address of its own,
        /// on the program's interface for this test only (a third address there slows every other test's discovery).
        /// </summary>
        protected override void BeforeStart()
        {
            Ip("addr add 10.77.0.4/24 dev " + ProgramDevice);
        }

        protected override string Script()
        {
            PlugInManager.LoadPlugIns();
            _hosts = new ProjectorHost[2];
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    _hosts[i] = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(Model);
                    _hosts[i].Connect(new ProjectorInformation { ModelID = Model, Status = new ProjectorStatus(Model), IpAddress = Ips[i], PortNo = 7192, MAC = Macs[i], SerialNo = "77" + Macs[i].Replace(":", "").Substring(6) });
                }
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => Macs.All(m => tiles.ViewElements.Any(v => v.MAC == m && v.IsProjectorConnected))), 40000))
                    return "the two emulated projectors were not listed and connected: " + Ui(() => string.Join(", ", tiles.ViewElements.Select(v => v.MAC + " " + v.IsProjectorConnected)));

                // A group on the Groups page, then both tiles added to it (Add To > Group of each tile).
                var tabs = (TabControl)Field(Main, "tabControlMain");
                Ui(() => { tabs.SelectedTab = (TabPage)Field(Main, "tabPageGroups"); });
                WaitIdle();
                Click("Create\r\n");
                WaitIdle();
                Ui(() => { tabs.SelectedTab = (TabPage)Field(Main, "tabPageProjectors"); });
                WaitIdle();
                foreach (string mac in Macs)
                {
                    ProjectorViewElement view = Ui(() => tiles.FindView(mac));
                    ProjectorViewControl tile = Ui(() => tiles.GetViewControl(view));
                    Ui(() => tiles.SelectView(view.Serial));
                    Ui(() => tile.ResetSingleSelectedPopup());
                    PerformClick((ToolStripItem)Field(tile, "groupToolStripMenuItem"));
                    WaitIdle();
                    Form box = WaitForDialog(1000);
                    if (box != null)
                        return "Add to Group: " + AnswerMessageBox("OK");
                }
                var groups = (ProjectorGroupView)Field(Main, "projectorGroupView");
                ProjectorGroupElement group = Ui(() => groups.SelectedGroup);
                if (group == null || Ui(() => group.ViewElements.Count) != 2)
                    return "Add to Group: the group holds " + Ui(() => group == null ? "no group" : string.Join(", ", group.ViewElements.Select(v => v.MAC)));

                // Group Control on the Groups page shows the group's pane.
                Ui(() => { tabs.SelectedTab = (TabPage)Field(Main, "tabPageGroups"); });
                WaitIdle();
                Click("Group\r\n Control");
                WaitIdle();
                var taskView = (ProjectorTasksView)Field(Main, "projectorTaskView");
                GroupTasksControl pane = Ui(() => FindPane(taskView, group));
                if (pane == null || !Ui(() => pane.Visible && pane.Enabled))
                    return "Group Control showed no pane for the group (" + (pane == null ? "none" : "visible " + Ui(() => pane.Visible)) + ")";
                return Steps(pane);
            }
            finally
            {
                foreach (ProjectorHost h in _hosts)
                    h?.Close();
                Ip("addr del 10.77.0.4/24 dev " + ProgramDevice);
            }
        }

        /// <summary>The settings chosen in the group's pane, each checked on both emulators.</summary>
        protected virtual string Steps(GroupTasksControl pane)
        {
            string failure;
            // Input HDMI 1 (Lightning2D Input2D.HDMI = 7).
            Choose(pane, "cboInput", "HDMI1");
            if ((failure = Both("Input", 7)) != "")
                return failure;
            // Test pattern: the test-pattern input (8), the list's last, then White (TestPattern.WhiteField = 7) and
            // Alignment Grid (3): an entry that the group's enum lists twice would move every later one.
            var inputs = (ComboBoxControl)Field(pane, "cboInput");
            if (Ui(() => inputs.Items[inputs.Items.Count - 1].ToString()) != "TestPattern")
                return "the input list goes on after TestPattern: " + Ui(() => string.Join(", ", inputs.Items.Cast<object>()));
            Choose(pane, "cboInput", "TestPattern");
            if ((failure = Both("Input", 8)) != "")
                return failure;
            Choose(pane, "cboTestPattern", "White");
            if ((failure = Both("TestPattern", 7)) != "")
                return failure;
            Choose(pane, "cboTestPattern", "AlignmentGrid");
            if ((failure = Both("TestPattern", 3)) != "")
                return failure;
            // Gamma 2.4 (Gamma.G24 = 4).
            Choose(pane, "cboGamma", "G24");
            if ((failure = Both("Gamma", 4)) != "")
                return failure;
            // Colour temperature 9000K: Lightning2D keeps it in its gamut table (Gamut.C9000K = 7), sent as COLOR_GAMUT.
            Choose(pane, "cboColorTemp", "C9000K");
            if ((failure = Both("GamutTable", 7)) != "")
                return failure;
            // Orientation ceiling rear (Orientation.CeilingRear = 3).
            Choose(pane, "cboOrientation", "CeilingRear");
            if ((failure = Both("Orientation", 3)) != "")
                return failure;
            // Power on, then the shutter closed and open again.
            Choose(pane, "cboPower", "On");
            if ((failure = Both("Power", 1)) != "")
                return failure;
            Choose(pane, "cboShutter", "Closed");
            if ((failure = Both("Shutter", 1)) != "")
                return failure;
            Choose(pane, "cboShutter", "Open");
            if ((failure = Both("Shutter", 0)) != "")
                return failure;
            // Lens: Centre Lens sends the lens-centre action to both.
            var centred = new bool[2];
            for (int i = 0; i < 2; i++)
            {
                int k = i;
                _hosts[i].CommandReceived += (s, e) => { if (e.Command.Command == ProjectorCommand.LensCenter) centred[k] = true; };
            }
            Choose(pane, "cboLens", "Centre Lens");
            if (!SpinWait.SpinUntil(() => centred.All(c => c), 20000))
                return "Centre Lens reached the emulators: " + string.Join(", ", centred) + "\n" + LogTail();
            return "";
        }

        static GroupTasksControl FindPane(Control root, ProjectorGroupElement group)
        {
            foreach (Control c in root.Controls)
            {
                if (c is GroupTasksControl g && g.GroupElement == group)
                    return g;
                GroupTasksControl found = FindPane(c, group);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
