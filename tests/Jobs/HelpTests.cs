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
    /// F1 on the ribbon, with no user guide installed, shows the About box (name and version). Exit is run by
    /// the workspace test; the Spectral and Data test buttons sit in a hidden ribbon chunk that no user reaches.
    /// </summary>
    [Collection("Network")]
    public class HelpTests
    {
        [Fact]
        public void HelpShowsAbout()
        {
            string failure = Jobs.Run<HelpScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class HelpScript : NestedDialogScript
    {
        protected override string Script()
        {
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
            return "";
        }
    }
}
