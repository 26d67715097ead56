using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// Job 3: with an emulated Lightning3D selected, each task button of the Home tab (Input, Lens, Image, Color,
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

        /// <summary>SatelliteTitanHeadWU's 3D button opens its 3D pane without an error; MVisionLaser18K's Lamps button its Laser pane.</summary>
        [Fact]
        public void TheHeadsThreeDAndTheLaserModelsLampsButtonOpenTheirPanes()
        {
            string failure = Jobs.Run<HeadThreeDButtonScript>() + Jobs.Run<LaserLampsButtonScript>();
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
}
