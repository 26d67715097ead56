using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using DRATEREX.Application;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using Xunit;

namespace DeviceTests
{
    /// <summary>
    /// The blanking-mask launch (BlankingMaskManager) and the IChips warp launch (WarpManager.CreateWarpGeneratorServer) of a
    /// HIGHlite Laser II start the stand-in programs DRATEREX.Mask.exe and DRATEREX.Warp.exe, where the program looks for them,
    /// with the arguments the program builds.
    /// </summary>
    [Collection("Network")]
    public class MaskWarpTests
    {
        // Where BlankingMaskManager looks for the mask tool: ProgramFiles (empty under Mono) + \Contoso Imaging\Mask Generator\.
        const string MaskFolder = "/Contoso Imaging/Mask Generator/";

        [Fact]
        public void MaskAndWarpProgramsStartWithTheProgramsArguments()
        {
            Assert.True(DeviceTools.InPrivateNetworkNamespace(), "run this test inside a network namespace (tests/run.sh)");
            string outDir = DeviceTools.OutDir;
            // Installed as the program's installer would; .ci/run does the same.
            Directory.CreateDirectory(MaskFolder);
            File.Copy(outDir + "DRATEREX.Mask.exe", MaskFolder + "DRATEREX.Mask.exe", true);
            string maskRuns = MaskFolder + "DRATEREX.Mask.runs.txt", warpRuns = outDir + "DRATEREX.Warp.runs.txt";
            File.Delete(maskRuns);
            File.Delete(warpRuns);
            // The warp launch checks that this machine has an adapter in the projector's subnets.
            int id = System.Diagnostics.Process.GetCurrentProcess().Id % 100000;
            string a = "wpa" + id, b = "wpb" + id;
            DeviceTools.Run("ip", "link add " + a + " type veth peer name " + b);
            DeviceTools.Run("ip", "addr add 10.79.0.1/24 dev " + a);
            DeviceTools.Run("ip", "link set " + a + " up");
            DeviceTools.Run("ip", "link set " + b + " up");
            var setup = new AppDomainSetup { ApplicationBase = outDir };
            AppDomain domain = AppDomain.CreateDomain("MaskWarp", null, setup);
            string cwd = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = outDir;
                var check = (MaskWarpCheck)domain.CreateInstanceAndUnwrap(typeof(MaskWarpCheck).Assembly.FullName, typeof(MaskWarpCheck).FullName);
                check.Launch();
                string mask = WaitForLine(maskRuns), warp = WaitForLine(warpRuns);
                Assert.Equal("/Contoso Imaging/Mask Generator|format=FHD ip=10.79.0.20 ip2=10.79.0.21 monitor=" + check.Monitor + " mac=00:30:07:00:00:29 internal=False slot=3", mask.TrimEnd());
                Assert.StartsWith(outDir.TrimEnd('/') + "|", warp);
                Assert.Contains("10.79.0.20", warp);
                Assert.Contains("10.79.0.21", warp);
                Assert.Contains("00:30:07:00:00:29", warp);
                Assert.Contains("WARPMONITOR", warp);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                AppDomain.Unload(domain);
                DeviceTools.Run("ip", "link del " + a);
            }
        }

        static string WaitForLine(string file)
        {
            for (int i = 0; i < 150 && !File.Exists(file); i++) Thread.Sleep(100);
            Assert.True(File.Exists(file), file + " was not written: the stand-in did not start");
            return File.ReadAllLines(file).Last();
        }
    }

    public class MaskWarpCheck : MarshalByRefObject
    {
        public string Monitor { get { return System.Windows.Forms.Screen.PrimaryScreen.DeviceName; } }

        public void Launch()
        {
            PlugInManager.LoadPlugIns();
            // HIGHlite Laser II is the built model with a blanking mask.
            var projector = (DRATEREX.Projector.Projector)PlugInManager.CreateProjectorPlugIn((int)ModelType.HIGHliteLaser2, new ProjectorInformation { ModelID = ModelType.HIGHliteLaser2, Status = new ProjectorStatus(ModelType.HIGHliteLaser2), IpAddress = "10.79.0.20", MAC = "00:30:07:00:00:29" });
            projector.LanIP = "10.79.0.21";
            ((IBlankingMask)projector).LanMode = IBlankingMask.LanModes.Service;

            // The values BlankingMaskManager's read of the projector leaves (both address pairs and the slot), then its launch.
            Type mask = typeof(BlankingMaskManager);
            foreach (var field in new[] { Tuple.Create("primaryIp", (object)"10.79.0.20"), Tuple.Create("primarySubnet", (object)"255.255.255.0"), Tuple.Create("secondaryIp", (object)"10.79.0.21"), Tuple.Create("secondarySubnet", (object)"255.255.255.0"), Tuple.Create("slot", (object)3) })
                mask.GetField(field.Item1, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, field.Item2);
            mask.GetMethod("prepareForLaunch", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { projector });

            // An IChips warp projector (EVision 8500) starts DRATEREX.Warp.exe.
            var info = new ProjectorInformation { ModelID = ModelType.EVision8500, Status = new ProjectorStatus(ModelType.EVision8500), IpAddress = "10.79.0.20", MAC = "00:30:07:00:00:29" };
            var warpProjector = (DRATEREX.Projector.Projector)PlugInManager.CreateProjectorPlugIn((int)ModelType.EVision8500, info);
            warpProjector.LanIP = "10.79.0.20";
            WarpManager.CreateWarpGeneratorServer(warpProjector, IntPtr.Zero, System.Drawing.Point.Empty, "WARPMONITOR", new[] { "10.79.0.20", "255.255.255.0", "10.79.0.21", "255.255.255.0" });
        }
    }
}
