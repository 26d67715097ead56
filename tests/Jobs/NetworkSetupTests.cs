using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using DRATEREX.Application.Controls;
using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// With an emulated EVision8500, switched on and in the Service network mode (DHCP, AMX and LAN power on), selected, the user
    /// opens Setup and its Network Setup link; the pane reads the projector's network settings and writes none.
    /// </summary>
    [Collection("Network")]
    public class NetworkSetupTests
    {
        [Fact]
        public void OpeningNetworkSetupInServiceModeWritesNothing()
        {
            string failure = Jobs.Run<NetworkSetupScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class NetworkSetupScript : SelectedEmulatorScript
    {
        protected override ModelType Model => ModelType.EVision8500;
        protected override string Mac => "00:30:07:00:03:34";

        protected override string Job()
        {
            foreach (var set in new Dictionary<ProjectorCommand, int> { { ProjectorCommand.Power, 1 }, { ProjectorCommand.NetworkMode, (int)NetworkMode.Service }, { ProjectorCommand.LanDHCP, 1 }, { ProjectorCommand.LanAmxControl, 1 }, { ProjectorCommand.LanPower, 1 } })
                typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Host, new object[] { Host, new ConnectionDataEventArgs(new DataPacket(set.Key, set.Value, Mac)) });
            var writes = new List<string>();
            Host.CommandReceived += (s, e) => { if (e.Command.IsDataPacket) lock (writes) writes.Add(e.Command.Message); };

            var tasks = (ITasksControl)Ui(() => ((ProjectorTasksView)Field(Main, "projectorTaskView")).Controls[View.ProjectorViewID]);
            ClickWidget("btnTasksSetup");
            WaitIdle();
            if (!SpinWait.SpinUntil(() => Ui(() => tasks.SelectedTaskPane.Enabled), 30000))
                return "the Setup pane stays disabled";
            ParameterLink link = Ui(() => tasks.SelectedTaskPane.Controls.Find("linkSetupNetwork", true).OfType<ParameterLink>().Single());
            if (!Ui(() => link.Visible && link.Enabled))
                return "the Network Setup link can't be pressed";
            Ui(() => typeof(ParameterLink).GetMethod("linkLabel_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { null, null }));
            WaitIdle();
            if (!SpinWait.SpinUntil(() => Ui(() => tasks.SelectedTaskPane.Name == "taskPaneNetworkSetup" && tasks.SelectedTaskPane.Enabled), 30000))
                return "the Network Setup pane did not open";
            Thread.Sleep(2000);
            lock (writes)
                return writes.Count == 0 ? "" : "opening Network Setup wrote " + string.Join(", ", writes);
        }
    }
}
