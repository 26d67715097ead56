using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Application.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Xunit;

namespace PlugInTests
{
    /// <summary>
    /// An input chosen in HIGHlite660's Input pane reaches its emulated host and the write ends; Network Address
    /// shows the address and mask that the emulated EVisionLaser10K, EVisionLaser15KWU and Insight4K3D360 hold; the
    /// address, mask, gateway and DNS applied on a model's network pane reach its emulated host.
    /// </summary>
    [Collection("Network")]
    public class InputAndAddressTests
    {
        private static string InDomain(Func<InputAndAddressCheck, string> check)
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("InputAndAddress", null, setup);
            try
            {
                return check((InputAndAddressCheck)domain.CreateInstanceAndUnwrap(typeof(InputAndAddressCheck).Assembly.FullName, typeof(InputAndAddressCheck).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void TheInputChosenInHIGHlite660sInputPaneReachesTheHost()
        {
            Assert.Equal("", InDomain(c => c.ChooseInput(ModelType.HIGHlite660, 7194)));
        }

        [Fact]
        public void NetworkAddressShowsTheAddressOfTheEmulatedModels()
        {
            int port = 7197;
            Assert.Equal("", string.Concat(new[] { ModelType.EVisionLaser10K, ModelType.EVisionLaser15KWU, ModelType.Insight4K3D360 }.Select(m => InDomain(c => c.ShowAddress(m, port++)))));
        }

        [Fact]
        public void ApplyOnTheNetworkPaneWritesTheTypedAddressGatewayAndDns()
        {
            int port = 7200;
            string failures = string.Join("; ", new[] { ModelType.EVisionLaser4K, ModelType.EVision13000WU, ModelType.EVision4K11KUHD, ModelType.EVision7500, ModelType.HIGHliteLaser4K, ModelType.MVision21000WU, ModelType.MVision27000WU, ModelType.MVisionLaser23000, ModelType.MVisionLaser21K }.Select(m => InDomain(c => c.ApplyLan(m, port++))).Where(f => f != ""));
            Assert.True(failures == "", failures);
        }
    }

    public class InputAndAddressCheck : MarshalByRefObject
    {
        private const string Mac = "00:30:07:00:00:06";

        private static DataPacket Ask(ProjectorHost host, DataPacket command)
        {
            var e = new ConnectionDataEventArgs(command);
            typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, new object[] { host, e });
            return e.Response;
        }

        /// <summary>
        /// What the emulated model holds for a command: its ProjectorHost answers a read, a HostProjector's Projector
        /// gives the value itself.
        /// </summary>
        private static string Held(ProjectorHost host, ProjectorCommand command)
        {
            var packet = new DataPacket(command, Mac);
            FieldInfo emulated = host.GetType().GetField("host");
            if (emulated == null)
                return Ask(host, packet).GetStringValue();
            ((Projector)emulated.GetValue(host)).GetCommandValue(packet);
            return packet.GetStringValue();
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

        private static Projector Connect(ModelType model, int port)
        {
            var info = new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model) { IsActive = true }, IpAddress = "127.0.0.1", PortNo = port, MAC = Mac };
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, info);
            for (int i = 0; i < 50 && !(projector.Connect(ConnectionType.TcpIP) && projector.IsConnected); i++)
                Thread.Sleep(100);
            return projector;
        }

