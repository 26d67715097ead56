using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.Type.ParameterControl;
using DRATEREX.Creator.Backend.Type.Projector;
using DRATEREX.Creator.Backend.Type.Projector.Page;
using DRATEREX.Creator.Backend.ViewModel;
using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using GalaSoft.MvvmLight.Ioc;
using Xunit;
using CreatorProjector = DRATEREX.Creator.Backend.Model.Projector;
using ParameterControl = DRATEREX.Creator.Backend.Model.ParameterControl;

namespace GenericTests
{
    /// <summary>
    /// The Generic projector (0x9999) reads its pages from the plugins.zip that the Creator back end writes, served by
    /// the TFTP server stand-in; the projector itself is a small text-protocol stand-in on TCP. Everything on 127.0.0.1,
    /// run inside a network namespace (tests/run.sh, /work/notes/pt.sh).
    /// </summary>
    [Collection("CreatorBackend")]
    public class GenericProjectorTests : IDisposable
    {
        private const int ProjectorPort = 7192;
        private readonly string root = Path.Combine(Path.GetTempPath(), "generic-" + Path.GetRandomFileName());

        public GenericProjectorTests()
        {
            FilePaths.APPLICATION_DATA_FOLDER = root;
            FilePaths.APPLICATION_IMAGE_FOLDER = root + "/Images";
            FilePaths.APPLICATION_PDF_FOLDER = root + "/Pdfs";
            FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER = root + "/GenericTemp/";
            FilePaths.PROJECTORS_FOLDER = root + "/Projectors";
            FilePaths.PROJECTORS_FILE = root + "/Projectors.dpc";
            FilePaths.PARAMETERS_AND_COMMANDS_FILE = root + "/ParametersAndCommands.dpc";
            FilePaths.PARAMETER_CONTROLS_FILE = root + "/ParametersControls.dpc";
            FilePaths.PARAMETER_IMAGES_FILE = root + "/ParametersImages.dpc";
            FilePaths.PARAMETER_PDF_FILE = root + "/ParametersPdfs.dpc";
            FilePaths.PARAMETER_PROJECTOR_FAMILY_FILE = root + "/ProjectorFamily.dpc";
            Directory.CreateDirectory(root);
            if (!SimpleIoc.Default.IsRegistered<ProjectorViewModel>()) new ViewModelLocator();
        }

        public void Dispose()
        {
            try { Directory.Delete(root, true); } catch { }
        }

        /// <summary>The Creator's side: one projector (Id "42") with one page of a checkbox, a range and a list, archived.</summary>
        private string WritePluginsZip()
        {
            var projector = new CreatorProjector("42", "Generic Test", "1.0.0", "made by a test", ProjectorType.LASER, null, new ProjectorFamily("Generic", "test family")) { AllowExport = true };
            SimpleIoc.Default.GetInstance<ProjectorViewModel>().UpdateProjectors(new ObservableCollection<CreatorProjector> { projector });
            // The conditions list that selecting a projector would give its view model (whose setters need WPF's
            // CommandManager, which Mono lacks): empty.
            typeof(ProjectorPageConditionsViewModel).GetField("projectorConditions", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(SimpleIoc.Default.GetInstance<ProjectorPageConditionsViewModel>(), new ObservableCollection<ProjectorCondition>());

            var enable = new Parameter("Test enable", "a switch", "*test.enable");
            var level = new Parameter("Test level", "a level", "*test.level");
            var mode = new Parameter("Test mode", "a choice", "*test.mode");
            SimpleIoc.Default.GetInstance<ParameterViewModel>().UpdateParameters(new ObservableCollection<Parameter> { enable, level, mode });

            var modes = new ProjectorCustomType("Modes", new ObservableCollection<ProjectorCustomTypeItem> { new ProjectorCustomTypeItem("Normal", "normal"), new ProjectorCustomTypeItem("Eco", "eco") });
            SimpleIoc.Default.GetInstance<ProjectorCustomTypesViewModel>().CustomTypes.Add(modes);

            var controls = new ObservableCollection<ProjectorPageControl>
            {
                new ProjectorPageControl(enable, new ParameterControl("Switch", ControlType.CHECKBOX, null, "on,off", ControlTarget.ALL), "", "Enable", ControlTarget.PLUGIN, null, null, null),
                new ProjectorPageControl(level, new ParameterControl("Slider", ControlType.RANGE, null, "", ControlTarget.ALL), "0,100", "Level", ControlTarget.PLUGIN, null, null, null),
                new ProjectorPageControl(mode, new ParameterControl("Choice", ControlType.LIST, null, "", ControlTarget.ALL), modes.Guid, "Mode", ControlTarget.PLUGIN, null, null, null),
            };
            SimpleIoc.Default.GetInstance<ProjectorPageCollectionViewModel>().Collection.Pages.Add(
                new ProjectorPage("Test page", null, ProjectorPageCategory.INPUT, false, new ObservableCollection<SelectableParameter>(), controls, new ObservableCollection<ProjectorPageCondition>()));

            Assert.True(ProjectorService.Save());
            Assert.True(ParameterService.Save());
            Assert.True(ProjectorPageService.Save(projector.Guid));
            Assert.True(ProjectorCustomTypeService.Save(projector.Guid));
            Assert.True(ProjectorParameterMappingService.Save(projector.Guid));
            Assert.True(ProjectorConditionService.Save(projector.Guid));

            // Archive puts plugins.zip into an update package under plugins/; the projector serves that file.
            string package = Path.Combine(root, "update.dpp");
            Assert.True(ArchiveService.Archive(package, projector.Guid));
            string served = Path.Combine(root, "served");
            Assert.True(ArchiveService.Extract(package, served));
            Assert.True(File.Exists(Path.Combine(served, "plugins", "plugins.zip")));
            return Path.Combine(served, "plugins");
        }

        [Fact]
        public void GenericProjectorBuildsItsPagesFromThePluginsZipOfTheBackEnd()
        {
            string folder = WritePluginsZip();
            using (var tftp = new TftpServer.TftpServer(IPAddress.Loopback, 69, folder))
            using (var device = new TextProjector(ProjectorPort))
            {
                Assembly plugin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlugIns", "DRATEREX.Generic.Plugin.dll"));
                var info = new ProjectorInformation { ModelID = ModelType.Generic, ModelNumber = 0x42, Status = new ProjectorStatus(ModelType.Generic), IpAddress = "127.0.0.1", PortNo = ProjectorPort, MAC = "00:30:07:00:00:42" };
                var projector = (DRATEREX.Projector.Projector)Activator.CreateInstance(plugin.GetType("DRATEREX.Projector.Generic.Projector"), info);
                var ui = (Control)Activator.CreateInstance(plugin.GetType("DRATEREX.Controls.Generic.TasksControl"));
                try
                {
                    IntPtr handle = ui.Handle;
                    projector.Connect(ConnectionType.TcpIP);
                    Assert.True(Pump(() => projector.IsConnected, 10000), "no TCP connection");

                    // Selecting the projector reads its configuration: canhostplugin, plugin.rcv, then plugins.zip over TFTP.
                    ui.GetType().GetProperty("SelectedView").SetValue(ui, new ProjectorViewElement(projector));
                    Control group = null;
                    Assert.True(Pump(() => (group = PageGroup(ui)) != null, 30000), "no page built; TFTP served: " + string.Join(",", tftp.Served) + "; projector got: " + device.Lines);

                    Assert.Equal(new[] { "plugins.zip" }, tftp.Served);
                    List<Control> shown = group.Controls.Cast<Control>().Reverse().ToList();
                    Assert.Equal(new[] { "GenericParameterHeading", "GenericParameterCheckBox", "GenericParameterSlider", "GenericParameterComboBox" }, shown.Select(c => c.GetType().Name));
                    Assert.Equal("Test page", Prop(shown[0], "Caption"));
                    Assert.Equal(new[] { "Normal", "Eco" }, (string[])Prop(shown[3], "DisplayNames"));

                    // A value changed on the page reaches the projector.
                    shown[1].Controls.OfType<CheckBox>().Single().Checked = true;
                    Assert.True(Pump(() => device.Lines.Contains("*test.enable = on"), 20000), "projector got: " + device.Lines);
                }
                finally
                {
                    projector.Close();
                    ui.Dispose();
                }
            }
        }

        /// <summary>The most derived public property of that name (the Generic controls hide some of their bases').</summary>
        private static object Prop(Control c, string name)
        {
            for (Type t = c.GetType(); ; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null)
                    return p.GetValue(c);
            }
        }

