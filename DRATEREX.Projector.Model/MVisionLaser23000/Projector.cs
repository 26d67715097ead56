/*
 * Keeps an in-memory copy of one laser projector model's settings, which the shared projector
 * framework reads and writes through command packets. GetCommandValue copies a property into a
 * packet and SetCommandValue copies a packet back into a property, both keyed on the same
 * ProjectorCommand values. OnCommandSent passes each successful data reply to SetCommandValue, and
 * CreateWritePackets uses GetCommandValue to fill outgoing writes, so the two switches must stay
 * in step. Group-control calls translate shared group enums into this model's enums, while the
 * warp, mask and edge-blend members expose fixed connection details and a filtered parameter
 * table. Both constructors run Init, which creates the colour-gamut arrays before any packet can
 * touch them.
 */
using DRATEREX.Projector.Warp;
namespace DRATEREX.Projector.Model.MVisionLaser23000 // changes namespace (MODEL)
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DRATEREX.Projector;
    using DRATEREX.Projector.Groups;
    using DRATEREX.Tools;
    using DRATEREX.Tools.Comms;
    using DRATEREX.Tools.Warp;

    /// <summary>
    /// Derives from the shared projector base and adds members for group control, gamut tables, DPI
    /// chips warping, blanking masks, grab handles, picture mute and edge blending. The
    /// IGroupProjector and IWarpProjector members are explicit implementations, so callers reach
    /// them only through a reference of that interface type, never through a Projector variable.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IWarpProjector, IBlankingMask, IGrabHandle, IPicMuteProjector, IEdgeBlendData
    {
        /// <summary>
        /// Length of McgdData. It holds four colour points (green, red, blue, white), each as an x
        /// then a y, at indices 0 to 7 in that order. Both packet switches index into it directly,
        /// so a new point needs a larger constant and new cases in both.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD array. Indices 0 to 7 use the same four points as MCGD, and indices
        /// 8 to 13 hold magenta, yellow and cyan x/y. A packet case that indexes past 13 without a
        /// larger constant throws IndexOutOfRangeException.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// TCP port that IWarpProjector.ConnectionPort reports. The host comes from LanIP, so the
        /// warp target is always LanIP on this fixed port.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;

        /// <summary>
        /// Fixed at 2 because the class holds exactly two TCGD arrays, Tcgd1Data and Tcgd2Data,
        /// each with its own packet cases.
        /// </summary>
        public int TcgdCount { get { return 2; } } // NUM_TCGD
        /// <summary>
        /// Created in Init. The protected setter means outside code can change single entries but
        /// cannot swap in an array of another length, which keeps the index layout used by the
        /// switches valid.
        /// </summary>
        public float[] McgdData { get; protected set; } // Access via  SETMCGD, GETMCGD
        /// <summary>
        /// Tcgd1Data and Tcgd2Data share one layout and are filled one coordinate at a time by
        /// SetCommandValue, so an array can hold a mix of fresh and old values until every
        /// coordinate has been read.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } // Access via  SETTCGD, GETTCGD
        public float[] Tcgd2Data { get; protected set; } // Access via  SETTCGD, GETTCGD

        /// <summary>
        /// Model-specific settings held here rather than in the base. Each one round-trips through
        /// GetCommandValue and SetCommandValue under the command of the same name, with enums sent
        /// as their integer values and LensLock sent as a 0/1 flag.
        /// </summary>
        public bool LensLock { get; set; }
        public LensTypeMV LensType { get; set; }
        public WarpFilter WarpFilter { get; set; }
        public int WarpHFilter { get; set; }
        public int WarpVFilter { get; set; }
        public NoSignalLightOff NoSignalLightOff { get; set; }

        /// <summary>
        /// Backing fields for the four corner points. They are fields, not auto-properties, because
        /// Point is a struct: the packet switches write X and Y in place, and that would not
        /// compile through a property that returns a copy.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        /// <summary>
        /// Parameterless constructor. It does not pass any information to the base but still runs
        /// Init, so the model type is set and the gamut arrays exist.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// Hands the information to the base constructor first; Init runs only after the base is
        /// set up.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Shared setup for both constructors. Without it McgdData and the TCGD arrays stay null,
        /// and the first MCGD or TCGD packet in either switch throws NullReferenceException.
        /// </summary>
        private void Init()
        {
            // Registers the model type with the base before the gamut arrays are created.
            InitModel(ModelType.MVisionLaser23000);
            // Every entry starts at 0.0f and stays there until a matching packet arrives.
            McgdData = new float[MCGD_TABLE_SIZE];
            Tcgd1Data = new float[TCGD_TABLE_SIZE];
            Tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Gives a virtual projector fixed values for the information and status properties, so
        /// GetCommandValue can answer queries for them without a device. Many of these properties
        /// have private setters, so outside code cannot assign them, but this override can.
        /// </summary>
        public override void InitVirtualProjector()
        {
            this.SoftVersion = "Version 49.43 sp6";
            this.ActiveSource = "ASource";
            // Signal is the only value here that ExeCommandOnly later changes: PowerOff empties it
            // and AutoPowerOn sets it back to this same string.
            this.Signal = "1920x1200@60Hz RB";
            this.HRefresh = "HR";
            this.VRefresh = "VR";
            this.PixelClock = "pclock";

            this.AtmosAltitude = "30";
            this.AtmosPressure = "0.01(5120)";
            this.ACVoltage = "50";
            this.TiltDegree = 30;
            this.PortraitDegree = 40;
            this.PowerInTemp = 28;
            this.RadiatorInTemp = 42;
            this.DMDTemp = 43;
            this.LaserBank1Temp = 10;
            this.LaserBank2Temp = 11;
            this.WaterPumpSpeed = 99;
            this.WaterPumpSpeed2 = 100;
            this.FanSpeed1_4 = "fs1";
            this.FanSpeed5_8 = "fs5";
            this.FanSpeed9_12 = "fs9";
            this.FanSpeed13_16 = "fs13";
            this.FanSpeed17_20 = "fs17";
            this.FanSpeed21_24 = "fs21";
            this.DMDTempHot = "dmdhot";
            this.PWNbr1Temp = "pwn1";
            this.PWNbr2Temp = "pwn1";
            // LanIP also feeds IWarpProjector.ConnectionIP, so a virtual projector reports this
            // address as its warp host.
            this.LanIP = "1.2.3.4";
            this.LanSubnet = "1.0.0.0";
            this.LanGateway = "4.3.2.1";
            this.LanDNS = "1.1.1.1";
            this.TotalHours = 12345;
            this.LaserHours = "1hr 1min 1sec";
            // The virtual projector starts in the Error state. ErrorCode is not set here, so it
            // keeps whatever value it already had, which is 0 on a new instance.
            this.ErrorStatus = ErrorStatus.Error;
        }

        /// <summary>
        /// true selects automatic 3D format detection and false turns 3D off. No other Format3D
        /// value can be reached through this call.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            this.Format3D = enabled ? Format3D.Auto : Format3D.Off;
        }

        /// <summary>
        /// Maps a shared group test pattern onto this model's TestPattern3 values. AlignmentGrid
        /// becomes CrossHatch and CheckerBoard becomes the ANSI checkerboard. A group value without
        /// a case leaves TestPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: this.TestPattern = TestPattern3.Black; break;
                case GroupTestPattern.CheckerBoard: this.TestPattern = TestPattern3.ANSICheckBoard; break;
                case GroupTestPattern.ColourBar: this.TestPattern = TestPattern3.ColorBar; break;
                case GroupTestPattern.White: this.TestPattern = TestPattern3.White; break;
                case GroupTestPattern.Off: this.TestPattern = TestPattern3.Off; break;
                case GroupTestPattern.AlignmentGrid: this.TestPattern = TestPattern3.CrossHatch; break;
            }
        }

        /// <summary>
        /// Returns the model enum value that a group value maps to, cast to int, not the
        /// projector's current setting. For example, AlignmentGrid yields
        /// (int)TestPattern3.CrossHatch whatever TestPattern holds. An unmapped value returns -1,
        /// and every GetGroupParameter overload here follows that rule.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)TestPattern3.Black;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern3.ANSICheckBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern3.ColorBar;
                case GroupTestPattern.White: return (int)TestPattern3.White;
                case GroupTestPattern.Off: return (int)TestPattern3.Off;
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern3.CrossHatch;
            }
            return -1;
        }

        /// <summary>
        /// Converts group input names to InputMV. SDI3G becomes ThreeGSDI and the rest keep their
        /// names. A group input with no case leaves Input as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: this.Input = InputMV.HDMI1; break;
                case GroupInput.HDMI2: this.Input = InputMV.HDMI2; break;
                case GroupInput.HDBaseT: this.Input = InputMV.HDBaseT; break;
                case GroupInput.SDI3G: this.Input = InputMV.ThreeGSDI; break;
                case GroupInput.DisplayPort1: this.Input = InputMV.DisplayPort1; break;
                case GroupInput.DisplayPort2: this.Input = InputMV.DisplayPort2; break;
            }
        }

        /// <summary>
        /// Same mapping as the input setter, returned as the InputMV integer, or -1 for a group
        /// input this model has no case for.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)InputMV.HDMI1;
                case GroupInput.HDMI2: return (int)InputMV.HDMI2;
                case GroupInput.HDBaseT: return (int)InputMV.HDBaseT;
                case GroupInput.SDI3G: return (int)InputMV.ThreeGSDI;
                case GroupInput.DisplayPort1: return (int)InputMV.DisplayPort1;
                case GroupInput.DisplayPort2: return (int)InputMV.DisplayPort2;
            }
            return -1;
        }

        /// <summary>
        /// Group orientation names map across front and rear: DesktopFront sets RearTableTop,
        /// DesktopRear sets FrontTableTop, and the ceiling pair crosses the same way. The matching
        /// getter uses the same cross mapping, so the two must change together.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: this.Orientation = Orientation.RearTableTop; break;
                case GroupOrientation.DesktopRear: this.Orientation = Orientation.FrontTableTop; break;
                case GroupOrientation.CeilingFront: this.Orientation = Orientation.RearCeiling; break;
                case GroupOrientation.CeilingRear: this.Orientation = Orientation.FrontCeiling; break;
            }
        }

        /// <summary>
        /// Follows the setter's cross mapping, so DesktopFront returns
        /// (int)Orientation.RearTableTop and CeilingRear returns (int)Orientation.FrontCeiling.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation.RearTableTop;
                case GroupOrientation.DesktopRear: return (int)Orientation.FrontTableTop;
                case GroupOrientation.CeilingFront: return (int)Orientation.RearCeiling;
                case GroupOrientation.CeilingRear: return (int)Orientation.FrontCeiling;
            }
            return -1;
        }

        /// <summary>
        /// Maps the seven group gamma curves one-to-one onto Gamma, with the same names on both
        /// sides. Any other value leaves Gamma untouched.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: this.Gamma = Gamma.G10; break;
                case GroupGamma.G18: this.Gamma = Gamma.G18; break;
                case GroupGamma.G20: this.Gamma = Gamma.G20; break;
                case GroupGamma.G22: this.Gamma = Gamma.G22; break;
                case GroupGamma.G235: this.Gamma = Gamma.G235; break;
                case GroupGamma.G25: this.Gamma = Gamma.G25; break;
                case GroupGamma.SCurve: this.Gamma = Gamma.SCurve; break;
            }
        }

        /// <summary>
        /// Returns the Gamma integer for each of the seven curves and -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return (int)Gamma.G10;
                case GroupGamma.G18: return (int)Gamma.G18;
                case GroupGamma.G20: return (int)Gamma.G20;
                case GroupGamma.G22: return (int)Gamma.G22;
                case GroupGamma.G235: return (int)Gamma.G235;
                case GroupGamma.G25: return (int)Gamma.G25;
                case GroupGamma.SCurve: return (int)Gamma.SCurve;
            }
            return -1;
        }

        /// <summary>
        /// Each case writes ColorMode before ColorTemp, so picking any temperature, Native
        /// included, always leaves the colour engine in ColorTemperature mode even if it was in
        /// ColorMax mode before. A group value without a case changes neither property.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.C3200K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C7500K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Returns only the ColorTemp integer. The ColorMode change the setter makes is not part of
        /// the returned value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: return (int)ColorTemp.Native;
                case GroupColorTemp.C3200K: return (int)ColorTemp.C3200K;
                case GroupColorTemp.C5400K: return (int)ColorTemp.C5400K;
                case GroupColorTemp.C6500K: return (int)ColorTemp.C6500K;
                case GroupColorTemp.C7500K: return (int)ColorTemp.C7500K;
                case GroupColorTemp.C9300K: return (int)ColorTemp.C9300K;
            }
            return -1;
        }

        /// <summary>
        /// Group gamut values reach three properties. Auto sets only ColorSpace. Native and the
        /// Kelvin values set ColorMode to ColorTemperature plus a ColorTemp. HDTV, Peak, User1 and
        /// User2 set ColorMode to ColorMax plus a ColorMax. C5500K, C8000K and C9000K have no case
        /// here, so they change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto: this.ColorSpace = ColorSpace.Auto; break;
                case GroupGamut.Native:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.Native;
                    break;
                case GroupGamut.HDTV:
                    this.ColorMode = ColorMode.ColorMax;
                    this.ColorMax = ColorMax.HDTV;
                    break;
                case GroupGamut.Peak:
                    this.ColorMode = ColorMode.ColorMax;
                    this.ColorMax = ColorMax.Peak;
                    break;
                case GroupGamut.User1:
                    this.ColorMode = ColorMode.ColorMax;
                    this.ColorMax = ColorMax.User1;
                    break;
                case GroupGamut.User2:
                    this.ColorMode = ColorMode.ColorMax;
                    this.ColorMax = ColorMax.User2;
                    break;
                case GroupGamut.C3200K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupGamut.C5400K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupGamut.C6500K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupGamut.C7500K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    this.ColorMode = ColorMode.ColorTemperature;
                    this.ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Only the temperature-based gamuts return a value. For example, GroupGamut.C6500K returns
        /// (int)ColorTemp.C6500K, while Auto, HDTV, Peak, User1 and User2 fall past the switch and
        /// return -1 even though the setter handles them. C5500K, C8000K and C9000K return -1
        /// through their own cases.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K: return (int)ColorTemp.C3200K;
                case GroupGamut.C5400K: return (int)ColorTemp.C5400K;
                case GroupGamut.C6500K: return (int)ColorTemp.C6500K;
                case GroupGamut.C7500K: return (int)ColorTemp.C7500K;
                case GroupGamut.C9300K: return (int)ColorTemp.C9300K;
                case GroupGamut.Native: return (int)ColorTemp.Native;
                case GroupGamut.C5500K: // NA
                case GroupGamut.C8000K:
                case GroupGamut.C9000K:
                    return -1;
            }
            return -1;
        }

        /// <summary>
        /// Group Sequential maps to FrameSequential, and the other four names match directly. A
        /// value without a case leaves Format3D as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: this.Format3D = Format3D.Auto; break;
                case GroupFormat3D.SideBySide: this.Format3D = Format3D.SideBySide; break;
                case GroupFormat3D.TopAndBottom: this.Format3D = Format3D.TopAndBottom; break;
                case GroupFormat3D.DualPipe: this.Format3D = Format3D.DualPipe; break;
                case GroupFormat3D.Sequential: this.Format3D = Format3D.FrameSequential; break;
            }
        }

        /// <summary>
        /// Returns the Format3D integer for the five mapped group formats and -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return (int)Format3D.Auto;
                case GroupFormat3D.SideBySide: return (int)Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom: return (int)Format3D.TopAndBottom;
                case GroupFormat3D.DualPipe: return (int)Format3D.DualPipe;
                case GroupFormat3D.Sequential: return (int)Format3D.FrameSequential;
            }
            return -1;
        }

        /// <summary>
        /// A group 3D frame-rate request is accepted, but no property in this class changes.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
 
        }

        /// <summary>
        /// Always returns -1, the same result the other getters give for an unmapped value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }

        /// <summary>
        /// The group names are spelled with µs while Tools.DarkTime3D uses us. This switch and its
        /// getter are the only link between the two spellings, so a new dark time needs a case in
        /// both.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: this.DarkTime3D = Tools.DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: this.DarkTime3D = Tools.DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t1950µs: this.DarkTime3D = Tools.DarkTime3D.t1950us; break;
            }
        }

        /// <summary>
        /// Returns the Tools.DarkTime3D integer for the three mapped times and -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: return (int)Tools.DarkTime3D.t650us;
                case GroupDarkTime3D.t1300µs: return (int)Tools.DarkTime3D.t1300us;
                case GroupDarkTime3D.t1950µs: return (int)Tools.DarkTime3D.t1950us;
            }
            return -1;
        }

        /// <summary>
        /// Left and right map directly. Any other value leaves Dominance3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: this.Dominance3D = Tools.Dominance3D.Left; break;
                case GroupDominance3D.Right: this.Dominance3D = Tools.Dominance3D.Right; break;
            }
        }

        /// <summary>
        /// Returns the Tools.Dominance3D integer, or -1 for an unmapped value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)Tools.Dominance3D.Left;
                case GroupDominance3D.Right: return (int)Tools.Dominance3D.Right;
            }
            return -1;
        }

        /// <summary>
        /// Builds a new dictionary on every read, so a caller can keep or change the result without
        /// affecting later reads. It takes the EDGE_BLEND parameter table from ProjectorParameters
        /// and keeps only the edge-blend commands named in the switch below.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

                // Any exception while fetching or walking the table is caught and dropped. The
                // getter then returns whatever had been added before the failure, which can be an
                // empty dictionary.
                try
                {
                    ParameterInfo[] parameterInfoTable =
                      ProjectorParameters.GetParameterInfo(CommandCategory.EDGE_BLEND);

                    // Every pass through the loop sets command and add, either in a matching case
                    // or in default, so no value carries over from one parameterInfo to the next.
                    ProjectorCommand command = ProjectorCommand.NONE;
                    bool add = false;

                    foreach (ParameterInfo parameterInfo in parameterInfoTable)
                    {
                        // Every named case does the same thing, so the switch works as an
                        // allow-list. A command that is in the EDGE_BLEND table but not named here
                        // falls to default and is left out of the result.
                        switch (parameterInfo.Command)
                        {
                            case ProjectorCommand.EdgeBlendStatus:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendAlignPattern:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeft:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendTop:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendRight:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottom:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUTop:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBottom:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLULeft:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURight:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURed:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGreen:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBlue:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUAll:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeftStart:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendRightStart:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendTopStart:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottomStart:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendGammaAdjust:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                                command = parameterInfo.Command;
                                add = true;
                                break;
                            default:
                                command = ProjectorCommand.NONE;
                                add = false;
                                break;
                        }
                        if (add)
                        {
                            // Assigns through the indexer rather than Add. If the table lists the
                            // same command twice, the later entry replaces the earlier one instead
                            // of throwing ArgumentException.
                            table[command] = parameterInfo;
                        }
                    }
                }
                catch (Exception)
                {
                }
                return table;
            }
        }

        #region IWarpProjector Members

        // Warp projectors must override following Implementations ProjectorImplement.cs

        WarpProcessor IWarpProjector.Processor
        {
            // These fixed answers describe the warp link: DPI chips processor, TCP/IP connection,
            // no overlay support, host LanIP and port WARP_IP_PORTNO.
            get { return WarpProcessor.DPIChips; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        string IWarpProjector.ConnectionIP
        {
            // LanIP is read at each call. A later change to LanIP, whether from a LanIP packet in
            // SetCommandValue or from InitVirtualProjector, moves the warp target with it.
            get { return this.LanIP; }
        }

        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// Explicit auto-properties hold their values per instance but can be reached only through
        /// an IWarpProjector reference. Nothing else in this class reads them.
        /// </summary>
        string IWarpProjector.ComPort { get; set; }

        bool IWarpProjector.WarpEnabled { get; set; }

        #endregion

        /// <summary>
        /// Copies one property into the packet, choosing the property by packet.Command. Returns
        /// true when a case matches or the command is an action, and false otherwise.
        /// CreateWritePackets relies on this to fill the values it sends.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet returns false before anything is read or changed.
            if (packet == null) return false;
            packet.ResetParseError();
            bool result = true;

            #region Parameter commands

            // Booleans go through SetValue01, and enums are cast to int before SetValue, so the
            // packet carries the enum's underlying number. SetCommandValue reverses this with
            // GetBoolValue and GetEnum.
            switch (packet.Command)
            {
                case ProjectorCommand.Input: packet.SetValue((int)this.Input); break;
                case ProjectorCommand.TestPattern: packet.SetValue((int)this.TestPattern); break;
                case ProjectorCommand.LensLock: packet.SetValue01(this.LensLock); break;
                case ProjectorCommand.LensType: packet.SetValue((int)this.LensType); break;

                //// Value Commands
                case ProjectorCommand.Brightness: packet.SetValue(this.Brightness); break;
                case ProjectorCommand.Contrast: packet.SetValue(this.Contrast); break;
                case ProjectorCommand.Gamma: packet.SetValue((int)this.Gamma); break;
                case ProjectorCommand.Hue: packet.SetValue(this.Hue); break;
                case ProjectorCommand.Saturation: packet.SetValue(this.Saturation); break;
                case ProjectorCommand.Freeze: packet.SetValue01(this.Freeze); break;
                case ProjectorCommand.PictureMode: packet.SetValue((int)this.PictureMode); break;
                case ProjectorCommand.DynamicBlack: packet.SetValue01(this.DynamicBlack); break;
                case ProjectorCommand.LightOffTimer: packet.SetValue((int)this.LightOffTimer); break;

                //// Color Engine commands:
                case ProjectorCommand.ColorSpace: packet.SetValue((int)this.ColorSpace); break;
                case ProjectorCommand.ColorTemp: packet.SetValue((int)this.ColorTemp); break;
                case ProjectorCommand.ColorMode: packet.SetValue((int)this.ColorMode); break;
                case ProjectorCommand.ColorMax: packet.SetValue((int)this.ColorMax); break;

                //// BK Colors:
                case ProjectorCommand.RedLift: packet.SetValue(this.RedLift); break;
                case ProjectorCommand.GreenLift: packet.SetValue(this.GreenLift); break;
                case ProjectorCommand.BlueLift: packet.SetValue(this.BlueLift); break;
                case ProjectorCommand.RedGain: packet.SetValue(this.RedGain); break;
                case ProjectorCommand.GreenGain: packet.SetValue(this.GreenGain); break;
                case ProjectorCommand.BlueGain: packet.SetValue(this.BlueGain); break;
                case ProjectorCommand.AutoTestPattern: packet.SetValue01(this.AutoTestPattern); break;

                //// Color Engine other commands
                // MCGD
                case ProjectorCommand.McgdGreenX: packet.SetValueP7(this.McgdData[0]); break;
                // MCGD and TCGD coordinates go through the P7 setter, not the plain SetValue. The
                // array index used for each command must match the one in SetCommandValue, or
                // reads and writes would address different coordinates.
                case ProjectorCommand.McgdGreenY: packet.SetValueP7(this.McgdData[1]); break;
                case ProjectorCommand.McgdRedX: packet.SetValueP7(this.McgdData[2]); break;
                case ProjectorCommand.McgdRedY: packet.SetValueP7(this.McgdData[3]); break;
                case ProjectorCommand.McgdBlueX: packet.SetValueP7(this.McgdData[4]); break;
                case ProjectorCommand.McgdBlueY: packet.SetValueP7(this.McgdData[5]); break;
                case ProjectorCommand.McgdWhiteX: packet.SetValueP7(this.McgdData[6]); break;
                case ProjectorCommand.McgdWhiteY: packet.SetValueP7(this.McgdData[7]); break;
                // TCGD 1
                case ProjectorCommand.TCGD1GreenX: packet.SetValueP7(this.Tcgd1Data[0]); break;
                case ProjectorCommand.TCGD1GreenY: packet.SetValueP7(this.Tcgd1Data[1]); break;
                case ProjectorCommand.TCGD1RedX: packet.SetValueP7(this.Tcgd1Data[2]); break;
                case ProjectorCommand.TCGD1RedY: packet.SetValueP7(this.Tcgd1Data[3]); break;
                case ProjectorCommand.TCGD1BlueX: packet.SetValueP7(this.Tcgd1Data[4]); break;
                case ProjectorCommand.TCGD1BlueY: packet.SetValueP7(this.Tcgd1Data[5]); break;
                case ProjectorCommand.TCGD1WhiteX: packet.SetValueP7(this.Tcgd1Data[6]); break;
                case ProjectorCommand.TCGD1WhiteY: packet.SetValueP7(this.Tcgd1Data[7]); break;
                // Indices 8 to 13 hold the three secondary colours that MCGD does not have. For
                // example, TCGD1YellowX reads Tcgd1Data[10], and TCGD2CyanY reads Tcgd2Data[13].
                case ProjectorCommand.TCGD1MagentaX: packet.SetValueP7(this.Tcgd1Data[8]); break;
                case ProjectorCommand.TCGD1MagentaY: packet.SetValueP7(this.Tcgd1Data[9]); break;
                case ProjectorCommand.TCGD1YellowX: packet.SetValueP7(this.Tcgd1Data[10]); break;
                case ProjectorCommand.TCGD1YellowY: packet.SetValueP7(this.Tcgd1Data[11]); break;
                case ProjectorCommand.TCGD1CyanX: packet.SetValueP7(this.Tcgd1Data[12]); break;
                case ProjectorCommand.TCGD1CyanY: packet.SetValueP7(this.Tcgd1Data[13]); break;
                // TCGD 2
                case ProjectorCommand.TCGD2GreenX: packet.SetValueP7(this.Tcgd2Data[0]); break;
                case ProjectorCommand.TCGD2GreenY: packet.SetValueP7(this.Tcgd2Data[1]); break;
                case ProjectorCommand.TCGD2RedX: packet.SetValueP7(this.Tcgd2Data[2]); break;
                case ProjectorCommand.TCGD2RedY: packet.SetValueP7(this.Tcgd2Data[3]); break;
                case ProjectorCommand.TCGD2BlueX: packet.SetValueP7(this.Tcgd2Data[4]); break;
                case ProjectorCommand.TCGD2BlueY: packet.SetValueP7(this.Tcgd2Data[5]); break;
                case ProjectorCommand.TCGD2WhiteX: packet.SetValueP7(this.Tcgd2Data[6]); break;
                case ProjectorCommand.TCGD2WhiteY: packet.SetValueP7(this.Tcgd2Data[7]); break;
                case ProjectorCommand.TCGD2MagentaX: packet.SetValueP7(this.Tcgd2Data[8]); break;
                case ProjectorCommand.TCGD2MagentaY: packet.SetValueP7(this.Tcgd2Data[9]); break;
                case ProjectorCommand.TCGD2YellowX: packet.SetValueP7(this.Tcgd2Data[10]); break;
                case ProjectorCommand.TCGD2YellowY: packet.SetValueP7(this.Tcgd2Data[11]); break;
                case ProjectorCommand.TCGD2CyanX: packet.SetValueP7(this.Tcgd2Data[12]); break;
                case ProjectorCommand.TCGD2CyanY: packet.SetValueP7(this.Tcgd2Data[13]); break;

                // The HSG hue, saturation, gain and white-balance values are plain integers read
                // straight from the properties of the same names, so no conversion is applied on
                // the way out.
                case ProjectorCommand.HSGHueRed: packet.SetValue(this.HSGHueRed); break;
                case ProjectorCommand.HSGHueGreen: packet.SetValue(this.HSGHueGreen); break;
                case ProjectorCommand.HSGHueBlue: packet.SetValue(this.HSGHueBlue); break;
                case ProjectorCommand.HSGHueCyan: packet.SetValue(this.HSGHueCyan); break;
                case ProjectorCommand.HSGHueMagenta: packet.SetValue(this.HSGHueMagenta); break;
                case ProjectorCommand.HSGHueYellow: packet.SetValue(this.HSGHueYellow); break;
                case ProjectorCommand.HSGSaturationRed: packet.SetValue(this.HSGSaturationRed); break;
                case ProjectorCommand.HSGSaturationGreen: packet.SetValue(this.HSGSaturationGreen); break;
                case ProjectorCommand.HSGSaturationBlue: packet.SetValue(this.HSGSaturationBlue); break;
                case ProjectorCommand.HSGSaturationCyan: packet.SetValue(this.HSGSaturationCyan); break;
                case ProjectorCommand.HSGSaturationMagenta: packet.SetValue(this.HSGSaturationMagenta); break;
                case ProjectorCommand.HSGSaturationYellow: packet.SetValue(this.HSGSaturationYellow); break;
                case ProjectorCommand.HSGGainRed: packet.SetValue(this.HSGGainRed); break;
                case ProjectorCommand.HSGGainGreen: packet.SetValue(this.HSGGainGreen); break;
                case ProjectorCommand.HSGGainBlue: packet.SetValue(this.HSGGainBlue); break;
                case ProjectorCommand.HSGGainCyan: packet.SetValue(this.HSGGainCyan); break;
                case ProjectorCommand.HSGGainMagenta: packet.SetValue(this.HSGGainMagenta); break;
                case ProjectorCommand.HSGGainYellow: packet.SetValue(this.HSGGainYellow); break;
                case ProjectorCommand.HSGWhiteBalanceRed: packet.SetValue(this.HSGWhiteBalanceRed); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: packet.SetValue(this.HSGWhiteBalanceGreen); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: packet.SetValue(this.HSGWhiteBalanceBlue); break;

                //// Image Control Commands
                case ProjectorCommand.AspectRatio: packet.SetValue((int)this.AspectRatio); break;
                case ProjectorCommand.Overscan: packet.SetValue((int)this.OverScan); break;
                case ProjectorCommand.DigitalZoom: packet.SetValue(this.DigitalZoom); break;
                case ProjectorCommand.DigitalZoomPan: packet.SetValue(this.DigitalZoomPan); break;
                case ProjectorCommand.DigitalZoomScan: packet.SetValue(this.DigitalZoomScan); break;
                case ProjectorCommand.ActiveWarp: packet.SetValue((int)this.ActiveWarp); break;
                case ProjectorCommand.HorzKeystone: packet.SetValue(this.HorzKeystone); break;
                case ProjectorCommand.VertKeystone: packet.SetValue(this.VertKeystone); break;
                case ProjectorCommand.HorzPinBarrel: packet.SetValue(this.HorzPinBarrel); break;
                case ProjectorCommand.VertPinBarrel: packet.SetValue(this.VertPinBarrel); break;
                case ProjectorCommand.Rotation: packet.SetValue(this.Rotation); break;
                // Corner coordinates are read from the backing fields one axis per command, so
                // reading all four corners takes eight packets.
                case ProjectorCommand.Corner4ULX: packet.SetValue(this._4cornerUL.X); break;
                case ProjectorCommand.Corner4ULY: packet.SetValue(this._4cornerUL.Y); break;
                case ProjectorCommand.Corner4URX: packet.SetValue(this._4cornerUR.X); break;
                case ProjectorCommand.Corner4URY: packet.SetValue(this._4cornerUR.Y); break;
                case ProjectorCommand.Corner4LLX: packet.SetValue(this._4cornerLL.X); break;
                case ProjectorCommand.Corner4LLY: packet.SetValue(this._4cornerLL.Y); break;
                case ProjectorCommand.Corner4LRX: packet.SetValue(this._4cornerLR.X); break;
                case ProjectorCommand.Corner4LRY: packet.SetValue(this._4cornerLR.Y); break;
                case ProjectorCommand.ArcTop: packet.SetValue(this.ArcTop); break;
                case ProjectorCommand.ArcBottom: packet.SetValue(this.ArcBottom); break;
                case ProjectorCommand.ArcLeft: packet.SetValue(this.ArcLeft); break;
                case ProjectorCommand.ArcRight: packet.SetValue(this.ArcRight); break;
                // WarpFilter is an enum sent as its integer, while the horizontal and vertical
                // filter values beside it are plain integers.
                case ProjectorCommand.WarpFilter: packet.SetValue((int)this.WarpFilter); break;
                case ProjectorCommand.WarpHFilter: packet.SetValue(this.WarpHFilter); break;
                case ProjectorCommand.WarpVFilter: packet.SetValue(this.WarpVFilter); break;
                case ProjectorCommand.Sharpness: packet.SetValue(this.Sharpness); break;
                case ProjectorCommand.NoiseReduction: packet.SetValue((int)this.NoiseReduction); break;
                case ProjectorCommand.Format3D: packet.SetValue((int)this.Format3D); break;
                case ProjectorCommand.DarkTime3D: packet.SetValue((int)this.DarkTime3D); break;
                case ProjectorCommand.SynchOffset3D: packet.SetValue(this.SynchOffset3D); break;
                case ProjectorCommand.Dominance3D: packet.SetValue((int)this.Dominance3D); break;
                case ProjectorCommand.SyncRef3D: packet.SetValue((int)this.SyncRef3D); break;
                case ProjectorCommand.DLPlink3D: packet.SetValue01(this.DLPlink3D); break;

                //// Laser control Commands
                case ProjectorCommand.LaserMode: packet.SetValue((int)this.LaserMode); break;
                case ProjectorCommand.LaserPower: packet.SetValue(this.LaserPower); break;
                // LaserHours is a string, so the string overload of SetValue is used. TotalHours
                // further down is an int.
                case ProjectorCommand.LaserHours: packet.SetValue(this.LaserHours); break;
                case ProjectorCommand.ConstantBrightness: packet.SetValue01(this.ConstantBrightness); break;

                //// Edge blend
                case ProjectorCommand.EdgeBlendStatus: packet.SetValue01(this.EdgeBlendStatus); break;
                case ProjectorCommand.EdgeBlendAlignPattern: packet.SetValue01(this.EdgeBlendAlignPattern); break;
                case ProjectorCommand.EdgeBlendLeft: packet.SetValue(this.EdgeBlendLeft); break;
                case ProjectorCommand.EdgeBlendTop: packet.SetValue(this.EdgeBlendTop); break;
                case ProjectorCommand.EdgeBlendRight: packet.SetValue(this.EdgeBlendRight); break;
                case ProjectorCommand.EdgeBlendBottom: packet.SetValue(this.EdgeBlendBottom); break;
                case ProjectorCommand.EdgeBlendBLUTop: packet.SetValue(this.EdgeBlendBluTop); break;
                case ProjectorCommand.EdgeBlendBLUBottom: packet.SetValue(this.EdgeBlendBluBottom); break;
                case ProjectorCommand.EdgeBlendBLULeft: packet.SetValue(this.EdgeBlendBluLeft); break;
                case ProjectorCommand.EdgeBlendBLURight: packet.SetValue(this.EdgeBlendBluRight); break;
                case ProjectorCommand.EdgeBlendBLURed: packet.SetValue(this.EdgeBlendBluRed); break;
                case ProjectorCommand.EdgeBlendBLUGreen: packet.SetValue(this.EdgeBlendBluGreen); break;
                case ProjectorCommand.EdgeBlendBLUBlue: packet.SetValue(this.EdgeBlendBluBlue); break;
                case ProjectorCommand.EdgeBlendBLUAll: packet.SetValue(this.EdgeBlendBluAll); break;
                case ProjectorCommand.EdgeBlendLeftStart: packet.SetValue(this.EdgeBlendLeftStart); break;
                case ProjectorCommand.EdgeBlendRightStart: packet.SetValue(this.EdgeBlendRightStart); break;
                case ProjectorCommand.EdgeBlendTopStart: packet.SetValue(this.EdgeBlendTopStart); break;
                case ProjectorCommand.EdgeBlendBottomStart: packet.SetValue(this.EdgeBlendBottomStart); break;

                //// Shutter Control
                case ProjectorCommand.ShutterActive: packet.SetValue01(this.ShutterActive); break;

                //// Advanced Control:
                case ProjectorCommand.Shutter:
                // Shutter has no case of its own and falls into PictureMute, which is itself an
                // alias of Shutter, so both commands report the same flag.
                case ProjectorCommand.PictureMute: packet.SetValue01(this.PictureMute); break;
                case ProjectorCommand.Power: packet.SetValue01(this.Power); break;
                // ModelName, SerialNo and MAC are not declared in this class. The switch only
                // forwards them.
                case ProjectorCommand.ModelName: packet.SetValue(this.ModelName); break;
                case ProjectorCommand.SerialNumber: packet.SetValue(this.SerialNo); break;
                case ProjectorCommand.ActiveSource: packet.SetValue(this.ActiveSource); break;
                case ProjectorCommand.Version: packet.SetValue(this.SoftVersion); break;
                case ProjectorCommand.Signal: packet.SetValue(this.Signal); break;
                case ProjectorCommand.HRefresh: packet.SetValue(this.HRefresh); break;
                case ProjectorCommand.VRefresh: packet.SetValue(this.VRefresh); break;
                case ProjectorCommand.PixelClock: packet.SetValue(this.PixelClock); break;
                case ProjectorCommand.TotalHours: packet.SetValue(this.TotalHours); break;
                case ProjectorCommand.VGATracking: packet.SetValue(this.VGATracking); break;
                case ProjectorCommand.VGASyncLevel: packet.SetValue(this.VGASyncLevel); break;
                case ProjectorCommand.VGAPhase: packet.SetValue(this.VGAPhase); break;
                case ProjectorCommand.BlankingTop: packet.SetValue(this.BlankingTop); break;
                case ProjectorCommand.BlankingBottom: packet.SetValue(this.BlankingBottom); break;
                case ProjectorCommand.BlankingLeft: packet.SetValue(this.BlankingLeft); break;
                case ProjectorCommand.BlankingRight: packet.SetValue(this.BlankingRight); break;

                //// Advanced Settings
                case ProjectorCommand.Orientation: packet.SetValue((int)this.Orientation); break;
                case ProjectorCommand.StartupLogo: packet.SetValue((int)this.StartupLogo); break;
                case ProjectorCommand.NoSignalLightOff: packet.SetValue((int)this.NoSignalLightOff); break;
                case ProjectorCommand.BlankScreen: packet.SetValue((int)this.BlankScreen); break;
                case ProjectorCommand.Trigger1: packet.SetValue((int)this.Trigger1); break;
                case ProjectorCommand.Trigger2: packet.SetValue((int)this.Trigger2); break;
                case ProjectorCommand.AutoSource: packet.SetValue01(this.AutoSource); break;
                case ProjectorCommand.WarpCustomMode: packet.SetValue((int)this.WarpCustomMode); break;
                case ProjectorCommand.CustomMask: packet.SetValue((int)this.CustomMask); break;
                case ProjectorCommand.ScreenSetting: packet.SetValue((int)this.ScreenSetting); break;
                case ProjectorCommand.HighAltitude: packet.SetValue((int)this.HighAltitude); break;
                case ProjectorCommand.StandbyMode: packet.SetValue((int)this.StandbyMode); break;
                case ProjectorCommand.Latency: packet.SetValue((int)this.ImageLatency); break;
                case ProjectorCommand.PicMuteConfig: packet.SetValue((int)this.PicMuteConfig); break;
                // SavePreset has a private getter, which this class can still read here.
                case ProjectorCommand.RecallPreset: packet.SetValue((int)this.RecallPreset); break;
                case ProjectorCommand.SavePreset: packet.SetValue((int)this.SavePreset); break;
                case ProjectorCommand.OSDLanguage: packet.SetValue((int)this.OSDLanguage); break;
                case ProjectorCommand.OSDMenuPos: packet.SetValue((int)this.OSDMenuPos); break;
                case ProjectorCommand.OSDTransparency: packet.SetValue((int)this.OSDTransparency); break;
                case ProjectorCommand.OSDTimer: packet.SetValue((int)this.OSDTimer); break;
                case ProjectorCommand.OSDRotation: packet.SetValue((int)this.OSDRotation); break;
                case ProjectorCommand.OSDMessageBox: packet.SetValue01(this.OSDMessageBox); break;
                // The LanMode command reports NetworkMode, the same value the LanMode property
                // exposes as an int.
                case ProjectorCommand.LanMode: packet.SetValue((int)this.NetworkMode); break;
                case ProjectorCommand.LanDHCP: packet.SetValue01(this.LanDHCP); break;
                case ProjectorCommand.LanIP: packet.SetValue(this.LanIP); break;
                case ProjectorCommand.LanSubnet: packet.SetValue(this.LanSubnet); break;
                case ProjectorCommand.LanGateway: packet.SetValue(this.LanGateway); break;
                case ProjectorCommand.LanDNS: packet.SetValue(this.LanDNS); break;
                case ProjectorCommand.LanAmxControl: packet.SetValue01(this.LanAmxControl); break;
                case ProjectorCommand.LanMac: packet.SetValue(this.MAC); break;
                case ProjectorCommand.IREnable: packet.SetValue01(this.IREnable); break;
                case ProjectorCommand.IRCode: packet.SetValue(this.IRCode); break;
                case ProjectorCommand.PipMode: packet.SetValue01(this.PipMode); break;
                case ProjectorCommand.PipInput: packet.SetValue((int)this.PipInput); break;
                case ProjectorCommand.PipPosition: packet.SetValue((int)this.PipPosition); break;

                //// Information commands:
                case ProjectorCommand.ACVoltage: packet.SetValue(this.ACVoltage); break;
                case ProjectorCommand.AtmosphereAltitude: packet.SetValue(this.AtmosAltitude); break;
                case ProjectorCommand.AtmospherePressure: packet.SetValue(this.AtmosPressure); break;
                case ProjectorCommand.TiltDegree: packet.SetValue(this.TiltDegree); break;
                case ProjectorCommand.PortraitDegree: packet.SetValue(this.PortraitDegree); break;
                case ProjectorCommand.Tilt: packet.SetValue((int)this.Tilt); break;
                //// Status monitoring commands:
                case ProjectorCommand.AltitudeInfo: packet.SetValue((int)this.AltitudeInfo); break;
                case ProjectorCommand.LaserPowerInfo: packet.SetValue(this.LaserPowerInfo); break;
                case ProjectorCommand.PowerInTemperature: packet.SetValue(this.PowerInTemp); break;
                case ProjectorCommand.RadiatorInTemperature: packet.SetValue(this.RadiatorInTemp); break;
                case ProjectorCommand.DMDTemp: packet.SetValue(this.DMDTemp); break;
                case ProjectorCommand.LaserBank1Temperature: packet.SetValue(this.LaserBank1Temp); break;
                case ProjectorCommand.LaserBank2Temperature: packet.SetValue(this.LaserBank2Temp); break;
                case ProjectorCommand.WaterPumpSpeed: packet.SetValue(this.WaterPumpSpeed); break;
                case ProjectorCommand.WaterPumpSpeed2: packet.SetValue(this.WaterPumpSpeed2); break;
                case ProjectorCommand.FanSpeed1_4: packet.SetValue(this.FanSpeed1_4); break;
                case ProjectorCommand.FanSpeed5_8: packet.SetValue(this.FanSpeed5_8); break;
                case ProjectorCommand.FanSpeed9_12: packet.SetValue(this.FanSpeed9_12); break;
                case ProjectorCommand.FanSpeed13_16: packet.SetValue(this.FanSpeed13_16); break;
                case ProjectorCommand.FanSpeed17_20: packet.SetValue(this.FanSpeed17_20); break;
                case ProjectorCommand.FanSpeed21_24: packet.SetValue(this.FanSpeed21_24); break;
                case ProjectorCommand.DmdTemperatureHot: packet.SetValue(this.DMDTempHot); break;
                case ProjectorCommand.PWNbr1Temperature: packet.SetValue(this.PWNbr1Temp); break;
                case ProjectorCommand.PWNbr2Temperature: packet.SetValue(this.PWNbr2Temp); break;
                case ProjectorCommand.AutoPowerOn: packet.SetValue01(this.AutoPowerOn); break;
                case ProjectorCommand.AutoPowerOff: packet.SetValue01(this.AutoPowerOff); break;
                case ProjectorCommand.SchedulePower: packet.SetValue01(this.SchedulePower); break;
                // Schedule days, schedule times and the clock date each have their own packet
                // setter that takes the stored string as it is.
                case ProjectorCommand.Schedule1OnDay: packet.SetDaysValue(this.Schedule1OnDay); break;
                case ProjectorCommand.Schedule1OnTime: packet.SetTimeValue(this.Schedule1OnTime); break;
                case ProjectorCommand.Schedule1OffDay: packet.SetDaysValue(this.Schedule1OffDay); break;
                case ProjectorCommand.Schedule1OffTime: packet.SetTimeValue(this.Schedule1OffTime); break;
                case ProjectorCommand.Schedule2OnDay: packet.SetDaysValue(this.Schedule2OnDay); break;
                case ProjectorCommand.Schedule2OnTime: packet.SetTimeValue(this.Schedule2OnTime); break;
                case ProjectorCommand.Schedule2OffDay: packet.SetDaysValue(this.Schedule2OffDay); break;
                case ProjectorCommand.Schedule2OffTime: packet.SetTimeValue(this.Schedule2OffTime); break;
                case ProjectorCommand.ClockDate: packet.SetDateValue(this.Date); break;
                case ProjectorCommand.ClockTime: packet.SetTimeValue(this.Time); break;
                case ProjectorCommand.TimeZone: packet.SetValue(this.TimeZone); break;
                case ProjectorCommand.EdidModeHdmi: packet.SetValue((int)this.EdidModeHdmi); break;
                case ProjectorCommand.EdidModeHdmi2: packet.SetValue((int)this.EdidModeHdmi2); break;
                case ProjectorCommand.EdidModeDp: packet.SetValue((int)this.EdidModeDp); break;
                case ProjectorCommand.EdidModeHdbt: packet.SetValue((int)this.EdidModeHdbt); break;
                case ProjectorCommand.ErrorStatus: packet.SetValue((int)this.ErrorStatus); break;
                case ProjectorCommand.ErrorCode: packet.SetValue(this.ErrorCode); break;
                case ProjectorCommand.ConstantBrightnessState: packet.SetValue(this.ConstantBrightnessState); break;
                // Action commands carry no stored value, so they break out with result still true.
                // On a real projector any other unmatched command trips a debug assertion and is
                // rewritten to NONE, which CreateWritePackets uses to drop the packet. A virtual
                // projector keeps the command unchanged but still returns false.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                        break;
                    if (!this.IsVirtualProjector)
                    {
                        System.Diagnostics.Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.NONE;
                    }
                    //// Spit the dummy
                    result = false;
                    break;
            }
            #endregion
            return result;
        }

        /// <summary>
        /// Works in the opposite direction to GetCommandValue: it decodes the packet value and
        /// stores it in the property chosen by dat.Command. Because OnCommandSent calls it for
        /// every successful data reply, this switch is what keeps the object matched to the device.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null) return false;
            dat.ResetParseError();
            bool result = true;
            #region Parameter commands
            switch (dat.Command)
            {
                #region Fixed Commands
                // GetEnum is given the target enum type so it can decode into that type, and the
                // result is cast back to that type before it is stored.
                case ProjectorCommand.Input: this.Input = (InputMV)dat.GetEnum(typeof(InputMV)); break;
                case ProjectorCommand.TestPattern: this.TestPattern = (TestPattern3)dat.GetEnum(typeof(TestPattern3)); break;
                case ProjectorCommand.LensLock: this.LensLock = dat.GetBoolValue(); break;
                case ProjectorCommand.LensType: this.LensType = (LensTypeMV)dat.GetEnum(typeof(LensTypeMV)); break;
                //// Color Engine commands:
                case ProjectorCommand.ColorSpace: this.ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace)); break;
                case ProjectorCommand.ColorTemp: this.ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp)); break;
                case ProjectorCommand.ColorMode: this.ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode)); break;
                case ProjectorCommand.ColorMax: this.ColorMax = (ColorMax)dat.GetEnum(typeof(ColorMax)); break;

                //// BK Colors:
                case ProjectorCommand.RedLift: this.RedLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift: this.GreenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift: this.BlueLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.RedGain: this.RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain: this.GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain: this.BlueGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.AutoTestPattern: this.AutoTestPattern = dat.GetBoolValue(); break;

                //// Color Engine other commands:
                case ProjectorCommand.McgdGreenX: this.McgdData[0] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdGreenY: this.McgdData[1] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdRedX: this.McgdData[2] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdRedY: this.McgdData[3] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdBlueX: this.McgdData[4] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdBlueY: this.McgdData[5] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdWhiteX: this.McgdData[6] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdWhiteY: this.McgdData[7] = dat.GetValueP7(); break;
                // TCGD 1
                case ProjectorCommand.TCGD1GreenX: this.Tcgd1Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1GreenY: this.Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1RedX: this.Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1RedY: this.Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1BlueX: this.Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1BlueY: this.Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1WhiteX: this.Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1WhiteY: this.Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1MagentaX: this.Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1MagentaY: this.Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1YellowX: this.Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1YellowY: this.Tcgd1Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1CyanX: this.Tcgd1Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1CyanY: this.Tcgd1Data[13] = dat.GetValueP7(); break;
                // TCGD 2
                case ProjectorCommand.TCGD2GreenX: this.Tcgd2Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2GreenY: this.Tcgd2Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2RedX: this.Tcgd2Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2RedY: this.Tcgd2Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2BlueX: this.Tcgd2Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2BlueY: this.Tcgd2Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2WhiteX: this.Tcgd2Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2WhiteY: this.Tcgd2Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2MagentaX: this.Tcgd2Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2MagentaY: this.Tcgd2Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2YellowX: this.Tcgd2Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2YellowY: this.Tcgd2Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2CyanX: this.Tcgd2Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2CyanY: this.Tcgd2Data[13] = dat.GetValueP7(); break;

                //// HSG Image Values:
                case ProjectorCommand.HSGHueRed: this.HSGHueRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueGreen: this.HSGHueGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueBlue: this.HSGHueBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueCyan: this.HSGHueCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueMagenta: this.HSGHueMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueYellow: this.HSGHueYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationRed: this.HSGSaturationRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationGreen: this.HSGSaturationGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationBlue: this.HSGSaturationBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationCyan: this.HSGSaturationCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationMagenta: this.HSGSaturationMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationYellow: this.HSGSaturationYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainRed: this.HSGGainRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainGreen: this.HSGGainGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainBlue: this.HSGGainBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainCyan: this.HSGGainCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainMagenta: this.HSGGainMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainYellow: this.HSGGainYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceRed: this.HSGWhiteBalanceRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: this.HSGWhiteBalanceGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: this.HSGWhiteBalanceBlue = dat.GetIntegerValue(); break;

                //// Value Commands
                case ProjectorCommand.Brightness: this.Brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Contrast: this.Contrast = dat.GetIntegerValue(); break;
                case ProjectorCommand.Gamma: this.Gamma = (Gamma)dat.GetEnum(typeof(Gamma)); break;
                case ProjectorCommand.Hue: this.Hue = dat.GetIntegerValue(); break;
                case ProjectorCommand.Saturation: this.Saturation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Freeze: this.Freeze = dat.GetBoolValue(); break;
                case ProjectorCommand.PictureMode: this.PictureMode = (PicMode)dat.GetEnum(typeof(PicMode)); break;
                case ProjectorCommand.DynamicBlack: this.DynamicBlack = dat.GetBoolValue(); break;
                case ProjectorCommand.LightOffTimer: this.LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer)); break;

                //// Laser control Commands
                case ProjectorCommand.LaserMode: this.LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
                case ProjectorCommand.LaserPower: this.LaserPower = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserHours: this.LaserHours = dat.GetStringValue(); break;
                case ProjectorCommand.ConstantBrightness: this.ConstantBrightness = dat.GetBoolValue(); break;

                //// Image Control Commands
                case ProjectorCommand.Overscan: this.OverScan = (Overscan)dat.GetEnum(typeof(Overscan)); break;
                case ProjectorCommand.AspectRatio: this.AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio)); break;
                case ProjectorCommand.DigitalZoom: this.DigitalZoom = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalZoomPan: this.DigitalZoomPan = dat.GetIntegerValue(); break;
                // One packet carries both bounds. The high and low values are taken from it
                // separately and written to the pan bound pair, and DigitalScanBounds does the
                // same for the scan pair. GetCommandValue has no case for either bounds command.
                case ProjectorCommand.DigitalPanBounds: DigitalZoomPanBoundsHigh = dat.GetDigiHighValue(); DigitalZoomPanBoundsLow = dat.GetDigiLowValue(); break;
                case ProjectorCommand.DigitalZoomScan: this.DigitalZoomScan = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalScanBounds: DigitalZoomScanBoundsHigh = dat.GetDigiHighValue(); DigitalZoomScanBoundsLow = dat.GetDigiLowValue(); break;
                case ProjectorCommand.VGATracking: this.VGATracking = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGASyncLevel: this.VGASyncLevel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGAPhase: this.VGAPhase = dat.GetIntegerValue(); break;
                case ProjectorCommand.ActiveWarp: this.ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode)); break;
                case ProjectorCommand.HorzKeystone: this.HorzKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.VertKeystone: this.VertKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.HorzPinBarrel: this.HorzPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VertPinBarrel: this.VertPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.Rotation: this.Rotation = dat.GetIntegerValue(); break;
                // Writes one axis of the Point field in place. This works only because _4cornerUL
                // and its siblings are fields; the Corner4 properties return copies.
                case ProjectorCommand.Corner4ULX: this._4cornerUL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4ULY: this._4cornerUL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URX: this._4cornerUR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URY: this._4cornerUR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLX: this._4cornerLL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLY: this._4cornerLL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRX: this._4cornerLR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRY: this._4cornerLR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcTop: this.ArcTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcBottom: this.ArcBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcLeft: this.ArcLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcRight: this.ArcRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.WarpFilter: this.WarpFilter = (WarpFilter)dat.GetEnum(typeof(WarpFilter)); break;
                case ProjectorCommand.WarpHFilter: this.WarpHFilter = dat.GetIntegerValue(); break;
                case ProjectorCommand.WarpVFilter: this.WarpVFilter = dat.GetIntegerValue(); break;
                case ProjectorCommand.Format3D: this.Format3D = (Format3D)dat.GetEnum(typeof(Format3D)); break;
                case ProjectorCommand.DarkTime3D: this.DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D)); break;
                case ProjectorCommand.Dominance3D: this.Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D)); break;
                case ProjectorCommand.SynchOffset3D: this.SynchOffset3D = dat.GetIntegerValue(); break;
                case ProjectorCommand.SyncRef3D: this.SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D)); break;
                case ProjectorCommand.DLPlink3D: this.DLPlink3D = dat.GetBoolValue(); break;

                // Edge-blend values are stored one command at a time. EdgeBlendGammaAdjust and
                // EdgeBlendBLUGammaAdjust have no case, so packets for them fall to default.
                case ProjectorCommand.EdgeBlendStatus: this.EdgeBlendStatus = dat.GetBoolValue(); break;
                case ProjectorCommand.EdgeBlendAlignPattern: this.EdgeBlendAlignPattern = dat.GetBoolValue(); break;
                case ProjectorCommand.EdgeBlendLeft: this.EdgeBlendLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTop: this.EdgeBlendTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRight: this.EdgeBlendRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottom: this.EdgeBlendBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTop: this.EdgeBlendBluTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottom: this.EdgeBlendBluBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLULeft: this.EdgeBlendBluLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLURight: this.EdgeBlendBluRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLURed: this.EdgeBlendBluRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUGreen: this.EdgeBlendBluGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBlue: this.EdgeBlendBluBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUAll: this.EdgeBlendBluAll = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendLeftStart: this.EdgeBlendLeftStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRightStart: this.EdgeBlendRightStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTopStart: this.EdgeBlendTopStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottomStart: this.EdgeBlendBottomStart = dat.GetIntegerValue(); break;

                case ProjectorCommand.Sharpness: this.Sharpness = dat.GetIntegerValue(); break;
                case ProjectorCommand.NoiseReduction: this.NoiseReduction = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingTop: this.BlankingTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingBottom: this.BlankingBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingLeft: this.BlankingLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingRight: this.BlankingRight = dat.GetIntegerValue(); break;

                //// Advanced settings:
                case ProjectorCommand.RecallPreset: this.RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset)); break;
                case ProjectorCommand.OSDLanguage: this.OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage)); break;
                case ProjectorCommand.OSDMenuPos: this.OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
                case ProjectorCommand.OSDTransparency: this.OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency)); break;
                case ProjectorCommand.OSDTimer: this.OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
                case ProjectorCommand.OSDRotation: this.OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation)); break;
                case ProjectorCommand.OSDMessageBox: this.OSDMessageBox = dat.GetBoolValue(); break;
                case ProjectorCommand.Orientation: this.Orientation = (Orientation)dat.GetEnum(typeof(Orientation)); break;
                case ProjectorCommand.StartupLogo: this.StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo)); break;
                case ProjectorCommand.NoSignalLightOff: this.NoSignalLightOff = (NoSignalLightOff)dat.GetEnum(typeof(NoSignalLightOff)); break;
                case ProjectorCommand.BlankScreen: this.BlankScreen = (BlankScreen)dat.GetEnum(typeof(BlankScreen)); break;
                case ProjectorCommand.Trigger1: this.Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.Trigger2: this.Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.AutoSource: this.AutoSource = dat.GetBoolValue(); break;
                case ProjectorCommand.WarpCustomMode: this.WarpCustomMode = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2)); break;
                case ProjectorCommand.CustomMask: this.CustomMask = (CustomMask)dat.GetEnum(typeof(CustomMask)); break;
                case ProjectorCommand.ScreenSetting: this.ScreenSetting = (ScreenSetting)dat.GetEnum(typeof(ScreenSetting)); break;
                case ProjectorCommand.HighAltitude: this.HighAltitude = (Altitude)dat.GetEnum(typeof(Altitude)); break;
                case ProjectorCommand.StandbyMode: this.StandbyMode = (StandbyModeMV)dat.GetEnum(typeof(StandbyModeMV)); break;
                case ProjectorCommand.Latency: this.ImageLatency = (ImageLatency)dat.GetEnum(typeof(ImageLatency)); break;
                case ProjectorCommand.PicMuteConfig: this.PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig)); break;
                case ProjectorCommand.LanMode: this.NetworkMode = (NetworkMode)dat.GetEnum(typeof(NetworkMode)); break;
                // Network addresses are taken as plain strings without any format check in this
                // method.
                case ProjectorCommand.LanIP: this.LanIP = dat.GetStringValue(); break;
                case ProjectorCommand.LanSubnet: this.LanSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.LanGateway: this.LanGateway = dat.GetStringValue(); break;
                case ProjectorCommand.LanDNS: this.LanDNS = dat.GetStringValue(); break;
                case ProjectorCommand.LanDHCP: this.LanDHCP = dat.GetBoolValue(); break;
                case ProjectorCommand.LanAmxControl: this.LanAmxControl = dat.GetBoolValue(); break;
                // The MAC address is never written here, but the case still counts as handled, so
                // the method returns true.
                case ProjectorCommand.LanMac:  /* Read Only */ break;
                case ProjectorCommand.ShutterActive: this.ShutterActive = dat.GetBoolValue(); break;
                case ProjectorCommand.Shutter:
                // Shutter falls into the PictureMute case, and PictureMute writes through to
                // Shutter, so both commands set the same flag.
                case ProjectorCommand.PictureMute: this.PictureMute = dat.GetBoolValue(); break;
                case ProjectorCommand.Power: this.Power = dat.GetBoolValue(); break;
                case ProjectorCommand.ActiveSource: this.ActiveSource = dat.GetStringValue(); break;
                // Version, signal and the other information values have private setters. This
                // switch is how replies from the device update them from within the class.
                case ProjectorCommand.Version: this.SoftVersion = dat.GetStringValue(); break;
                case ProjectorCommand.Signal: this.Signal = dat.GetStringValue(); break;
                case ProjectorCommand.HRefresh: this.HRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.VRefresh: this.VRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.PixelClock: this.PixelClock = dat.GetStringValue(); break;
                case ProjectorCommand.TotalHours: this.TotalHours = dat.GetIntegerValue(); break;
                case ProjectorCommand.ACVoltage: this.ACVoltage = dat.GetStringValue(); break;
                case ProjectorCommand.AtmosphereAltitude: this.AtmosAltitude = dat.GetStringValue(); break;
                case ProjectorCommand.AtmospherePressure: this.AtmosPressure = dat.GetStringValue(); break;
                case ProjectorCommand.TiltDegree: this.TiltDegree = dat.GetIntegerValue(); break;
                case ProjectorCommand.PortraitDegree: this.PortraitDegree = dat.GetIntegerValue(); break;
                case ProjectorCommand.Tilt: this.Tilt = (Tilt)dat.GetEnum(typeof(Tilt)); break;
                //// Status monitoring commands:
                case ProjectorCommand.AltitudeInfo: this.AltitudeInfo = (AltitudeInfoMV)dat.GetEnum(typeof(AltitudeInfoMV)); break;
                case ProjectorCommand.LaserPowerInfo: this.LaserPowerInfo = dat.GetIntegerValue(); break;
                case ProjectorCommand.PowerInTemperature: this.PowerInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.RadiatorInTemperature: this.RadiatorInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.DMDTemp: this.DMDTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserBank1Temperature: this.LaserBank1Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserBank2Temperature: this.LaserBank2Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.WaterPumpSpeed: this.WaterPumpSpeed = dat.GetIntegerValue(); break;
                case ProjectorCommand.WaterPumpSpeed2: this.WaterPumpSpeed2 = dat.GetIntegerValue(); break;
                case ProjectorCommand.FanSpeed1_4: this.FanSpeed1_4 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed5_8: this.FanSpeed5_8 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed9_12: this.FanSpeed9_12 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed13_16: this.FanSpeed13_16 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed17_20: this.FanSpeed17_20 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed21_24: this.FanSpeed21_24 = dat.GetStringValue(); break;
                case ProjectorCommand.DmdTemperatureHot: this.DMDTempHot = dat.GetStringValue(); break;
                case ProjectorCommand.PWNbr1Temperature: this.PWNbr1Temp = dat.GetStringValue(); break;
                case ProjectorCommand.PWNbr2Temperature: this.PWNbr2Temp = dat.GetStringValue(); break;
                // Any status other than Error resets ErrorCode to 0, so an old code does not
                // outlive its error. When Error arrives, the current ErrorCode stays until an
                // ErrorCode packet replaces it.
                case ProjectorCommand.ErrorStatus:
                    this.ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                    if (this.ErrorStatus != ErrorStatus.Error)
                        this.ErrorCode = 0;
                    break;
                case ProjectorCommand.ErrorCode: this.ErrorCode = dat.GetIntegerValue(); break;
                case ProjectorCommand.IREnable: this.IREnable = dat.GetBoolValue(); break;
                case ProjectorCommand.IRCode: this.IRCode = dat.GetIntegerValue(); break;
                case ProjectorCommand.PipMode: this.PipMode = dat.GetBoolValue(); break;
                case ProjectorCommand.PipInput: this.PipInput = (PipInputMV)dat.GetEnum(typeof(PipInputMV)); break;
                case ProjectorCommand.PipPosition: this.PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition)); break;
                case ProjectorCommand.AutoPowerOn: this.AutoPowerOn = dat.GetBoolValue(); break;
                case ProjectorCommand.AutoPowerOff: this.AutoPowerOff = dat.GetBoolValue(); break;
                case ProjectorCommand.SchedulePower: this.SchedulePower = dat.GetBoolValue(); break;
                // When GetDaysValue, GetTimeValue or GetDateValue returns null, the ?? keeps the
                // current value, so a reply that does not parse never blanks a stored schedule,
                // date or time.
                case ProjectorCommand.Schedule1OnDay: this.Schedule1OnDay = dat.GetDaysValue() ?? this.Schedule1OnDay; break;
                case ProjectorCommand.Schedule1OnTime: this.Schedule1OnTime = dat.GetTimeValue() ?? this.Schedule1OnTime; break;
                case ProjectorCommand.Schedule1OffDay: this.Schedule1OffDay = dat.GetDaysValue() ?? this.Schedule1OffDay; break;
                case ProjectorCommand.Schedule1OffTime: this.Schedule1OffTime = dat.GetTimeValue() ?? this.Schedule1OffTime; break;
                case ProjectorCommand.Schedule2OnDay: this.Schedule2OnDay = dat.GetDaysValue() ?? this.Schedule2OnDay; break;
                case ProjectorCommand.Schedule2OnTime: this.Schedule2OnTime = dat.GetTimeValue() ?? this.Schedule2OnTime; break;
                case ProjectorCommand.Schedule2OffDay: this.Schedule2OffDay = dat.GetDaysValue() ?? this.Schedule2OffDay; break;
                case ProjectorCommand.Schedule2OffTime: this.Schedule2OffTime = dat.GetTimeValue() ?? this.Schedule2OffTime; break;
                case ProjectorCommand.ClockDate: this.Date = dat.GetDateValue() ?? this.Date; break;
                case ProjectorCommand.ClockTime: this.Time = dat.GetTimeValue() ?? this.Time; break;
                case ProjectorCommand.TimeZone: this.TimeZone = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdidModeHdmi: this.EdidModeHdmi = (EdidMode)dat.GetEnum(typeof(EdidMode)); break;
                case ProjectorCommand.EdidModeHdmi2: this.EdidModeHdmi2 = (EdidMode)dat.GetEnum(typeof(EdidMode)); break;
                case ProjectorCommand.EdidModeDp: this.EdidModeDp = (EdidMode)dat.GetEnum(typeof(EdidMode)); break;
                case ProjectorCommand.EdidModeHdbt: this.EdidModeHdbt = (EdidMode)dat.GetEnum(typeof(EdidMode)); break;
                case ProjectorCommand.ConstantBrightnessState: this.ConstantBrightnessState = dat.GetIntegerValue(); break;
                #endregion
                // Action commands are accepted without storing anything, and any other unmatched
                // command makes the method return false. Unlike GetCommandValue, this default has
                // no assertion and leaves dat.Command unchanged.
                default:
                    if (ProjectorCommands.IsAction(dat.Command))
                        break;      //// the rest are one-time commands that do not apply to getting parameter values 
                    //// Spit the dummy
                    result = false;
                    break;
            }
            #endregion
            return result;
        }


        /// <summary>
        /// Runs one-time actions. Only AutoPowerOn and PowerOff change state here, and they toggle
        /// ErrorStatus and Signal between the Error state with a signal string and the None state
        /// with an empty signal. result never changes from true.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null) return false;
            packet.ResetParseError();
            bool result = true;
            switch (packet.Command)
            {
                #region Action commands (one-time commands)
                case ProjectorCommand.AutoPowerOn:
                    // AutoPowerOn restores the same state InitVirtualProjector sets: the Error
                    // status and the same signal string.
                    this.ErrorStatus = ErrorStatus.Error;
                    this.Signal = "1920x1200@60Hz RB";
                    break;
                case ProjectorCommand.PowerOff:
                    // PowerOff clears the error status and empties Signal. ErrorCode is left as it
                    // is.
                    this.ErrorStatus = ErrorStatus.None;
                    this.Signal = string.Empty;
                    break;
                #endregion
            }
            // Every packet, matched or not, gets an empty string value, so the reply carries a
            // defined value even though an action reads nothing.
            packet.SetValue(string.Empty);
            return result;
        }


        /// <summary>
        /// Applies only replies that are data packets and not errors, then calls the base handler.
        /// The local state is updated first, so anything the base does with the event afterwards
        /// sees the new value. The return value of SetCommandValue is ignored, so a reply with no
        /// matching case is simply not stored.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                this.SetCommandValue(e.Response);
            }
            base.OnCommandSent(sender, e);
        }


        /// <summary>
        /// Returns the shared ProjectorParameters table itself, so changes a caller makes to it are
        /// visible to CreateReadPackets and CreateWritePackets.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }


        /// <summary>
        /// Returns the command list for a category. Most categories come straight from
        /// ProjectorParameters, and a few are combined or trimmed here. Only the None branch and
        /// the power-on CurrentConfiguration branch build their own new list.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> categoryParameters = null;
            //**********************************************************
            //  Create lists for the categories.
            //  Note that various categories may refer to the same list,
            //  or some may be combinations of other lists.
            //  To avoid unneccesary duplication of lists, just create the
            //  minimum number of lists.
            //
            //  Code to refer list minimises list duplication
            //  
            //**********************************************************
            if (category == CommandCategory.CurrentConfiguration)
            {
                // CurrentConfiguration depends on power. When the projector is on, it gets input,
                // edge-blend status and 3D format; when it is off, categoryParameters stays null
                // and the method returns null, so callers must handle a null list.
                if (this.GetPowerStatus())
                {

                    categoryParameters = new List<ProjectorCommand>(new ProjectorCommand[]{
                       ProjectorCommand.Input,  
                       ProjectorCommand.EdgeBlendStatus,
                       ProjectorCommand.Format3D
                    });
                }
            }
            else if (category == CommandCategory.PictureImg)
            {
                categoryParameters = ProjectorParameters.GetParameters(CommandCategory.PictureImg); // Brightness, contrast, colour matrix
            }
            else if (category == CommandCategory.PictureAll)
            {
                // PictureAll is the PictureImg list followed by the PictureAll list. The first
                // returned list is extended in place with AddRange rather than copied.
                categoryParameters = ProjectorParameters.GetParameters(CommandCategory.PictureImg); //Brightness, contrast, colour matrix
                categoryParameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.PictureAll));
            }
            else if (category == CommandCategory.EDGE_BLEND)
            {
                categoryParameters = ProjectorParameters.GetParameters(CommandCategory.EDGE_BLEND);
            }
            else if (category == CommandCategory.DataAdjust)
            {
                // DataAdjust removes ErrorCode from the returned list. Remove does nothing if the
                // list has no ErrorCode.
                categoryParameters = ProjectorParameters.GetParameters(CommandCategory.DataAdjust);
                // No error codes for projectors that do not support this
                categoryParameters.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.Source)
            {
                categoryParameters = ProjectorParameters.GetParameters(CommandCategory.Source);
            }
            else if (category == CommandCategory.TCGD)
            {
                // TCGD also brings in the edge-blend and then the MCGD commands, appended after
                // the TCGD commands in that order, so one request covers all three groups.
                categoryParameters = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                categoryParameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.EDGE_BLEND));
                categoryParameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.MCGD));
            }
            else if (category == CommandCategory.Config)
            {
                categoryParameters = ProjectorParameters.GetParameters(CommandCategory.Config);
                // In Service network mode the AMX control and DHCP commands are removed from the
                // Config list. In other modes the list is returned unchanged.
                if (this.NetworkMode == DRATEREX.Tools.NetworkMode.Service)
                {
                    categoryParameters.Remove(ProjectorCommand.LanAmxControl);
                    categoryParameters.Remove(ProjectorCommand.LanDHCP);
                }
            }
            else if (category == CommandCategory.None)
            {
                // Returns an empty list rather than null, so callers can loop over it without a
                // check.
                categoryParameters = new List<ProjectorCommand>(); // No backup data
            }
            else
                categoryParameters = ProjectorParameters.GetParameters(category);
            return categoryParameters;
        }


        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }


        /// <summary>
        /// Builds one read request for each parameter, skipping write-only ones, and addresses each
        /// request with this projector's MAC. A command missing from ProjectorParameters.Parameters
        /// makes the dictionary indexer throw KeyNotFoundException. An empty array of parameters
        /// gives an empty result.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> result = new List<DataPacket>();
            ParameterInfo item;
            for (int i = 0; i < parameters.Length; i++)
            {
                item = ProjectorParameters.Parameters[parameters[i]];
                //// If item is write only, we don't want to read it, so don't record n data read.
                if (!item.WriteOnly)
                {
                    result.Add(new DataPacket(item.Command,this.MAC));
                }
            }
            return result.ToArray();
        }


        /// <summary>
        /// Builds write packets that carry the current local values. A read-only parameter trips a
        /// debug assertion and is skipped. For every other parameter, GetCommandValue fills in the
        /// value, and a packet it rewrote to NONE is dropped, so the result can be shorter than the
        /// input.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> result = new List<DataPacket>();
            ParameterInfo item;
            DataPacket packet = null;
            for (int i = 0; i < parameters.Length; i++)
            {
                item = ProjectorParameters.Parameters[parameters[i]];
                if (item.ReadOnly)
                {
                    System.Diagnostics.Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + item.Command.ToString());
                }
                else
                {
                    packet = new DataPacket(item.Command,this.MAC);
                    // The result of GetCommandValue is not checked. The NONE test below is what
                    // filters out unmatched commands, which means on a virtual projector an
                    // unmatched command stays in the output with no value set.
                    this.GetCommandValue(packet);
                    if (packet.Command != ProjectorCommand.NONE)
                        result.Add(packet);
                }
            }
            return result.ToArray();
        }


        public override void SaveSettings(string fileName)
        {
            // The file format is left to ProjectorBackupFile. Passing this instance lets it read
            // every setting from the object.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }


        public override void RestoreSettings(string fileName)
        {
            // ProjectorBackupFile writes the stored values back into this instance. The device
            // itself is not touched by this call.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }


        /// <summary>
        /// Copies only Power and Shutter from the status object. Every other property keeps its
        /// current value.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            //// LampHours handled by InformationSettings
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }


        /// <summary>
        /// Alias over Shutter with no storage of its own: setting PictureMute changes Shutter and
        /// the other way round. This is why the Shutter and PictureMute commands share one case in
        /// both switches.
        /// </summary>
        public bool PictureMute
        {
            get { return this.Shutter; }
            set { this.Shutter = value; }
        }


        /// <summary>
        /// Used by GetCategoryParameters to decide whether CurrentConfiguration returns a list or
        /// null.
        /// </summary>
        public bool GetPowerStatus()
        {
            return this.Power;
        }


        /// <summary>
        /// Shows if Shutter is Mute or Unmute
        /// </summary>
        public bool ShutterActive { get; set; }


        /// <summary>
        /// Nothing is stored here. Each read takes the count from the status held in the base's
        /// Information.
        /// </summary>
        public override int LampCount
        {
            get
            {
                return this.Information.Status.LampCount;
            }
        }


        /// <summary>
        /// Laser settings that the LaserMode, LaserPower and ConstantBrightness commands read and
        /// write directly.
        /// </summary>
        public LaserMode LaserMode { get; set; }
        public int LaserPower { get; set; }


        /// <summary>
        /// The private setter lets only this class assign it, through InitVirtualProjector and
        /// SetCommandValue.
        /// </summary>
        public string LaserHours { get; private set; }


        public bool ConstantBrightness { get; set; }
        public Dominance3D Dominance3D { get; set; }
        public Format3D Format3D { get; set; }
        public DarkTime3D DarkTime3D { get; set; }
        public SyncRef3D SyncRef3D { get; set; }
        public int SynchOffset3D { get; set; }
        public bool DLPlink3D { get; set; }
        /// <summary>
        /// Uses this model's InputMV enum. The group input setter is the only place a shared group
        /// input is converted to it.
        /// </summary>
        public InputMV Input { get; set; }


        public TestPattern3 TestPattern { get; set; }
        /// <summary>
        /// ColorMode decides which of ColorTemp and ColorMax applies. The group colour setters
        /// always write ColorMode together with one of the two.
        /// </summary>
        public ColorTemp ColorTemp { get; set; }
        public ColorMode ColorMode { get; set; }
        public ColorMax ColorMax { get; set; }


        public AspectRatio AspectRatio { get; set; }


        public Orientation Orientation { get; set; }


        /// <summary>
        /// The getter returns a copy of the Point. To change one axis from outside, read the Point,
        /// change it and assign the whole Point back.
        /// </summary>
        public Point Corner4UL { get { return this._4cornerUL; } set { this._4cornerUL = value; } }


        public Point Corner4UR { get { return this._4cornerUR; } set { this._4cornerUR = value; } }
        public Point Corner4LL { get { return this._4cornerLL; } set { this._4cornerLL = value; } }
        public Point Corner4LR { get { return this._4cornerLR; } set { this._4cornerLR = value; } }
        /// <summary>
        /// Plain image settings. The matching commands round-trip them as integers, apart from
        /// Gamma, which travels as its enum value.
        /// </summary>
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public Gamma Gamma { get; set; }
        public int Hue { get; set; }
        public int Saturation { get; set; }
        public int Sharpness { get; set; }
        public int RedLift { get; set; }
        public int GreenLift { get; set; }
        public int BlueLift { get; set; }
        public int RedGain { get; set; }
        public int GreenGain { get; set; }
        public int BlueGain { get; set; }
        public int HorzKeystone { get; set; }
        public int VertKeystone { get; set; }
        public int HorzPinBarrel { get; set; }
        public int VertPinBarrel { get; set; }
        public int Rotation { get; set; }
        /// <summary>
        /// Edge-blend values. The BLU values are separate from the plain edge widths and have their
        /// own commands in both switches.
        /// </summary>
        public bool EdgeBlendStatus { get; set; }
        public bool EdgeBlendAlignPattern { get; set; }
        public int EdgeBlendTop { get; set; }
        public int EdgeBlendBottom { get; set; }
        public int EdgeBlendLeft { get; set; }
        public int EdgeBlendRight { get; set; }
        public int EdgeBlendBluTop { get; set; }
        public int EdgeBlendBluBottom { get; set; }
        public int EdgeBlendBluLeft { get; set; }
        public int EdgeBlendBluRight { get; set; }
        public int EdgeBlendBluRed { get; set; }
        public int EdgeBlendBluBlue { get; set; }
        public int EdgeBlendBluGreen { get; set; }
        public int EdgeBlendBluAll { get; set; }
        public int EdgeBlendTopStart { get; set; }
        public int EdgeBlendBottomStart { get; set; }
        public int EdgeBlendLeftStart { get; set; }
        public int EdgeBlendRightStart { get; set; }
        /// <summary>
        /// These two are in the allow-list of EdgeBlendProjectorParameterInfoTable, but neither
        /// packet switch has a case for them.
        /// </summary>
        public int EdgeBlendGammaAdjust { get; set; }
        public int EdgeBlendBluGammaAdjust { get; set; }

        /// <summary>
        /// The command is named Overscan while the property is OverScan. Both switches connect the
        /// two.
        /// </summary>
        public Overscan OverScan { get; set; }
        public int BlankingTop { get; set; }
        public int BlankingBottom { get; set; }
        public int BlankingLeft { get; set; }
        public int BlankingRight { get; set; }
        public int VGATracking { get; set; }
        public int VGASyncLevel { get; set; }
        public int VGAPhase { get; set; }
        public ColorSpace ColorSpace { get; set; }
        public Altitude HighAltitude { get; set; }
        public BlankScreen BlankScreen { get; set; }
        public StartupLogo StartupLogo { get; set; }
        public Trigger Trigger1 { get; set; }
        public Trigger Trigger2 { get; set; }
        public bool AutoSource { get; set; }
        public bool IREnable { get; set; }
        public int IRCode { get; set; }
        public OSDLanguage OSDLanguage { get; set; }
        public OSDMenuPosition OSDMenuPos { get; set; }
        public OSDTransparency OSDTransparency { get; set; }
        public OSDTimer OSDTimer { get; set; }
        public OSDRotation OSDRotation { get; set; }
        public bool OSDMessageBox { get; set; }
        public NetworkMode NetworkMode { get; set; }
        public bool LanAmxControl { get; set; }
        /// <summary>
        /// A public getter and setter with no checks. SetCommandValue stores RecallPreset packets
        /// here, and GetCommandValue reports the value back.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get;
            set;
        }
        /// <summary>
        /// The getter is private, so only this class, through GetCommandValue, can read the chosen
        /// preset. SetCommandValue has no SavePreset case.
        /// </summary>
        public MemoryPreset SavePreset
        {
            private get; set;
        }
        /// <summary>
        /// Information values from the device can be read anywhere but assigned only inside this
        /// class.
        /// </summary>
        public string ActiveSource { get; private set; }
        public string Signal { get; private set; }
        public string HRefresh { get; private set; }
        public string VRefresh { get; private set; }
        public string PixelClock { get; private set; }
        public int TotalHours { get; private set; }
        public string SoftVersion { get; private set; }
        /// <summary>
        /// freeze the mute (on/off).
        /// </summary>
        public bool Freeze { get; set; }
        /// <summary>
        /// Internal test pattern to ensure the projector is up and running.
        /// </summary>
        public bool AutoTestPattern { get; set; }


        /// <summary>
        /// WarpMode travels as its integer under the ActiveWarp command.
        /// </summary>
        public WarpMode ActiveWarp { get; set; }
        public PicMode PictureMode { get; set; }
        public bool DynamicBlack { get; set; }
        public LightOffTimer LightOffTimer { get; set; }
        public int NoiseReduction { get; set; }
        public ScreenSetting ScreenSetting { get; set; }
        public bool PipMode { get; set; }
        public PipInputMV PipInput { get; set; }
        public PipPosition PipPosition { get; set; }
        /// <summary>
        /// Unlike the temperature and fan values below, these information strings have public
        /// setters.
        /// </summary>
        public string ACVoltage { get; set; }
        public string AtmosAltitude { get; set; }
        public string AtmosPressure { get; set; }
        /// <summary>
        /// ErrorStatus and ErrorCode are linked: setting ErrorStatus through SetCommandValue to
        /// anything but Error resets ErrorCode to 0, but assigning the property directly does not.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; }
        public int ErrorCode { get; set; }
        public int TiltDegree { get; set; }
        public int PortraitDegree { get; set; }
        public Tilt Tilt { get; set; }
        public AltitudeInfoMV AltitudeInfo { get; set; }
        public int LaserPowerInfo { get; set; }
        /// <summary>
        /// Status readings with private setters. SetCommandValue and InitVirtualProjector are where
        /// this class assigns them.
        /// </summary>
        public int PowerInTemp { get; private set; }
        public int RadiatorInTemp { get; private set; }
        public int DMDTemp { get; private set; }
        public int LaserBank1Temp { get; private set; }
        public int LaserBank2Temp { get; private set; }
        public int WaterPumpSpeed { get; private set; }
        public int WaterPumpSpeed2 { get; private set; }
        public string DMDTempHot { get; private set; }
        public string PWNbr1Temp { get; private set; }
        public string PWNbr2Temp { get; private set; }
        public string FanSpeed1_4 { get; private set; }
        public string FanSpeed5_8 { get; private set; }
        public string FanSpeed9_12 { get; private set; }
        public string FanSpeed13_16 { get; private set; }
        public string FanSpeed17_20 { get; private set; }
        public string FanSpeed21_24 { get; private set; }
        /// <summary>
        /// The HSG values for the six colours plus the three white-balance channels. Each one has
        /// its own command in both switches.
        /// </summary>
        public int HSGHueRed { get; set; }
        public int HSGHueGreen { get; set; }
        public int HSGHueBlue { get; set; }
        public int HSGHueCyan { get; set; }
        public int HSGHueMagenta { get; set; }
        public int HSGHueYellow { get; set; }
        public int HSGSaturationRed { get; set; }
        public int HSGSaturationGreen { get; set; }
        public int HSGSaturationBlue { get; set; }
        public int HSGSaturationCyan { get; set; }
        public int HSGSaturationMagenta { get; set; }
        public int HSGSaturationYellow { get; set; }
        public int HSGGainRed { get; set; }
        public int HSGGainGreen { get; set; }
        public int HSGGainBlue { get; set; }
        public int HSGGainCyan { get; set; }
        public int HSGGainMagenta { get; set; }
        public int HSGGainYellow { get; set; }
        public int HSGWhiteBalanceRed { get; set; }
        public int HSGWhiteBalanceGreen { get; set; }
        public int HSGWhiteBalanceBlue { get; set; }
        public int DigitalZoom { get; set; }
        public int DigitalZoomPan { get; set; }
        public int DigitalZoomScan { get; set; }
        /// <summary>
        /// Written in pairs by the DigitalPanBounds and DigitalScanBounds commands, which take both
        /// bounds from one packet.
        /// </summary>
        public int DigitalZoomPanBoundsLow { get; set; }
        public int DigitalZoomPanBoundsHigh { get; set; }
        public int DigitalZoomScanBoundsLow { get; set; }
        public int DigitalZoomScanBoundsHigh { get; set; }
        /// <summary>
        /// The clock date and time are kept as strings in the form the packet setters and getters
        /// use. They are never parsed in this class.
        /// </summary>
        public string Date { get; set; }
        public string Time { get; set; }
        public int TimeZone { get; set; }
        public bool AutoPowerOn { get; set; }
        public bool AutoPowerOff { get; set; }
        public bool SchedulePower { get; set; }
        /// <summary>
        /// Schedule entries as strings. SetCommandValue keeps the current entry when a reply does
        /// not parse.
        /// </summary>
        public string Schedule1OnDay { get; set; }
        public string Schedule1OnTime { get; set; }
        public string Schedule1OffDay { get; set; }
        public string Schedule1OffTime { get; set; }
        public string Schedule2OnDay { get; set; }
        public string Schedule2OnTime { get; set; }
        public string Schedule2OffDay { get; set; }
        public string Schedule2OffTime { get; set; }
        /// <summary>
        /// Arc correction values per edge, read and written as integers.
        /// </summary>
        public int ArcTop { get; set; }
        public int ArcBottom { get; set; }
        public int ArcLeft { get; set; }
        public int ArcRight { get; set; }
        /// <summary>
        /// One EDID mode per input connector, each with its own command.
        /// </summary>
        public EdidMode EdidModeHdmi { get; set; }
        public EdidMode EdidModeHdmi2 { get; set; }
        public EdidMode EdidModeDp { get; set; }
        public EdidMode EdidModeHdbt { get; set; }
        public StandbyModeMV StandbyMode { get; set; }
        public ImageLatency ImageLatency { get; set; }
        /// <summary>
        /// The WarpCustomMode command stores its value as a WarpCustomMode2.
        /// </summary>
        public WarpCustomMode2 WarpCustomMode { get; set; }
        public PicMuteConfig PicMuteConfig { get; set; }
        public ResFormat DPWarpType
        {//// This projector only supports DPC 1 output. Always set DPI Pro to 1.
            get { return ResFormat.WUXGA; }
        }
        /// <summary>
        /// Integer view of NetworkMode: the getter casts the enum to int and the setter casts back.
        /// There is no range check, so an int outside the enum is still stored.
        /// </summary>
        public int LanMode
        {
            get { return (int)this.NetworkMode; }
            set { this.NetworkMode = (NetworkMode)value; }
        }
        /// <summary>
        /// The mask slot is the integer value of CustomMask, so a CustomMask packet also changes
        /// the reported slot.
        /// </summary>
        public override int MaskSlotID
        {
            get { return (int)this.CustomMask; }
        }
        /// <summary>
        /// Set through the CustomMask command and read back as its integer.
        /// </summary>
        public CustomMask CustomMask { get; set; }
        /// <summary>
        /// Returns the same fixed format as DPWarpType, so the mask mode and the warp type always
        /// agree.
        /// </summary>
        public ResFormat MaskMode
        {
            get { return this.DPWarpType; }
        }
        /// <summary>
        /// A plain integer that round-trips through the ConstantBrightnessState command with no
        /// conversion.
        /// </summary>
        public int ConstantBrightnessState { get; set; }
        /// <summary>
        /// Always true for this model, whatever the current settings are.
        /// </summary>
        public override bool CanSetIPByUDP { get { return true; } }
    }
}
