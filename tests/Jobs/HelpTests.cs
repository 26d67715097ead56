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
    /// Job 12: F1 on the ribbon, with no user guide installed, shows the About box (name and version); the hidden
    /// Spectral test shows the test pattern chosen on the emulator and turns it off on Close; the hidden Data test
    /// (async mode) has the emulator's parameters read. Exit is run by the workspace test.
    /// </summary>
    [Collection("Network")]
    public class HelpTests
    {
        [Fact]
        public void HelpShowsAboutAndTheHiddenDataAndSpectralTestsWorkTheEmulator()
        {
            string failure = Jobs.Run<HelpScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class HelpScript : NestedDialogScript
    {
        const string Mac = "00:30:07:00:12:01";
        int _reads;

        static int TestPattern(ProjectorHost host)
        {
            return Convert.ToInt32(host.GetType().GetProperty("TestPattern").GetValue(host));
        }

        void RaiseHidden(string field)
        {
            object widget = Field(Main, field);
            var item = (ToolStripItem)widget.GetType().GetProperty("Item", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(widget);
            Main.BeginInvoke((Action)(() => item.PerformClick()));
        }

        protected override string Script()
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.Lightning2D);
            host.Connect(new ProjectorInformation { ModelID = ModelType.Lightning2D, Status = new ProjectorStatus(ModelType.Lightning2D), IpAddress = "10.77.0.2", PortNo = 7192, MAC = Mac, SerialNo = "77001201" });
            host.UDPServerStatuWaitTime = 1;
            host.CommandReceived += (s, e) => { if (e.Command.Message.Contains("?")) Interlocked.Increment(ref _reads); };
            try
            {
                var tiles = (ProjectorTileView)Field(Main, "projectorDiscoveryView");
                if (!SpinWait.SpinUntil(() => Ui(() => tiles.ViewElements.Any(v => v.MAC == Mac && v.IsProjectorConnected)), 30000))
                    return "the emulated projector was not listed and connected";

                // F1 on the ribbon: the user guide is not installed, so the About box opens. Windows turns F1 into
                // WM_HELP for the focused control; Mono's X11 driver does not, so the message is given as Windows gives it.
                var ribbon = (Control)Field(Main, "ribbonMain");
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                Main.BeginInvoke((Action)(() => wndProc.Invoke(ribbon, new object[] { Message.Create(ribbon.Handle, 0x53 /* WM_HELP */, IntPtr.Zero, IntPtr.Zero) })));
                Form about = WaitForDialog();
                if (about == null)
                    return "F1 opened nothing";
                string shown = Ui(() => about.Text + ": " + string.Join(" ", about.Controls.OfType<Label>().Select(l => l.Text)));
                Press(about, "OK");
                SpinWait.SpinUntil(() => !Ui(() => about.Visible), 10000);
                // Name and version come from the entry assembly (none in this test's domain: Mono then says "Application").
                if (!System.Text.RegularExpressions.Regex.IsMatch(shown, @"^About: \S.* Version \d+\.\d+"))
                    return "F1 showed '" + shown + "'";

                // Spectral test (its ribbon chunk is hidden), on the projector selected on the Projectors page. No user
                // reaches the hidden Spectral and Data buttons: their clicks are raised past the click helper, to follow
                // the forms that issue 16 job 12 names.
                RaiseHidden("btnTestSpectral");
                Form spectral = WaitForDialog();
                if (spectral == null || Ui(() => spectral.Text) != "Spectral Test")
                    return "Spectral Test opened " + (spectral == null ? "nothing" : Ui(() => spectral.Text));
                Ui(() => { spectral.Controls.OfType<NumericUpDown>().Single().Value = 3; });
                Press(spectral, "Show");
                if (!SpinWait.SpinUntil(() => TestPattern(host) == 3, 10000))
                    return "Show left the emulator's test pattern at " + TestPattern(host) + "\n" + LogTail(25);
                Press(spectral, "Close");
                SpinWait.SpinUntil(() => !Ui(() => spectral.Visible), 10000);
                if (!SpinWait.SpinUntil(() => TestPattern(host) == 0, 10000))
                    return "Close left the emulator's test pattern at " + TestPattern(host);

                // Data test (hidden too), in the async mode: every readable parameter is asked for.
                RaiseHidden("btnDataTest");
                Form data = WaitForDialog();
                if (data == null || Ui(() => data.Text) != "Data Test")
                    return "Data opened " + (data == null ? "nothing" : Ui(() => data.Text));
                int before = _reads;
                Ui(() => { data.Controls.OfType<RadioButton>().Single(r => r.Text.Contains("async")).Checked = true; });
                Press(data, "Start");
                if (!SpinWait.SpinUntil(() => Ui(() => !data.Visible), 10000) || !SpinWait.SpinUntil(() => _reads - before >= 5, 20000))
                    return "after the data test the emulator answered " + (_reads - before) + " reads\n" + LogTail();

                return "";
            }
            finally
            {
                host.Close();
            }
        }
    }
}
