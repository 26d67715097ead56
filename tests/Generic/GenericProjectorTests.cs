using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using GalaSoft.MvvmLight.Ioc;
using Xunit;
using CreatorProjector = DRATEREX.Creator.Backend.Model.Projector;
using ParameterControl = DRATEREX.Creator.Backend.Model.ParameterControl;

namespace GenericTests
{
    /// <summary>
    /// A Generic projector (stubs/GenericProjector) on the test network's second address (tests/run.sh) answers the
    /// program's discovery with model number 0x42, which ModelType does not define, and serves a plugins.zip that the
    /// Creator back end wrote for its Creator projector "42". The program's ProjectorManager makes the Generic
    /// projector; connected over TCP and selected in its TasksControl, it downloads the description and builds its page.
    /// </summary>
    [Collection("Network")]
    public class GenericProjectorTests
    {
        [Fact]
        public void DiscoveredGenericProjectorShowsTheCreatorPageOfItsModelNumberAndSendsAChangedValue()
        {
            Assert.Equal("", Run(false));
        }

        [Fact]
        public void ProjectorThatCannotHostAPlugInIsUnknown()
        {
            Assert.Equal("", Run(true));
        }

        private static string Run(bool cannotHostPlugIn)
        {
            string folder = Path.Combine(Path.GetTempPath(), "generic-" + Path.GetRandomFileName());
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain creator = AppDomain.CreateDomain("Creator", null, setup);
            AppDomain program = AppDomain.CreateDomain("Program", null, setup);
            try
            {
                ((GenericCheck)creator.CreateInstanceAndUnwrap(typeof(GenericCheck).Assembly.FullName, typeof(GenericCheck).FullName)).WritePluginsZip(folder);
                return ((GenericCheck)program.CreateInstanceAndUnwrap(typeof(GenericCheck).Assembly.FullName, typeof(GenericCheck).FullName)).Run(folder, cannotHostPlugIn);
            }
            finally
            {
                AppDomain.Unload(program);
                AppDomain.Unload(creator);
                try { Directory.Delete(folder, true); Directory.Delete(folder + "-creator", true); } catch { }
            }
        }
    }

    public class GenericCheck : MarshalByRefObject
    {
        private const string MAC = "00:30:07:00:00:42";

