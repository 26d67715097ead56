using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Xunit;

namespace PlugInTests
{
    /// <summary>
    /// Every plug-in that the build puts in PlugIns/, loaded through PlugInManager as the program loads them.
    /// </summary>
    public class PlugInTests
    {
        private static DataPacket Ask(ProjectorHost host, DataPacket command)
        {
            var e = new ConnectionDataEventArgs(command);
            typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(host, new object[] { host, e });
            return e.Response;
        }

        [Fact]
        public void EveryPlugInLoadsAndItsHostAnswersASetAndAGet()
        {
            PlugInManager.LoadPlugIns();
            string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "PlugIns", "*.Plugin.dll");
            PlugInInformation[] loaded = PlugInManager.GetLoadedPlugIns();

            Assert.NotEmpty(files);
            foreach (string file in files)
            {
                PlugInInformation info = loaded.SingleOrDefault(p => Path.GetFileName(p.FileName) == Path.GetFileName(file));
                Assert.True(info != null, file + " was not loaded");
                Assert.True(info.ProjectorType != null && info.UIType != null, file + " names no Projector or TasksControl");

                var pinfo = new ProjectorInformation { ModelID = info.ModelType, Status = new ProjectorStatus(info.ModelType) };
                Assert.IsAssignableFrom<Projector>(PlugInManager.CreateProjectorPlugIn((int)info.ModelType, pinfo));
                using (var ui = (System.Windows.Forms.Control)PlugInManager.CreateUIPlugIn((int)info.ModelType))
                    Assert.IsAssignableFrom<ITasksControl>(ui);

                if (info.ProjectorHostType == null)
                    continue;
                var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(info.ModelType);
                foreach (bool power in new[] { true, false })
                {
                    Ask(host, new DataPacket(ProjectorCommand.Power, power, host.MAC));
                    DataPacket reply = Ask(host, new DataPacket(ProjectorCommand.Power, host.MAC));
                    Assert.True(reply != null && reply.GetBoolValue() == power, file + ": power " + power + " did not round-trip");
                }
            }
        }
    }
}
