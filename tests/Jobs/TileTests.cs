using System;
using System.Linq;
using System.Reflection;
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
    /// The tiles: power on/off after the WarnPowerOff question and the shutter change the emulator's
    /// state; Add to Group and Add to Warp put the tile in the selected group and the warp layout; a second (offline)
    /// tile is moved first and deleted.
    /// </summary>
    [Collection("Network")]
    public class TileTests
    {
        [Fact]
        public void TilesPowerShutterAddToAndAreReorderedAndDeleted()
        {
            string failure = Jobs.Run<TileScript>();
            Assert.True(failure == "", failure);
        }

        /// <summary>A mouse click on the second of two tiles (an X button press under Xvfb) selects it, and a
        /// click on its power icon powers that projector, not the first.</summary>
        [Fact]
        public void AMouseClickSelectsTheSecondTileAndPowersItsProjector()
        {
            string failure = Jobs.Run<TileMouseScript>();
            Assert.True(failure == "", failure);
        }
    }

    /// <summary>Two emulated projectors as in GroupControlScript (10.77.0.2 and 10.77.0.3, replies to 10.77.0.4).</summary>
    public class TileMouseScript : ProgramScript
    {
        static readonly string[] Macs = { "00:30:07:00:08:11", "00:30:07:00:08:12" };
        static readonly string[] Ips = { "10.77.0.2", "10.77.0.3" };

        protected override void BeforeStart()
        {
            GroupControlScript.Ip("addr add 10.77.0.4/24 dev " + GroupControlScript.ProgramDevice);
        }

        /// <summary>Moves the X pointer to the middle of the control and presses the left button there (xdotool).</summary>
        void MouseClick(Control control)
        {
            System.Drawing.Point p = Ui(() => control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2)));
            using (var x = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", "mousemove " + p.X + " " + p.Y + " click 1") { UseShellExecute = false }))
                x.WaitForExit();
            WaitIdle();
        }

        protected override string Script()
        {
            // Set once the window's start has read the settings: a first start (a new settings store) reloads them.
            Settings["WarnPowerOff"] = false;
            PlugInManager.LoadPlugIns();
            var hosts = new ProjectorHost[2];
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    hosts[i] = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
                    hosts[i].Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = Ips[i], PortNo = 7192, MAC = Macs[i], SerialNo = "77" + Macs[i].Replace(":", "").Substring(6) });
                }
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Count(v => Macs.Contains(v.MAC) && v.IsProjectorConnected && !v.IsProjectorBusy) == 2), 40000))
                    return "the two emulated projectors were not listed and connected";
                // The window opens small: a user makes it fill the screen (Xvfb has no window manager to maximise it).
                Ui(() => { Main.Bounds = Screen.PrimaryScreen.WorkingArea; });
                WaitIdle();
                var panel = (Control)Field(tiles, "flowLayoutPanel");
                var second = Ui(() => (ProjectorViewControl)panel.Controls[1]);
                ProjectorViewElement view = Ui(() => second.ViewElement);
                ProjectorHost host = hosts[Array.IndexOf(Macs, view.MAC)], other = hosts[1 - Array.IndexOf(Macs, view.MAC)];

                MouseClick((Control)Field(second, "picProjector"));
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.SelectedView) == view, 5000))
                    return "the click on the second tile (" + view.MAC + ") selected " + Ui(() => tiles.SelectedView?.MAC);
                // A user clicks once the tile takes clicks: its projector connected, not busy and not locked, and the power icon
                // shown, enabled (no dialog holds the window) and with the hand cursor.
                var icon = (Control)Field(second, "picPower");
                Func<string> state = () => Ui(() => "connected " + view.IsProjectorConnected + ", busy " + view.IsProjectorBusy + ", locked " + (view.Locked || view.UILocked)
                    + ", icon shown " + icon.Visible + ", enabled " + icon.Enabled + ", hand " + (icon.Cursor == Cursors.Hand) + ", view's power " + view.Power) + ", dialog " + WaitForDialog(0)?.Text;
                if (!SpinWait.SpinUntil(() => Ui(() => view.IsProjectorConnected && !view.IsProjectorBusy && !view.Locked && !view.UILocked && icon.Visible && icon.Enabled && icon.Cursor == Cursors.Hand), 40000))
                    return "the second tile never took clicks: " + state();
                bool power = host.Power, otherPower = other.Power;
                MouseClick(icon);
                if (!SpinWait.SpinUntil(() => host.Power != power, 10000) || other.Power != otherPower)
                    return "the power click on the second tile: its emulator's power " + power + " -> " + host.Power + ", the first's " + otherPower + " -> " + other.Power + " (" + state() + ")";
                return "";
            }
            finally
            {
                foreach (ProjectorHost h in hosts)
                    h?.Close();
                GroupControlScript.Ip("addr del 10.77.0.4/24 dev " + GroupControlScript.ProgramDevice);
            }
        }
    }

    public class TileScript : EmulatorTileScript
    {
        protected override string Mac => "00:30:07:00:08:01";

        protected override void BeforeStart()
        {
            Settings["WarnPowerOff"] = true;
        }

        /// <summary>Calls a private handler of the tile on the window's thread, without waiting (it may ask).</summary>
        void ClickTile(ProjectorViewControl tile, string handler)
        {
            MethodInfo m = typeof(ProjectorViewControl).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            Main.BeginInvoke((Action)(() => m.Invoke(tile, new object[] { tile, EventArgs.Empty })));
        }

        void ClickItem(object owner, string field)
        {
            PerformClick((ToolStripItem)Field(owner, field));
            WaitIdle();
            // A message box here would be MainForm refusing the action: its text is the failure.
            Form box = WaitForDialog(1000);
            if (box != null)
                throw new Exception(field + ": " + AnswerMessageBox("OK"));
        }

        /// <summary>A tile for a projector that is not on the network, made as a workspace file's record makes it.</summary>
        ProjectorViewElement OfflineTile(string mac, string model)
        {
            Type pjtType = Program.GetType("DRATEREX.Application.Pjt");
            object pjt = Activator.CreateInstance(pjtType);
            pjtType.GetProperty("Mac").SetValue(pjt, mac);
            pjtType.GetProperty("Model").SetValue(pjt, model);
            pjtType.GetProperty("Serial").SetValue(pjt, "77" + mac.Replace(":", "").Substring(6));
            MethodInfo create = Main.GetType().GetMethod("CreateViewElement", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { pjtType }, null);
            return Ui(() => (ProjectorViewElement)create.Invoke(Main, new[] { pjt }));
        }

        /// <summary>Waits until the tile agrees with the emulator and takes clicks: a lost answer closes the connection for a
        /// while (the tile then ignores clicks, as it does for a user) and drops what was queued. A status answer sent just
        /// before a click can still set the old value back, so the agreement must hold after the pause too.</summary>
        void Settle()
        {
            Func<bool> agrees = () => Ui(() => View.IsProjectorConnected && !View.IsProjectorBusy && View.Power == Host.Power && View.Shutter == Host.Shutter);
            for (int tries = 0; tries < 3; tries++)
            {
                SpinWait.SpinUntil(agrees, 20000);
                Thread.Sleep(500);
                if (agrees())
                    return;
            }
        }

        protected override string Job()
        {
            ProjectorViewControl tile = Ui(() => Tiles.GetViewControl(View));

            // Power: No leaves the emulator off; Yes turns it on, then off.
            bool before = Host.Power;
            ClickTile(tile, "picPower_Click");
            string asked = AnswerMessageBox("No");
            Thread.Sleep(1500);
            if (asked == null || !asked.Contains("Power " + (before ? "off" : "on") + " this projector") || Host.Power != before)
                return "power, No: asked '" + asked + "', emulator power " + Host.Power;
            ClickTile(tile, "picPower_Click");
            AnswerMessageBox("Yes");
            if (!SpinWait.SpinUntil(() => Host.Power != before, 10000))
                return "power, Yes: the emulator's power stays " + Host.Power;
            Settle();
            ClickTile(tile, "picPower_Click");
            asked = AnswerMessageBox("Yes");
            if (!SpinWait.SpinUntil(() => Host.Power == before, 10000))
                return "power back: asked '" + asked + "', the emulator's power stays " + Host.Power + "\n" + string.Join("\n", Log.Where(l => l.Contains("ower") || l.Contains("ock")).Take(30));

            // Shutter: closes and opens the emulator's shutter (once the program's view agrees with the emulator).
            Settle();
            bool shutter = Host.Shutter;
            ClickTile(tile, "picShutter_Click");
            if (!SpinWait.SpinUntil(() => Host.Shutter != shutter, 20000))
                return "shutter: the emulator's shutter stays " + Host.Shutter + " (view " + Ui(() => View.Shutter + " connected " + View.IsProjectorConnected + " locked " + View.Locked) + ")\n" + LogTail(40);
            Settle();
            ClickTile(tile, "picShutter_Click");
            if (!SpinWait.SpinUntil(() => Host.Shutter == shutter, 20000))
                return "shutter back: the emulator's shutter stays " + Host.Shutter + " (view " + Ui(() => View.Shutter + " connected " + View.IsProjectorConnected + " locked " + View.Locked + " busy " + View.IsProjectorBusy) + ")\n" + LogTail(40);

            // Add to Group: a group is created on the Groups page first.
            var tabs = (TabControl)Field(Main, "tabControlMain");
            Ui(() => { tabs.SelectedTab = (TabPage)Field(Main, "tabPageGroups"); });
            WaitIdle();
            Click("Create\r\n");
            WaitIdle();
            Ui(() => { tabs.SelectedTab = (TabPage)Field(Main, "tabPageProjectors"); });
            WaitIdle();
            Ui(() => Tiles.SelectView(View.Serial));
            Ui(() => tile.ResetSingleSelectedPopup());
            ClickItem(tile, "groupToolStripMenuItem");
            var groups = (ProjectorGroupView)Field(Main, "projectorGroupView");
            if (!Ui(() => groups.SelectedTab != null && groups.SelectedTab.GroupView.FindView(Mac) != null))
                return "Add to Group: the tile is not in the selected group";

            // Add to Warp: the Lightning2D is a warp projector.
            ClickItem(tile, "warpToolStripMenuItem");
            var warp = (ProjectorTileView)Field(Main, "projectorWarpView");
            if (Ui(() => warp.FindView(Mac)) == null)
                return "Add to Warp: the tile is not in the warp layout";

            // A second tile, for a projector that is not on the network (an MLS source, whose Add to MLS Group item the
            // designer hides from every user).
            ProjectorViewElement source = OfflineTile("00:30:07:00:08:02", "SatelliteInsightSource");
            if (source == null)
                return "no tile for the MLS source";
            ProjectorViewControl sourceTile = Ui(() => Tiles.GetViewControl(source));
            Ui(() => Tiles.SelectView(source.Serial));

            // Reorder: the offline tile (last) is moved first, in the list and on the panel; then deleted.
            if (Ui(() => Tiles.ViewElements.IndexOf(source)) == 0)
                return "the new tile is already first";
            ClickItem(Tiles, "tsButtonMoveFirst");
            var panel = (Control)Field(Tiles, "flowLayoutPanel");
            if (Ui(() => Tiles.ViewElements.IndexOf(source)) != 0 || Ui(() => panel.Controls.GetChildIndex(sourceTile)) != 0)
                return "Move first: list index " + Ui(() => Tiles.ViewElements.IndexOf(source)) + ", panel index " + Ui(() => panel.Controls.GetChildIndex(sourceTile));
            ClickItem(Tiles, "tsButtonMoveRight");
            if (Ui(() => Tiles.ViewElements.IndexOf(source)) != 1)
                return "Move right: list index " + Ui(() => Tiles.ViewElements.IndexOf(source));
            PerformClick((ToolStripItem)Field(Tiles, "tsButtonDelete"));
            asked = AnswerMessageBox("Yes");
            WaitIdle();
            if (asked == null || !asked.Contains("Remove selected projector") || Ui(() => Tiles.FindView(source.MAC)) != null || Ui(() => Tiles.FindView(Mac)) == null)
                return "Delete: asked '" + asked + "', offline tile left " + (Ui(() => Tiles.FindView(source.MAC)) != null);
            return "";
        }
    }
}
