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
    /// The COM-port connection (RS232Client, 38400 8N1, '\r' line end) of a projector over a pseudo-terminal made by socat,
    /// whose other end goes to the emulated projector (the model's ProjectorHost, as the emulator runs it): a value set over
    /// the serial line is read back.
    /// </summary>
    [Collection("Network")]
    public class SerialTests
    {
        [Fact]
        public void ProjectorSetsAndGetsAValueOverTheSerialPort()
        {
            Assert.True(DeviceTools.InPrivateNetworkNamespace(), "run this test inside a network namespace (tests/run.sh)");
            // Mono's SerialPort sets DTR/RTS on open, which a pseudo-terminal refuses without the stand-in for the modem lines.
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem.so"), "run the tests with LD_PRELOAD=<out>/libptymodem.so (stubs/PtyModemLines)");
            var setup = new AppDomainSetup { ApplicationBase = DeviceTools.OutDir };
            AppDomain domain = AppDomain.CreateDomain("Serial", null, setup);
            string cwd = Environment.CurrentDirectory;
            try
            {
                // Mono opens a port name as a path: "COM7" is the socat link in the current folder.
                Environment.CurrentDirectory = Path.GetTempPath();
                var check = (SerialCheck)domain.CreateInstanceAndUnwrap(typeof(SerialCheck).Assembly.FullName, typeof(SerialCheck).FullName);
                string failure = check.RoundTripOverSerial(ModelType.Lightning2D, 7194, "COM7");
                Assert.True(failure == "", failure);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                AppDomain.Unload(domain);
            }
        }
    }

    public class SerialCheck : MarshalByRefObject
    {
        public string RoundTripOverSerial(ModelType model, int port, string comPort)
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            host.Connect(new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = port, MAC = "00:30:07:00:00:03" });
            string link = Path.Combine(Environment.CurrentDirectory, comPort);
            Process socat = null;
            var info = new ProjectorInformation
            {
                ModelID = model, Status = new ProjectorStatus(model), MAC = "00:30:07:00:00:03", SerialNo = "SERIAL1",
                ProtocolType = ProjectorInformation.DiscoveryProtocolType.SerialCom, ComPort = comPort, BaudRate = 38400
            };
            var projector = (DRATEREX.Projector.Projector)PlugInManager.CreateProjectorPlugIn((int)model, info);
            try
            {
                // The serial line: a pseudo-terminal named as the program's COM port, whose other end socat joins to the
                // emulated projector: each '\r'-ended command goes to the projector's TCP port, its answer comes back '\r'-ended.
                string script = Path.Combine(Path.GetTempPath(), "serial-answer-" + port + ".sh");
                File.WriteAllText(script, "until exec 3<>/dev/tcp/127.0.0.1/" + port + "; do sleep 0.1; done 2>/dev/null\n" +
                    "while IFS= read -r -d $'\\r' l; do printf '%s\\r' \"$l\" >&3; IFS= read -r -t 0.3 -d '' r <&3; printf '%s\\r' \"$r\"; done\n");
                File.Delete(link);
                socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + link + ",raw,echo=0 EXEC:'bash " + script + "'") { UseShellExecute = false });
                for (int j = 0; j < 50 && !File.Exists(link); j++) Thread.Sleep(100);
                if (!File.Exists(link))
                    return "no serial line";
                if (!projector.Connect(ConnectionType.RS232))
                    return "no serial connection";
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
                projector.Close();
                // Ended by SIGTERM, so that socat removes its link.
                if (socat != null && !socat.HasExited) DeviceTools.Run("kill", socat.Id.ToString());
                if (socat != null) socat.WaitForExit();
                host.Close();
            }
        }
    }
}
