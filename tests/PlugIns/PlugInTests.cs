using System;
using System.Collections.Generic;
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
    [Collection("Network")]
    public class PlugInTests
    {
        [Fact]
        public void EveryPlugInLoadsAndItsHostAnswersASetAndAGet()
        {
            // The program's app base ends with a separator, which PlugInManager relies on; the test host's lacks it.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("PlugIns", null, setup);
            try
            {
                var check = (PlugInCheck)domain.CreateInstanceAndUnwrap(typeof(PlugInCheck).Assembly.FullName, typeof(PlugInCheck).FullName);
                string failures = check.Run();
                Assert.True(failures == "", failures);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    [Collection("Network")]
    public class EmulatorTests
    {
        [Fact]
        public void ProjectorSetsAndGetsAValueOfTheEmulatedHostOverTcp()
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("Tcp", null, setup);
            try
            {
                var check = (PlugInCheck)domain.CreateInstanceAndUnwrap(typeof(PlugInCheck).Assembly.FullName, typeof(PlugInCheck).FullName);
                Assert.Equal("", check.RoundTripOverTcp(ModelType.Lightning2D, 7191));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class BackupFileTests
    {
        /// <summary>
        /// A backup restores onto its projector (HIGHlite8000c), and another projector's (another MAC) is passed over.
        /// </summary>
        [Fact]
        public void ABackupRestoresOntoItsProjectorAndIsPassedOverByAnother()
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("Backup", null, setup);
            try
            {
                var check = (PlugInCheck)domain.CreateInstanceAndUnwrap(typeof(PlugInCheck).Assembly.FullName, typeof(PlugInCheck).FullName);
                Assert.Equal("", check.Restore(ModelType.HIGHlite8000c, "00:30:07:00:00:05") + check.Restore(ModelType.HIGHlite7403D, "00:30:07:00:00:06"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// A backup of the Satellite Insight head, written by its own writer, restores onto its projector: the writer puts
        /// each setting where the reader looks for it.
        /// </summary>
        [Fact]
        public void AnInsightMLSHeadBackupRestoresOntoItsProjector()
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("Backup", null, setup);
            try
            {
                var check = (PlugInCheck)domain.CreateInstanceAndUnwrap(typeof(PlugInCheck).Assembly.FullName, typeof(PlugInCheck).FullName);
                Assert.Equal("", check.Restore(ModelType.SatelliteInsightHead, "00:30:07:00:00:05"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// A backup of another layout, whose parameters carry names that the model's reader does not expect, restores onto
        /// its projector: each enum setting takes its first value, as each number takes 0.
        /// </summary>
        [Theory]
        [InlineData(ModelType.EVision6900)]
        [InlineData(ModelType.EVision68003D)]
        [InlineData(ModelType.EVisionLaserWQ120)]
        [InlineData(ModelType.HIGHliteLaser2)]
        [InlineData(ModelType.Insight4KLaser)]
        [InlineData(ModelType.MVision930)]
        public void ABackupOfAnotherLayoutRestores(ModelType model)
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("Backup", null, setup);
            try
            {
                var check = (PlugInCheck)domain.CreateInstanceAndUnwrap(typeof(PlugInCheck).Assembly.FullName, typeof(PlugInCheck).FullName);
                Assert.Equal("", check.Restore(model, "00:30:07:00:00:05", "Other"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    [Collection("Network")]
    public class DiscoveryTests
    {
        /// <summary>
        /// The program's ProjectorManager broadcasts a discovery request from the test network's first address;
        /// a model's ProjectorHost on the second address answers, and the program lists the projector.
        /// </summary>
        [Fact]
        public void TheProgramListsTheEmulatedProjectorThatAnswersItsDiscovery()
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("Discovery", null, setup);
            try
            {
                var check = (PlugInCheck)domain.CreateInstanceAndUnwrap(typeof(PlugInCheck).Assembly.FullName, typeof(PlugInCheck).FullName);
                Assert.Equal("", check.Discover(ModelType.Lightning2D, "10.77.0.2"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    [Collection("Network")]
    public class ModelSettingTests
    {
        private static string InDomain(Func<PlugInCheck, string> run)
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("Model", null, setup);
            try { return run((PlugInCheck)domain.CreateInstanceAndUnwrap(typeof(PlugInCheck).Assembly.FullName, typeof(PlugInCheck).FullName)); }
            finally { AppDomain.Unload(domain); }
        }

        [Fact]
        public void EVision7500FillsInMagentaAndCyanOfTheTargetGamut() => Assert.Equal("0.321,0.154 0.225,0.329", InDomain(c => c.SecondaryColours()));

        [Fact]
        public void EVision7500HostKeepsTheRecalledPreset() => Assert.Equal(2, int.Parse(InDomain(c => c.RecalledPreset())));

        [Fact]
        public void HIGHliteLaser2FillsInMagentaAndYellowOfTheTargetGamut() => Assert.Equal("0.321,0.154 0.419,0.505", InDomain(c => c.SecondaryColours(ModelType.HIGHliteLaser2, "Magenta", "Yellow")));

        /// <summary>The modal size/position scope, written to the model's host and read back, as the host's reply text and the Projector's value.</summary>
        [Theory]
        [InlineData(ModelType.Insight4K3D120)]
        [InlineData(ModelType.Insight4K3D240)]
        [InlineData(ModelType.Insight4K3D360)]
        [InlineData(ModelType.Insight4K3D40K)]
        public void TheModalSizeAndPositionScopeRoundTrips(ModelType model) => Assert.Equal("modal Modal", InDomain(c => c.SizePositionScope(model)));

        /// <summary>A TOD preset saved on the model's host, and the TOD setting changed after it, is recalled as it was saved.</summary>
        [Theory]
        [InlineData(ModelType.Insight4K3D120)]
        [InlineData(ModelType.Insight4K3D240)]
        [InlineData(ModelType.Insight4K3D360)]
        [InlineData(ModelType.Insight4K3D40K)]
        [InlineData(ModelType.Insight4KHead)]
        [InlineData(ModelType.Insight4KQuad)]
        [InlineData(ModelType.Insight4KQuad3DHFR)]
        public void ASavedTODPresetIsRecalledAsSaved(ModelType model) => Assert.Equal("100,90,95,80,0", InDomain(c => c.RecalledTODPreset(model)));

        /// <summary>
        /// Insight4KQuad3DHFR writes the compensation mode as text, and the unit answers a query with that text.
        /// </summary>
        [Fact]
        public void Insight4KQuad3DHFRReadsTheCompensationModeTextReply() => Assert.Equal("Manual", InDomain(c => c.Reply(ModelType.Insight4KQuad3DHFR, ProjectorCommand.CompensationMode, "manual", "CompensationMode")));

        /// <summary>
        /// Insight4KQuad3DHFR's video software version "28.5" is 28.5 also where the decimal separator is a comma.
        /// </summary>
        [Fact]
        public void Insight4KQuad3DHFRReadsADottedVideoVersionUnderACommaCulture() => Assert.Equal("28.5", InDomain(c => c.VideoVersion(ModelType.Insight4KQuad3DHFR, "28.5", "de-DE")));

        /// <summary>A reply "7:5" for the second schedule's on-time is stored as the time 07:05, as the other schedule times are.</summary>
        [Theory]
        [InlineData(ModelType.MVision24000WU)]
        [InlineData(ModelType.MVision27000WU)]
        public void TheSecondScheduleOnTimeIsStoredAsATime(ModelType model) => Assert.Equal("07:05", InDomain(c => c.Schedule2OnTime(model)));

        /// <summary>MVision930's host told gamma 5, IR off and top blanking 20, then a factory reset, answers the table defaults.</summary>
        [Fact]
        public void MVision930HostFactoryResetRestoresGammaIrAndBlanking() => Assert.Equal("3 True 0", InDomain(c => c.FactoryResetMVision930()));

        /// <summary>SatelliteHIGHliteHead4KUHD's OSD pane shows the projector's OSD rotation, not its OSD timer.</summary>
        [Fact]
        public void SatelliteHIGHliteHead4KUHDShowsTheOSDRotation() => Assert.Equal("1", InDomain(c => c.OSDRotationShown(ModelType.SatelliteHIGHliteHead4KUHD)));

        /// <summary>A laser power reply of 70 is stored, so the pane and later writes show 70.</summary>
        [Theory]
        [InlineData(ModelType.SatelliteInsightSPH4K)]
        [InlineData(ModelType.SatelliteInsightHead8K120)]
        [InlineData(ModelType.SatelliteInsightHead4K3D120)]
        public void TheLaserPowerReplyIsStored(ModelType model) => Assert.Equal("70", InDomain(c => c.Reply(model, ProjectorCommand.LaserPower, "70", "LaserPower")));

        /// <summary>Titan410004KUHD's dynamic black, switched on in the pane, goes out as its own command with its value.</summary>
        [Fact]
        public void Titan410004KUHDWritesDynamicBlack() => Assert.Equal("dblack=1", InDomain(c => c.WritePackets(ModelType.Titan410004KUHD, ProjectorCommand.DynamicBlack, "DynamicBlack", true)));

        /// <summary>TitanLED3DHDBaseT's host answers an MCGD table query with dotted decimals also where the decimal separator is a comma.</summary>
        [Fact]
        public void TitanLED3DHDBaseTHostAnswersTheGamutTableWithDotsUnderACommaCulture() => Assert.Equal("0.640,0.330,0.300,0.600,0.150,0.060,0.313,0.329", InDomain(c => c.GamutReply(ModelType.TitanLED3DHDBaseT, "de-DE")));

        /// <summary>TitanLaser330004KUHD's reply "1" to dynamic black is stored, as the value its write sends.</summary>
        [Fact]
        public void TitanLaser330004KUHDStoresTheDynamicBlackReply() => Assert.Equal("True", InDomain(c => c.Reply(ModelType.TitanLaser330004KUHD, ProjectorCommand.DynamicBlack, "1", "DynamicBlack")));

        /// <summary>Insight4KDualLaser keeps the 3D firmware version reply and the 3D board ID reply each under its own property.</summary>
        [Theory]
        [InlineData(ProjectorCommand.FirmwareVersion3D, "FirmwareVersion3D")]
        [InlineData(ProjectorCommand.BoardID3D, "BoardID3D")]
        public void Insight4KDualLaserStoresThe3DVersionReplies(ProjectorCommand command, string property) => Assert.Equal("3.14", InDomain(c => c.Reply(ModelType.Insight4KDualLaser, command, "3.14", property)));

        /// <summary>A colour-space matrix reply of three values fills the first three entries of the matrix.</summary>
        [Theory]
        [InlineData(ModelType.SatelliteHIGHliteHead4KUHD)]
        [InlineData(ModelType.SatelliteHIGHliteHeadWU)]
        [InlineData(ModelType.SatelliteTitanHead4KUHD)]
        [InlineData(ModelType.SatelliteTitanHeadWU)]
        [InlineData(ModelType.Insight4KQuad)]
        [InlineData(ModelType.Insight4KQuad3DHFR)]
        [InlineData(ModelType.SatelliteInsightHead)]
        [InlineData(ModelType.SatelliteInsightHead4K3D360)]
        public void AShortColourSpaceMatrixReplyFillsItsEntries(ModelType model) => Assert.Equal("0.5 0.25 2", InDomain(c => c.CscReply(model, "0.5,0.25,2")));

        /// <summary>The picture pane shows the projector's brightness 20 on the brightness slider, not its brightness correction.</summary>
        [Theory]
        [InlineData(ModelType.Titan47000WU, CommandCategory.ColourAdjustment)]
        [InlineData(ModelType.TitanLaser260004KUHD, CommandCategory.ImageSettings)]
        [InlineData(ModelType.TitanLaser29000WUXGA, CommandCategory.Picture)]
        [InlineData(ModelType.TitanLaser330004KUHD, CommandCategory.Image)]
        public void ThePicturePaneShowsTheBrightness(ModelType model, CommandCategory category) => Assert.Equal("20", InDomain(c => c.BrightnessShown(model, category)));
    }

    public class ParameterTableTests
    {
        /// <summary>
        /// Saving a backup asks a Projector for the commands it can read, maybe before any task pane of its model is made.
        /// </summary>
        [Theory]
        [InlineData(ModelType.EVisionLaser4K)]
        public void AFlagQueryOfAFreshModelListsItsCommands(ModelType model)
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("Table", null, setup);
            try
            {
                var check = (PlugInCheck)domain.CreateInstanceAndUnwrap(typeof(PlugInCheck).Assembly.FullName, typeof(PlugInCheck).FullName);
                Assert.Equal("", check.FlagQuery(model));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class PlugInCheck : MarshalByRefObject
    {
        /// <summary>EVision7500's TCGD magenta and cyan points for Rec. 709 primaries and D65 white, as "x,y x,y".</summary>
        public string SecondaryColours() => SecondaryColours(ModelType.EVision7500, "Magenta", "Cyan");

        /// <summary>A model's TCGD points of the given colours for Rec. 709 primaries and D65 white, as "x,y x,y".</summary>
        public string SecondaryColours(ModelType model, params string[] names)
        {
            PlugInManager.LoadPlugIns();
            using (var ui = (System.Windows.Forms.Control)PlugInManager.CreateUIPlugIn((int)model))
            {
                MethodInfo calculate = ui.GetType().GetMethod("TCGDCalculateCMY", BindingFlags.Instance | BindingFlags.NonPublic);
                Type colours = calculate.GetParameters()[10].ParameterType;
                return string.Join(" ", names.Select(colour =>
                {
                    var args = new object[] { 0.64m, 0.33m, 0.15m, 0.06m, 0.30m, 0.60m, 0.3127m, 0.329m, 0m, 0m, Enum.Parse(colours, colour) };
                    calculate.Invoke(ui, args);
                    return Math.Round((decimal)args[8], 3) + "," + Math.Round((decimal)args[9], 3);
                }));
            }
        }

        /// <summary>EVision7500's host told to recall preset 2, then asked which preset it recalled.</summary>
        public string RecalledPreset()
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.EVision7500);
            host.Connect(new ProjectorInformation { ModelID = ModelType.EVision7500, Status = new ProjectorStatus(ModelType.EVision7500), IpAddress = "127.0.0.1", PortNo = 7190, MAC = "00:30:07:00:00:01" });
            try
            {
                Ask(host, new DataPacket(ProjectorCommand.RecallMemory, 2, "00:30:07:00:00:01"));
                return Ask(host, new DataPacket(ProjectorCommand.RecallMemory, "00:30:07:00:00:01")).GetIntegerValue().ToString();
            }
            finally
            {
                host.Close();
            }
        }

        /// <summary>
        /// A model's host given the TOD setting 100,90,95,80,0 and told to save preset 1, then given 50,40,40,40,0: its reply to
        /// the recall of preset 1, in the texts that the program sends over TCP.
        /// </summary>
        public string RecalledTODPreset(ModelType model)
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            host.Connect(new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = 7193, MAC = "00:30:07:00:00:07" });
            try
            {
                Ask(host, DataPacket.FromTcpCommand("*tod.setting = 100,90,95,80,0\r"));
                Ask(host, DataPacket.FromTcpCommand("*tod.preset1\r"));
                Ask(host, DataPacket.FromTcpCommand("*tod.setting = 50,40,40,40,0\r"));
                return Ask(host, DataPacket.FromTcpCommand("*tod.preset1 ?\r")).Value;
            }
            finally
            {
                host.Close();
            }
        }

        /// <summary>A model's Projector set to the modal size/position scope writes it to the model's host, then reads it back.</summary>
        public string SizePositionScope(ModelType model)
        {
            PlugInManager.LoadPlugIns();
            const string mac = "00:30:07:00:00:07";
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            host.Connect(new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = 7193, MAC = mac });
            try
            {
                var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), MAC = mac });
                PropertyInfo scope = projector.GetType().GetProperty("SizePositionScope");
                scope.SetValue(projector, Enum.Parse(scope.PropertyType, "Modal"));
                var set = new DataPacket(ProjectorCommand.SizePosScope, mac);
                projector.GetCommandValue(set);
                Ask(host, set);
                DataPacket reply = Ask(host, new DataPacket(ProjectorCommand.SizePosScope, mac));
                scope.SetValue(projector, Enum.Parse(scope.PropertyType, "Global"));
                projector.SetCommandValue(reply);
                return reply.Value + " " + scope.GetValue(projector);
            }
            finally
            {
                host.Close();
            }
        }

        /// <summary>The second schedule's on-time that a model's Projector stores from the reply "7:5".</summary>
        public string Schedule2OnTime(ModelType model)
        {
            PlugInManager.LoadPlugIns();
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model) });
            projector.SetCommandValue(new DataPacket(ProjectorCommand.Schedule2OnTime, "7:5", "00:30:07:00:00:01"));
            return (string)projector.GetType().GetProperty("Schedule2OnTime").GetValue(projector);
        }

        /// <summary>MVision930's host: gamma, IR enable and top blanking after they were changed and a factory reset followed.</summary>
        public string FactoryResetMVision930()
        {
            PlugInManager.LoadPlugIns();
            const string mac = "00:30:07:00:00:01";
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(ModelType.MVision930);
            host.Connect(new ProjectorInformation { ModelID = ModelType.MVision930, Status = new ProjectorStatus(ModelType.MVision930), IpAddress = "127.0.0.1", PortNo = 7190, MAC = mac });
            try
            {
                Ask(host, new DataPacket(ProjectorCommand.Gamma, 5, mac));
                Ask(host, new DataPacket(ProjectorCommand.IREnable, false, mac));
                Ask(host, new DataPacket(ProjectorCommand.BlankingTop, 20, mac));
                Ask(host, new DataPacket(ProjectorCommand.FactoryReset, mac));
                return Ask(host, new DataPacket(ProjectorCommand.Gamma, mac)).GetIntegerValue() + " "
                    + Ask(host, new DataPacket(ProjectorCommand.IREnable, mac)).GetBoolValue() + " "
                    + Ask(host, new DataPacket(ProjectorCommand.BlankingTop, mac)).GetIntegerValue();
            }
            finally
            {
                host.Close();
            }
        }

        /// <summary>A model's Projector handed a device reply to a query, as the connection hands it; gives the property read back.</summary>
        public string Reply(ModelType model, ProjectorCommand command, string value, string property)
        {
            PlugInManager.LoadPlugIns();
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), MAC = "00:30:07:00:00:07" });
            Sent(projector, command, value);
            return projector.GetType().GetProperty(property).GetValue(projector).ToString();
        }

        /// <summary>A model's Projector handed a colour-space matrix reply; gives the matrix's first three entries, or the exception it threw.</summary>
        public string CscReply(ModelType model, string value)
        {
            PlugInManager.LoadPlugIns();
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), MAC = "00:30:07:00:00:07" });
            try { Sent(projector, ProjectorCommand.CSCMatrix, value); }
            catch (TargetInvocationException e) { return e.InnerException.GetType().Name; }
            return string.Join(" ", ((float[])projector.GetType().GetProperty("CSCMatrix").GetValue(projector)).Take(3).Select(v => v.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>A model's Projector handed a video software version reply, then asked for the version under a culture.</summary>
        public string VideoVersion(ModelType model, string version, string culture)
        {
            PlugInManager.LoadPlugIns();
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), MAC = "00:30:07:00:00:07" });
            Sent(projector, ProjectorCommand.VideoSoftwareVersion, version);
            var thread = System.Threading.Thread.CurrentThread;
            var before = thread.CurrentCulture;
            thread.CurrentCulture = new System.Globalization.CultureInfo(culture);
            try { return ((decimal)projector.GetType().GetMethod("GetVideoSoftwareVersion", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(projector, null)).ToString(System.Globalization.CultureInfo.InvariantCulture); }
            finally { thread.CurrentCulture = before; }
        }

        /// <summary>A model's host told an MCGD table, then asked for it under a culture; gives the reply's text.</summary>
        public string GamutReply(ModelType model, string culture)
        {
            PlugInManager.LoadPlugIns();
            const string mac = "00:30:07:00:00:01";
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            host.Connect(new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = 7190, MAC = mac });
            var thread = System.Threading.Thread.CurrentThread;
            var before = thread.CurrentCulture;
            try
            {
                Ask(host, new DataPacket(ProjectorCommand.MCGDData, "0.640,0.330,0.300,0.600,0.150,0.060,0.313,0.329", mac));
                thread.CurrentCulture = new System.Globalization.CultureInfo(culture);
                return Ask(host, new DataPacket(ProjectorCommand.MCGDData, mac)).GetStringValue();
            }
            finally
            {
                thread.CurrentCulture = before;
                host.Close();
            }
        }

        private static void Sent(Projector projector, ProjectorCommand command, string value)
        {
            var e = new ConnectionDataEventArgs(new DataPacket(command, "00:30:07:00:00:07"), new DataPacket(command, value, "00:30:07:00:00:07"));
            projector.GetType().GetMethod("OnCommandSent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(projector, new object[] { projector, e });
        }

        public string FlagQuery(ModelType model)
        {
            PlugInManager.LoadPlugIns();
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model) });
            try { return projector.GetParameters(ParameterFlags.Read).Count > 0 ? "" : "no command"; }
            catch (Exception e) { return e.GetType().Name; }
        }

        /// <summary>
        /// Hosts a model at an address of the test network (tests/run.sh makes it) as the emulator does, starts the
        /// program's ProjectorManager, and waits for the projector to appear in its list. Returns what went wrong.
        /// </summary>
        public string Discover(ModelType model, string address)
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            host.Connect(new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = address, PortNo = 7192, MAC = "00:30:07:00:00:03", SerialNo = "77000003" });
            try
            {
                ProjectorManager.Start();
                Projector found = null;
                System.Threading.SpinWait.SpinUntil(() => (found = ProjectorManager.Projectors.FirstOrDefault(p => p.Information.MAC == "00:30:07:00:00:03")) != null, 20000);
                if (found == null)
                    return "the projector was not discovered";
                return found.Information.ModelID == model && found.Information.IpAddress == address ? "" : "listed as " + found.Information.ModelID + " at " + found.Information.IpAddress;
            }
            finally
            {
                ProjectorManager.Shutdown();
                host.Close();
            }
        }

        /// <summary>
        /// The program's Projector of a model writes and reads Power over TCP on this machine against the model's
        /// ProjectorHost, as the emulator runs it. Returns what went wrong, empty when the round trip worked.
        /// </summary>
        public string RoundTripOverTcp(ModelType model, int port)
        {
            PlugInManager.LoadPlugIns();
            var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(model);
            host.Connect(new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = port, MAC = "00:30:07:00:00:02" });
            var info = new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), IpAddress = "127.0.0.1", PortNo = port, MAC = "00:30:07:00:00:02" };
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, info);
            try
            {
                // The host's listener starts on a thread of its own; the emulator has it running before the program connects.
                for (int i = 0; i < 50 && !(projector.Connect(ConnectionType.TcpIP) && projector.IsConnected); i++)
                    System.Threading.Thread.Sleep(100);
                if (!projector.IsConnected)
                    return "no TCP connection";
                // The client's loop may sleep up to its TaskWait (5 s) before it sends, and the reply's value
                // reaches the Projector on a pool thread after Send returns.
                projector.Power = true;
                if (!projector.WriteParameter(ProjectorCommand.Power, 15000))
                    return "set not answered";
                projector.Power = false;
                if (!projector.ReadParameter(ProjectorCommand.Power, 15000))
                    return "get not answered";
                return System.Threading.SpinWait.SpinUntil(() => projector.Power, 5000) ? "" : "the value read back is not the value set";
            }
            finally
            {
                projector.Close();
                host.Close();
            }
        }

        /// <summary>
        /// Saves a backup from a model's Projector with MAC 00:30:07:00:00:05 and restores it onto one with the given MAC.
        /// </summary>
        public string Restore(ModelType model, string mac, string renameEvery = null)
        {
            PlugInManager.LoadPlugIns();
            string file = Path.GetTempFileName();
            try
            {
                ((Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), MAC = "00:30:07:00:00:05" })).SaveSettings(file);
                // Another layout: every parameter carries a name that the reader does not expect.
                if (renameEvery != null)
                    File.WriteAllText(file, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(file), "Name=\"[^\"]*\"", "Name=\"" + renameEvery + "\""));
                ((Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), MAC = mac })).RestoreSettings(file);
                return "";
            }
            catch (Exception ex)
            {
                return model + ": " + ex.GetType().Name + " " + ex.Message + "\n";
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static DataPacket Ask(ProjectorHost host, DataPacket command)
        {
            var e = new ConnectionDataEventArgs(command);
            typeof(ProjectorHost).GetMethod("OnCommandReceived", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(host, new object[] { host, e });
            return e.Response;
        }

        /// <summary>
        /// Returns one line for each plug-in that fails, empty when all pass.
        /// </summary>
        public string Run()
        {
            PlugInManager.LoadPlugIns();
            string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "PlugIns", "*.Plugin.dll");
            PlugInInformation[] loaded = PlugInManager.GetLoadedPlugIns();
            var failures = new List<string>();
            if (files.Length == 0)
                failures.Add("no plug-in in PlugIns/");
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                try
                {
                    PlugInInformation info = loaded.SingleOrDefault(p => Path.GetFileName(p.FileName) == name);
                    if (info == null || info.ProjectorType == null || info.UIType == null)
                    {
                        failures.Add(name + ": not loaded, or names no Projector or TasksControl");
                        continue;
                    }
                    var pinfo = new ProjectorInformation { ModelID = info.ModelType, Status = new ProjectorStatus(info.ModelType) };
                    if (!(PlugInManager.CreateProjectorPlugIn((int)info.ModelType, pinfo) is Projector))
                        failures.Add(name + ": no Projector");
                    using (var ui = (System.Windows.Forms.Control)PlugInManager.CreateUIPlugIn((int)info.ModelType))
                        if (!(ui is ITasksControl))
                            failures.Add(name + ": TasksControl is no ITasksControl");

                    if (info.ProjectorHostType == null)
                        continue;
                    var host = (ProjectorHost)PlugInManager.CreateProjectorHostPlugIn(info.ModelType);
                    // The host answers once connected, as the emulator connects it; here on this machine only.
                    var hostInfo = new ProjectorInformation { ModelID = info.ModelType, Status = new ProjectorStatus(info.ModelType), IpAddress = "127.0.0.1", PortNo = 7190, MAC = "00:30:07:00:00:01" };
                    host.Connect(hostInfo);
                    try
                    {
                    foreach (bool power in new[] { true, false })
                    {
                        Ask(host, new DataPacket(ProjectorCommand.Power, power, "00:30:07:00:00:01"));
                        DataPacket reply = Ask(host, new DataPacket(ProjectorCommand.Power, "00:30:07:00:00:01"));
                        if (reply == null || reply.GetBoolValue() != power)
                            failures.Add(name + ": power " + power + " did not round-trip");
                    }
                    }
                    finally
                    {
                        host.Close();
                    }
                }
                catch (Exception ex)
                {
                    Exception cause = ex.InnerException ?? ex;
                    failures.Add(name + ": " + cause.GetType().Name + " " + cause.Message + " " + cause.StackTrace?.Split('\n')[0]);
                }
            }
            return string.Join("\n", failures);
        }

        /// <summary>A model's OSD pane filled from a Projector whose OSD rotation is Clockwise and OSD timer Always On; gives the rotation control's value.</summary>
        public string OSDRotationShown(ModelType model)
        {
            PlugInManager.LoadPlugIns();
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model) });
            projector.GetType().GetProperty("OSDRotation").SetValue(projector, OSDRotation.Clockwise);
            projector.GetType().GetProperty("OSDTimer").SetValue(projector, OSDTimer.On);
            using (var ui = (System.Windows.Forms.Control)PlugInManager.CreateUIPlugIn((int)model))
            {
                ui.GetType().GetField("_projector", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ui, projector);
                ui.GetType().GetMethod("DisplayTaskPaneParameters", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { CommandCategory.OSD });
                var rotation = (DRATEREX.Controls.ParameterComboBox)ui.GetType().GetField("paramOSDRotation", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui);
                return rotation.Value.ToString();
            }
        }

        /// <summary>The brightness that a model's pane of the given category shows for a projector with brightness 20 and the second brightness correction.</summary>
        public string BrightnessShown(ModelType model, CommandCategory category)
        {
            PlugInManager.LoadPlugIns();
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model) });
            projector.GetType().GetProperty("Brightness").SetValue(projector, 20);
            PropertyInfo correction = projector.GetType().GetProperty("BrightnessCorrection");
            correction.SetValue(projector, Enum.ToObject(correction.PropertyType, 2));
            using (var ui = (System.Windows.Forms.Control)PlugInManager.CreateUIPlugIn((int)model))
            {
                ui.GetType().GetField("_projector", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ui, projector);
                ui.GetType().GetMethod("DisplayTaskPaneParameters", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { category });
                object brightness = ui.GetType().GetField("paramBrightness", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui);
                return brightness.GetType().GetProperty("Value", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).GetValue(brightness).ToString();
            }
        }

        /// <summary>The packets that a model's Projector builds to write one setting after its property was given a value, as "keyword=value".</summary>
        public string WritePackets(ModelType model, ProjectorCommand command, string property, object value)
        {
            PlugInManager.LoadPlugIns();
            var projector = (Projector)PlugInManager.CreateProjectorPlugIn((int)model, new ProjectorInformation { ModelID = model, Status = new ProjectorStatus(model), MAC = "00:30:07:00:00:07" });
            projector.GetType().GetProperty(property).SetValue(projector, value);
            var packets = (DataPacket[])projector.GetType().GetMethod("CreateWritePackets", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(projector, new object[] { new[] { command } });
            return string.Join(" ", packets.Select(p => ProjectorCommands.GetCommandText(p.Command) + "=" + p.GetStringValue()));
        }
    }
}
