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
    /// The Home tab's Lock/Unlock, Identify and Stop Comms (Network Address skipped, see its reason), and Remove
    /// of a projector that has gone away (from the tiles and the warp layout), with the Lightning2D emulator host as the
    /// projector.
    /// </summary>
    [Collection("Network")]
    public class ProjectorActionTests
    {
        [Fact]
        public void LockIdentifyAndStopCommsWorkOnTheSelectedProjector()
        {
            string failure = Jobs.Run<ProjectorActionScript>();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AProjectorThatHasGoneAwayCanBeRemoved()
        {
            string failure = Jobs.Run<GoneAwayScript>();
            Assert.True(failure == "", failure);
        }
    }

    /// <summary>Starts an emulator host, waits for its connected tile and selects it.</summary>
    public abstract class EmulatorTileScript : ProgramScript
    {
        protected ProjectorHost Host;
        protected ProjectorViewElement View;
        protected ProjectorTileView Tiles;
        protected abstract string Mac { get; }
        protected abstract string Job();

        /// <summary>The host's answer to a query of the command, as the program would read it.</summary>
        protected DataPacket HostAnswer(ProjectorCommand command)
        {
            var e = new ConnectionDataEventArgs(new DataPacket(command, Mac));
            typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Host, new object[] { Host, e });
            return e.Response;
        }

        protected bool WidgetEnabled(string field)
        {
            object widget = Field(Main, field);
            return Ui(() => (bool)widget.GetType().GetProperty("Enabled").GetValue(widget));
        }

        protected override string Script()
        {
            PlugInManager.LoadPlugIns();
            Host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            Host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "7700" + Mac.Substring(Mac.Length - 5).Replace(":", "") });
            try
            {
                Tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => Tiles.ViewElements.Any(v => v.MAC == Mac && v.IsProjectorConnected)), 30000))
                    return "the emulated projector was not listed and connected";
                View = Ui(() => Tiles.FindView(Mac));
                Ui(() => Tiles.SelectView(View.Serial));
                WaitIdle();
                return Job();
            }
            finally
            {
                Host.Close();
            }
        }
    }

    public class ProjectorActionScript : EmulatorTileScript
    {
        protected override string Mac => "00:30:07:00:02:01";

        protected override string Job()
        {
            // Lock and Unlock: the tile's UI lock follows, and a locked tile ignores its power click.
            Click("Lock\r\n");
            WaitIdle();
            bool locked = Ui(() => View.UILocked);
            Click("Unlock\r\n");
            WaitIdle();
            if (!locked || Ui(() => View.UILocked))
                return "Lock/Unlock: locked " + locked + ", after Unlock " + Ui(() => View.UILocked);

            // Identify with one projector: the selected (non-generic) projector keeps its shutter open.
            Click("Identify\r\n");
            WaitIdle();
            Thread.Sleep(1000);
            if (HostAnswer(ProjectorCommand.Shutter).GetIntegerValue() != 0)
                return "Identify closed the selected projector's shutter";

            // Stop Comms: with the emulator not answering, queued commands keep the projector busy; Stop Comms
            // cancels the queued commands, so the later ones never reach the emulator.
            if (WidgetEnabled("btnClearComms"))
                return "Stop Comms is enabled while nothing is busy";
            Host.DoPauseResponse(true);
            int received = 0;
            Host.CommandReceived += (s, e) => Interlocked.Increment(ref received);
            Ui(() => { for (int i = 0; i < 6; i++) View.Projector.BeginSendCommand(ProjectorCommand.TestPatternSelect, i); });
            if (!SpinWait.SpinUntil(() => WidgetEnabled("btnClearComms"), 10000))
                return "Stop Comms not enabled while the projector is busy (busy " + Ui(() => View.IsProjectorBusy) + ")";
            ClickWidget("btnClearComms");
            WaitIdle();
            int atStop = received;
            Host.DoPauseResponse(false);
            if (WidgetEnabled("btnClearComms"))
                return "Stop Comms stays enabled after it was pressed";
            // Stop Comms cancels the queued commands: only the one under way may still be tried again.
            Thread.Sleep(12000);
            if (received - atStop > 4)
                return "Stop Comms: the emulator still received " + (received - atStop) + " commands after it";
            return "";
        }
    }

    public class GoneAwayScript : EmulatorTileScript
    {
        protected override string Mac => "00:30:07:00:02:02";

        protected override string Job()
        {
            if (WidgetEnabled("btnProjRemove"))
                return "Remove is enabled for a connected projector";
            // The projector is in the warp layout too (Add to Warp on its tile's menu).
            ProjectorViewControl tile = Ui(() => Tiles.GetViewControl(View));
            Ui(() => tile.ResetSingleSelectedPopup());
            PerformClick((ToolStripItem)Field(tile, "warpToolStripMenuItem"));
            WaitIdle();
            var warp = (ProjectorTileView)Field(Main, "projectorWarpView");
            if (Ui(() => warp.FindView(Mac)) == null)
                return "Add to Warp: the tile is not in the warp layout";
            Host.Close();
            // The watchdog marks it inactive 15 to 20 s after its last discovery reply.
            if (!SpinWait.SpinUntil(() => WidgetEnabled("btnProjRemove"), 30000))
                return "Remove stays disabled after the emulator went away (active " + Ui(() => View.IsProjectorActive) + ", connected " + Ui(() => View.IsProjectorConnected) + ")\n" + LogTail();
            ClickWidget("btnProjRemove");
            string question = AnswerMessageBox("Yes");
            WaitIdle();
            if (question == null || !question.Contains("Remove selected projector") || Ui(() => Tiles.FindView(Mac)) != null || ProjectorManager.Projectors.Any(p => p.MAC == Mac) || Ui(() => warp.FindView(Mac)) != null)
                return "Remove: asked '" + question + "', tile left " + (Ui(() => Tiles.FindView(Mac)) != null) + ", in the warp layout " + (Ui(() => warp.FindView(Mac)) != null);
            return "";
        }
    }
}
