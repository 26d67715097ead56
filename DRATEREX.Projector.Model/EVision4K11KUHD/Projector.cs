/*
 * Keeps an in-memory copy of one projector model's settings and status and converts it to and from
 * command packets. SetCommandValue parses a packet's value into a typed property; OnCommandSent
 * calls it for every successful data reply. GetCommandValue does the reverse, and
 * CreateWritePackets uses it to fill one packet per writable command, while CreateReadPackets
 * builds empty query packets for readable commands. The IGroupProjector members turn group-wide
 * choices into this model's enum values, and GetCategoryParameters assembles the command list for
 * each settings category. Gamut coordinates live in three float arrays that Init sizes to match
 * the slot indexes used by both packet switches.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    /// <summary>
    /// This implements the projector settings and commands
    /// and extends the <see cref="DRATEREX.Projector.Projector"/> class.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector,
                IGroupProjector, IGamutData, IDPOmnitekWarpProjector, IPicMuteProjector, IEdgeBlendData
    {
        #region Generic Constants ...
        /// <summary>
        /// Length of McgdData. SetCommandValue and GetCommandValue use slots 0 through 7 of it, one
        /// slot for each UserMCGD command, so this size and the indexes in both switches must
        /// change together.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length shared by Tcgd1Data and Tcgd2Data. The UserTCGD commands use slots 0 through 13
        /// of the first table and the UserTCGD commands ending in 2 use the same slots of the
        /// second, so both tables need exactly this many elements.
        /// </summary>
        const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Fixed TCP port that the explicit IWarpProjector.ConnectionPort returns. It is paired
        /// with the current LanIP to give the warp connection endpoint.
        /// </summary>
        const int WARP_IP_PORTNO = 8000;
        #endregion

        /// <summary>
        /// The four corners are plain fields rather than auto-properties because Point is a struct.
        /// SetCommandValue and GetCommandValue read and assign .X and .Y on them in place, and the
        /// compiler rejects assigning a member of a struct that a property returns as a copy. The
        /// Corner4 properties expose each whole point.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;

        public Projector() : base()
        {
            // The base constructor runs before Init, and Init then sets the model type and
            // allocates the gamut arrays. The arrays therefore exist before SetCommandValue or
            // GetCommandValue can index them.
            Init();
        }

        public Projector(ProjectorInformation information) : base(information)
        {
            // Does the same as the parameterless constructor, but first hands the information
            // object to the base class. This class reads it back through Information for the
            // serial number and the lamp count.
            Init();
        }

        /// <summary>
        /// This is called by each constructor to Initialize this object.
        /// </summary>
        void Init()
        {
            // Tags the base class with this model's type before the model's own arrays are set up.
            InitModel(ModelType.EVision4K11KUHD);
            // Init is the only code in this class that assigns the gamut arrays; elsewhere it only
            // changes their elements. Every slot starts at 0.0f, so building a write packet for a
            // gamut coordinate before any reply has arrived encodes zero.
            McgdData = new float[MCGD_TABLE_SIZE];
            Tcgd1Data = new float[TCGD_TABLE_SIZE];
            // Tcgd2Data uses the same slot layout as Tcgd1Data; TcgdCount reports two, matching
            // these two tables.
            Tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// This is called to initialize the settings for a virtual projector.
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Fills the status and information values that a connected projector would report, so
            // that GetCommandValue on a virtual projector returns non-empty strings and numbers.
            // Several of these properties have private setters, so apart from this method only the
            // matching cases in SetCommandValue can change them.
            SoftVersion = "Version 49.43 sp6";
            ActiveSource = "ASource";
            // This is the same signal string that ExeCommandOnly sets on PowerOn. PowerOff clears
            // it, so the virtual projector's Signal alternates between this value and an empty
            // string.
            Signal = "3840x2160@60Hz";
            HRefresh = "HR";
            VRefresh = "VR";
            PixelClock = "pixelclock";
            AtmosAltitude = "20";
            AtmosPressure = "0.01(5120)";
            ACVoltage = "30";
            TiltDegree = 10;
            PortraitDegree = 20;
            PowerInTemp = 28;
            RadiatorInTemp = 42;
            DMDTemp = 43;
            LaserBank1Temp = 10;
            LaserBank2Temp = 11;
            WaterPumpSpeed = 99;
            FanSpeed1_3 = "fs13";
            FanSpeed4_6 = "fs46";
            FanSpeed7_9 = "fs79";
            FanSpeed10_12 = "fs1012";
            FanSpeed13_15 = "fs1315";
            FanSpeed16_18 = "fs1618";
            // The LAN settings also drive the warp interface, because IWarpProjector.ConnectionIP
            // returns LanIP. Whatever address is set here becomes the reported warp endpoint.
            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";
            // TotalHours has a private setter. Besides this method, only the TotalHours case of
            // SetCommandValue writes it, and GetCommandValue reports it as an integer.
            TotalHours = 56789;
            LaserHours = "1hr 1min 1sec";
            // The virtual projector starts with ErrorStatus Warmup and Power false. ExeCommandOnly
            // later moves ErrorStatus to Warmup or Cooling on PowerOn or PowerOff without changing
            // Power.
            ErrorStatus = ErrorStatus.Warmup;
            Power = false;
        }

        #region Explicit IGroupProjector interface ...
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            if (enabled) /* Set to dual pixel when off. */
            {
                // The None check keeps a 3D format that was already chosen when 3D is enabled
                // again. For example, FrameSequential stays FrameSequential, while None becomes
                // DualPipe.
                if (Format3D == Format3D4K.None) Format3D = Format3D4K.DualPipe;
            }
            else
            {
                // Disabling always forces None, whatever format was active, so a later enable
                // without a format choice falls back to DualPipe.
                Format3D = Format3D4K.None;
            }
        }
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                // Every case writes TestPattern, the same property the TestPattern command reads
                // and writes. A group change therefore shows up in the next write packet that
                // CreateWritePackets builds for that command. A group pattern without a case
                // leaves TestPattern unchanged.
                case GroupTestPattern.Black:
                    TestPattern = TestPattern1.Black;
                    break;
                case GroupTestPattern.CheckerBoard:
                    TestPattern = TestPattern1.ANSICheckBoard;
                    break;
                case GroupTestPattern.ColourBar:
                    TestPattern = TestPattern1.ColorBar;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    TestPattern = TestPattern1.VBurst; /* On UHD "Grey Horizontal" is called "Grey Bar Vertical". */
                    break;
                case GroupTestPattern.GreyVertical:
                    TestPattern = TestPattern1.HBurst; /* On UHD "Grey Vertical" is called "Grey Bar Horizontal". */
                    break;
                case GroupTestPattern.White:
                    TestPattern = TestPattern1.White;
                    break;
                case GroupTestPattern.Off:
                    TestPattern = TestPattern1.Off;  /* On UHD "Off" is called "None /Disable" (Value = 0). */
                    break;
                case GroupTestPattern.AlignmentGrid:
                    TestPattern = TestPattern1.Crosshatch;
                    break;
            }
        }
        /// <summary>
        /// Returns the model value that SetGroupParameter would store for the given pattern, not
        /// the pattern currently shown. For example, GroupTestPattern.White gives
        /// (int)TestPattern1.White whatever TestPattern holds. The case list must stay in step with
        /// the setter so that the two agree.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)TestPattern1.Black;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern1.ANSICheckBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern1.ColorBar;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern1.VBurst; /* In UHD "Grey Horizontal" is called "Grey Bar Vertical". */
                case GroupTestPattern.GreyVertical: return (int)TestPattern1.HBurst; /* In UHD "Grey Vertical" is called "Grey Bar Horizontal". */
                case GroupTestPattern.White: return (int)TestPattern1.White;
                case GroupTestPattern.Off: return (int)TestPattern1.Off;  /* In UHD "Off" is called "None /Disable" (Value = 0). */
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern1.Crosshatch;
            }
            // Reached only by a group pattern with no case above; -1 lies outside the translated
            // values and signals that no mapping exists.
            return -1;
        }
        /// <summary>
        /// Maps group inputs onto InputEV4K. SDI3G becomes ThreeGSDI and DisplayPort1 becomes
        /// DisplayPort, and the other names match directly. A group input without a case leaves
        /// Input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    // Only the model changes here. A later write packet for the Input command
                    // encodes this value as (int)Input through GetCommandValue.
                    Input = InputEV4K.HDMI1;
                    break;
                case GroupInput.HDMI2:
                    Input = InputEV4K.HDMI2;
                    break;
                case GroupInput.HDBaseT:
                    Input = InputEV4K.HDBaseT;
                    break;
                case GroupInput.SDI3G:
                    Input = InputEV4K.ThreeGSDI;
                    break;
                case GroupInput.DisplayPort1:
                    Input = InputEV4K.DisplayPort;
                    break;
            }
        }
        /// <summary>
        /// A pure translation that mirrors the setter's table. For example, GroupInput.SDI3G
        /// returns (int)InputEV4K.ThreeGSDI, and any group input without a case returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)InputEV4K.HDMI1;
                case GroupInput.HDMI2: return (int)InputEV4K.HDMI2;
                case GroupInput.HDBaseT: return (int)InputEV4K.HDBaseT;
                case GroupInput.SDI3G: return (int)InputEV4K.ThreeGSDI;
                case GroupInput.DisplayPort1: return (int)InputEV4K.DisplayPort;
            }
            return -1;
        }
        /// <summary>
        /// Desktop maps to TableTop and Ceiling to Ceiling, keeping the Front or Rear part of the
        /// name. Unlisted values change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    Orientation = Orientation.FrontTableTop;
                    break;
                case GroupOrientation.DesktopRear:
                    Orientation = Orientation.RearTableTop;
                    break;
                case GroupOrientation.CeilingFront:
                    Orientation = Orientation.FrontCeiling;
                    break;
                case GroupOrientation.CeilingRear:
                    Orientation = Orientation.RearCeiling;
                    break;
            }
        }
        /// <summary>
        /// Returns the Orientation value that the setter would use, as an int, or -1 when the group
        /// orientation has no counterpart here.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation.FrontTableTop;
                case GroupOrientation.DesktopRear: return (int)Orientation.RearTableTop;
                case GroupOrientation.CeilingFront: return (int)Orientation.FrontCeiling;
                case GroupOrientation.CeilingRear: return (int)Orientation.RearCeiling;
            }
            return -1;
        }
        /// <summary>
        /// A one-to-one mapping of the seven named gamma curves. This case list and the getter's
        /// must stay identical so that a value read back matches the one that was set.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    Gamma = Gamma.G10;
                    break;
                case GroupGamma.G18:
                    Gamma = Gamma.G18;
                    break;
                case GroupGamma.G20:
                    Gamma = Gamma.G20;
                    break;
                case GroupGamma.G22:
                    Gamma = Gamma.G22;
                    break;
                case GroupGamma.G235:
                    Gamma = Gamma.G235;
                    break;
                case GroupGamma.G25:
                    Gamma = Gamma.G25;
                    break;
                case GroupGamma.SCurve:
                    Gamma = Gamma.SCurve;
                    break;
            }
        }
        /// <summary>
        /// Returns (int)Gamma for the matching curve, for example (int)Gamma.G235 for
        /// GroupGamma.G235, or -1 for a group gamma not listed.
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
        /// Each case sets ColorMode to ColorTemperature before it sets ColorTemp, so choosing a
        /// temperature also moves the model out of ColorMax mode. If only ColorTemp were set,
        /// ColorMode could stay at ColorMax while ColorTemp changed.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.C3200K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C7500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }
        /// <summary>
        /// Reports only the ColorTemp value. The getter does not reflect the ColorMode switch that
        /// the setter also makes.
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
        /// Gamut choices are spread over three properties. Native and the Kelvin values select
        /// ColorTemperature mode plus a ColorTemp, and HDTV, Peak, User1 and User2 select ColorMax
        /// mode plus a ColorMax entry. Unlisted gamuts change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                // Auto changes ColorSpace only, so ColorMode and whichever ColorTemp or ColorMax
                // was active keep their current values.
                case GroupGamut.Auto:
                    ColorSpace = ColorSpace.Auto;
                    break;
                case GroupGamut.Native:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupGamut.HDTV:
                    // The ColorMax gamuts switch ColorMode before choosing the entry, in the same
                    // order that the Kelvin cases use for ColorTemperature.
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.HDTV;
                    break;
                case GroupGamut.Peak:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.Peak;
                    break;
                case GroupGamut.User1:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.User1;
                    break;
                case GroupGamut.User2:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.User2;
                    break;
                case GroupGamut.C3200K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupGamut.C5400K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupGamut.C6500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupGamut.C7500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }
        /// <summary>
        /// Results come from ColorTemp only. Native and the five Kelvin gamuts map to their
        /// ColorTemp value; for example, GroupGamut.C6500K gives (int)ColorTemp.C6500K. Every other
        /// gamut returns -1.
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
            }
            return -1;
        }
        /// <summary>
        /// DualPipe maps directly and Sequential maps to FrameSequential. No case turns 3D off;
        /// SetGroup3DEnable(false) does that by storing None.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe:
                    Format3D = Format3D4K.DualPipe;
                    break;
                case GroupFormat3D.Sequential:
                    Format3D = Format3D4K.FrameSequential;
                    break;
            }
        }
        /// <summary>
        /// Returns the Format3D4K value for DualPipe or Sequential as an int, otherwise -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe: return (int)Format3D4K.DualPipe;
                case GroupFormat3D.Sequential: return (int)Format3D4K.FrameSequential;
            }
            return -1;
        }
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }
        /// <summary>
        /// Maps the three group dark times onto the DarkTime3D values of the same duration. The
        /// member names differ only in spelling the micro sign as "us". Unlisted values keep the
        /// current DarkTime3D.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs:
                    DarkTime3D = DarkTime3D.t650us;
                    break;
                case GroupDarkTime3D.t1300µs:
                    DarkTime3D = DarkTime3D.t1300us;
                    break;
                case GroupDarkTime3D.t1950µs:
                    DarkTime3D = DarkTime3D.t1950us;
                    break;
            }
        }
        /// <summary>
        /// Returns the matching DarkTime3D as an int, or -1 for any dark time not listed.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: return (int)DarkTime3D.t650us;
                case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.t1300us;
                case GroupDarkTime3D.t1950µs: return (int)DarkTime3D.t1950us;
            }
            return -1;
        }
        /// <summary>
        /// Left-eye dominance is stored as Dominance3D.Normal and right-eye dominance as Reverse.
        /// Any other value keeps the current setting.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    Dominance3D = Dominance3D.Normal;
                    break;
                case GroupDominance3D.Right:
                    Dominance3D = Dominance3D.Reverse;
                    break;
            }
        }
        /// <summary>
        /// Returns (int)Dominance3D.Normal for Left and (int)Dominance3D.Reverse for Right,
        /// otherwise -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)Dominance3D.Normal;
                case GroupDominance3D.Right: return (int)Dominance3D.Reverse;
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// Gets edge blend mode.
        /// </summary>
        /// <returns>Mode of edge blend that is active.</returns>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            // Classifies the four main blend widths only by whether each is zero; the Blu
            // dual-mask values play no part. When every edge is zero there is no blending, so the
            // result is Off.
            if (EdgeBlendTop == 0 && EdgeBlendBottom == 0 &&
                EdgeBlendLeft == 0 && EdgeBlendRight == 0) return EdgeBlendMode.Off;
            if (EdgeBlendTop != 0 && EdgeBlendBottom != 0 &&
                EdgeBlendLeft != 0 && EdgeBlendRight != 0) return EdgeBlendMode.Off;

            // These four tests catch exactly one non-zero edge and treat it as TwoSide. For
            // example, Right 120 with the other three at 0 returns here.
            if (EdgeBlendTop != 0 && EdgeBlendBottom == 0 && EdgeBlendLeft == 0 && EdgeBlendRight == 0) return EdgeBlendMode.TwoSide;
            if (EdgeBlendTop == 0 && EdgeBlendBottom != 0 && EdgeBlendLeft == 0 && EdgeBlendRight == 0) return EdgeBlendMode.TwoSide;
            if (EdgeBlendTop == 0 && EdgeBlendBottom == 0 && EdgeBlendLeft != 0 && EdgeBlendRight == 0) return EdgeBlendMode.TwoSide;
            if (EdgeBlendTop == 0 && EdgeBlendBottom == 0 && EdgeBlendLeft == 0 && EdgeBlendRight != 0) return EdgeBlendMode.TwoSide;

            // An opposite pair is also TwoSide: Top with Bottom, or Left with Right. For example,
            // Left 100 and Right 100 with Top and Bottom at 0 returns here.
            if (EdgeBlendTop != 0 && EdgeBlendBottom != 0 && EdgeBlendLeft == 0 && EdgeBlendRight == 0) return EdgeBlendMode.TwoSide;
            if (EdgeBlendTop == 0 && EdgeBlendBottom == 0 && EdgeBlendLeft != 0 && EdgeBlendRight != 0) return EdgeBlendMode.TwoSide;

            // Any combination that none of the checks above matches falls through to FourSide. For
            // example, Top 200 and Left 150 with Bottom and Right at 0 is neither a single edge
            // nor an opposite pair, so it returns FourSide. Three non-zero edges also land here.
            return EdgeBlendMode.FourSide;
        }

        /// <summary>
        /// This gets a dictionary of <see cref="ParameterInfo"/> keyed to a <see cref="ProjectorCommand"/>
        /// for only those parameters needed to change or report while doing edge blend.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                // A new dictionary is built on every get, so each caller gets its own table and
                // changes to it do not affect later reads.
                Dictionary<ProjectorCommand, ParameterInfo> parameterInfoTable = new Dictionary<ProjectorCommand, ParameterInfo>();
                try
                {
                    // Starts from every ParameterInfo in the EdgeBlending category. Only the
                    // commands named in the switch below are kept, and anything else in that
                    // category is left out.
                    ParameterInfo[] parameterInfoList = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlending);
                    ProjectorCommand projectorCommand = (ProjectorCommand)0;
                    bool found = false;
                    // The switch acts as an allow-list. When a case matches, projectorCommand
                    // equals parameterInfo.Command; the default case resets found so that a
                    // non-matching entry never reuses the previous entry's command.
                    foreach (ParameterInfo parameterInfo in parameterInfoList)
                    {
                        switch (parameterInfo.Command)
                        {
                            case ProjectorCommand.EdgeBlendStatus:
                                projectorCommand = ProjectorCommand.EdgeBlendStatus;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendAlignPattern:
                                projectorCommand = ProjectorCommand.EdgeBlendAlignPattern;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeft:
                                projectorCommand = ProjectorCommand.EdgeBlendLeft;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendTop:
                                projectorCommand = ProjectorCommand.EdgeBlendTop;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendRight:
                                projectorCommand = ProjectorCommand.EdgeBlendRight;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottom:
                                projectorCommand = ProjectorCommand.EdgeBlendBottom;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUTop:
                                projectorCommand = ProjectorCommand.EdgeBlendBLUTop;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBottom:
                                projectorCommand = ProjectorCommand.EdgeBlendBLUBottom;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLULeft:
                                projectorCommand = ProjectorCommand.EdgeBlendBLULeft;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURight:
                                projectorCommand = ProjectorCommand.EdgeBlendBLURight;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBluRed:
                                projectorCommand = ProjectorCommand.EdgeBlendBluRed;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBluGreen:
                                projectorCommand = ProjectorCommand.EdgeBlendBluGreen;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBluBlue:
                                projectorCommand = ProjectorCommand.EdgeBlendBluBlue;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBluAll:
                                projectorCommand = ProjectorCommand.EdgeBlendBluAll;
                                found = true;
                                break;
                            /* Dual Masks */
                            case ProjectorCommand.EdgeBlendLeftStart:
                                // The start-position and gamma-adjust commands that follow are
                                // also allowed, so they appear in the table along with the width
                                // and Blu commands.
                                projectorCommand = ProjectorCommand.EdgeBlendLeftStart;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendTopStart:
                                projectorCommand = ProjectorCommand.EdgeBlendTopStart;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendRightStart:
                                projectorCommand = ProjectorCommand.EdgeBlendRightStart;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottomStart:
                                projectorCommand = ProjectorCommand.EdgeBlendBottomStart;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendGammaAdjust:
                                projectorCommand = ProjectorCommand.EdgeBlendGammaAdjust;
                                found = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                                projectorCommand = ProjectorCommand.EdgeBlendBLUGammaAdjust;
                                found = true;
                                break;
                            default:
                                projectorCommand = (ProjectorCommand)0;
                                found = false;
                                break;
                        }
                        // The indexer is used instead of Add, so a command that appears twice in
                        // the category keeps its last ParameterInfo rather than throwing.
                        if (found) { parameterInfoTable[projectorCommand] = parameterInfo; }
                    }
                }
                catch (Exception) { }
                // If GetParameterInfo or the loop throws, the exception is swallowed and the
                // entries collected up to that point are returned. That can mean an empty table.
                return parameterInfoTable;
            }
        }

        /// <summary>
        /// Gets the number of TCGD tables.
        /// </summary>
        public int TcgdCount { get { return 2; } }

        /// <summary>
        /// Gets the McGD data.
        /// </summary>
        public float[] McgdData { get; protected set; }

        /// <summary>
        /// Gets the Tcgd1 data.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; }

        /// <summary>
        /// Gets Tcgd2 data.
        /// </summary>
        public float[] Tcgd2Data { get; protected set; }

        #region Omnitek Warp Abilities

        /// <summary>
        /// These are explicit interface members, reachable only through an IWarpProjector
        /// reference. WarpEnabled and ComPort are plain stored values with no effect elsewhere in
        /// this class. The other members report fixed capabilities: DPI-chip processing over
        /// TCP/IP, without overlay support.
        /// </summary>
        bool IWarpProjector.WarpEnabled { get; set; }
        WarpProcessor IWarpProjector.Processor { get { return WarpProcessor.DPIChips; } }
        WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.TcpIP; } }
        bool IWarpProjector.SupportsOverlay { get { return false; } }
        /// <summary>
        /// The warp endpoint follows the current LanIP. A LanIP value received in SetCommandValue
        /// changes the reported address at once, while the port stays fixed at WARP_IP_PORTNO.
        /// </summary>
        string IWarpProjector.ConnectionIP { get { return LanIP; } }
        int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }
        string IWarpProjector.ComPort { get; set; }
        #endregion

        /// <summary>
        /// This is used to set a parameter either from a projector read or information send from another source, like a gui.
        /// </summary>
        /// <param name="dat">Parameter to set.</param>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet returns false before any state is touched.
            if (dat == null) return false;
            // Clears any parse error left from earlier use of this packet, so that errors present
            // after this call come only from the Get...Value reads below.
            dat.ResetParseError();
            // settable stays true for every handled command and for action commands. It is set
            // false only for a command that is neither handled below nor an action.
            bool settable = true;
            switch (dat.Command)
            {
                case ProjectorCommand.Input:
                    // Enum commands read the value with GetEnum for the target enum type and cast
                    // the result. Numeric, boolean and string commands use the matching reader and
                    // store the value as received, with no range check in this class.
                    Input = (InputEV4K)dat.GetEnum(typeof(InputEV4K));
                    break;
                case ProjectorCommand.TestPattern:
                    TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1));
                    break;
                case ProjectorCommand.LensLock:
                    LensLock = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LensType:
                    LensType = (LensTypeEV)dat.GetEnum(typeof(LensTypeEV));
                    break;
                case ProjectorCommand.ColorSpace:
                    ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace));
                    break;
                case ProjectorCommand.ColorTemp:
                    ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp));
                    break;
                case ProjectorCommand.ColorMode:
                    ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode));
                    break;
                case ProjectorCommand.ColorMax:
                    ColorMax = (ColorMax)dat.GetEnum(typeof(ColorMax));
                    break;
                case ProjectorCommand.RedGain:
                    RedGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenGain:
                    GreenGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueGain:
                    BlueGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RedLift:
                    RedLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenLift:
                    GreenLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueLift:
                    BlueLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.AutoTestPattern:
                    AutoTestPattern = dat.GetBoolValue();
                    break;
                case ProjectorCommand.UserMCGDGX:
                    // MCGD coordinates are read with GetValueP7 and stored by slot: the G, R, B
                    // and W pairs in X-then-Y order fill slots 0 to 7. GetCommandValue reads the
                    // same slots back with SetValueP7.
                    McgdData[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserMCGDGY:
                    McgdData[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserMCGDRX:
                    McgdData[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserMCGDRY:
                    McgdData[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserMCGDBX:
                    McgdData[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserMCGDBY:
                    McgdData[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserMCGDWX:
                    McgdData[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserMCGDWY:
                    McgdData[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDGX:
                    // The first TCGD table uses the MCGD order (G, R, B and W pairs) in slots 0 to
                    // 7, then the M, Y and C pairs in slots 8 to 13. The commands ending in 2 fill
                    // Tcgd2Data at the same positions.
                    Tcgd1Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDGY:
                    Tcgd1Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDRX:
                    Tcgd1Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDRY:
                    Tcgd1Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDBX:
                    Tcgd1Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDBY:
                    Tcgd1Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDWX:
                    Tcgd1Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDWY:
                    Tcgd1Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDMX:
                    Tcgd1Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDMY:
                    Tcgd1Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDYX:
                    Tcgd1Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDYY:
                    Tcgd1Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDCX:
                    Tcgd1Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDCY:
                    Tcgd1Data[13] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDGX2:
                    // Second TCGD table. An index must match the one used in the same case of
                    // GetCommandValue, or a value would be read back from a different slot than it
                    // was written to.
                    Tcgd2Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDGY2:
                    Tcgd2Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDRX2:
                    Tcgd2Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDRY2:
                    Tcgd2Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDBX2:
                    Tcgd2Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDBY2:
                    Tcgd2Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDWX2:
                    Tcgd2Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDWY2:
                    Tcgd2Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDMX2:
                    Tcgd2Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDMY2:
                    Tcgd2Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDYX2:
                    Tcgd2Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDYY2:
                    Tcgd2Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDCX2:
                    Tcgd2Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDCY2:
                    Tcgd2Data[13] = dat.GetValueP7();
                    break;
                case ProjectorCommand.HSGHueRed:
                    // The HSG hue, saturation, gain and white-balance values for each primary and
                    // secondary colour are stored as plain integers. Each command writes only its
                    // own property.
                    HSGHueRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueGreen:
                    HSGHueGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueBlue:
                    HSGHueBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueCyan:
                    HSGHueCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    HSGHueMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueYellow:
                    HSGHueYellow = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    HSGSaturationRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    HSGSaturationGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    HSGSaturationBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    HSGSaturationCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    HSGSaturationMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    HSGSaturationYellow = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainRed:
                    HSGGainRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainGreen:
                    HSGGainGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainBlue:
                    HSGGainBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainCyan:
                    HSGGainCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    HSGGainMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainYellow:
                    HSGGainYellow = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    HSGWhiteBalanceRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    HSGWhiteBalanceGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    HSGWhiteBalanceBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Brightness:
                    Brightness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Contrast:
                    Contrast = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Gamma:
                    Gamma = (Gamma)dat.GetEnum(typeof(Gamma));
                    break;
                case ProjectorCommand.Hdr:
                    Hdr = (Hdr)dat.GetEnum(typeof(Hdr));
                    break;
                case ProjectorCommand.Hue:
                    Hue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Saturation:
                    Saturation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Freeze:
                    Freeze = dat.GetBoolValue();
                    break;
                case ProjectorCommand.PictureMode:
                    PictureMode = (PicMode)dat.GetEnum(typeof(PicMode));
                    break;
                case ProjectorCommand.DynamicBlack:
                    DynamicBlack = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SmoothPicture:
                    SmoothPicture = (SmoothPicture)dat.GetEnum(typeof(SmoothPicture));
                    break;
                case ProjectorCommand.LightOffTimer:
                    // LightOffTimer is read as an integer and cast straight to the enum, unlike
                    // the other enum commands, which use GetEnum. A number with no matching member
                    // is still stored as that cast value.
                    LightOffTimer = (LightOffTimer)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserMode:
                    LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode));
                    break;
                case ProjectorCommand.LaserPower:
                    LaserPower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserHours:
                    LaserHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.ConstantBrightness:
                    ConstantBrightness = dat.GetBoolValue();
                    break;
                case ProjectorCommand.InstantStartup:
                    InstantStartup = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Overscan:
                    OverScan = (Overscan)dat.GetEnum(typeof(Overscan));
                    break;
                case ProjectorCommand.AspectRatio:
                    AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio));
                    break;
                case ProjectorCommand.DigitalZoom:
                    DigitalZoom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalPan:
                    // The DigitalPan and DigitalScan commands store into DigitalZoomPan and
                    // DigitalZoomScan; the property names differ from the command names.
                    DigitalZoomPan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalScan:
                    DigitalZoomScan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGATracking:
                    VGATracking = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGASyncLevel:
                    VGASyncLevel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGAPhase:
                    VGAPhase = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ActiveWarp:
                    // ActiveWarp holds the warp mode enum. The keystone, pin-barrel, rotation,
                    // corner and arc values below are separate integers that all stay stored
                    // whatever mode is active.
                    ActiveWarp = (WarpMode1)dat.GetEnum(typeof(WarpMode1));
                    break;
                case ProjectorCommand.HKeyStone:
                    HorzKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VKeyStone:
                    VertKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HPinBarrel:
                    HorzPinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VPinBarrel:
                    VertPinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Rotation:
                    Rotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULX:
                    // Each corner command sets one coordinate of its Point field and leaves the
                    // other as it was. For example, Corner4ULX 25 followed by Corner4ULY -10
                    // leaves _4cornerUL at (25, -10).
                    _4cornerUL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULY:
                    _4cornerUL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URX:
                    _4cornerUR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URY:
                    _4cornerUR.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLX:
                    _4cornerLL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLY:
                    _4cornerLL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRX:
                    _4cornerLR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRY:
                    _4cornerLR.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcTop:
                    // The four arc values are stored independently, and GetCommandValue returns
                    // each one unchanged.
                    ArcTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcBottom:
                    ArcBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcLeft:
                    ArcLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcRight:
                    ArcRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.KeyStoneRotation:
                    KeystoneRotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PinBarrelKeystoneH:
                    PinBarrelKeystoneH = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PinBarrelKeystoneV:
                    PinBarrelKeystoneV = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PinBarrelRotation:
                    PinBarrelRotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Sharpness:
                    Sharpness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.NoiseReductionLevel:
                    NoiseLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
                    break;
                case ProjectorCommand.Format3D:
                    // Format3D is the same property that SetGroup3DEnable and the group Format3D
                    // setter change, so replies and group actions overwrite each other in whatever
                    // order they arrive.
                    Format3D = (Format3D4K)dat.GetEnum(typeof(Format3D4K));
                    break;
                case ProjectorCommand.DarkTime3D:
                    DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D));
                    break;
                case ProjectorCommand.Dominance3D:
                    Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D));
                    break;
                case ProjectorCommand.SynchOffset3D:
                    SynchOffset3D = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SyncRef3D:
                    SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D));
                    break;
                case ProjectorCommand.DLPlink3D:
                    DLPLink3D = dat.GetBoolValue();
                    break;
                case ProjectorCommand.EdgeBlendStatus:
                    // EdgeBlendStatus is the on/off flag. The widths that follow are what
                    // GetEdgeBlendMode classifies, so a reply for any single edge can change the
                    // reported blend mode.
                    EdgeBlendStatus = dat.GetBoolValue();
                    break;
                case ProjectorCommand.EdgeBlendAlignPattern:
                    EdgeBlendAlignPattern = dat.GetBoolValue();
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    EdgeBlendLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    EdgeBlendTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    EdgeBlendRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    EdgeBlendBottom = dat.GetIntegerValue();
                    break;
                /* Dual Masks */
                case ProjectorCommand.EdgeBlendBLUTop:
                    // The dual-mask Blu values are held apart from the main widths and do not
                    // affect GetEdgeBlendMode.
                    EdgeBlendBluTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    EdgeBlendBluBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLULeft:
                    EdgeBlendBluLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLURight:
                    EdgeBlendBluRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBluRed:
                    EdgeBlendBluRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBluGreen:
                    EdgeBlendBluGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBluBlue:
                    EdgeBlendBluBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBluAll:
                    EdgeBlendBluAll = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PictureMute:
                // Both command names drive the one PictureMute flag, and PictureMute itself is
                // stored in the base Shutter property.
                case ProjectorCommand.PicMute:
                    PictureMute = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    // Power is assigned here, in InitVirtualProjector and in GetStatusSettings.
                    // The PowerOn and PowerOff actions in ExeCommandOnly do not change it.
                    Power = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Version:
                // Version and FirmwareVersion both store into SoftVersion. Its private setter
                // leaves this switch and InitVirtualProjector as its only writers.
                case ProjectorCommand.FirmwareVersion:
                    SoftVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.ActiveSource:
                    ActiveSource = dat.GetStringValue();
                    break;
                case ProjectorCommand.Signal:
                    Signal = dat.GetStringValue();
                    break;
                case ProjectorCommand.HRefresh:
                    HRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.VRefresh:
                    VRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.PixelClock:
                    PixelClock = dat.GetStringValue();
                    break;
                case ProjectorCommand.TotalHours:
                    TotalHours = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ACVoltage:
                    // The AC voltage, altitude and pressure values are kept as the raw text
                    // received, not converted to numbers.
                    ACVoltage = dat.GetStringValue();
                    break;
                case ProjectorCommand.AtmosphereAltitude:
                    AtmosAltitude = dat.GetStringValue();
                    break;
                case ProjectorCommand.AtmospherePressure:
                    AtmosPressure = dat.GetStringValue();
                    break;
                case ProjectorCommand.TiltDegree:
                    TiltDegree = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PortraitDegree:
                    PortraitDegree = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Tilt:
                    Tilt = (Tilt)dat.GetEnum(typeof(Tilt));
                    break;
                case ProjectorCommand.AltitudeInfo:
                    AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo));
                    break;
                case ProjectorCommand.LaserPowerInfo:
                    // The laser power information and the temperature readings are integers. The
                    // temperatures and WaterPumpSpeed have private setters, so only this switch
                    // and InitVirtualProjector write them.
                    LaserPowerInfo = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PowerInTemperature:
                    PowerInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RadiatorInTemperature:
                    RadiatorInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DMDTemp:
                    DMDTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserBank1Temperature:
                    LaserBank1Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserBank2Temperature:
                    LaserBank2Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    WaterPumpSpeed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.FanSpeedInfo:
                    // FanSpeedInfo and the six fan-group strings are separate properties, each
                    // stored as received text.
                    FanSpeedInfo = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed1_3:
                    FanSpeed1_3 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed4_6:
                    FanSpeed4_6 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed7_9:
                    FanSpeed7_9 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed10_12:
                    FanSpeed10_12 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed13_15:
                    FanSpeed13_15 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed16_18:
                    FanSpeed16_18 = dat.GetStringValue();
                    break;
                case ProjectorCommand.BlankingTop:
                    // The blanking widths for the four borders are stored separately from the
                    // edge-blend widths and do not affect GetEdgeBlendMode.
                    BlankingTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingBottom:
                    BlankingBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingLeft:
                    BlankingLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingRight:
                    BlankingRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Orientation:
                    Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
                    break;
                case ProjectorCommand.StartupLogo:
                    StartupLogo = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlankScreen:
                    BlankScreen = (BlankScreen2)dat.GetEnum(typeof(BlankScreen2));
                    break;
                case ProjectorCommand.Trigger1:
                    Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;
                case ProjectorCommand.Trigger2:
                    Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;
                case ProjectorCommand.AutoSource:
                    AutoSource = dat.GetBoolValue();
                    break;
                case ProjectorCommand.WarpCustomMode:
                    WarpCustomMode = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
                    break;
                case ProjectorCommand.CoolingCondition:
                    CoolingCondition = (CoolingCondition)dat.GetEnum(typeof(CoolingCondition));
                    break;
                case ProjectorCommand.ScreenSetting:
                    ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1));
                    break;
                case ProjectorCommand.HighAltitude:
                    HighAltitude = (Altitude2)dat.GetEnum(typeof(Altitude2));
                    break;
                case ProjectorCommand.StandbyPower:
                    StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower));
                    break;
                case ProjectorCommand.StandbyPeriod:
                    StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod));
                    break;
                case ProjectorCommand.RecallPreset:
                    // RecallPreset is stored like any other enum setting. There is no SavePreset
                    // case here, so SavePreset changes only through its property setter.
                    RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
                    break;
                case ProjectorCommand.OSDLanguage:
                    OSDLanguage = (OSDLanguageUFT)dat.GetEnum(typeof(OSDLanguageUFT));
                    break;
                case ProjectorCommand.OSDMenuPos:
                    OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition));
                    break;
                case ProjectorCommand.OSDTransparency:
                    OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency));
                    break;
                case ProjectorCommand.OSDTimer:
                    OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer));
                    break;
                case ProjectorCommand.OSDMessageBox:
                    OSDMessageBox = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanIP:
                    // LanIP also feeds IWarpProjector.ConnectionIP, so this assignment moves the
                    // reported warp endpoint as well.
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanGateway:
                    LanGateway = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDNS:
                    LanDNS = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanAmxControl:
                    LanAmxControl = dat.GetBoolValue();
                    break;
                // LanMac is accepted and ignored, and the method still returns true.
                // GetCommandValue answers LanMac with the base MAC instead.
                case ProjectorCommand.LanMac:
                    // Do nothing, it's Read only.
                    break;
                case ProjectorCommand.IREnable:
                    IREnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.IRCode:
                    IRCode = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PipMode:
                    PipMode = dat.GetBoolValue();
                    break;
                case ProjectorCommand.PipInput:
                    PipInput = (PipInputEV1)dat.GetEnum(typeof(PipInputEV1));
                    break;
                case ProjectorCommand.PipPosition:
                    PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition));
                    break;
                case ProjectorCommand.AutoPowerOn:
                    AutoPowerOn = dat.GetBoolValue();
                    break;
                case ProjectorCommand.AutoPowerOff:
                    AutoPowerOff = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SchedulePower:
                    SchedulePower = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Schedule1OnDay:
                    // The ?? keeps the previous Schedule1OnDay when GetDaysValue yields null, so
                    // an unparsable reply does not wipe the stored days. The other schedule, Date
                    // and Time cases follow the same rule.
                    Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay;
                    break;
                case ProjectorCommand.Schedule1OnTime:
                    Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime;
                    break;
                case ProjectorCommand.Schedule1OffDay:
                    Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay;
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime;
                    break;
                case ProjectorCommand.Schedule2OnDay:
                    Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay;
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime;
                    break;
                case ProjectorCommand.Schedule2OffDay:
                    Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay;
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime;
                    break;
                case ProjectorCommand.Date:
                    // Date uses GetDateValue, while Time shares GetTimeValue with the schedule
                    // times.
                    Date = dat.GetDateValue() ?? Date;
                    break;
                case ProjectorCommand.Time:
                    Time = dat.GetTimeValue() ?? Time;
                    break;
                case ProjectorCommand.TimeZone:
                    TimeZone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    ConstantBrightnessState = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ErrorStatus:
                    ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                    // Any status other than Error resets ErrorCode to 0. ErrorCode is therefore
                    // non-zero only while the last status read was Error, unless an ErrorCode
                    // packet sets it afterwards.
                    if (ErrorStatus != ErrorStatus.Error) ErrorCode = 0; // Only for UHD
                    break;
                case ProjectorCommand.ErrorCode:
                    ErrorCode = dat.GetIntegerValue();
                    break;
                default:
                    // An action command is accepted without any state change and returns true.
                    // Only a command that is neither handled above nor an action reaches the false
                    // assignment.
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        // Actions require no action in SetCommandValue
                        //  action are done in ExeCommandOnly.
                        break;
                    }
                    settable = false;
                    break;
            }
            return settable;
        }

        /// <summary>
        /// Executes command not having a parameter.
        /// </summary>
        /// <param name="packet"></param>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            // A null packet returns false. Otherwise the method always returns true, because
            // settable is never cleared.
            if (packet == null) return false;
            packet.ResetParseError();
            bool settable = true;
            switch (packet.Command)
            {
                // PowerOn puts the model into its start-up state: ErrorStatus becomes Warmup and
                // Signal gets the same fixed mode string that InitVirtualProjector uses.
                case ProjectorCommand.PowerOn:
                    ErrorStatus = ErrorStatus.Warmup;
                    Signal = "3840x2160@60Hz";
                    break;
                case ProjectorCommand.PowerOff:
                    // PowerOff moves ErrorStatus to Cooling and clears Signal, so GetCommandValue
                    // for Signal returns an empty string afterwards.
                    ErrorStatus = ErrorStatus.Cooling;
                    Signal = String.Empty;
                    break;
            }
            // Every command ends with an empty string in the packet, including commands with no
            // case above, because this runs after the switch whatever matched.
            packet.SetValue(String.Empty);
            return settable;
        }

        #region Command Sent Processing ...
        /// <summary>
        /// Called after a command is sent.
        /// </summary>
        /// <param name="sender">Event generator.</param>
        /// <param name="e">Argument defining context.</param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only a successful data reply updates the model. A reply flagged as an error, or one
            // that is not a data packet, skips SetCommandValue.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                SetCommandValue(e.Response);
            }
            // The base handler runs after the reply's value has been stored, so it sees the
            // updated model.
            base.OnCommandSent(sender, e);
        }
        #endregion

        #region Configuration Methods ...

        /// <summary>
        /// This gets a parameter dictionary used by the Projector configuration.
        /// </summary>
        /// <returns>Parameter dictionary.</returns>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            // Returns the ProjectorParameters.Parameters table itself. CreateReadPackets and
            // CreateWritePackets index that same table.
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// This gets a list of commands for a given category.
        /// </summary>
        /// <param name="category">Category to get command parameters for.</param>
        /// <returns>List of command parameters that belong to the given category.</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Most categories come straight from ProjectorParameters. The branches below build or
            // change the lists for Power, MemoryPreset, Projector, FactoryOptions, TCGD and
            // Options.
            List<ProjectorCommand> commandList = null;
            if (category == CommandCategory.Power)
            {
                // While the cached Power is false the Power category yields null rather than an
                // empty list. While it is on, the list is Input, EdgeBlendStatus and Format3D
                // only.
                if (GetPowerStatus())
                {
                    commandList = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.EdgeBlendStatus, ProjectorCommand.Format3D });
                }
                else
                { commandList = null; }
            }
            else if (category == CommandCategory.PictureSize)
            {
                commandList = ProjectorParameters.GetParameters(CommandCategory.PictureSize);
            }
            else if (category == CommandCategory.MemoryPreset)
            {
                // MemoryPreset lists the PictureSize commands first and then the MemoryPreset
                // commands, so the result holds both groups.
                commandList = ProjectorParameters.GetParameters(CommandCategory.PictureSize);
                commandList.AddRange(ProjectorParameters.GetParameters(CommandCategory.MemoryPreset));
            }
            else if (category == CommandCategory.EdgeBlending)
            {
                commandList = ProjectorParameters.GetParameters(CommandCategory.EdgeBlending);
            }
            else if (category == CommandCategory.Projector)
            {
                commandList = ProjectorParameters.GetParameters(CommandCategory.Projector);
                // ErrorCode is taken out of the Projector category list. List.Remove does nothing
                // if ErrorCode is absent.
                commandList.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.FactoryOptions)
            {
                // FactoryOptions is always the two lens commands, independent of
                // ProjectorParameters.
                commandList = new List<ProjectorCommand>(
                    new ProjectorCommand[]
                    {   ProjectorCommand.LensLock,
                        ProjectorCommand.LensType
                    });
            }
            else if (category == CommandCategory.TCGD)
            {
                // The TCGD category is the TCGD commands followed by the EdgeBlending commands and
                // then the MCGD commands, in that order.
                commandList = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                commandList.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlending));
                commandList.AddRange(ProjectorParameters.GetParameters(CommandCategory.MCGD));
            }
            else if (category == CommandCategory.Options)
            {
                commandList = ProjectorParameters.GetParameters(CommandCategory.Options);
                // StandbyPower is appended to the end of the Options list.
                commandList.Add(ProjectorCommand.StandbyPower);
            }
            else commandList = ProjectorParameters.GetParameters(category);
            // The result can be null for the Power category while the projector is off, so callers
            // must check for null before iterating.
            return commandList;
        }

        /// <summary>
        /// This returns a list of commands matching the given parameter flags.
        /// </summary>
        /// <param name="flags">Parameter flags to list all parameters for.</param>
        /// <returns>List of command parameters that match the given flags.</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flag-based lookups are passed straight to ProjectorParameters with no model-specific
            // changes.
            return ProjectorParameters.GetParameters(flags);
        }

        #endregion

        #region Create Read & Write Packets ...
        /// <summary>
        /// Creates read data packets for the given list of projector commands.
        /// </summary>
        /// <param name="parameters">List of projector commands.</param>
        /// <returns>List of packets.</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one query packet per readable command, addressed with MAC, in the order
            // given. Write-only commands are skipped, so the result can be shorter than the input,
            // and an empty input gives an empty array.
            var dataPackets = new List<DataPacket>();
            for (int index = 0; index < parameters.Length; index++)
            {
                // The dictionary indexer throws KeyNotFoundException for a command that
                // ProjectorParameters does not define. That exception ends the whole call, not
                // just this entry.
                ParameterInfo parameterInfo = ProjectorParameters.Parameters[parameters[index]];
                if (!parameterInfo.WriteOnly)
                {
                    // Each packet carries only the command. Its value is filled later from the
                    // reply, through OnCommandSent and SetCommandValue.
                    dataPackets.Add(new DataPacket(parameterInfo.Command, MAC));
                }
            }
            return dataPackets.ToArray();
        }

        /// <summary>
        /// This takes a data packet with information as to what parameters value will be returned in
        /// another data packet.
        /// </summary>
        /// <param name="packet">Data Packet with information what parameter value is wanted.</param>
        /// <returns>Success flag.</returns>
        /// <remarks>
        /// This method will do the conversion needed to get the data from the physical device
        /// and return the data packet formatted in the normal data value as the projector model.
        /// </remarks>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet returns false. This method is the reverse of SetCommandValue: each
            // case writes the current property into the packet with the encoder that matches how
            // SetCommandValue reads it.
            if (packet == null) return false;
            packet.ResetParseError();
            bool settable = true;
            switch (packet.Command)
            {
                case ProjectorCommand.Input:
                    // Enum properties go out as their int value, which GetEnum turns back into the
                    // enum when the reply is parsed.
                    packet.SetValue((int)Input);
                    break;
                case ProjectorCommand.TestPattern:
                    packet.SetValue((int)TestPattern);
                    break;
                case ProjectorCommand.LensLock:
                    // Booleans are written with SetValue01, the counterpart of GetBoolValue in
                    // SetCommandValue.
                    packet.SetValue01(LensLock);
                    break;
                case ProjectorCommand.LensType:
                    packet.SetValue((int)LensType);
                    break;
                case ProjectorCommand.Brightness:
                    packet.SetValue(Brightness);
                    break;
                case ProjectorCommand.Contrast:
                    packet.SetValue(Contrast);
                    break;
                case ProjectorCommand.Gamma:
                    packet.SetValue((int)Gamma);
                    break;
                case ProjectorCommand.Hdr:
                    packet.SetValue((int)Hdr);
                    break;
                case ProjectorCommand.Hue:
                    packet.SetValue(Hue);
                    break;
                case ProjectorCommand.Saturation:
                    packet.SetValue(Saturation);
                    break;
                case ProjectorCommand.Freeze:
                    packet.SetValue01(Freeze);
                    break;
                case ProjectorCommand.PictureMode:
                    packet.SetValue((int)PictureMode);
                    break;
                case ProjectorCommand.DynamicBlack:
                    packet.SetValue01(DynamicBlack);
                    break;
                case ProjectorCommand.SmoothPicture:
                    packet.SetValue((int)SmoothPicture);
                    break;
                case ProjectorCommand.LightOffTimer:
                    packet.SetValue((int)LightOffTimer);
                    break;
                case ProjectorCommand.ColorSpace:
                    packet.SetValue((int)ColorSpace);
                    break;
                case ProjectorCommand.ColorTemp:
                    packet.SetValue((int)ColorTemp);
                    break;
                case ProjectorCommand.ColorMode:
                    packet.SetValue((int)ColorMode);
                    break;
                case ProjectorCommand.ColorMax:
                    packet.SetValue((int)ColorMax);
                    break;
                case ProjectorCommand.RedLift:
                    packet.SetValue(RedLift);
                    break;
                case ProjectorCommand.GreenLift:
                    packet.SetValue(GreenLift);
                    break;
                case ProjectorCommand.BlueLift:
                    packet.SetValue(BlueLift);
                    break;
                case ProjectorCommand.RedGain:
                    packet.SetValue(RedGain);
                    break;
                case ProjectorCommand.GreenGain:
                    packet.SetValue(GreenGain);
                    break;
                case ProjectorCommand.BlueGain:
                    packet.SetValue(BlueGain);
                    break;
                case ProjectorCommand.AutoTestPattern:
                    packet.SetValue01(AutoTestPattern);
                    break;
                case ProjectorCommand.UserMCGDGX:
                    // The gamut slots are read back by the same indexes that SetCommandValue
                    // writes. A coordinate therefore round-trips through McgdData, Tcgd1Data or
                    // Tcgd2Data unchanged apart from the P7 encoding.
                    packet.SetValueP7(McgdData[0]);
                    break;
                case ProjectorCommand.UserMCGDGY:
                    packet.SetValueP7(McgdData[1]);
                    break;
                case ProjectorCommand.UserMCGDRX:
                    packet.SetValueP7(McgdData[2]);
                    break;
                case ProjectorCommand.UserMCGDRY:
                    packet.SetValueP7(McgdData[3]);
                    break;
                case ProjectorCommand.UserMCGDBX:
                    packet.SetValueP7(McgdData[4]);
                    break;
                case ProjectorCommand.UserMCGDBY:
                    packet.SetValueP7(McgdData[5]);
                    break;
                case ProjectorCommand.UserMCGDWX:
                    packet.SetValueP7(McgdData[6]);
                    break;
                case ProjectorCommand.UserMCGDWY:
                    packet.SetValueP7(McgdData[7]);
                    break;
                case ProjectorCommand.UserTCGDGX:
                    packet.SetValueP7(Tcgd1Data[0]);
                    break;
                case ProjectorCommand.UserTCGDGY:
                    packet.SetValueP7(Tcgd1Data[1]);
                    break;
                case ProjectorCommand.UserTCGDRX:
                    packet.SetValueP7(Tcgd1Data[2]);
                    break;
                case ProjectorCommand.UserTCGDRY:
                    packet.SetValueP7(Tcgd1Data[3]);
                    break;
                case ProjectorCommand.UserTCGDBX:
                    packet.SetValueP7(Tcgd1Data[4]);
                    break;
                case ProjectorCommand.UserTCGDBY:
                    packet.SetValueP7(Tcgd1Data[5]);
                    break;
                case ProjectorCommand.UserTCGDWX:
                    packet.SetValueP7(Tcgd1Data[6]);
                    break;
                case ProjectorCommand.UserTCGDWY:
                    packet.SetValueP7(Tcgd1Data[7]);
                    break;
                case ProjectorCommand.UserTCGDMX:
                    packet.SetValueP7(Tcgd1Data[8]);
                    break;
                case ProjectorCommand.UserTCGDMY:
                    packet.SetValueP7(Tcgd1Data[9]);
                    break;
                case ProjectorCommand.UserTCGDYX:
                    packet.SetValueP7(Tcgd1Data[10]);
                    break;
                case ProjectorCommand.UserTCGDYY:
                    packet.SetValueP7(Tcgd1Data[11]);
                    break;
                case ProjectorCommand.UserTCGDCX:
                    packet.SetValueP7(Tcgd1Data[12]);
                    break;
                case ProjectorCommand.UserTCGDCY:
                    packet.SetValueP7(Tcgd1Data[13]);
                    break;
                case ProjectorCommand.UserTCGDGX2:
                    packet.SetValueP7(Tcgd2Data[0]);
                    break;
                case ProjectorCommand.UserTCGDGY2:
                    packet.SetValueP7(Tcgd2Data[1]);
                    break;
                case ProjectorCommand.UserTCGDRX2:
                    packet.SetValueP7(Tcgd2Data[2]);
                    break;
                case ProjectorCommand.UserTCGDRY2:
                    packet.SetValueP7(Tcgd2Data[3]);
                    break;
                case ProjectorCommand.UserTCGDBX2:
                    packet.SetValueP7(Tcgd2Data[4]);
                    break;
                case ProjectorCommand.UserTCGDBY2:
                    packet.SetValueP7(Tcgd2Data[5]);
                    break;
                case ProjectorCommand.UserTCGDWX2:
                    packet.SetValueP7(Tcgd2Data[6]);
                    break;
                case ProjectorCommand.UserTCGDWY2:
                    packet.SetValueP7(Tcgd2Data[7]);
                    break;
                case ProjectorCommand.UserTCGDMX2:
                    packet.SetValueP7(Tcgd2Data[8]);
                    break;
                case ProjectorCommand.UserTCGDMY2:
                    packet.SetValueP7(Tcgd2Data[9]);
                    break;
                case ProjectorCommand.UserTCGDYX2:
                    packet.SetValueP7(Tcgd2Data[10]);
                    break;
                case ProjectorCommand.UserTCGDYY2:
                    packet.SetValueP7(Tcgd2Data[11]);
                    break;
                case ProjectorCommand.UserTCGDCX2:
                    packet.SetValueP7(Tcgd2Data[12]);
                    break;
                case ProjectorCommand.UserTCGDCY2:
                    packet.SetValueP7(Tcgd2Data[13]);
                    break;
                case ProjectorCommand.HSGHueRed:
                    packet.SetValue(HSGHueRed);
                    break;
                case ProjectorCommand.HSGHueGreen:
                    packet.SetValue(HSGHueGreen);
                    break;
                case ProjectorCommand.HSGHueBlue:
                    packet.SetValue(HSGHueBlue);
                    break;
                case ProjectorCommand.HSGHueCyan:
                    packet.SetValue(HSGHueCyan);
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    packet.SetValue(HSGHueMagenta);
                    break;
                case ProjectorCommand.HSGHueYellow:
                    packet.SetValue(HSGHueYellow);
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    packet.SetValue(HSGSaturationRed);
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    packet.SetValue(HSGSaturationGreen);
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    packet.SetValue(HSGSaturationBlue);
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    packet.SetValue(HSGSaturationCyan);
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    packet.SetValue(HSGSaturationMagenta);
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    packet.SetValue(HSGSaturationYellow);
                    break;
                case ProjectorCommand.HSGGainRed:
                    packet.SetValue(HSGGainRed);
                    break;
                case ProjectorCommand.HSGGainGreen:
                    packet.SetValue(HSGGainGreen);
                    break;
                case ProjectorCommand.HSGGainBlue:
                    packet.SetValue(HSGGainBlue);
                    break;
                case ProjectorCommand.HSGGainCyan:
                    packet.SetValue(HSGGainCyan);
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    packet.SetValue(HSGGainMagenta);
                    break;
                case ProjectorCommand.HSGGainYellow:
                    packet.SetValue(HSGGainYellow);
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    packet.SetValue(HSGWhiteBalanceRed);
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    packet.SetValue(HSGWhiteBalanceGreen);
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    packet.SetValue(HSGWhiteBalanceBlue);
                    break;
                case ProjectorCommand.AspectRatio:
                    packet.SetValue((int)AspectRatio);
                    break;
                case ProjectorCommand.Overscan:
                    packet.SetValue((int)OverScan);
                    break;
                case ProjectorCommand.DigitalZoom:
                    packet.SetValue(DigitalZoom);
                    break;
                case ProjectorCommand.DigitalPan:
                    // DigitalPan and DigitalScan read DigitalZoomPan and DigitalZoomScan, matching
                    // the names used in SetCommandValue.
                    packet.SetValue(DigitalZoomPan);
                    break;
                case ProjectorCommand.DigitalScan:
                    packet.SetValue(DigitalZoomScan);
                    break;
                case ProjectorCommand.ActiveWarp:
                    packet.SetValue((int)ActiveWarp);
                    break;
                case ProjectorCommand.HKeyStone:
                    packet.SetValue(HorzKeystone);
                    break;
                case ProjectorCommand.VKeyStone:
                    packet.SetValue(VertKeystone);
                    break;
                case ProjectorCommand.HPinBarrel:
                    packet.SetValue(HorzPinBarrel);
                    break;
                case ProjectorCommand.VPinBarrel:
                    packet.SetValue(VertPinBarrel);
                    break;
                case ProjectorCommand.Rotation:
                    packet.SetValue(Rotation);
                    break;
                case ProjectorCommand.Corner4ULX:
                    // Each corner coordinate is sent on its own, read from the X or Y of its Point
                    // field.
                    packet.SetValue(_4cornerUL.X);
                    break;
                case ProjectorCommand.Corner4ULY:
                    packet.SetValue(_4cornerUL.Y);
                    break;
                case ProjectorCommand.Corner4URX:
                    packet.SetValue(_4cornerUR.X);
                    break;
                case ProjectorCommand.Corner4URY:
                    packet.SetValue(_4cornerUR.Y);
                    break;
                case ProjectorCommand.Corner4LLX:
                    packet.SetValue(_4cornerLL.X);
                    break;
                case ProjectorCommand.Corner4LLY:
                    packet.SetValue(_4cornerLL.Y);
                    break;
                case ProjectorCommand.Corner4LRX:
                    packet.SetValue(_4cornerLR.X);
                    break;
                case ProjectorCommand.Corner4LRY:
                    packet.SetValue(_4cornerLR.Y);
                    break;
                case ProjectorCommand.ArcTop:
                    packet.SetValue(ArcTop);
                    break;
                case ProjectorCommand.ArcBottom:
                    packet.SetValue(ArcBottom);
                    break;
                case ProjectorCommand.ArcLeft:
                    packet.SetValue(ArcLeft);
                    break;
                case ProjectorCommand.ArcRight:
                    packet.SetValue(ArcRight);
                    break;
                case ProjectorCommand.KeyStoneRotation:
                    packet.SetValue(KeystoneRotation);
                    break;
                case ProjectorCommand.PinBarrelKeystoneH:
                    packet.SetValue(PinBarrelKeystoneH);
                    break;
                case ProjectorCommand.PinBarrelKeystoneV:
                    packet.SetValue(PinBarrelKeystoneV);
                    break;
                case ProjectorCommand.PinBarrelRotation:
                    packet.SetValue(PinBarrelRotation);
                    break;
                case ProjectorCommand.Sharpness:
                    packet.SetValue(Sharpness);
                    break;
                case ProjectorCommand.NoiseReductionLevel:
                    packet.SetValue((int)NoiseLevel);
                    break;
                case ProjectorCommand.Format3D:
                    packet.SetValue((int)Format3D);
                    break;
                case ProjectorCommand.DarkTime3D:
                    packet.SetValue((int)DarkTime3D);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    packet.SetValue(SynchOffset3D);
                    break;
                case ProjectorCommand.Dominance3D:
                    packet.SetValue((int)Dominance3D);
                    break;
                case ProjectorCommand.SyncRef3D:
                    packet.SetValue((int)SyncRef3D);
                    break;
                case ProjectorCommand.DLPlink3D:
                    packet.SetValue01(DLPLink3D);
                    break;
                case ProjectorCommand.LaserMode:
                    packet.SetValue((int)LaserMode);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
                    break;
                case ProjectorCommand.ConstantBrightness:
                    packet.SetValue01(ConstantBrightness);
                    break;
                case ProjectorCommand.InstantStartup:
                    packet.SetValue01(InstantStartup);
                    break;
                case ProjectorCommand.EdgeBlendStatus:
                    packet.SetValue01(EdgeBlendStatus);
                    break;
                case ProjectorCommand.EdgeBlendAlignPattern:
                    packet.SetValue01(EdgeBlendAlignPattern);
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    // The four main widths written here are the values GetEdgeBlendMode uses to
                    // choose Off, TwoSide or FourSide.
                    packet.SetValue(EdgeBlendLeft);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    packet.SetValue(EdgeBlendTop);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    packet.SetValue(EdgeBlendRight);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    packet.SetValue(EdgeBlendBottom);
                    break;
                /* Dual Masks */
                case ProjectorCommand.EdgeBlendBLUTop:
                    // The dual-mask Blu values are sent independently of the main widths.
                    packet.SetValue(EdgeBlendBluTop);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    packet.SetValue(EdgeBlendBluBottom);
                    break;
                case ProjectorCommand.EdgeBlendBLULeft:
                    packet.SetValue(EdgeBlendBluLeft);
                    break;
                case ProjectorCommand.EdgeBlendBLURight:
                    packet.SetValue(EdgeBlendBluRight);
                    break;
                case ProjectorCommand.EdgeBlendBluRed:
                    packet.SetValue(EdgeBlendBluRed);
                    break;
                case ProjectorCommand.EdgeBlendBluGreen:
                    packet.SetValue(EdgeBlendBluGreen);
                    break;
                case ProjectorCommand.EdgeBlendBluBlue:
                    packet.SetValue(EdgeBlendBluBlue);
                    break;
                case ProjectorCommand.EdgeBlendBluAll:
                    packet.SetValue(EdgeBlendBluAll);
                    break;
                case ProjectorCommand.PictureMute:
                case ProjectorCommand.PicMute:
                    // Both mute command names report the same flag, which PictureMute reads from
                    // the base Shutter.
                    packet.SetValue01(PictureMute);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue01(Power);
                    break;
                case ProjectorCommand.VGATracking:
                    packet.SetValue(VGATracking);
                    break;
                case ProjectorCommand.VGASyncLevel:
                    packet.SetValue(VGASyncLevel);
                    break;
                case ProjectorCommand.VGAPhase:
                    packet.SetValue(VGAPhase);
                    break;
                case ProjectorCommand.BlankingTop:
                    packet.SetValue(BlankingTop);
                    break;
                case ProjectorCommand.BlankingRight:
                    packet.SetValue(BlankingRight);
                    break;
                case ProjectorCommand.BlankingBottom:
                    packet.SetValue(BlankingBottom);
                    break;
                case ProjectorCommand.BlankingLeft:
                    packet.SetValue(BlankingLeft);
                    break;
                case ProjectorCommand.Orientation:
                    packet.SetValue((int)Orientation);
                    break;
                case ProjectorCommand.StartupLogo:
                    packet.SetValue01(StartupLogo);
                    break;
                case ProjectorCommand.BlankScreen:
                    packet.SetValue((int)BlankScreen);
                    break;
                case ProjectorCommand.Trigger1:
                    packet.SetValue((int)Trigger1);
                    break;
                case ProjectorCommand.Trigger2:
                    packet.SetValue((int)Trigger2);
                    break;
                case ProjectorCommand.AutoSource:
                    packet.SetValue01(AutoSource);
                    break;
                case ProjectorCommand.WarpCustomMode:
                    packet.SetValue((int)WarpCustomMode);
                    break;
                case ProjectorCommand.CoolingCondition:
                    packet.SetValue((int)CoolingCondition);
                    break;
                case ProjectorCommand.ScreenSetting:
                    packet.SetValue((int)ScreenSetting);
                    break;
                case ProjectorCommand.HighAltitude:
                    packet.SetValue((int)HighAltitude);
                    break;
                case ProjectorCommand.StandbyPower:
                    packet.SetValue((int)StandbyPower);
                    break;
                case ProjectorCommand.StandbyPeriod:
                    packet.SetValue((int)StandbyPeriod);
                    break;
                case ProjectorCommand.RecallPreset:
                    packet.SetValue((int)RecallPreset);
                    break;
                case ProjectorCommand.SavePreset:
                    // SavePreset is reported from its property, which SetCommandValue never
                    // assigns.
                    packet.SetValue((int)SavePreset);
                    break;
                case ProjectorCommand.OSDLanguage:
                    packet.SetValue((int)OSDLanguage);
                    break;
                case ProjectorCommand.OSDMenuPos:
                    packet.SetValue((int)OSDMenuPos);
                    break;
                case ProjectorCommand.OSDTransparency:
                    packet.SetValue((int)OSDTransparency);
                    break;
                case ProjectorCommand.OSDTimer:
                    packet.SetValue((int)OSDTimer);
                    break;
                case ProjectorCommand.OSDMessageBox:
                    packet.SetValue01(OSDMessageBox);
                    break;
                case ProjectorCommand.LanDHCP:
                    packet.SetValue01(LanDHCP);
                    break;
                case ProjectorCommand.LanIP:
                    packet.SetValue(LanIP);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;
                case ProjectorCommand.LanGateway:
                    packet.SetValue(LanGateway);
                    break;
                case ProjectorCommand.LanDNS:
                    packet.SetValue(LanDNS);
                    break;
                case ProjectorCommand.LanAmxControl:
                    packet.SetValue01(LanAmxControl);
                    break;
                case ProjectorCommand.LanMac:
                    // LanMac is answered from the base MAC, the same value that addresses every
                    // packet this class creates.
                    packet.SetValue(MAC);
                    break;
                case ProjectorCommand.IREnable:
                    packet.SetValue01(IREnable);
                    break;
                case ProjectorCommand.IRCode:
                    packet.SetValue(IRCode);
                    break;
                case ProjectorCommand.PipMode:
                    packet.SetValue01(PipMode);
                    break;
                case ProjectorCommand.PipInput:
                    packet.SetValue((int)PipInput);
                    break;
                case ProjectorCommand.PipPosition:
                    packet.SetValue((int)PipPosition);
                    break;
                case ProjectorCommand.AutoPowerOn:
                    packet.SetValue01(AutoPowerOn);
                    break;
                case ProjectorCommand.AutoPowerOff:
                    packet.SetValue01(AutoPowerOff);
                    break;
                case ProjectorCommand.SchedulePower:
                    packet.SetValue01(SchedulePower);
                    break;
                case ProjectorCommand.Schedule1OnDay:
                    // Schedule days and times use their own encoders, SetDaysValue and
                    // SetTimeValue, which pair with GetDaysValue and GetTimeValue in
                    // SetCommandValue.
                    packet.SetDaysValue(Schedule1OnDay);
                    break;
                case ProjectorCommand.Schedule1OnTime:
                    packet.SetTimeValue(Schedule1OnTime);
                    break;
                case ProjectorCommand.Schedule1OffDay:
                    packet.SetDaysValue(Schedule1OffDay);
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    packet.SetTimeValue(Schedule1OffTime);
                    break;
                case ProjectorCommand.Schedule2OnDay:
                    packet.SetDaysValue(Schedule2OnDay);
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    packet.SetTimeValue(Schedule2OnTime);
                    break;
                case ProjectorCommand.Schedule2OffDay:
                    packet.SetDaysValue(Schedule2OffDay);
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    packet.SetTimeValue(Schedule2OffTime);
                    break;
                case ProjectorCommand.Date:
                    // Date uses SetDateValue, the counterpart of GetDateValue.
                    packet.SetDateValue(Date);
                    break;
                case ProjectorCommand.Time:
                    // Time is sent with SetTimeValue, like the schedule times, in the format its
                    // reply is read in.
                    packet.SetTimeValue(Time);
                    break;
                case ProjectorCommand.TimeZone:
                    packet.SetValue(TimeZone);
                    break;
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
                    break;
                case ProjectorCommand.ModelName:
                    // ModelName and SerialNo come from the base ProjectorName and from
                    // Information, not from values stored by SetCommandValue.
                    packet.SetValue(ProjectorName);
                    break;
                case ProjectorCommand.SerialNo:
                    packet.SetValue(Information.SerialNo);
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    packet.SetValue(ConstantBrightnessState);
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(ErrorCode);
                    break;
                case ProjectorCommand.Signal:
                    // Signal, the refresh rates, the pixel clock, TotalHours, Version and
                    // ActiveSource report the values last stored by SetCommandValue,
                    // InitVirtualProjector or ExeCommandOnly.
                    packet.SetValue(Signal);
                    break;
                case ProjectorCommand.HRefresh:
                    packet.SetValue(HRefresh);
                    break;
                case ProjectorCommand.VRefresh:
                    packet.SetValue(VRefresh);
                    break;
                case ProjectorCommand.PixelClock:
                    packet.SetValue(PixelClock);
                    break;
                case ProjectorCommand.TotalHours:
                    packet.SetValue(TotalHours);
                    break;
                case ProjectorCommand.Version:
                    packet.SetValue(SoftVersion);
                    break;
                case ProjectorCommand.ActiveSource:
                    packet.SetValue(ActiveSource);
                    break;
                default:
                    // An action command returns true with no value written to the packet.
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        // Actions require no action in SetCommandValue
                        //  they are reported with the ErrorStatus.
                        break;
                    }
                    else if (!IsVirtualProjector)
                    {
                        #region Delete command
                        // For a real projector, an unhandled command triggers a debug assertion
                        // and is renamed NONE; CreateWritePackets uses that name to drop the
                        // packet. A virtual projector keeps the command unchanged. Both paths
                        // return false.
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.NONE;
                        #endregion
                    }
                    settable = false;
                    break;
            }
            return settable;
        }

        /// <summary>
        /// Creates write data packets for the given list of projector commands.
        /// </summary>
        /// <param name="parameters">List of projector commands.</param>
        /// <returns>List of packets.</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Builds one packet per writable command, in the order given, and fills each value
            // from the model through GetCommandValue.
            var dataPackets = new List<DataPacket>();
            for (int index = 0; index < parameters.Length; index++)
            {
                // As in CreateReadPackets, a command missing from ProjectorParameters throws
                // KeyNotFoundException here and ends the call.
                ParameterInfo parameterInfo = ProjectorParameters.Parameters[parameters[index]];
                if (parameterInfo.ReadOnly)
                {
                    #region Error for no write ...
                    // Read-only commands are skipped. The assertion fires only in debug builds, so
                    // release builds skip them without notice.
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + parameterInfo.Command.ToString());
                    #endregion
                    continue;
                }

                DataPacket dataPacket = new DataPacket(parameterInfo.Command, MAC);
                // The bool that GetCommandValue returns is not used. A packet is dropped only when
                // GetCommandValue has renamed its command to NONE.
                GetCommandValue(dataPacket);
                // For example, on a real projector a Brightness packet gets its integer value and
                // is kept. A command with no case in GetCommandValue becomes NONE and is left out.
                if (dataPacket.Command != ProjectorCommand.NONE) dataPackets.Add(dataPacket);
            }
            return dataPackets.ToArray();
        }

        #endregion

        #region Save/Restore Projector Settings ...

        /// <summary>
        /// This the projector settings to the setting file name.
        /// </summary>
        /// <param name="fileName">Name of the settings file.</param>
        public override void SaveSettings(string fileName)
        {
            // The whole save is handed to ProjectorBackupFile, which receives this instance and
            // reads the settings to store from it.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// This restores the projector settings from a setting file.
        /// </summary>
        /// <param name="fileName">File name of settings file.</param>
        public override void RestoreSettings(string fileName)
        {
            // Restore also goes through ProjectorBackupFile. It receives this instance so that the
            // file's values can be applied to this model.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// This sets the projector setting read from the Status.
        /// </summary>
        /// <param name="status"></param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Copies only power and shutter from a status reply. Because PictureMute reads
            // Shutter, this also updates the picture-mute state that GetCommandValue reports.
            Power = status.Power;
            Shutter = status.Shutter;
        }
        #endregion

        #region Properties ...
        /// <summary>
        /// Gets or sets Picture Mute.
        /// </summary>
        public bool PictureMute
        {
            // PictureMute has no storage of its own; it is a view of the base Shutter. The
            // PictureMute and PicMute commands and status updates therefore all share one flag.
            get { return Shutter; }
            set { Shutter = value; }
        }
        #endregion

        /// <summary>
        /// This returns power status.
        /// </summary>
        /// <returns></returns>
        public bool GetPowerStatus()
        {
            // Returns the cached Power value without querying the device. GetCategoryParameters
            // uses it to decide whether the Power category has any commands.
            return Power;
        }

        #region Properties ...

        /// <summary>
        /// Gets or sets LaserMode.
        /// </summary>
        public LaserMode LaserMode { get; set; }

        /// <summary>
        /// Gets the number of lamps the projector has.
        /// </summary>
        public override int LampCount { get { return Information.Status.LampCount; } }

        /// <summary>
        /// Gets or sets LaserPower.
        /// </summary>
        public int LaserPower { get; set; }

        /// <summary>
        /// Gets or sets LaserHours.
        /// </summary>
        public string LaserHours { get; set; }

        /// <summary>
        /// Gets or sets Dominance3D.
        /// </summary>
        public Dominance3D Dominance3D { get; set; }

        /// <summary>
        /// Gets or sets DarkTime3D.
        /// </summary>
        public DarkTime3D DarkTime3D { get; set; }

        /// <summary>
        /// Gets or sets Format3D.
        /// </summary>
        public Format3D4K Format3D { get; set; }
        
        /// <summary>
        /// Gets or sets SyncRef3D.
        /// </summary>
        public SyncRef3D SyncRef3D { get; set; }

        /// <summary>
        /// Gets or sets SynchOffset3D.
        /// </summary>
        public int SynchOffset3D { get; set; }

        /// <summary>
        /// Gets or sets DLPLink3D.
        /// </summary>
        public bool DLPLink3D { get; set; }

        /// <summary>
        /// Gets or sets Input.
        /// </summary>
        public InputEV4K Input { get; set; }

        /// <summary>
        /// Gets or set TestPattern.
        /// </summary>
        public TestPattern1 TestPattern { get; set; }

        /// <summary>
        /// Gets or sets ColorSpace.
        /// </summary>
        public ColorSpace ColorSpace { get; set; }
        
        /// <summary>
        /// Gets or sets ColorTemp.
        /// </summary>
        public ColorTemp ColorTemp { get; set; }
        
        /// <summary>
        /// Gets or sets ColorMode.
        /// </summary>
        public ColorMode ColorMode { get; set; }
        
        /// <summary>
        /// Gets or sets ColorMax.
        /// </summary>
        public ColorMax ColorMax { get; set; }

        /// <summary>
        /// Gets or sets AspectRatio.
        /// </summary>
        public AspectRatio AspectRatio { get; set; }

        /// <summary>
        /// Gets or sets the Orientation.
        /// </summary>
        public Orientation Orientation { get; set; }

        /// <summary>
        /// Gets or sets the Upper Left Corner 4 point warp coordinate.
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }

        /// <summary>
        /// Gets or sets the Upper Right Corner 4 point warp coordinate.
        /// </summary>
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }

        /// <summary>
        /// Gets or sets the Lower left corner 4 point warp coordinate.
        /// </summary>
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }

        /// <summary>
        /// Gets or sets the Lower right Corner 4 point warp coordinate.
        /// </summary>
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }

        /// <summary>
        /// Gets or sets Brightness.
        /// </summary>
        public int Brightness { get; set; }

        /// <summary>
        /// Gets or sets Contrast.
        /// </summary>
        public int Contrast { get; set; }
        
        /// <summary>
        /// Gets or sets ConstantBrightnessState.
        /// </summary>
        public int ConstantBrightnessState { get; set; }
        
        /// <summary>
        /// Gets or sets Gamma.
        /// </summary>
        public Gamma Gamma { get; set; }

        /// <summary>
        /// Gets or sets the Hdr.
        /// </summary>
        public Hdr Hdr { get; set; }

        /// <summary>
        /// Gets or sets Hue.
        /// </summary>
        public int Hue { get; set; }

        /// <summary>
        /// Gets or sets Saturation.
        /// </summary>
        public int Saturation { get; set; }

        /// <summary>
        /// Gets or sets Sharpness.
        /// </summary>
        public int Sharpness { get; set; }
        
        /// <summary>
        /// Gets or sets Red Lift.
        /// </summary>
        public int RedLift { get; set; }

        /// <summary>
        /// Gets or sets Green Lift.
        /// </summary>
        public int GreenLift { get; set; }

        /// <summary>
        /// Gets or sets Blue Lift.
        /// </summary>
        public int BlueLift { get; set; }

        /// <summary>
        /// Gets or sets Red Gain.
        /// </summary>
        public int RedGain { get; set; }

        /// <summary>
        /// Gets or sets Green Gain.
        /// </summary>
        public int GreenGain { get; set; }

        /// <summary>
        /// Gets or sets Blue Gain.
        /// </summary>
        public int BlueGain { get; set; }
        
        /// <summary>
        /// Gets or sets HorzKeystone.
        /// </summary>
        public int HorzKeystone { get; set; }

        /// <summary>
        /// Gets or sets VertKeystone.
        /// </summary>
        public int VertKeystone { get; set; }

        /// <summary>
        /// Gets or sets HorzPinBarrel.
        /// </summary>
        public int HorzPinBarrel { get; set; }

        /// <summary>
        /// Gets or sets VertPinBarrel.
        /// </summary>
        public int VertPinBarrel { get; set; }

        /// <summary>
        /// Gets or sets the image rotation, range is -3000 to 3000 (-30.00° to 30.00°),
        /// positive values mean counterclockwise rotation.
        /// </summary>
        public int Rotation { get; set; }

        /// <summary>
        /// Gets or sets EdgeBlendTop.
        /// </summary>
        public int EdgeBlendTop { get; set; }

        /// <summary>
        /// Gets or sets EdgeBlendBottom.
        /// </summary>
        public int EdgeBlendBottom { get; set; }

        /// <summary>
        /// Gets or sets EdgeBlendLeft.
        /// </summary>
        public int EdgeBlendLeft { get; set; }

        /// <summary>
        /// Gets or sets EdgeBlendRight.
        /// </summary>
        public int EdgeBlendRight { get; set; }

        /// <summary>
        /// Gets or sets Edge Blend Blue Top position - only used in Dual mode.
        /// </summary>
        public int EdgeBlendBluTop { get; set; }

        /// <summary>
        /// Gets or sets Edge Blend Blue Bottom position - only used in Dual mode.
        /// </summary>
        public int EdgeBlendBluBottom { get; set; }

        /// <summary>
        /// Gets or sets Edge Blend Blue Left position - only used in Dual mode.
        /// </summary>
        public int EdgeBlendBluLeft { get; set; }

        /// <summary>
        /// Gets or sets Edge Blend Blue Right position - only used in Dual mode.
        /// </summary>
        public int EdgeBlendBluRight { get; set; }

        /// <summary>
        /// Gets or sets Edge Blend Blue Red - only used in Dual mode.
        /// </summary>
        public int EdgeBlendBluRed { get; set; }

        /// <summary>
        /// Gets or sets Edge Blend Blue Green - only used in Dual mode.
        /// </summary>
        public int EdgeBlendBluGreen { get; set; }

        /// <summary>
        /// Gets or sets Edge Blend Blue Blue - only used in Dual mode.
        /// </summary>
        public int EdgeBlendBluBlue { get; set; }

        /// <summary>
        /// Gets or sets the OverScan.
        /// </summary>
        public Overscan OverScan { get; set; }

        /// <summary>
        /// This is the Blanking of the 4 borders. Units is pixel count.
        /// </summary>
        public int BlankingTop { get; set; }
        /// <summary>
        /// This is the Blanking of the 4 borders. Units is pixel count.
        /// </summary>
        public int BlankingBottom { get; set; }
        /// <summary>
        /// This is the Blanking of the 4 borders. Units is pixel count.
        /// </summary>
        public int BlankingLeft { get; set; }
        /// <summary>
        /// This is the Blanking of the 4 borders. Units is pixel count.
        /// </summary>
        public int BlankingRight { get; set; }

        /// <summary>
        /// This gets or sets the video signal phase.
        /// </summary>
        /// <remarks>
        /// Only display when a VGA input is applied.
        /// </remarks>
        public int VGAPhase { get; set; }

        /// <summary>
        /// Gets or sets the video horizontal tracking.
        /// </summary>
        public int VGATracking { get; set; }

        /// <summary>
        /// Gets or sets the video sync level.
        /// </summary>
        public int VGASyncLevel { get; set; }
        
        /// <summary>
        /// Gets or sets EdgeBlend ON/OFF.
        /// </summary>
        public bool EdgeBlendStatus { get; set; }

        /// <summary>
        /// Gets or sets EdgeBlendAlignPattern.
        /// </summary>
        public bool EdgeBlendAlignPattern { get; set; }

        /// <summary>
        /// This is the altitude adjust of the projector.
        /// </summary>
        public Altitude2 HighAltitude { get; set; }

        /// <summary>
        /// This determines if the projector powers up when there is an input signal.
        /// </summary>
        public bool AutoPowerOn { get; set; }

        /// <summary>
        /// This determines if the projector powers down when there is no input signal.
        /// </summary>
        public bool AutoPowerOff { get; set; }

        /// <summary>
        /// The display of the start-up screen.
        /// Off - no start-up screen is displayed.
        /// On - the start-up screen is displayed at power up.
        /// </summary>
        public bool StartupLogo { get; set; }

        /// <summary>
        /// Projector display state when there is no vaild input signal.
        /// </summary>
        public BlankScreen2 BlankScreen { get; set; }

        /// <summary>
        /// Gets or sets Trigger 1.
        /// </summary>
        public Trigger Trigger1 { get; set; }

        /// <summary>
        /// Gets or sets Trigger 2.
        /// </summary>
        public Trigger Trigger2 { get; set; }

        /// <summary>
        /// Gets or sets AutoSource.
        /// </summary>
        public bool AutoSource { get; set; }

        /// <summary>
        /// Gets or sets IREnable.
        /// </summary>
        public bool IREnable { get; set; }

        /// <summary>
        /// Gets or sets IRCode.
        /// </summary>
        public int IRCode { get; set; }

        /// <summary>
        /// Gets or sets OSDLanguage.
        /// </summary>
        public OSDLanguageUFT OSDLanguage { get; set; }

        /// <summary>
        /// Gets or sets OSDMenuPos.
        /// </summary>
        public OSDMenuPosition OSDMenuPos { get; set; }

        /// <summary>
        /// Gets or sets OSDTransparency.
        /// </summary>
        public OSDTransparency OSDTransparency { get; set; }

        /// <summary>
        /// Gets or sets OSDTimer.
        /// </summary>
        public OSDTimer OSDTimer { get; set; }
        
        /// <summary>
        /// Gets or sets OSDMessageBox.
        /// </summary>
        public bool OSDMessageBox { get; set; }

        /// <summary>
        /// Gets or sets LanAmxControl.
        /// </summary>
        public bool LanAmxControl { get; set; }

        /// <summary>
        /// Gets or sets ServiceLanIP.
        /// </summary>
        public string ServiceLanIP { get; set; }

        /// <summary>
        /// Gets or sets ServiceLanSubnet.
        /// </summary>
        public string ServiceLanSubnet { get; set; }

        /// <summary>
        /// Gets or sets ServiceLanGateway.
        /// </summary>
        public string ServiceLanGateway { get; set; }

        /// <summary>
        /// Gets or sets ServiceLanDNS.
        /// </summary>
        public string ServiceLanDNS { get; set; }

        /// <summary>
        /// Gets or sets ServiceLanMac.
        /// </summary>
        public string ServiceLanMac { get; set; }

        /// <summary>
        /// Gets or sets RecallPreset.
        /// </summary>
        public MemoryPreset RecallPreset { get; set; }

        /// <summary>
        /// Gets or sets SavePreset.
        /// </summary>
        public MemoryPreset SavePreset { get; set; }

        /// <summary>
        /// Gets or sets SoftVersion.
        /// </summary>
        public string SoftVersion { get; private set; }

        /// <summary>
        /// Gets or sets ActiveSource.
        /// </summary>
        public string ActiveSource { get; private set; }

        /// <summary>
        /// Gets or sets Signal.
        /// </summary>
        public string Signal { get; private set; }

        /// <summary>
        /// Gets or sets HRefresh.
        /// </summary>
        public string HRefresh { get; private set; }

        /// <summary>
        /// Gets or sets VRefresh.
        /// </summary>
        public string VRefresh { get; private set; }

        /// <summary>
        /// Gets or sets PixelClock.
        /// </summary>
        public string PixelClock { get; private set; }

        /// <summary>
        /// Gets or sets LensLock.
        /// </summary>
        public bool LensLock { get; set; }

        /// <summary>
        /// Gets or sets AutoTestPattern.
        /// </summary>
        public bool AutoTestPattern { get; set; }

        /// <summary>
        /// Gets or sets DigitalZoom.
        /// </summary>
        public int DigitalZoom { get; set; }

        /// <summary>
        /// Gets or sets DigitalZoomPan.
        /// </summary>
        public int DigitalZoomPan { get; set; }

        /// <summary>
        /// Gets or sets DigitalZoomScan.
        /// </summary>
        public int DigitalZoomScan { get; set; }

        /// <summary>
        /// Gets or sets CoolingCondition.
        /// </summary>
        public CoolingCondition CoolingCondition { get; set; }

        /// <summary>
        /// Gets or sets LensType.
        /// </summary>
        public LensTypeEV LensType { get; set; }

        /// <summary>
        /// Gets or sets Freeze.
        /// </summary>
        public bool Freeze { get; set; }

        /// <summary>
        /// Gets or sets PictureMode.
        /// </summary>
        public PicMode PictureMode { get; set; }

        /// <summary>
        /// Gets or sets DynamicBlack.
        /// </summary>
        public bool DynamicBlack { get; set; }

        /// <summary>
        /// Gets or sets NoiseLevel.
        /// </summary>
        public NoiseReduction NoiseLevel { get; set; }

        /// <summary>
        /// Gets or sets ScreenSetting.
        /// </summary>
        public ScreenSetting1 ScreenSetting { get; set; }

        /// <summary>
        /// Gets or sets PipMode.
        /// </summary>
        public bool PipMode { get; set; }

        /// <summary>
        /// Gets or sets PipInput.
        /// </summary>
        public PipInputEV1 PipInput { get; set; }

        /// <summary>
        /// Gets or sets PipPosition.
        /// </summary>
        public PipPosition PipPosition { get; set; }

        /// <summary>
        /// Gets or sets ACVoltage.
        /// </summary>
        public string ACVoltage { get; set; }

        /// <summary>
        /// Gets or sets AtmosAltitude.
        /// </summary>
        public string AtmosAltitude { get; set; }

        /// <summary>
        /// Gets or sets AtmosPressure.
        /// </summary>
        public string AtmosPressure { get; set; }

        /// <summary>
        /// Gets or sets TotalHours.
        /// </summary>
        public int TotalHours { get; private set; }

        /// <summary>
        /// Gets or sets ErrorStatus.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; }

        /// <summary>
        /// Gets or sets ErrorCode.
        /// </summary>
        public int ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets TiltDegree.
        /// </summary>
        public int TiltDegree { get; set; }

        /// <summary>
        /// Gets or sets PortraitDegree.
        /// </summary>
        public int PortraitDegree { get; set; }

        /// <summary>
        /// Gets or sets Tilt.
        /// </summary>
        public Tilt Tilt { get; set; }

        /// <summary>
        /// Gets or sets AltitudeInfo.
        /// </summary>
        public AltitudeInfo AltitudeInfo { get; set; }

        /// <summary>
        /// Gets or sets LaserPowerInfo.
        /// </summary>
        public int LaserPowerInfo { get; set; }

        /// <summary>
        /// Gets or sets PowerInTemp.
        /// </summary>
        public int PowerInTemp { get; private set; }

        /// <summary>
        /// Gets or sets RadiatorInTemp.
        /// </summary>
        public int RadiatorInTemp { get; private set; }

        /// <summary>
        /// Gets or sets DmdTemp.
        /// </summary>
        public int DMDTemp { get; private set; }

        /// <summary>
        /// Gets or sets LaserBank1Temp.
        /// </summary>
        public int LaserBank1Temp { get; private set; }

        /// <summary>
        /// Gets or sets LaserBank2Temp.
        /// </summary>
        public int LaserBank2Temp { get; private set; }

        /// <summary>
        /// Gets or sets WaterPumpSpeed.
        /// </summary>
        public int WaterPumpSpeed { get; private set; }

        /// <summary>
        /// Gets or sets HSGHueRed.
        /// </summary>
        public int HSGHueRed { get; set; }

        /// <summary>
        /// Gets or sets HSGHueGreen.
        /// </summary>
        public int HSGHueGreen { get; set; }

        /// <summary>
        /// Gets or sets HSGHueBlue.
        /// </summary>
        public int HSGHueBlue { get; set; }

        /// <summary>
        /// Gets or sets HSGHueCyan.
        /// </summary>
        public int HSGHueCyan { get; set; }

        /// <summary>
        /// Gets or sets HSGHueMagenta.
        /// </summary>
        public int HSGHueMagenta { get; set; }

        /// <summary>
        /// Gets or sets HSGHueYellow.
        /// </summary>
        public int HSGHueYellow { get; set; }

        /// <summary>
        /// Gets or sets HSGSaturationRed.
        /// </summary>
        public int HSGSaturationRed { get; set; }

        /// <summary>
        /// Gets or sets HSGSaturationGreen.
        /// </summary>
        public int HSGSaturationGreen { get; set; }

        /// <summary>
        /// Gets or sets HSGSaturationBlue.
        /// </summary>
        public int HSGSaturationBlue { get; set; }

        /// <summary>
        /// Gets or sets HSGSaturationCyan.
        /// </summary>
        public int HSGSaturationCyan { get; set; }

        /// <summary>
        /// Gets or sets HSGSaturationMagenta.
        /// </summary>
        public int HSGSaturationMagenta { get; set; }

        /// <summary>
        /// Gets or sets HSGSaturationYellow.
        /// </summary>
        public int HSGSaturationYellow { get; set; }

        /// <summary>
        /// Gets or sets HSGGainRed.
        /// </summary>
        public int HSGGainRed { get; set; }

        /// <summary>
        /// Gets or sets HSGGainGreen.
        /// </summary>
        public int HSGGainGreen { get; set; }

        /// <summary>
        /// Gets or sets HSGGainBlue.
        /// </summary>
        public int HSGGainBlue { get; set; }

        /// <summary>
        /// Gets or sets HSGGainCyan.
        /// </summary>
        public int HSGGainCyan { get; set; }

        /// <summary>
        /// Gets or sets HSGGainMagenta.
        /// </summary>
        public int HSGGainMagenta { get; set; }

        /// <summary>
        /// Gets or sets HSGGainYellow.
        /// </summary>
        public int HSGGainYellow { get; set; }

        /// <summary>
        /// Gets or sets HSGWhiteBalanceRed.
        /// </summary>
        public int HSGWhiteBalanceRed { get; set; }

        /// <summary>
        /// Gets or sets HSGWhiteBalanceGreen.
        /// </summary>
        public int HSGWhiteBalanceGreen { get; set; }

        /// <summary>
        /// Gets or sets HSGWhiteBalanceBlue.
        /// </summary>
        public int HSGWhiteBalanceBlue { get; set; }

        /// <summary>
        /// Gets or sets Date.
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Gets or sets Time.
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// Gets or sets TimeZone.
        /// </summary>
        public int TimeZone { get; set; }

        /// <summary>
        /// Gets or sets SchedulePower ON/OFF.
        /// </summary>
        public bool SchedulePower { get; set; }

        /// <summary>
        /// Gets or sets Schedule1OnDay.
        /// </summary>
        public string Schedule1OnDay { get; set; }

        /// <summary>
        /// Gets or sets Schedule1OnTime.
        /// </summary>
        public string Schedule1OnTime { get; set; }

        /// <summary>
        /// Gets or sets Schedule1OffDay.
        /// </summary>
        public string Schedule1OffDay { get; set; }

        /// <summary>
        /// Gets or sets Schedule1OffTime.
        /// </summary>
        public string Schedule1OffTime { get; set; }

        /// <summary>
        /// Gets or sets Schedule2OnDay.
        /// </summary>
        public string Schedule2OnDay { get; set; }

        /// <summary>
        /// Gets or sets Schedule2OnTime.
        /// </summary>
        public string Schedule2OnTime { get; set; }

        /// <summary>
        /// Gets or sets Schedule2OffDay.
        /// </summary>
        public string Schedule2OffDay { get; set; }

        /// <summary>
        /// Gets or sets Schedule2OffTime.
        /// </summary>
        public string Schedule2OffTime { get; set; }

        /// <summary>
        /// Gets the Content Buffer Resolution supported by this projector.
        /// (independent of settings or actual values).
        /// </summary>
        public ResFormat DPWarpType { get { return ResFormat.UHD; } }

        /// <summary>
        /// Gets or sets ArcTop.
        /// </summary>
        public int ArcTop { get; set; }

        /// <summary>
        /// Gets or sets ArcBottom.
        /// </summary>
        public int ArcBottom { get; set; }

        /// <summary>
        /// Gets or sets ArcLeft.
        /// </summary>
        public int ArcLeft { get; set; }

        /// <summary>
        /// Gets or sets ArcRight.
        /// </summary>
        public int ArcRight { get; set; }

        /// <summary>
        /// Gets or sets Active Warp.
        /// </summary>
        public WarpMode1 ActiveWarp { get; set; }

        /// <summary>
        /// Gets or sets the Warp Custom Mode.
        /// </summary>
        public WarpCustomMode2 WarpCustomMode { get; set; }

        /// <summary>
        /// Gets or sets SmoothPicture.
        /// </summary>
        public SmoothPicture SmoothPicture { get; set; }

        /// <summary>
        /// Gets or sets LightOffTimer.
        /// </summary>
        public LightOffTimer LightOffTimer { get; set; }

        /// <summary>
        /// Gets or sets ConstantBrightness.
        /// </summary>
        public bool ConstantBrightness { get; set; }

        /// <summary>
        /// Gets or sets InstantStartup.
        /// </summary>
        public bool InstantStartup { get; set; }

        /// <summary>
        /// Gets or sets StandbyPower.
        /// </summary>
        public StandbyPower StandbyPower { get; set; }

        /// <summary>
        /// Gets or sets StandbyPeriod.
        /// </summary>
        public StandbyPeriod StandbyPeriod { get; set; }

        /// <summary>
        /// Gets or sets FanSpeedInfo.
        /// </summary>
        public string FanSpeedInfo { get; set; }

        /// <summary>
        /// Gets or sets FanSpeed1_3.
        /// </summary>
        public string FanSpeed1_3 { get; set; }

        /// <summary>
        /// Gets or sets FanSpeed4_6.
        /// </summary>
        public string FanSpeed4_6 { get; set; }

        /// <summary>
        /// Gets or sets FanSpeed7_9.
        /// </summary>
        public string FanSpeed7_9 { get; set; }

        /// <summary>
        /// Gets or sets FanSpeed10_12.
        /// </summary>
        public string FanSpeed10_12 { get; set; }

        /// <summary>
        /// Gets or sets FanSpeed13_15.
        /// </summary>
        public string FanSpeed13_15 { get; set; }

        /// <summary>
        /// Gets or sets FanSpeed16_18.
        /// </summary>
        public string FanSpeed16_18 { get; set; }
        
        
        /// <summary>
        /// Gets or sets KeystoneRotation.
        /// </summary>
        public int KeystoneRotation { get; set; }
        
        /// <summary>
        /// Gets or sets PinBarrelKeystoneH.
        /// </summary>
        public int PinBarrelKeystoneH { get; set; }
        
        /// <summary>
        /// Gets or sets PinBarrelKeystoneV.
        /// </summary>
        public int PinBarrelKeystoneV { get; set; }
        
        /// <summary>
        /// Gets or sets PinBarrelRotation.
        /// </summary>
        public int PinBarrelRotation { get; set; }

        /// <summary>
        /// Gets the Warp Slot ID which is the Current Custom Warp Mode.
        /// </summary>
        /// <remarks>
        /// This works with the user by changing the 
        /// 'Save To:' or the 'Apply Warp MAP:'.
        /// </remarks>
        public override int WarpSlotID { get { return (int)WarpCustomMode; } }
        
        /// <summary>
        /// Gets or sets EdgeBlendTopStart.
        /// </summary>
        public int EdgeBlendTopStart { get; set; }
        
        /// <summary>
        /// Gets or sets EdgeBlendBottomStart.
        /// </summary>
        public int EdgeBlendBottomStart { get; set; }
        
        /// <summary>
        /// Gets or sets EdgeBlendLeftStart.
        /// </summary>
        public int EdgeBlendLeftStart { get; set; }
        
        /// <summary>
        /// Gets or sets EdgeBlendRightStart.
        /// </summary>
        public int EdgeBlendRightStart { get; set; }
        
        /// <summary>
        /// Gets or sets EdgeBlendBluAll.
        /// </summary>
        public int EdgeBlendBluAll { get; set; }

        /// <summary>
        /// Gets or sets EdgeBlendGammaAdjust.
        /// </summary>
        public int EdgeBlendGammaAdjust { get; set; }

        /// <summary>
        /// Gets or sets EdgeBlendBluGammaAdjust.
        /// </summary>
        public int EdgeBlendBluGammaAdjust { get; set; }

        /// <summary>
        /// This is a Projector Behavior property that is Virtual and
        /// indicates that the projector is capable of setting its IP settings
        /// with a UDP packet requiring only that its MAC address to be set first.
        /// </summary>
        public override bool CanSetIPByUDP { get { return true; } }

        #endregion        
    }
}
