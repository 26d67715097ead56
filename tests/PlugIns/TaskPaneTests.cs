using System;
using System.Diagnostics;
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

namespace PlugInTests
{
    /// <summary>
    /// The Insight4KLaser task panes as the program drives them: ProjectorTasksView creates the model's TasksControl for a
    /// view of a Projector connected over TCP to the model's ProjectorHost; the Image pane shows the host's Brightness and
    /// a change typed into the pane reaches the host.
    /// </summary>
    [Collection("Network")]
    public class TaskPaneTests
    {
        [Fact]
        public void TheImagePaneShowsAndSetsTheHostsBrightness()
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("TaskPane", null, setup);
            try
            {
                var check = (TaskPaneCheck)domain.CreateInstanceAndUnwrap(typeof(TaskPaneCheck).Assembly.FullName, typeof(TaskPaneCheck).FullName);
                Assert.Equal("", check.Run(ModelType.Insight4KLaser, 7193));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class TaskPaneCheck : MarshalByRefObject
    {
        private const string Mac = "00:30:07:00:00:04";

        private static int HostBrightness(ProjectorHost host)
        {
            var e = new ConnectionDataEventArgs(new DataPacket(ProjectorCommand.Brightness, Mac));
            typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, new object[] { host, e });
            return e.Response.GetIntegerValue();
        }

        private static bool Pump(Func<bool> done, int ms)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        private static ParameterSliderTop Find(Control parent, ProjectorCommand parameter)
        {
            foreach (Control c in parent.Controls)
            {
                var slider = c as ParameterSliderTop;
                if (slider != null && slider.Parameter == parameter)
                    return slider;
                slider = Find(c, parameter);
                if (slider != null)
                    return slider;
            }
            return null;
        }

        /// <summary>Returns what went wrong, empty when the pane showed and set the host's value.</summary>
        public string Run(ModelType model, int port)
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            host.Connect(new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = port, MAC = Mac });
            var info = new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model) { IsActive = true }, IpAddress = "127.0.0.1", PortNo = port, MAC = Mac };
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, info);
            var form = new Form();
            try
            {
                var e = new ConnectionDataEventArgs(new DataPacket(ProjectorCommand.Brightness, 17, Mac));
                typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, new object[] { host, e });
                for (int i = 0; i < 50 && !(projector.Connect(ConnectionType.TcpIP) && projector.IsConnected); i++)
                    Thread.Sleep(100);
                if (!projector.IsConnected)
                    return "no TCP connection";

                // As MainForm: the view element goes to the task view, is selected, and the Image button selects its pane.
                var tasksView = new ProjectorTasksView { Dock = DockStyle.Fill };
                form.Controls.Add(tasksView);
                form.Show();
                var view = new ProjectorViewElement(projector);
                tasksView.CreateTaskView(view);
                tasksView.SelectTasksControl(view);
                if (!tasksView.IsTaskPaneEnabled(CommandCategory.Image))
                    return "the Image pane is not enabled";
                tasksView.SelectTaskPane(CommandCategory.ImageControl);
                var tasks = (ITasksControl)tasksView.Controls[view.ProjectorViewID];
                ParameterSliderTop brightness = Find(tasks.HostControl, ProjectorCommand.Brightness);
                if (brightness == null)
                    return "no Brightness control on the Image pane";
                if (!Pump(() => tasks.SelectedTaskPane.Enabled && brightness.Value == 17, 20000))
                    return "the pane shows " + brightness.Value + ", the host has 17";

                // The user types a value into the slider's box.
                foreach (Control c in brightness.Controls)
                    if (c is NumericUpDown)
                        ((NumericUpDown)c).Value = 23;
                return Pump(() => HostBrightness(host) == 23, 20000) ? "" : "the host has " + HostBrightness(host) + " after the pane set 23";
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
