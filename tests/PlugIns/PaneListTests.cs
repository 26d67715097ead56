using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Xunit;

namespace PlugInTests
{
    /// <summary>
    /// A pane's list shows its enum's own names once each, so the position a user picks is the member the pane sends:
    /// the Insight 4K head's Setup pane lists Orientation1, and its last entry (Rear Ceiling) reaches the emulated host
    /// as that member's value.
    /// </summary>
    [Collection("Network")]
    public class PaneListTests
    {
        [Fact]
        public void ThePanesLastListEntryReachesTheHostAsThatMember()
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("PaneList", null, setup);
            try
            {
                var check = (PaneListCheck)domain.CreateInstanceAndUnwrap(typeof(PaneListCheck).Assembly.FullName, typeof(PaneListCheck).FullName);
                Assert.Equal("", check.Run(ModelType.Insight4KHead, 7196));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class PaneListCheck : MarshalByRefObject
    {
        private const string Mac = "00:30:07:00:00:06";

        private static int HostOrientation(ProjectorHost host)
        {
            var e = new ConnectionDataEventArgs(new DataPacket(ProjectorCommand.Orientation, Mac));
            typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, new object[] { host, e });
            return e.Response.GetIntegerValue();
        }

        private static bool Pump(Func<bool> done)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 20000)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        public string Run(ModelType model, int port)
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            var info = new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model) { IsActive = true }, IpAddress = "127.0.0.1", PortNo = port, MAC = Mac };
            host.Connect(info);
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, info);
            var form = new Form();
            try
            {
                for (int i = 0; i < 50 && !(projector.Connect(ConnectionType.TcpIP) && projector.IsConnected); i++)
                    System.Threading.Thread.Sleep(100);
                if (!projector.IsConnected)
                    return "no TCP connection";
                // As MainForm: the task view shows the projector's TasksControl, and the Setup button selects its pane.
                var tasksView = new ProjectorTasksView { Dock = DockStyle.Fill };
                form.Controls.Add(tasksView);
                form.Show();
                var view = new ProjectorViewElement(projector);
                tasksView.CreateTaskView(view);
                tasksView.SelectTasksControl(view);
                tasksView.SelectTaskPane(CommandCategory.Setup);
                var tasks = (ITasksControl)tasksView.Controls[view.ProjectorViewID];
                ParameterComboBox list = tasks.HostControl.Controls.Find("paramSetupOrientation", true).OfType<ParameterComboBox>().FirstOrDefault();
                if (list == null || !Pump(() => tasks.SelectedTaskPane.Enabled && list.Enabled))
                    return "the Setup pane shows no enabled Orientation list";
                string[] names = list.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                if (!names.SequenceEqual(new[] { "FrontTableTop", "FrontCeiling", "RearTableTop", "RearCeiling" }))
                    return "the Orientation list shows " + string.Join(", ", names);
                // The user picks the last entry.
                list.Value = names.Length - 1;
                return Pump(() => HostOrientation(host) == (int)Orientation1.RearCeiling) ? "" : "the host has " + HostOrientation(host) + " after Rear Ceiling was chosen";
            }
            finally
            {
                form.Close();
                projector.Close();
                host.Close();
            }
        }
    }
}