        /// <summary>
        /// The Input button opens the model's Input pane over a Projector connected to its host; the user picks another
        /// input in the pane's list. Returns what went wrong.
        /// </summary>
        public string ChooseInput(ModelType model, int port)
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            host.Connect(new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = port, MAC = Mac });
            Projector projector = Connect(model, port);
            var form = new Form();
            try
            {
                if (!projector.IsConnected)
                    return "no TCP connection";
                var tasksView = new ProjectorTasksView { Dock = DockStyle.Fill };
                form.Controls.Add(tasksView);
                form.Show();
                var view = new ProjectorViewElement(projector);
                tasksView.CreateTaskView(view);
                tasksView.SelectTasksControl(view);
                tasksView.SelectTaskPane(CommandCategory.InputControl);
                var tasks = (ITasksControl)tasksView.Controls[view.ProjectorViewID];
                if (!Pump(() => tasks.SelectedTaskPane.Enabled && !view.Busy, 20000))
                    return "the Input pane is not shown";
                ComboBox list = tasks.SelectedTaskPane.Controls.Find("paramInput", true).OfType<ParameterComboBox>().Single().Controls.OfType<ComboBox>().Single();
                int input = list.SelectedIndex == 2 ? 3 : 2;
                list.SelectedIndex = input;
                if (!Pump(() => Ask(host, new DataPacket(ProjectorCommand.Input, Mac)).GetIntegerValue() == input, 20000))
                    return "the host has input " + Ask(host, new DataPacket(ProjectorCommand.Input, Mac)).Value + " after the pane chose " + input;
                return Pump(() => !projector.IsBusy, 10000) ? "" : "the write of the input never ends";
            }
            finally
            {
                form.Close();
                projector.Close();
                host.Close();
            }
        }

        /// <summary>
        /// The emulator hosts the model as it does: its ProjectorHost, or else its Projector wrapped in the emulator's
        /// HostProjector.
        /// </summary>
        private static ProjectorHost Host(ModelType model, int port)
        {
            PlugInManager.LoadPlugIns();
            var hostInfo = new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = port, MAC = Mac };
            var host = PlugInManager.CreateProjectorHostPlugIn(model) as ProjectorHost;
            if (host == null)
            {
                var emulated = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, hostInfo);
                emulated.IsVirtualProjectorHost = true;
                Type hostProjector = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "DRATEREX.Virtual.Projector.exe").GetType("DRATEREX.Application.HostProjector");
                host = (ProjectorHost)Activator.CreateInstance(hostProjector, emulated);
            }
            host.Connect(hostInfo);
            return host;
        }

        /// <summary>
        /// With the emulated model in the Control network mode, its network pane is shown over a Projector connected to
        /// it; the user types an address, mask, gateway and DNS and presses Apply. Returns what went wrong.
        /// </summary>
        public string ApplyLan(ModelType model, int port)
        {
            ProjectorHost host = Host(model, port);
            Ask(host, new DataPacket(ProjectorCommand.NetworkMode, (int)NetworkMode.Control, Mac));
            Projector projector = Connect(model, port);
            var form = new Form();
            try
            {
                if (!projector.IsConnected)
                    return model + ": no TCP connection";
                var tasksView = new ProjectorTasksView { Dock = DockStyle.Fill };
                form.Controls.Add(tasksView);
                form.Show();
                var view = new ProjectorViewElement(projector);
                tasksView.CreateTaskView(view);
                tasksView.SelectTasksControl(view);
                var tasks = (Control)tasksView.Controls[view.ProjectorViewID];
                ParameterButton apply = tasks.Controls.Find("buttonApplyLan", true).OfType<ParameterButton>().Single();
                Control pane = apply;
                while (!pane.Name.StartsWith("taskPane"))
                    pane = pane.Parent;
                tasks.GetType().GetMethod("DisplayTaskPane", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(Panel) }, null).Invoke(tasks, new object[] { pane });
                if (!Pump(() => pane.Visible && !view.Busy && !projector.IsBusy, 20000))
                    return model + ": the network pane is not shown";
                string typed = "10.77.0.42 255.255.0.0 10.77.0.254 10.77.0.53";
                string[] parts = typed.Split(' ');
                string[] names = { "paramLanIP", "paramLanSubnet", "paramLanGateway", "paramLanDNS" };
                for (int i = 0; i < names.Length; i++)
                    tasks.Controls.Find(names[i], true).OfType<ParameterTextBox>().Single().Value = parts[i];
                try
                {
                    typeof(ParameterButton).GetMethod("button_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(apply, new object[] { null, EventArgs.Empty });
                }
                catch (TargetInvocationException e)
                {
                    return model + ": Apply throws " + e.InnerException.Message;
                }
                ProjectorCommand[] held = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanGateway, ProjectorCommand.LanDNS };
                string hostHolds = null;
                Pump(() => (hostHolds = string.Join(" ", held.Select(c => Held(host, c)))) == typed, 20000);
                return hostHolds == typed ? "" : model + ": the host holds " + hostHolds + " after Apply with " + typed;
            }
            finally
            {
                form.Close();
                projector.Close();
                host.Close();
            }
        }

        /// <summary>
        /// The emulator hosts the model (see Host); the program's Network Address form opens on a Projector connected to
        /// it. Returns what went wrong.
        /// </summary>
        public string ShowAddress(ModelType model, int port)
        {
            ProjectorHost host = Host(model, port);
            Ask(host, new DataPacket(ProjectorCommand.LanIP, "10.77.0.42", Mac));
            Ask(host, new DataPacket(ProjectorCommand.LanSubnet, "255.255.0.0", Mac));
            Projector projector = Connect(model, port);
            try
            {
                if (!projector.IsConnected)
                    return model + ": no TCP connection";
                using (var address = new ChangeIPForm { SelectedProjector = projector })
                {
                    address.Show();
                    string shown = null;
                    SpinWait.SpinUntil(() => { System.Windows.Forms.Application.DoEvents(); return (shown = string.Join(" ", address.Controls.OfType<TextBox>().Select(t => t.Text))) == "10.77.0.42 255.255.0.0"; }, 5000);
                    return shown == "10.77.0.42 255.255.0.0" ? "" : model + ": Network Address shows '" + shown + "', the emulator holds 10.77.0.42 255.255.0.0";
                }
            }
            finally
            {
                projector.Close();
                host.Close();
            }
        }
    }
}
