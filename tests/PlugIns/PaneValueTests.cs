using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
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
    /// Every model whose ProjectorHost answers, its Projector connected over TCP to that host after the host was
    /// given values other than the table's defaults. Each pane that the model's TasksControl tags is read as the
    /// TasksControl reads it when its task button is pressed (DisplayTaskPane), and must show the host's values.
    /// </summary>
    [Collection("Network")]
    public class PaneValueTests
    {
        [Fact]
        public void EveryModelsTaskPanesShowTheHostsValues()
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("Panes", null, setup);
            try
            {
                var check = (PaneValueCheck)domain.CreateInstanceAndUnwrap(typeof(PaneValueCheck).Assembly.FullName, typeof(PaneValueCheck).FullName);
                string failures = check.Run(null);
                Assert.True(failures == "", failures);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class PaneValueCheck : MarshalByRefObject
    {
        private const string Mac = "00:30:07:00:00:05";

        /// <summary>One model: its host, its Projector connected to it, and the panes still to read.</summary>
        private class Model
        {
            public ModelType Type;
            public ProjectorHost Host;
            public Projector Projector;
            public Form Form;
            public ProjectorViewElement View;
            public Control Tasks;
            public Panel[] Tagged;
            public Queue<Panel> Panes;
            public readonly Dictionary<ParameterControl, ProjectorCommand> Asked = new Dictionary<ParameterControl, ProjectorCommand>();
            public Panel Pane;
            public bool Done;
            public List<ProjectorCommand> Read;
            public Dictionary<ParameterControl, object> Before;
            public Stopwatch Watch;
            public readonly Stopwatch SinceSent = Stopwatch.StartNew();
            public readonly List<ProjectorCommand> Unanswered = new List<ProjectorCommand>();
            public readonly HashSet<ProjectorCommand> Answered = new HashSet<ProjectorCommand>();
            public readonly List<string> Failures = new List<string>();

            /// <summary>
            /// No command queued or answered for a while, and each reply of the pane's read has reached the Projector
            /// (or none came for two seconds, as for a command the host refuses): no read of the program's is under way.
            /// </summary>
            public bool Idle
            {
                get { lock (SinceSent) return !View.Busy && Projector.QueueCount == 0 && SinceSent.ElapsedMilliseconds > (Unanswered.Count == 0 ? 300 : 2000); }
            }
        }

        private static DataPacket Ask(ProjectorHost host, DataPacket command)
        {
            var e = new ConnectionDataEventArgs(command);
            typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, new object[] { host, e });
            return e.Response;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        /// <summary>What a slider, list, check box or text box shows (position, state or text); null for other controls.</summary>
        private static object Shown(ParameterControl control)
        {
            if (!(control is ParameterSliderTop || control is ParameterSlider || control is ParameterComboBox || control is ParameterCheckBox || control is ParameterTextBox))
                return null;
            for (Type t = control.GetType(); t != typeof(ParameterControl); t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty("Value", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null)
                    return p.GetValue(control);
            }
            return null;
        }

        /// <summary>The factor between a slider's position and the projector's value (the slider shows their product).</summary>
        private static int Scale(ParameterControl control)
        {
            PropertyInfo scale = control.GetType().GetProperty("ScaleFactor");
            return scale == null ? 1 : Math.Max(1, (int)scale.GetValue(control));
        }

        /// <summary>
        /// Whether the control shows the host's answer: the same number (a list's position or enum value, a slider's
        /// position or that times its scale) or switch state; a text box, any text when the host has some (the program
        /// words numbers and adds units). A list that the host answers with a word, or with a number past its entries,
        /// is not judged.
        /// </summary>
        private static bool Same(ParameterControl control, object shown, DataPacket answer)
        {
            if (shown is bool)
                return answer.GetBoolValue() == (bool)shown || answer.ParseError;
            if (shown is int)
            {
                int number = answer.GetIntegerValue();
                var list = control as ParameterComboBox;
                if (answer.ParseError)
                    return list != null;
                return number == (int)shown || number == (int)shown * Scale(control) || (list != null && (list.ValueEnum == number || number < 0 || number >= list.Items.Count));
            }
            return ((string)shown).Trim() != "";
        }

        /// <summary>
        /// Returns one line per model and category whose pane shows nothing or a value other than the host's; only the
        /// given models when <paramref name="only"/> names some.
        /// </summary>
        public string Run(string[] only)
        {
            PlugInManager.LoadPlugIns();
            var failures = new List<string>();
            int port = 7300;
            PlugInInformation[] plugIns = PlugInManager.GetLoadedPlugIns()
                .Where(p => p.ProjectorHostType != null && (only == null || only.Contains(p.ModelType.ToString())))
                .OrderBy(p => p.ModelType.ToString()).ToArray();
            // The emulator answers each command after a gap of its own, so the models are read side by side, a batch at a
            // time; each model reads its panes one after the other.
            for (int first = 0; first < plugIns.Length; first += 70)
            {
                var models = plugIns.Skip(first).Take(70).Select(p => new Model { Type = p.ModelType }).ToList();
                foreach (Model model in models)
                    Try(model, () => Start(model, port++));
                while (models.Any(m => !m.Done))
                {
                    foreach (Model model in models.Where(m => !m.Done))
                        Try(model, () => Step(model));
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(10);
                }
                foreach (Model model in models)
                {
                    model.Form?.Close();
                    model.Projector?.Close();
                    model.Host?.Close();
                    failures.AddRange(model.Failures.Select(f => model.Type + " " + f));
                }
            }
            return string.Join("\n", failures);
        }

        private static void Try(Model model, Action step)
        {
            try
            {
                step();
            }
            catch (Exception ex)
            {
                Exception cause = ex.InnerException ?? ex;
                model.Failures.Add((model.Pane == null ? "" : model.Pane.Tag + " ") + cause.GetType().Name + " " + cause.Message + " " + cause.StackTrace?.Split('\n')[0]);
                model.Pane = null;
                model.Done = model.Panes == null || model.Panes.Count == 0;
            }
        }

        /// <summary>Settings that a pane shows but that the model's table once left out, so that none was read.</summary>
        private static readonly Tuple<ModelType, ProjectorCommand>[] Unread = { Tuple.Create(ModelType.EVision7500, ProjectorCommand.LanGateway) };

        /// <summary>Connects the model's Projector to its host, gives the host its values and opens the model's task view as MainForm does.</summary>
        private static void Start(Model model, int port)
        {
            model.Host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model.Type);
            model.Host.Connect(new ProjectorInformation { ModelID = model.Type, Status = new ProjectorStatus(model.Type), IpAddress = "127.0.0.1", PortNo = port, MAC = Mac });
            var info = new ProjectorInformation { ModelID = model.Type, Status = new ProjectorStatus(model.Type) { IsActive = true }, IpAddress = "127.0.0.1", PortNo = port, MAC = Mac };
            model.Projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model.Type, info);
            for (int i = 0; i < 50 && !(model.Projector.Connect(ConnectionType.TcpIP) && model.Projector.IsConnected); i++)
                Thread.Sleep(100);
            if (!model.Projector.IsConnected)
                throw new Exception("no TCP connection");
            model.Projector.CommandSent += (s, e) =>
            {
                lock (model.SinceSent)
                {
                    model.SinceSent.Restart();
                    model.Unanswered.Remove(e.Command.Command);
                    model.Answered.Add(e.Command.Command);
                }
            };

            var tasksView = new ProjectorTasksView { Dock = DockStyle.Fill };
            model.Form = new Form();
            model.Form.Controls.Add(tasksView);
            model.Form.Show();
            model.View = new ProjectorViewElement(model.Projector);
            tasksView.CreateTaskView(model.View);
            model.Tasks = tasksView.Controls[model.View.ProjectorViewID];
            Panel[] panes = model.Tagged = All(model.Tasks).OfType<Panel>().Where(p => p.Tag is CommandCategory && (CommandCategory)p.Tag != CommandCategory.None).ToArray();

            // Each setting a pane shows is asked of the host by the command that the Projector reads it with; the host
            // is given a value other than the table's default for each number and switch.
            MethodInfo readPackets = typeof(Projector).GetMethod("CreateReadPackets", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (ParameterControl control in panes.SelectMany(p => All(p).OfType<ParameterControl>()))
            {
                DRATEREX.Tools.ParameterInfo pi = control.ParameterInfo;
                object shown = Shown(control);
                if (pi == null && shown != null && Unread.Contains(Tuple.Create(model.Type, control.Parameter)))
                    model.Failures.Add(control.Parameter + ": no read is built for " + control.Name);
                if (pi == null || shown == null)
                    continue;
                var packets = (DataPacket[])readPackets.Invoke(model.Projector, new object[] { new[] { control.Parameter } });
                if (packets.Length != 1)
                    continue;
                model.Asked[control] = packets[0].Command;
                if (shown is string)
                    continue;
                // Within the table's range, and for a list within its entries.
                int low = pi.Minimum, high = control is ParameterComboBox ? Math.Min(pi.Maximum, ((ParameterComboBox)control).Items.Count - 1) : pi.Maximum;
                int value = shown is bool ? (pi.Default == 0 ? 1 : 0) : low + Math.Max(1, (high - low + 1) * 2 / 3);
                if (value == pi.Default)
                    value = Math.Min(value + 1, high);
                // A list of an enum's members is given a member's value.
                if (!(shown is bool) && pi.Type != null && pi.Type.IsEnum)
                    value = Enum.GetValues(pi.Type).Cast<object>().Select(Convert.ToInt32).Where(v => v >= low && v <= high && v != pi.Default)
                        .DefaultIfEmpty(int.MinValue).OrderBy(v => Math.Abs(v - value)).First();
                if (!(shown is bool) && (value < low || value > high))
                    continue;
                // A host that cannot take the value keeps its own; the pane is then held to that one.
                try
                {
                    Ask(model.Host, shown is bool ? new DataPacket(packets[0].Command, value != 0, Mac) : new DataPacket(packets[0].Command, value * Scale(control), Mac));
                }
                catch (TargetInvocationException)
                {
                }
            }

            tasksView.SelectTasksControl(model.View);
            model.Watch = Stopwatch.StartNew();
        }

        /// <summary>The ribbon's task buttons: the category that enables each one, and the category it selects.</summary>
        private static readonly CommandCategory[,] Buttons =
        {
            { CommandCategory.Setup, CommandCategory.SetupControl }, { CommandCategory.Info, CommandCategory.InfoControl },
            { CommandCategory.None, CommandCategory.InputControl }, { CommandCategory.Lens, CommandCategory.LensControl },
            { CommandCategory.Image, CommandCategory.ImageControl }, { CommandCategory.Color, CommandCategory.ColorControl },
            { CommandCategory.Warp, CommandCategory.GeometryControl }, { CommandCategory.Lamp, CommandCategory.LampControl },
            { CommandCategory.S3D, CommandCategory.ImageSettings3DControl },
        };

        /// <summary>
        /// The panes a user can open: those the enabled task buttons select, and those that the visible, enabled links of
        /// an open pane lead to. They are found on a second task view of the Projector, which reads nothing meanwhile, so
        /// that the panes shown from values not read yet leave the checked task view as it is.
        /// </summary>
        private static void FindPanes(Model model)
        {
            model.Projector.Information.Status.IsActive = false;
            var tasksView = new ProjectorTasksView { Dock = DockStyle.Fill };
            var form = new Form();
            form.Controls.Add(tasksView);
            form.Show();
            var view = new ProjectorViewElement(model.Projector);
            tasksView.CreateTaskView(view);
            tasksView.SelectTasksControl(view);
            var control = tasksView.Controls[view.ProjectorViewID];
            var tasks = (ITasksControl)control;
            MethodInfo display = control.GetType().GetMethod("DisplayTaskPane", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(Panel) }, null);
            MethodInfo click = typeof(ParameterLink).GetMethod("linkLabel_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
            var reached = new List<Panel>();
            var open = new Queue<Panel>();
            Action<Action> tryUi = ui =>
            {
                // A pane shown from values not read yet may throw; it is still the pane that opens.
                try
                {
                    ui();
                }
                catch (Exception)
                {
                }
                Panel pane = tasks.SelectedTaskPane;
                if (pane != null && !reached.Contains(pane))
                {
                    reached.Add(pane);
                    open.Enqueue(pane);
                }
            };
            tryUi(tasks.SelectHomeTaskPane);
            for (int i = 0; i < Buttons.GetLength(0); i++)
            {
                CommandCategory button = Buttons[i, 1];
                if (Buttons[i, 0] == CommandCategory.S3D ? model.Projector.Is3DProjector : tasks.IsTaskPaneEnabled(Buttons[i, 0]))
                    tryUi(() => tasks.SelectTaskPane(button));
            }
            while (open.Count > 0)
            {
                Panel pane = open.Dequeue();
                foreach (ParameterLink link in All(pane).OfType<ParameterLink>().ToArray())
                {
                    tryUi(() => display.Invoke(control, new object[] { pane }));
                    if (link.Visible && link.Enabled)
                        tryUi(() => click.Invoke(link, new object[] { null, null }));
                }
            }
            form.Close();
            model.Projector.ResetCategoryCache();
            model.Projector.Information.Status.IsActive = true;
            model.Panes = new Queue<Panel>(model.Tagged.Where(p => reached.Any(r => r.Name == p.Name)));
        }

        /// <summary>Checks the pane whose read has ended, and has the TasksControl read the next one.</summary>
        private static void Step(Model model)
        {
            if (model.Panes == null)
            {
                // The configuration read that selecting the view starts has ended.
                if (model.Idle || model.Watch.ElapsedMilliseconds > 10000)
                    FindPanes(model);
                return;
            }
            // A pane is read once the TasksControl's own reads (such as its configuration read) have ended, and is
            // checked as its read's end first shows it.
            if (model.Pane != null)
            {
                if (!model.Idle && model.Watch.ElapsedMilliseconds < 10000 + 1000 * model.Read.Count)
                    return;
                if (model.View.Busy)
                    model.Failures.Add(model.Pane.Tag + ": the read of the " + model.Pane.Text + " pane never ends");
                else
                    Compare(model);
                model.Pane = null;
                lock (model.SinceSent)
                    model.Unanswered.Clear();
                model.Watch.Restart();
            }
            if (!model.Idle && model.Watch.ElapsedMilliseconds < 10000)
                return;
            if (model.Panes.Count == 0)
            {
                model.Done = true;
                return;
            }
            Panel pane = model.Panes.Dequeue();
            var category = (CommandCategory)pane.Tag;
            ParameterControl[] shown = All(pane).OfType<ParameterControl>().Where(model.Asked.ContainsKey).ToArray();
            model.Read = model.Projector.GetCategoryParameters(category) ?? new List<ProjectorCommand>();
            // A pane whose settings its category reads are all write-only (no read packet) still opens: its read must end.
            if (shown.Length == 0 && !All(pane).OfType<ParameterControl>().Any(c => c.ParameterInfo != null && c.ParameterInfo.WriteOnly && model.Read.Contains(c.Parameter)))
                return;
            if (model.Read.Count == 0)
            {
                model.Failures.Add(category + ": the " + pane.Text + " pane reads nothing");
                return;
            }
            if (shown.Length > 0 && !shown.Any(c => model.Read.Contains(c.Parameter)))
            {
                model.Failures.Add(category + ": the " + pane.Text + " pane reads none of the settings it shows");
                return;
            }
            model.Pane = pane;
            model.Before = shown.ToDictionary(c => c, Shown);
            Display(model);
        }

        /// <summary>The TasksControl shows the pane as its task button has it shown, reading the pane's category unless it has been read.</summary>
        private static void Display(Model model)
        {
            model.Watch = Stopwatch.StartNew();
            var packets = (DataPacket[])typeof(Projector).GetMethod("CreateReadPackets", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(model.Projector, new object[] { model.Read.ToArray() });
            lock (model.SinceSent)
                model.Unanswered.AddRange(packets.Select(p => p.Command));
            model.Tasks.GetType().GetMethod("DisplayTaskPane", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(Panel) }, null)
                .Invoke(model.Tasks, new object[] { model.Pane });
            // A category already read is shown at once, without a read.
            if (!model.View.Busy)
                lock (model.SinceSent)
                    model.Unanswered.Clear();
        }

        /// <summary>
        /// A setting that the pane reads must show the host's value in one of its visible controls; one whose controls all
        /// still show what they showed before the read, or the table's default once the host's answer reached the Projector
        /// (a slider starts at its minimum), while the host holds another value, was not shown. No two visible controls of
        /// the pane show the same setting.
        /// </summary>
        private static void Compare(Model model)
        {
            foreach (var same in model.Before.Keys.Where(c => c.Visible).GroupBy(c => c.Parameter).Where(g => g.Count() > 1))
                model.Failures.Add(model.Pane.Tag + ": " + string.Join(", ", same.Select(c => c.Name)) + " on the " + model.Pane.Text + " pane all show " + same.Key);
            foreach (var setting in model.Before.Keys.Where(c => c.Visible && model.Read.Contains(c.Parameter)).GroupBy(c => c.Parameter))
            {
                DataPacket answer = Ask(model.Host, new DataPacket(model.Asked[setting.First()], Mac));
                if (answer == null || answer.IsError || string.IsNullOrEmpty(answer.Value) || answer.Value.StartsWith("Unknown command"))
                    continue;
                lock (model.SinceSent)
                    if (setting.All(c => !Same(c, Shown(c), answer) && (Equals(Shown(c), model.Before[c]) || model.Answered.Contains(model.Asked[c])
                        && Equals(Shown(c), Shown(c) is bool ? (object)(c.ParameterInfo.Default != 0) : c.ParameterInfo.Default / Scale(c)))))
                        model.Failures.Add(model.Pane.Tag + ": " + setting.Key + " on the " + model.Pane.Text + " pane shows '" + Shown(setting.First()) + "', the host has '" + answer.Value + "'");
            }
        }
    }
}
