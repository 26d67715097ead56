using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRATEREX.Projector.PlugIn;
using Xunit;

namespace ProgramTests
{
    [Collection("Network")]
    public class ProgramTests
    {
        /// <summary>
        /// The program's start under Xvfb: its main form is created and shown, the plug-ins in PlugIns/ are loaded,
        /// and closing the form ends the message loop with no error.
        /// </summary>
        [Fact]
        public void MainWindowOpensWithThePlugInsAndClosesCleanly()
        {
            string appBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            var setup = new AppDomainSetup { ApplicationBase = appBase, ConfigurationFile = appBase + "DRATEREX.Application.exe.config" };
            AppDomain domain = AppDomain.CreateDomain("Program", null, setup);
            try
            {
                var check = (ProgramCheck)domain.CreateInstanceAndUnwrap(typeof(ProgramCheck).Assembly.FullName, typeof(ProgramCheck).FullName);
                string failure = check.Run();
                Assert.True(failure == "", failure);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class ProgramCheck : MarshalByRefObject
    {
        public string Run()
        {
            string appBase = AppDomain.CurrentDomain.BaseDirectory;
            Assembly program = Assembly.LoadFrom(appBase + "DRATEREX.Application.exe");
            var form = (Form)Activator.CreateInstance(program.GetType("DRATEREX.Application.Forms.MainForm"));
            Exception error = null;
            System.Windows.Forms.Application.ThreadException += (s, e) => error = e.Exception;
            bool shown = false;
            var timer = new Timer { Interval = 5000 };
            timer.Tick += (s, e) => { timer.Stop(); form.Close(); };
            // Once the start has run and the message loop is idle, the form is closed as a user would close it.
            EventHandler idle = null;
            idle = (s, e) => { System.Windows.Forms.Application.Idle -= idle; shown = form.Visible; timer.Start(); };
            System.Windows.Forms.Application.Idle += idle;
            System.Windows.Forms.Application.Run(form);

            if (error != null)
                return error.ToString();
            if (!shown || !form.IsDisposed)
                return "the main form was not shown, or not closed";
            // An entry comes from the file itself, or from ProjectorLoader's list for that model, which must find the same types.
            PlugInInformation[] loaded = PlugInManager.GetLoadedPlugIns();
            var missing = Directory.GetFiles(appBase + "PlugIns", "*.Plugin.dll").Select(Path.GetFileName).Where(f => !loaded.Any(p =>
                (Path.GetFileName(p.FileName ?? "") == f || "DRATEREX." + p.ModelType + ".Plugin.dll" == f) && p.ProjectorType != null && p.UIType != null));
            return string.Join(", ", missing.Select(f => f + " not loaded"));
        }
    }
}
