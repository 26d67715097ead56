using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace JobTests
{
    /// <summary>
    /// Runs a script against the program's real main window, in a child AppDomain set up as the program's own
    /// (out/ as its base, DRATEREX.Application.exe.config). The form runs its message loop on the test's thread;
    /// the script runs on a second thread and works the window as a user does: it clicks the ribbon's and the
    /// menus' items by their text and answers the dialogs that open.
    /// </summary>
    internal static class Jobs
    {
        public static string Run<T>() where T : ProgramScript
        {
            string appBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            var setup = new AppDomainSetup { ApplicationBase = appBase, ConfigurationFile = appBase + "DRATEREX.Application.exe.config" };
            AppDomain domain = AppDomain.CreateDomain(typeof(T).Name, null, setup);
            try
            {
                var script = (ProgramScript)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
                return script.Run();
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public abstract class ProgramScript : MarshalByRefObject
    {
        protected Assembly Program;
        protected Form Main;
        private Exception _uiError;
        /// <summary>What the program logged through DPLogger, for the messages of a failure.</summary>
        protected readonly List<string> Log = new List<string>();

        protected string LogTail(int n = 15)
        {
            lock (Log) return string.Join("\n", Log.Skip(Math.Max(0, Log.Count - n)));
        }

        /// <summary>What the script does; it returns what went wrong, empty when all went right.</summary>
        protected abstract string Script();

        /// <summary>What is checked once the window is closed (and the program's own closing has run).</summary>
        protected virtual string AfterClose()
        {
            return "";
        }

        /// <summary>Runs before the window is made, e.g. to set the settings it starts from.</summary>
        protected virtual void BeforeStart()
        {
        }

        /// <summary>
        /// Whether the script reaches the emulator over TCP (the program's NetworkProtocol setting, set once the window's
        /// start has read the settings, and put back before it closes). In the test namespace a UDP reply, a broadcast on a
        /// real network, reaches only one of the program's sockets on port 30717, and a discovery probe's socket takes it at
        /// times; a script that needs UDP says so.
        /// </summary>
        protected virtual bool OverTcp => true;

        string ScriptOverProtocol()
        {
            if (!OverTcp)
                return Script();
            object protocol = Settings["NetworkProtocol"];
            Settings["NetworkProtocol"] = "TCP";
            try { return Script(); }
            finally { Settings["NetworkProtocol"] = protocol; }
        }

        public string Run()
        {
            Program = typeof(DRATEREX.Application.LogManager).Assembly;
            System.Windows.Forms.Application.ThreadException += (s, e) => _uiError = e.Exception;
            DRATEREX.Tools.DPLogger.LogEvent += (s, e) => { lock (Log) Log.Add(e.loglevel + " " + e.logname + ": " + e.logmsg); };
            BeforeStart();
            string result = RunWindow(NewMainForm(), ScriptOverProtocol);
            if (result == "")
                result = AfterClose();
            if (_uiError != null)
                return result + "\nunhandled: " + _uiError;
            return result;
        }

        /// <summary>Shows a main window, runs the script on a thread of its own once the window is idle, then closes it.</summary>
        protected string RunWindow(Form window, Func<string> script)
        {
            string result = null;
            Main = window;
            // The loop is ended through a control that outlives the window: under Mono the loop may go on after the window is
            // closed and disposed (its quit message, posted to the disposed window, is dropped), and an Invoke on it throws.
            // The context then lets go of the window, so that ExitThread's quit message goes to a live window.
            var pump = new Control();
            pump.CreateControl();
            var context = new ApplicationContext(window);
            Action exit = () => { context.MainForm = null; System.Windows.Forms.Application.ExitThread(); };
            EventHandler idle = null;
            idle = (s, e) =>
            {
                System.Windows.Forms.Application.Idle -= idle;
                new Thread(() =>
                {
                    try { result = script(); }
                    catch (Exception ex) { result = ex.ToString(); }
                    try { window.BeginInvoke((Action)(() => window.Close())); } catch { }
                    // A dialog left open keeps the window from closing: the loop is ended, so the test reports instead of waiting.
                    SpinWait.SpinUntil(() => window.IsDisposed, 20000);
                    Thread.Sleep(2000);
                    try { pump.BeginInvoke(exit); } catch { }
                }) { IsBackground = true }.Start();
            };
            System.Windows.Forms.Application.Idle += idle;
            // A script that never ends (a dialog waiting on the window's thread) fails its test instead of holding the run.
            new Thread(() =>
            {
                Thread.Sleep(180000);
                try { pump.BeginInvoke(exit); } catch { }
            }) { IsBackground = true }.Start();
            try { System.Windows.Forms.Application.Run(context); }
            catch (Exception ex) { return "the window's loop failed (script: " + (result ?? "not ended") + ", window disposed " + window.IsDisposed + ")\n" + ex + "\n" + LogTail(40); }
            pump.Dispose();
            return result ?? "the script did not end";
        }

        protected Form NewMainForm()
        {
            return (Form)Activator.CreateInstance(Program.GetType("DRATEREX.Application.Forms.MainForm"));
        }

        /// <summary>Runs on the window's thread and waits for the result.</summary>
        protected T Ui<T>(Func<T> f)
        {
            return (T)Main.Invoke(f);
        }

        protected void Ui(Action a)
        {
            Main.Invoke(a);
        }

        /// <summary>A private field of the main form (or another object) as the program keeps it.</summary>
        protected static object Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>The program's Properties.Settings.Default.</summary>
        protected System.Configuration.ApplicationSettingsBase Settings
        {
            get { return (System.Configuration.ApplicationSettingsBase)Program.GetType("DRATEREX.Application.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem dd && dd.HasDropDownItems)
                    foreach (ToolStripItem sub in Items(dd.DropDownItems))
                        yield return sub;
            }
        }

        private static IEnumerable<Control> Controls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control sub in Controls(c))
                    yield return sub;
            }
        }

        /// <summary>Every strip item of a window: its ribbon, menus, drop-downs and status bar.</summary>
        protected static IEnumerable<ToolStripItem> ItemsOf(Control root)
        {
            return Controls(root).OfType<ToolStrip>().SelectMany(s => Items(s.Items));
        }

        /// <summary>Clicks the window's item with this text, without waiting for what it opens (a dialog may).</summary>
        protected void Click(string text, Form window = null)
        {
            window = window ?? Main;
            ToolStripItem item = Ui(() => ItemsOf(window).FirstOrDefault(i => i.Text == text));
            if (item == null)
                throw new Exception("no item '" + text + "' in " + window.Text);
            PerformClick(item, window);
        }

        /// <summary>Clicks the main window's ribbon widget kept in this field (where two widgets share a text).</summary>
        protected void ClickWidget(string field)
        {
            object widget = Field(Main, field);
            PerformClick((ToolStripItem)widget.GetType().GetProperty("Item", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(widget));
        }

        /// <summary>
        /// Throws unless a user can click the item: it and each menu item it drops from are enabled and not hidden, and the
        /// strip they start from is shown (a hidden ribbon chunk has none; another ribbon tab's is hidden). A right-click
        /// menu is shown by its owner's click, so only its items are checked. As a user does, it waits a while for a greyed
        /// item to turn on (the ribbon follows the selected projector's state when the window is idle).
        /// </summary>
        protected void CheckClickable(ToolStripItem item)
        {
            string refused;
            for (int waited = 0; (refused = Refusal(item)) != null && waited < 10000; waited += 200)
                Thread.Sleep(200);
            if (refused != null)
                throw new Exception("a user can't click '" + item.Text.Trim() + "': it is " + refused);
        }

        string Refusal(ToolStripItem item)
        {
            return Ui(() =>
            {
                for (ToolStripItem i = item, from; i != null; i = from)
                {
                    if (!i.Enabled || !i.Available)
                        return (i.Enabled ? "hidden" : "disabled") + (i == item ? "" : " (in '" + i.Text.Trim() + "')");
                    from = i.OwnerItem ?? (i.Owner as ToolStripDropDown)?.OwnerItem;
                    if (from == null && (i.Owner == null || !(i.Owner is ToolStripDropDown) && !i.Owner.Visible))
                        return "not shown";
                }
                return null;
            });
        }

        /// <summary>Clicks a strip item as a user does (see CheckClickable), without waiting for what it opens (a dialog may).</summary>
        protected void PerformClick(ToolStripItem item, Control window = null)
        {
            CheckClickable(item);
            // An exception of a BeginInvoke'd call stays in its IAsyncResult, so it is kept here as the window's failure.
            (window ?? Main).BeginInvoke((Action)(() => { try { item.PerformClick(); } catch (Exception ex) { _uiError = ex; } }));
        }

        /// <summary>Clicks a button of a dialog by its text, without waiting.</summary>
        protected void Press(Form window, string text)
        {
            Button button = Ui(() => Controls(window).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text));
            if (button == null)
                throw new Exception("no button '" + text + "' in " + window.Text + " (" + window.GetType().Name + ")");
            window.BeginInvoke((Action)(() => { try { button.PerformClick(); } catch (Exception ex) { _uiError = ex; } }));
        }

        /// <summary>Waits until a window other than the main ones is open and returns it (null after the timeout).</summary>
        protected Form WaitForDialog(int timeoutMs = 10000)
        {
            Form found = null;
            SpinWait.SpinUntil(() => (found = Ui(() => System.Windows.Forms.Application.OpenForms.Cast<Form>()
                .LastOrDefault(f => f.Visible && f.Modal))) != null, timeoutMs);
            return found;
        }

        /// <summary>Waits until the message queue is worked through, twice over.</summary>
        protected void WaitIdle()
        {
            for (int i = 0; i < 2; i++)
            {
                Thread.Sleep(100);
                Ui(() => System.Windows.Forms.Application.DoEvents());
            }
            if (_uiError != null)
                throw new Exception("the window's thread failed", _uiError);
        }

        /// <summary>Types a path in the open file dialog's name box and presses its Open or Save button.</summary>
        protected void AnswerFileDialog(string path)
        {
            Form dialog = WaitForDialog();
            if (dialog == null)
                throw new Exception("no file dialog opened");
            Ui(() =>
            {
                ComboBox name = Controls(dialog).OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
            });
            string open = Ui(() => Controls(dialog).OfType<Button>().Select(b => b.Text.Replace("&", "")).First(t => t == "Open" || t == "Save"));
            Press(dialog, open);
            if (!SpinWait.SpinUntil(() => !Ui(() => dialog.Visible), 10000))
                throw new Exception("the file dialog stays open on " + path);
        }

        /// <summary>Waits for a message box, returns its text and presses the button named.</summary>
        protected string AnswerMessageBox(string button)
        {
            Form box = WaitForDialog();
            if (box == null)
                return null;
            string text = Ui(() => string.Join(" ", Controls(box).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t))) + " " + TextOf(box));
            Press(box, button);
            SpinWait.SpinUntil(() => !Ui(() => box.Visible), 10000);
            return text;
        }

        /// <summary>Mono's message box draws its text itself: it is kept in a field of the box.</summary>
        private static string TextOf(Form box)
        {
            FieldInfo f = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return f == null ? "" : f.GetValue(box) as string ?? "";
        }
    }
}