        /// <summary>The ParameterGroup of the page on show (a page panel holds a PanelGroupContainer holding it).</summary>
        private static Control PageGroup(Control ui)
        {
            var pane = (Panel)ui.GetType().GetProperty("SelectedTaskPane").GetValue(ui);
            if (pane == null || pane.Controls.Count == 0 || pane.Controls[0].Controls.Count == 0)
                return null;
            Control group = pane.Controls[0].Controls[0];
            return group.GetType().Name == "ParameterGroup" && group.Controls.Count > 1 ? group : null;
        }

        private static bool Pump(Func<bool> done, int milliseconds)
        {
            DateTime until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!done())
            {
                if (DateTime.UtcNow > until)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// The projector's side of the text protocol for the Generic projector: it can host a plug-in, takes
        /// plugin.rcv, and acknowledges every other "key = value" or "key ?" line. Keeps the lines it got.
        /// </summary>
        private sealed class TextProjector : IDisposable
        {
            private readonly TcpListener _listener;
            private readonly StringBuilder _lines = new StringBuilder();

            public TextProjector(int port)
            {
                _listener = new TcpListener(IPAddress.Loopback, port);
                _listener.Start();
                new Thread(Run) { IsBackground = true }.Start();
            }

            public string Lines { get { lock (_lines) return _lines.ToString(); } }

            private void Run()
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = _listener.AcceptTcpClient();
                        new Thread(() => Answer(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }

            private void Answer(TcpClient client)
            {
                var values = new Dictionary<string, string>();
                var pending = new StringBuilder();
                byte[] buffer = new byte[4096];
                try
                {
                    NetworkStream stream = client.GetStream();
                    int count;
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        pending.Append(Encoding.ASCII.GetString(buffer, 0, count));
                        string text = pending.ToString();
                        int end;
                        while ((end = text.IndexOf('\r')) >= 0)
                        {
                            string line = text.Substring(0, end).Trim();
                            text = text.Substring(end + 1);
                            lock (_lines) _lines.Append(line).Append('\n');
                            string key = line.Split(' ', '=', '?')[0].TrimStart('*');
                            string value;
                            if (line.Contains("="))
                                values[key] = value = line.Substring(line.IndexOf('=') + 1).Trim();
                            else if (key == "canhostplugin")
                                value = "true";
                            else if (!values.TryGetValue(key, out value))
                                value = "0";
                            byte[] reply = Encoding.ASCII.GetBytes("ack " + key + " = " + value + "\r");
                            stream.Write(reply, 0, reply.Length);
                        }
                        pending.Clear().Append(text);
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }

            public void Dispose()
            {
                _listener.Stop();
            }
        }
    }
}