        /// <summary>The Creator's side: one projector (Id "42") with one page of a checkbox, a range, a list and a text box, exported as plugins.zip.</summary>
        public void WritePluginsZip(string folder)
        {
            string root = folder + "-creator";
            FilePaths.APPLICATION_DATA_FOLDER = root;
            FilePaths.APPLICATION_IMAGE_FOLDER = root + "/Images";
            FilePaths.APPLICATION_PDF_FOLDER = root + "/Pdfs";
            FilePaths.PROJECTORS_FOLDER = root + "/Projectors";
            FilePaths.PROJECTORS_FILE = root + "/Projectors.dpc";
            FilePaths.PARAMETERS_AND_COMMANDS_FILE = root + "/ParametersAndCommands.dpc";
            FilePaths.PARAMETER_CONTROLS_FILE = root + "/ParametersControls.dpc";
            FilePaths.PARAMETER_IMAGES_FILE = root + "/ParametersImages.dpc";
            FilePaths.PARAMETER_PDF_FILE = root + "/ParametersPdfs.dpc";
            FilePaths.PARAMETER_PROJECTOR_FAMILY_FILE = root + "/ProjectorFamily.dpc";
            Directory.CreateDirectory(root);
            Directory.CreateDirectory(folder);
            new ViewModelLocator();

            var projector = new CreatorProjector("42", "Generic Test", "1.0.0", "made by a test", ProjectorType.LASER, null, new ProjectorFamily("Generic", "test family")) { AllowExport = true };
            SimpleIoc.Default.GetInstance<ProjectorViewModel>().UpdateProjectors(new ObservableCollection<CreatorProjector> { projector });
            // The conditions list that selecting a projector would give its view model (whose setters need WPF's
            // CommandManager, which Mono lacks): empty.
            typeof(ProjectorPageConditionsViewModel).GetField("projectorConditions", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(SimpleIoc.Default.GetInstance<ProjectorPageConditionsViewModel>(), new ObservableCollection<ProjectorCondition>());

            var enable = new Parameter("Test enable", "a switch", "*test.enable");
            var level = new Parameter("Test level", "a level", "*test.level");
            var mode = new Parameter("Test mode", "a choice", "*test.mode");
            var note = new Parameter("Test note", "a text", "*test.note");
            SimpleIoc.Default.GetInstance<ParameterViewModel>().UpdateParameters(new ObservableCollection<Parameter> { enable, level, mode, note });

            var modes = new ProjectorCustomType("Modes", new ObservableCollection<ProjectorCustomTypeItem> { new ProjectorCustomTypeItem("Normal", "normal"), new ProjectorCustomTypeItem("Eco", "eco") });
            SimpleIoc.Default.GetInstance<ProjectorCustomTypesViewModel>().CustomTypes.Add(modes);

            var controls = new ObservableCollection<ProjectorPageControl>
            {
                new ProjectorPageControl(enable, new ParameterControl("Switch", ControlType.CHECKBOX, null, "on,off", ControlTarget.ALL), "", "Enable", ControlTarget.PLUGIN, null, null, null),
                new ProjectorPageControl(level, new ParameterControl("Slider", ControlType.RANGE, null, "", ControlTarget.ALL), "0,100", "Level", ControlTarget.PLUGIN, null, null, null),
                new ProjectorPageControl(mode, new ParameterControl("Choice", ControlType.LIST, null, "", ControlTarget.ALL), modes.Guid, "Mode", ControlTarget.PLUGIN, null, null, null),
                new ProjectorPageControl(note, new ParameterControl("Entry", ControlType.TEXT, TextBoxType.TEXTBOX, "", ControlTarget.ALL), "", "Note", ControlTarget.PLUGIN, null, null, null),
            };
            SimpleIoc.Default.GetInstance<ProjectorPageCollectionViewModel>().Collection.Pages.Add(
                new ProjectorPage("Test page", null, ProjectorPageCategory.INPUT, false, new ObservableCollection<SelectableParameter>(), controls, new ObservableCollection<ProjectorPageCondition>()));

            if (!(ProjectorService.Save() && ParameterService.Save() && ProjectorPageService.Save(projector.Guid) && ProjectorCustomTypeService.Save(projector.Guid) && ProjectorConditionService.Save(projector.Guid)))
                throw new InvalidOperationException("the back end did not save the projector");
            ArchiveService.ArchiveStandalonePlugins(Path.Combine(folder, "plugins.zip"), projector.Guid);
        }

        /// <summary>Starts the stand-in serving folder, as the README says, and runs the program's side against it; returns what went wrong.</summary>
        public string Run(string folder, bool cannotHostPlugIn)
        {
            var lines = new StringBuilder();
            Func<string> got = () => { lock (lines) return lines.ToString(); };
            string outDir = AppDomain.CurrentDomain.BaseDirectory;
            Process device = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}DRATEREX.GenericProjector.exe\" 10.77.0.2 66 {1} 77000042 \"{2}\"", outDir, MAC, folder)) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                device.OutputDataReceived += (s, e) => { lock (lines) lines.Append(e.Data).Append('\n'); };
                device.BeginOutputReadLine();
                if (!SpinWait.SpinUntil(() => got().Length > 0, 20000))
                    return "the stand-in did not start";
                if (cannotHostPlugIn)
                    using (var client = new TcpClient("10.77.0.2", 7000))
                    {
                        byte[] set = Encoding.ASCII.GetBytes("*canhostplugin = false\r");
                        client.GetStream().Write(set, 0, set.Length);
                        client.GetStream().Read(new byte[100], 0, 100);
                    }
                return cannotHostPlugIn ? Unknown(got) : Job(got);
            }
            finally
            {
                device.Kill();
            }
        }

        /// <summary>
        /// The program's side: its ProjectorManager finds the stand-in; the projector, connected over TCP as the program
        /// connects it, is selected in the TasksControl of its plug-in. Returns what went wrong.
        /// </summary>
        private string Select(Func<string> got, out DRATEREX.Projector.Projector projector, out Control ui, out ProjectorViewElement view)
        {
            PlugInManager.LoadPlugIns();
            ProjectorManager.Start();
            DRATEREX.Projector.Projector found = null;
            SpinWait.SpinUntil(() => (found = ProjectorManager.Projectors.FirstOrDefault(p => p.Information.MAC == MAC)) != null, 20000);
            projector = found;
            ui = null;
            view = null;
            if (found == null)
                return "the projector was not discovered; the stand-in got: " + got();
            if (found.ModelType != ModelType.Generic)
                return "made as " + found.ModelType;
            found.Connect(ConnectionType.TCP);
            if (!Pump(() => found.IsConnected, 10000))
                return "no TCP connection";
            ui = (Control)PlugInManager.CreateUIPlugIn((int)found.ModelType);
            IntPtr handle = ui.Handle;
            view = new ProjectorViewElement(found);
            ((ITasksControl)ui).SelectedView = view;
            return "";
        }

        private string Job(Func<string> got)
        {
            string error = Select(got, out DRATEREX.Projector.Projector projector, out Control ui, out ProjectorViewElement view);
            Form form = null;
            try
            {
                if (error != "")
                    return error;
                Control group = null;
                if (!Pump(() => (group = PageGroup((ITasksControl)ui)) != null, 30000))
                    return "no page built; the stand-in got: " + got();
                List<Control> shown = group.Controls.Cast<Control>().Reverse().ToList();
                string kinds = string.Join(",", shown.Select(c => c.GetType().Name));
                if (kinds != "GenericParameterHeading,GenericParameterCheckBox,GenericParameterSlider,GenericParameterComboBox,GenericParameterTextBox")
                    return "the page shows " + kinds;
                if ((string)Prop(shown[0], "Caption") != "Test page" || !((string[])Prop(shown[3], "DisplayNames")).SequenceEqual(new[] { "Normal", "Eco" }))
                    return "the page is not the Creator's";

                // A value changed on the page reaches the projector.
                shown[1].Controls.OfType<CheckBox>().Single().Checked = true;
                if (!Pump(() => got().Contains("*test.enable = on\n"), 20000))
                    return "the stand-in got: " + got();

                // Text typed into the text box (a click into it, the keys, Return) reaches the projector once entered.
                form = new Form { Bounds = Screen.PrimaryScreen.WorkingArea };
                ui.Dock = DockStyle.Fill;
                form.Controls.Add(ui);
                form.Show();
                Pump(() => false, 500);
                TextBox box = shown[4].Controls.OfType<TextBox>().Single();
                System.Drawing.Point p = box.PointToScreen(new System.Drawing.Point(box.Width / 2, box.Height / 2));
                using (Process x = Process.Start(new ProcessStartInfo("xdotool", "mousemove " + p.X + " " + p.Y + " click 1 type --args 1 StageLeft key Return") { UseShellExecute = false }))
                    x.WaitForExit();
                return Pump(() => got().Contains("*test.note = StageLeft\n"), 20000) ? "" : "the box shows \"" + box.Text + "\"; the stand-in got: " + got();
            }
            finally
            {
                Close(projector, ui);
                form?.Dispose();
            }
        }

        private string Unknown(Func<string> got)
        {
            string error = Select(got, out DRATEREX.Projector.Projector projector, out Control ui, out ProjectorViewElement view);
            try
            {
                if (error != "")
                    return error;
                if (!Pump(() => view.Model == "UNKNOWN", 20000))
                    return "shown as " + view.Model + "; the stand-in got: " + got();
                return got().Contains("plugin.rcv") ? "asked for the plug-in: " + got() : "";
            }
            finally
            {
                Close(projector, ui);
            }
        }

        private static void Close(DRATEREX.Projector.Projector projector, Control ui)
        {
            projector?.Close();
            ui?.Dispose();
            ProjectorManager.Shutdown();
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
        private static Control PageGroup(ITasksControl ui)
        {
            Panel pane = ui.SelectedTaskPane;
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
    }
}
