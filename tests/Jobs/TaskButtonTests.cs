using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// With an emulated Lightning3D selected, each task button of the Home tab (Input, Lens, Image, Color,
    /// Geometry, Lamps, 3D, Information, Setup) is enabled by the model's TasksControl and brings up that model's pane,
    /// which is enabled once its settings are read from the emulator.
    /// </summary>
    [Collection("Network")]
    public class TaskButtonTests
    {
        [Fact]
        public void EachTaskButtonOpensTheModelsPane()
        {
            string failure = Jobs.Run<TaskButtonScript>();
            Assert.True(failure == "", failure);
        }

        /// <summary>
        /// SatelliteTitanHeadWU's 3D button opens its 3D pane without an error; MVisionLaser18K's Lamps button its Laser pane;
        /// EVision4K11KUHD's 3D pane follows the 3D format a user picks, and its MCGD pane opens with the host's values.
        /// </summary>
        [Fact]
        public void TheHeadsThreeDAndTheLaserModelsLampsButtonOpenTheirPanes()
        {
            string failure = Jobs.Run<HeadThreeDButtonScript>() + Jobs.Run<LaserLampsButtonScript>() + Jobs.Run<EVisionPanesScript>();
            Assert.True(failure == "", failure);
        }

        /// <summary>
        /// Titan8003D's Image pane opens VGA Setup through its link, and the Back button returns to the Image pane.
        /// </summary>
        [Fact]
        public void BackFromTheTitansVGASetupReturnsToItsImagePane()
        {
            string failure = Jobs.Run<TitanVGASetupBackScript>();
            Assert.True(failure == "", failure);
        }
    }

    /// <summary>
    /// A script that starts the model's emulator host (as DRATEREX.Virtual.Projector does) on 10.77.0.2, waits
    /// until the program lists and connects it, selects its tile and then runs the job.
    /// </summary>
    public abstract class SelectedEmulatorScript : ProgramScript
    {
        protected ProjectorHost Host;
        protected ProjectorViewElement View;
        protected abstract ModelType Model { get; }
        protected abstract string Mac { get; }
        protected abstract string Job();

        /// <summary>The emulator host's answer to a query of the command, as the projector would read it.</summary>
        protected DataPacket HostAnswer(ProjectorCommand command)
        {
            return HostAnswer(new DataPacket(command, Mac));
        }

        /// <summary>The emulator host's answer to a packet, a query or a setting.</summary>
        protected DataPacket HostAnswer(DataPacket packet)
        {
            var e = new ConnectionDataEventArgs(packet);
            typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Host, new object[] { Host, e });
            return e.Response;
        }

        /// <summary>A model without a ProjectorHost, hosted as the emulator does: its Projector in the emulator's HostProjector.</summary>
        static ProjectorHost Hosted(ProjectorInformation info)
        {
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)info.ModelID, info);
            projector.IsVirtualProjectorHost = true;
            Type host = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "DRATEREX.Virtual.Projector.exe").GetType("DRATEREX.Application.HostProjector");
            return (ProjectorHost)Activator.CreateInstance(host, projector);
        }

        protected bool WidgetEnabled(string field)
        {
            object widget = Field(Main, field);
            return Ui(() => (bool)widget.GetType().GetProperty("Enabled").GetValue(widget));
        }

        protected override string Script()
        {
            PlugInManager.LoadPlugIns();
            var info = new ProjectorInformation { ModelID = Model, Status = new ProjectorStatus(Model), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "7700" + Mac.Substring(Mac.Length - 5).Replace(":", "") };
            Host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(Model) ?? Hosted(info);
            Host.Connect(info);
            try
            {
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac && v.IsProjectorConnected)), 30000))
                    return "the emulated " + Model + " was not listed and connected";
                View = Ui(() => tiles.FindView(Mac));
                Ui(() => tiles.SelectView(View.Serial));
                WaitIdle();
                return Job();
            }
            finally
            {
                Host.Close();
            }
        }
    }

    public class TaskButtonScript : SelectedEmulatorScript
    {
        protected override ModelType Model => ModelType.Lightning3D;
        protected override string Mac => "00:30:07:00:03:01";

        /// <summary>The task buttons pressed (their MainForm fields) and the pane each brings up.</summary>
        protected virtual (string Field, CommandCategory Pane)[] Buttons => new[]
        {
            ("btnTasksInput", CommandCategory.Input), ("btnTasksLens", CommandCategory.Lens), ("btnTasksImage", CommandCategory.Image),
            ("btnTasksColor", CommandCategory.Color), ("btnTasksGeometry", CommandCategory.Geometry), ("btnTasksLamps", CommandCategory.Lamps),
            ("btnTasks3D", CommandCategory.Settings3D), ("btnTasksInfo", CommandCategory.Information), ("btnTasksSetup", CommandCategory.Setup),
        };

        protected override string Job()
        {
            var tasksView = (ProjectorTasksView)Field(Main, "projectorTaskView");
            var tasks = (ITasksControl)Ui(() => tasksView.Controls[View.ProjectorViewID]);
            if (tasks == null)
                return "no tasks control for the emulated projector";
            string failures = "";
            foreach (var b in Buttons)
            {
                if (!SpinWait.SpinUntil(() => WidgetEnabled(b.Field), 10000))
                {
                    failures += b.Field + " is disabled (" + Ui(() => "busy " + View.Busy + " '" + View.BusyText + "', connected " + View.IsProjectorConnected + ", locked " + View.UILocked) + "); ";
                    continue;
                }
                ClickWidget(b.Field);
                WaitIdle();
                CommandCategory shown = Ui(() => tasksView.SelectedCategory);
                if (shown != b.Pane)
                    failures += b.Field + " showed " + shown + "; ";
                else if (!SpinWait.SpinUntil(() => Ui(() => tasks.SelectedTaskPane.Enabled && tasks.SelectedTaskPane.Visible), 30000))
                    failures += b.Field + ": the " + shown + " pane stays disabled; ";
            }
            return failures == "" ? "" : failures + "\n" + LogTail(40);
        }
    }

    public class HeadThreeDButtonScript : TaskButtonScript
    {
        protected override ModelType Model => ModelType.SatelliteTitanHeadWU;
        protected override string Mac => "00:30:07:00:03:02";
        protected override (string Field, CommandCategory Pane)[] Buttons => new[] { ("btnTasks3D", CommandCategory.Settings3D) };
    }

    public class LaserLampsButtonScript : TaskButtonScript
    {
        protected override ModelType Model => ModelType.MVisionLaser18K;
        protected override string Mac => "00:30:07:00:03:03";
        protected override (string Field, CommandCategory Pane)[] Buttons => new[] { ("btnTasksLamps", CommandCategory.Laser) };

        /// <summary>Its panes are enabled while the projector is on, so the emulated projector is switched on first.</summary>
        protected override string Job()
        {
            HostAnswer(new DataPacket(ProjectorCommand.Power, true, Mac));
            return SpinWait.SpinUntil(() => Ui(() => View.Power), 30000) ? base.Job() : "the program does not see the projector on";
        }
    }

    public class EVisionPanesScript : LaserLampsButtonScript
    {
        protected override ModelType Model => ModelType.EVision4K11KUHD;
        protected override string Mac => "00:30:07:00:03:04";
        protected override (string Field, CommandCategory Pane)[] Buttons => new[] { ("btnTasksColor", CommandCategory.Color) };

        /// <summary>Clicks a link of the open pane, as a user can only when it is shown and enabled, and waits for the pane it opens.</summary>
        string Follow(ITasksControl tasks, string link, string pane)
        {
            var l = (ParameterLink)Field(tasks, link);
            if (!Ui(() => l.Visible && l.Enabled))
                return link + " can't be pressed; ";
            Ui(() => typeof(ParameterLink).GetMethod("linkLabel_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(l, new object[] { null, null }));
            WaitIdle();
            return SpinWait.SpinUntil(() => Ui(() => tasks.SelectedTaskPane.Name == pane && tasks.SelectedTaskPane.Enabled), 30000) ? "" : pane + " did not open; ";
        }

        protected override string Job()
        {
            HostAnswer(new DataPacket(ProjectorCommand.UserMCGDGX, 300, Mac));
            string failures = base.Job();
            if (failures != "")
                return failures;
            var tasks = (ITasksControl)Ui(() => ((ProjectorTasksView)Field(Main, "projectorTaskView")).Controls[View.ProjectorViewID]);
            failures = Follow(tasks, "linkColorColorMax", "taskPaneColorMax") + Follow(tasks, "linkColorMaxMCGD", "taskPaneColorMaxMCGD");
            decimal gx = Ui(() => ((NumericUpDown)Field(tasks, "nudMCGDGX")).Value);
            if (failures != "" || gx != 0.3m)
                return failures + "MCGD GX shows " + gx + ", the host has 0.3";
            ClickWidget("btnTasks3D");
            WaitIdle();
            if (!SpinWait.SpinUntil(() => Ui(() => tasks.SelectedTaskPane.Name == "taskPane3D" && tasks.SelectedTaskPane.Enabled), 30000))
                return "the 3D pane did not open";
            // The host's 3D format is Off, which disables the 3D settings; the user picks Dual Pipe.
            Ui(() => ((ComboBox)Field(Field(tasks, "param3DFormat"), "cboValues")).SelectedIndex = 1);
            WaitIdle();
            return Ui(() => ((Control)Field(tasks, "param3DDarktime")).Enabled) ? "" : "3D format Dual Pipe leaves the dark time disabled";
        }
    }

    public class TitanVGASetupBackScript : TaskButtonScript
    {
        protected override ModelType Model => ModelType.Titan8003D;
        protected override string Mac => "00:30:07:00:03:05";
        protected override (string Field, CommandCategory Pane)[] Buttons => new[] { ("btnTasksImage", CommandCategory.Image) };

        protected override string Job()
        {
            string failures = base.Job();
            if (failures != "")
                return failures;
            var tasksView = (ProjectorTasksView)Field(Main, "projectorTaskView");
            var tasks = (ITasksControl)Ui(() => tasksView.Controls[View.ProjectorViewID]);
            var link = (ParameterLink)Field(tasks, "linkImageVGASetup");
            if (!Ui(() => link.Visible && link.Enabled))
                return "linkImageVGASetup can't be pressed";
            Ui(() => typeof(ParameterLink).GetMethod("linkLabel_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { null, null }));
            WaitIdle();
            if (Ui(() => tasks.SelectedTaskPane.Name) != "taskPaneVGASetup")
                return "the VGA Setup link showed " + Ui(() => tasks.SelectedTaskPane.Name);
            // The user presses Back on the task view's strip.
            PerformClick((ToolStripItem)Field(tasksView, "tsbtnBack"));
            WaitIdle();
            string shown = Ui(() => tasks.SelectedTaskPane.Name);
            return shown == "taskPaneImage" ? "" : "Back from VGA Setup showed " + shown;
        }
    }
}
