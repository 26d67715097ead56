using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Xunit;

namespace DeviceTests
{
    /// <summary>
    /// Connect > Serial as the program does it: ProjectorManager.GetComDiscoveryStatus probes a COM port with
    /// "*discovery ?", the projector made from the reply is connected with ConnectionType.SerialPort (RS232Client,
    /// '\r' line end). The port is the pseudo-terminal of the projector's RS232 stand-in (stubs/SerialProjector), which
    /// hands the commands to the emulated projector (the model's ProjectorHost, as the emulator runs it).
    /// </summary>
    [Collection("Network")]
    public class SerialTests
    {
        [Fact]
        public void SerialDiscoveryFindsTheProjectorWhosePowerIsThenSetOverThatPort()
        {
            string failure = InDomain(check => check.FindAndPowerOn(ModelType.Lightning2D, 7194, "00:30:07:00:00:03"));
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void APortThatAnswersNothingFindsNoProjector()
        {
            string failure = InDomain(check => check.FindOnSilentPort());
            Assert.True(failure == "", failure);
        }

        static string InDomain(Func<SerialCheck, string> job)
        {
            Assert.True(DeviceTools.InPrivateNetworkNamespace(), "run this test inside a network namespace (tests/run.sh)");
            // Mono's SerialPort sets DTR/RTS on open, which a pseudo-terminal refuses without the stand-in for the modem lines.
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem.so"), "run the tests with LD_PRELOAD=<out>/libptymodem.so (stubs/PtyModemLines)");
            AppDomain domain = AppDomain.CreateDomain("Serial", null, new AppDomainSetup { ApplicationBase = DeviceTools.OutDir });
            try
            {
                return job((SerialCheck)domain.CreateInstanceAndUnwrap(typeof(SerialCheck).Assembly.FullName, typeof(SerialCheck).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class SerialCheck : MarshalByRefObject
    {
        /// <summary>A port name of this run (Mono opens a port name as a path).</summary>
        static string PortName(string tag) { return Path.Combine(Path.GetTempPath(), "drat-" + tag + "-" + Process.GetCurrentProcess().Id); }

        static Process StartAndWait(string file, string args, string link)
        {
            File.Delete(link);
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
            for (int j = 0; j < 100 && !File.Exists(link); j++) Thread.Sleep(100);
            return p;
        }

        static void Stop(Process p)
        {
            if (!p.HasExited) DeviceTools.Run("kill", p.Id.ToString());
            p.WaitForExit();
        }

        public string FindAndPowerOn(ModelType model, int port, string mac)
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            host.Connect(new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = port, MAC = mac });
            string com = PortName("serial");
            Process standIn = StartAndWait("mono", "\"" + DeviceTools.OutDir + "DRATEREX.SerialProjector.exe\" " + com + " 127.0.0.1 " + port + " " + (int)model + " " + mac + " SERIAL1", com);
            DRATEREX.Projector.Projector projector = null;
            try
            {
                ProjectorInformation found = ProjectorManager.GetComDiscoveryStatus(com);
                if (found == null || found.MAC != mac || found.ModelID != model)
                    return "discovery on " + com + " found " + (found == null ? "nothing" : found.ModelID + " " + found.MAC);
                // As MainForm's Connection > Serial does it.
                projector = ProjectorManager.CreateProjector(found, true);
                if (projector == null)
                    return "no projector made";
                projector.Connect(ConnectionType.SerialPort);
                projector.Power = true;
                if (!projector.WriteParameter(ProjectorCommand.Power, 15000))
                    return "set not answered";
                projector.Power = false;
                if (!projector.ReadParameter(ProjectorCommand.Power, 15000))
                    return "get not answered";
                return SpinWait.SpinUntil(() => projector.Power, 5000) ? "" : "the value read back is not the value set";
            }
            finally
            {
                projector?.Close();
                Stop(standIn);
                host.Close();
            }
        }

        public string FindOnSilentPort()
        {
            // The port's other end is a second pseudo-terminal that nothing reads or answers.
            string com = PortName("silent");
            Process socat = StartAndWait("socat", "pty,link=" + com + ",raw,echo=0 pty,raw,echo=0", com);
            try
            {
                ProjectorInformation found = ProjectorManager.GetComDiscoveryStatus(com);
                return found == null ? "" : "a projector found on a silent port: " + found.MAC;
            }
            finally
            {
                Stop(socat);
            }
        }
    }
}
