/*
 * Keeps one laser projector's settings and status in memory and converts them to and from command
 * data packets. GetCommandValue copies a property into a packet and SetCommandValue copies a
 * packet's value back into the matching property, and both switch on the same command names.
 * CreateReadPackets and CreateWritePackets build packet arrays from command lists using the shared
 * ProjectorParameters table, and write packets take their values from GetCommandValue. Replies
 * that come back through OnCommandSent pass through SetCommandValue, so a device reply and a local
 * edit end up in the same properties. The group, gamut, warp, picture mute and edge blend
 * interfaces map shared choices onto this model's enums or return fixed tables and constants.
 * InitVirtualProjector seeds the status values, and ExeCommandOnly changes status for the power
 * commands.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools.Warp;
using System.Drawing;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    /// <summary>
    /// Adds five interfaces to the base projector. Most of their members either forward to the
    /// auto-properties declared further down or return constants for this model.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector,
                                    IGroupProjector,
                                    DRATEREX.Projector.IGamutData,
                                    IDPOmnitekWarpProjector,
                                    IPicMuteProjector,
                                    IEdgeBlendData
    {
        /// <summary>
        /// Length of McgdData. The eight UserMCGD commands use indices 0 to 7 as X/Y pairs for the
        /// G, R, B and W points, in that order.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table. The fourteen UserTCGD commands use indices 0 to 13 as X/Y
        /// pairs for G, R, B, W, M, Y and C, in that order.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Port reported through IWarpProjector.ConnectionPort. The host half of that connection
        /// comes from LanIP.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;

        /// <summary>
        /// Both constructors finish with Init, so the model type is set the same way whether or not
        /// ProjectorInformation is supplied.
        /// </summary>
        public Projector() : base()
        {
            Init();
        }

        public Projector(ProjectorInformation information) : base(information)
        {
            Init();
        }

        private void Init()
        {
            // Tags the instance with ModelType.EVisionLaser4K through the base class method.
            InitModel(ModelType.EVisionLaser4K);
        }

        /// <summary>
        /// Fills the status, sensor and network properties with fixed values for a virtual
        /// projector. Several of these properties have private setters, so this method and
        /// SetCommandValue are the only places in the class that change them.
        /// </summary>
        public override void InitVirtualProjector()
        {
            SoftVersion = "Version 49.43 sp6";
            ActiveSource = "ASource";
            // The same signal text is written again by ExeCommandOnly on PowerOn, so a virtual
            // projector shows the same signal after a power cycle.
            Signal = "3840x2160@60Hz";
            HRefresh = "HR";
            VRefresh = "VR";
            PixelClock = "pixelclock";
            AtmosAltitude = "20";
            AtmosPressure = "0.01(5120)";
            ACVoltage = "30";
            // Degree, temperature and pump values are ints, while voltage, altitude and pressure
            // are strings, matching how SetCommandValue parses them later.
            TiltDegree = 10;
            PortraitDegree = 20;
            PowerInTemp = 28;
            RadiatorInTemp = 42;
            DMDTemp = 43;
            LaserBank1Temp = 10;
            LaserBank2Temp = 11;
            WaterPumpSpeed = 99;
            // Each fan group is a separate string property. SetCommandValue overwrites it from
            // packets, and GetCommandValue has no case that reports it.
            FanSpeed1_3 = "fs13";
            FanSpeed4_6 = "fs46";
            FanSpeed7_9 = "fs79";
            FanSpeed10_12 = "fs1012";
            FanSpeed13_15 = "fs1315";
            FanSpeed16_18 = "fs1618";
            // LanIP is also returned as IWarpProjector.ConnectionIP, so this value becomes the
            // warp connection host as well as the reported LAN address.
            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";
            // TotalHours has a private setter. After this point it changes only when a TotalHours
            // packet reaches SetCommandValue.
            TotalHours = 56789;
            LaserHours = "1hr 1min 1sec";
            // ExeCommandOnly later rewrites ErrorStatus on PowerOn and PowerOff. SetCommandValue
            // does so when an ErrorStatus packet arrives.
            ErrorStatus = ErrorStatus.Imaging;
            // Power starts false. ExeCommandOnly leaves it unchanged, so it changes only through
            // SetCommandValue or GetStatusSettings.
            Power = false;
        }

        #region IGroupProjector members

        /// <summary>
        /// Enabling 3D keeps any 3D format already chosen. It picks DualPipe only when 3D is Off,
        /// so a group enable does not override FrameSequential.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            if (enabled)
            {
                if (Format3D == Format3D4K.Off)
                    Format3D = Format3D4K.DualPipe;
            }
            else
            {
                // Disabling always sets Off, whatever format was active. A later enable therefore
                // comes back as DualPipe, not FrameSequential.
                Format3D = Format3D4K.Off;
            }
        }

        // Test Pattern

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // Each group test pattern maps to one TestPattern1 member, for example CheckerBoard to
            // ANSICheckBoard and AlignmentGrid to Crosshatch. A group value with no case leaves
            // TestPattern as it was.
            switch (parameter)
            {
                case GroupTestPattern.Black : TestPattern = TestPattern1.Black; break;
                case GroupTestPattern.CheckerBoard : TestPattern = TestPattern1.ANSICheckBoard; break;
                case GroupTestPattern.ColourBar : TestPattern = TestPattern1.ColourBar; break;
                case GroupTestPattern.GreyHorizontal : TestPattern = TestPattern1.GrayScaleHorz; break;
                case GroupTestPattern.GreyVertical : TestPattern = TestPattern1.GrayScaleVert; break;
                case GroupTestPattern.White : TestPattern = TestPattern1.White; break;
                case GroupTestPattern.Off : TestPattern = TestPattern1.Off; break;
                case GroupTestPattern.AlignmentGrid : TestPattern = TestPattern1.Crosshatch; break;
            }
        }

        /// <summary>
        /// Returns the TestPattern1 value the matching setter would store, cast to int. It does not
        /// read the current TestPattern. A group value with no case gives -1, the same marker every
        /// getter in this region uses.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black : return (int)TestPattern1.Black;
                case GroupTestPattern.CheckerBoard : return (int)TestPattern1.ANSICheckBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern1.ColourBar;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern1.GrayScaleHorz;
                case GroupTestPattern.GreyVertical: return (int)TestPattern1.GrayScaleVert;
                case GroupTestPattern.White: return (int)TestPattern1.White;
                case GroupTestPattern.Off: return (int)TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern1.Crosshatch;
            }

            return -1;
        }

        // Input

        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            // SDI3G becomes ThreeGSDI and DisplayPort1 becomes DisplayPort. The other names match
            // one to one, and any other group input leaves Input unchanged.
            switch (parameter)
            {
                case GroupInput.HDMI1: Input = InputEV4K.HDMI1; break;
                case GroupInput.HDMI2: Input = InputEV4K.HDMI2; break;
                case GroupInput.HDBaseT: Input = InputEV4K.HDBaseT; break;
                case GroupInput.SDI3G: Input = InputEV4K.ThreeGSDI; break;
                case GroupInput.DisplayPort1: Input = InputEV4K.DisplayPort; break;
            }
        }

        /// <summary>
        /// Uses the same mapping as the setter and does not look at Input. For example, HDBaseT
        /// always returns (int)InputEV4K.HDBaseT, even when another input is active.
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

        // Orientation

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // Desktop maps to the TableTop members and Ceiling to the Ceiling members, with front
            // and rear kept. So CeilingRear sets Orientation.RearCeiling.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront : Orientation = Orientation.FrontTableTop; break;
                case GroupOrientation.DesktopRear : Orientation = Orientation.RearTableTop; break;
                case GroupOrientation.CeilingFront : Orientation = Orientation.FrontCeiling; break;
                case GroupOrientation.CeilingRear : Orientation = Orientation.RearCeiling; break;
            }
        }

        /// <summary>
        /// Gives the Orientation value for the choice as an int, or -1 for any value without a
        /// case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront : return (int)Orientation.FrontTableTop;
                case GroupOrientation.DesktopRear : return (int)Orientation.RearTableTop;
                case GroupOrientation.CeilingFront : return (int)Orientation.FrontCeiling;
                case GroupOrientation.CeilingRear : return (int)Orientation.RearCeiling;
            }

            return -1;
        }

        // Gamma

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // The gamma members have the same names in both enums, one case each. An unlisted
            // group gamma leaves Gamma unchanged.
            switch (parameter)
            {
                case GroupGamma.G10: Gamma = Gamma.G10; break;
                case GroupGamma.G18: Gamma = Gamma.G18; break;
                case GroupGamma.G20: Gamma = Gamma.G20; break;
                case GroupGamma.G22: Gamma = Gamma.G22; break;
                case GroupGamma.G235: Gamma = Gamma.G235; break;
                case GroupGamma.G25: Gamma = Gamma.G25; break;
                case GroupGamma.SCurve: Gamma = Gamma.SCurve; break;
            }
        }

        /// <summary>
        /// Returns the same-named Gamma value as an int. For example, G235 gives (int)Gamma.G235,
        /// and any other choice gives -1.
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

        // Color Temp

        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            // Every listed case writes ColorMode as well as ColorTemp, so choosing a temperature
            // also moves the projector out of ColorMax mode. ColorMax keeps whatever value it last
            // had.
            switch (parameter)
            {
                // Native means ColorTemp.Native rather than a fixed Kelvin preset.
                case GroupColorTemp.Native :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.C3200K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupColorTemp.C5400K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C7500K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Reports only the ColorTemp value for the choice. It reads neither ColorMode nor
        /// ColorTemp, so it cannot tell whether temperature mode is active.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native : return (int)ColorTemp.Native;
                case GroupColorTemp.C3200K : return (int)ColorTemp.C3200K;
                case GroupColorTemp.C5400K : return (int)ColorTemp.C5400K;
                case GroupColorTemp.C6500K : return (int)ColorTemp.C6500K;
                case GroupColorTemp.C7500K : return (int)ColorTemp.C7500K;
                case GroupColorTemp.C9300K : return (int)ColorTemp.C9300K;
            }

            return -1;
        }

        // Gamut

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // Gamut choices fall into three groups. Auto changes only ColorSpace. HDTV, Peak,
            // User1 and User2 switch ColorMode to ColorMax and pick that preset. Native and the
            // Kelvin presets switch ColorMode to ColorTemperature and pick the ColorTemp value.
            switch (parameter)
            {
                // Auto touches neither ColorMode nor ColorTemp, so the colour mode that was active
                // before stays active.
                case GroupGamut.Auto: ColorSpace = ColorSpace.Auto; break;

                // Has the same effect as GroupColorTemp.Native in the colour temperature setter
                // above.
                case GroupGamut.Native :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.Native;
                    break;

                // HDTV is the ColorMax maximum at 6500K.
                case GroupGamut.HDTV:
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

                // These Kelvin cases write exactly what the matching GroupColorTemp cases write,
                // so either group setter gives the same ColorMode and ColorTemp.
                case DRATEREX.Projector.Groups.GroupGamut.C3200K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C7500K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C9300K :
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Only the ColorTemperature choices have a value here. Auto, HDTV, Peak, User1 and User2 return -1,
        /// because their ColorMax and ColorSpace values are not ColorTemp values.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.C3200K :    return (int)ColorTemp.C3200K;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K :    return (int)ColorTemp.C5400K;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K :    return (int)ColorTemp.C6500K;
                case DRATEREX.Projector.Groups.GroupGamut.C7500K :    return (int)ColorTemp.C7500K;
                case DRATEREX.Projector.Groups.GroupGamut.C9300K :    return (int)ColorTemp.C9300K;
                case DRATEREX.Projector.Groups.GroupGamut.Native : return (int)ColorTemp.Native;
            }

            return -1;
        }

        // 3D Format

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            // Only the two 3D formats are mapped, and any other value leaves Format3D unchanged.
            // Off is set through SetGroup3DEnable(false).
            switch (parameter)
            {
                case GroupFormat3D.DualPipe: Format3D = Format3D4K.DualPipe; break;
                case GroupFormat3D.Sequential: Format3D = Format3D4K.FrameSequential; break;
            }
        }

        /// <summary>
        /// Gives the Format3D4K value for the choice, or -1 for any value without a case.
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

        // 3D Frame Rate

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        /// <summary>
        /// Returns -1 for every frame rate, the marker the other getters use for a choice with no
        /// mapped value. The matching setter above ignores its argument.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }

        // 3D Dark Time

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            // Maps dark times by value, from the µs-named group members to the us-named DarkTime3D
            // members. Other values leave DarkTime3D unchanged.
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: DarkTime3D = DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: DarkTime3D = DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t1950µs: DarkTime3D = DarkTime3D.t1950us; break;
            }
        }

        /// <summary>
        /// Reads no state. It returns the DarkTime3D value for the choice, or -1.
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

        // 3D Dominance

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            // Left maps to Dominance3D.Normal and Right to Dominance3D.Reverse. Any other value
            // leaves Dominance3D unchanged.
            switch (parameter)
            {
                case GroupDominance3D.Left: Dominance3D = Dominance3D.Normal; break;
                case GroupDominance3D.Right: Dominance3D = Dominance3D.Reverse; break;
            }
        }

        /// <summary>
        /// Returns -1 for any value other than Left and Right.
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

        #region IEdgeBlendData members

        /// <summary>
        /// Builds a new dictionary on each read. It starts from the EdgeBlending category, keeps
        /// only the commands listed in the switch, and keys each entry by its command.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> dict = new Dictionary<ProjectorCommand, ParameterInfo>();

                try
                {
                    // Any exception from GetParameterInfo or from the loop is caught below. The
                    // property then returns the entries added so far, which may be none.
                    ParameterInfo[] infoList = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlending);
                    ProjectorCommand command = ProjectorCommand.Invalid;
                    bool match = false;

                    // If two entries carry the same command, the later one overwrites the earlier
                    // one in the dictionary.
                    foreach (ParameterInfo info in infoList)
                    {
                        switch (info.Command)
                        {
                            // Every matched case stores info.Command itself, so the switch only
                            // decides which entries are kept.
                            case ProjectorCommand.EdgeBlendStatus: command = ProjectorCommand.EdgeBlendStatus; match = true; break;
                            case ProjectorCommand.EdgeBlendAlignPattern: command = ProjectorCommand.EdgeBlendAlignPattern; match = true; break;
                            case ProjectorCommand.EdgeBlendTop: command = ProjectorCommand.EdgeBlendTop; match = true; break;
                            case ProjectorCommand.EdgeBlendBottom: command = ProjectorCommand.EdgeBlendBottom; match = true; break;
                            case ProjectorCommand.EdgeBlendLeft: command = ProjectorCommand.EdgeBlendLeft; match = true; break;
                            case ProjectorCommand.EdgeBlendRight: command = ProjectorCommand.EdgeBlendRight; match = true; break;
                            case ProjectorCommand.EdgeBlendBLUTop: command = ProjectorCommand.EdgeBlendBLUTop; match = true; break;
                            case ProjectorCommand.EdgeBlendBLUBottom: command = ProjectorCommand.EdgeBlendBLUBottom; match = true; break;
                            case ProjectorCommand.EdgeBlendBLULeft: command = ProjectorCommand.EdgeBlendBLULeft; match = true; break;
                            case ProjectorCommand.EdgeBlendBLURight: command = ProjectorCommand.EdgeBlendBLURight; match = true; break;
                            case ProjectorCommand.EdgeBlendBLURed: command = ProjectorCommand.EdgeBlendBLURed; match = true; break;
                            case ProjectorCommand.EdgeBlendBLUGreen: command = ProjectorCommand.EdgeBlendBLUGreen; match = true; break;
                            case ProjectorCommand.EdgeBlendBLUBlue: command = ProjectorCommand.EdgeBlendBLUBlue; match = true; break;
                            case ProjectorCommand.P208_CMD_EBWARNING: command = ProjectorCommand.P208_CMD_EBWARNING; match = true; break;

                            // EBM
                            case ProjectorCommand.P198_CMD_EBM_STATUS : command = ProjectorCommand.P198_CMD_EBM_STATUS; match = true; break;
                            case ProjectorCommand.P199_CMD_EBM_ALIGNMENT : command = ProjectorCommand.P199_CMD_EBM_ALIGNMENT; match = true; break;
                            case ProjectorCommand.P200_CMD_EBM_OVERLAPMETHOD : command = ProjectorCommand.P200_CMD_EBM_OVERLAPMETHOD; match = true; break;
                            case ProjectorCommand.P201_CMD_EBM_SHAPING : command = ProjectorCommand.P201_CMD_EBM_SHAPING; match = true; break;
                            case ProjectorCommand.P202_CMD_EBM_BSD : command = ProjectorCommand.P202_CMD_EBM_BSD; match = true; break;
                            case ProjectorCommand.P203_CMD_EBM_NBSD : command = ProjectorCommand.P203_CMD_EBM_NBSD; match = true; break;

                            // Resetting match here matters. Without it, an unlisted entry would
                            // keep the previous iteration's command and true flag and be stored
                            // under that other command.
                            default: command = ProjectorCommand.Invalid; match = false; break;
                        }

                        if (match)
                        {
                            dict[command] = info;
                        }
                    }
                } 
                catch (Exception) { }

                return dict;
            }
        }

        #endregion

        #region IGamutData members

        public int TcgdCount { get { return 2; } }    // 2 sets of TCGD tables supported

        /// <summary>
        /// The arrays are created once at their fixed sizes, and the protected setters stop outside
        /// code from replacing them. Their elements can still be written through the public
        /// getters. GetCommandValue and SetCommandValue read and write them by fixed index.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        #endregion

        #region IDPOmnitekWarpProjector members

        /// <summary>
        /// Explicit interface members. They can be reached only through an IWarpProjector
        /// reference, not on a Projector variable.
        /// </summary>
        bool IWarpProjector.WarpEnabled { get; set; }

        /// <summary>
        /// Processor, connection type and overlay support are constants for this model, whatever
        /// the settings.
        /// </summary>
        WarpProcessor IWarpProjector.Processor { get { return WarpProcessor.DPIChips; } }
        WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.TcpIP; } }
        bool IWarpProjector.SupportsOverlay { get { return false; } }
        /// <summary>
        /// Reads LanIP each time it is called, so a LanIP packet handled by SetCommandValue changes
        /// the warp host straight away.
        /// </summary>
        string IWarpProjector.ConnectionIP { get { return LanIP; } }
        int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }
        /// <summary>
        /// An auto-property with no other use in this class. It holds whatever the warp code
        /// assigns.
        /// </summary>
        string IWarpProjector.ComPort { get; set; }

        #endregion

        #region Get/Set data packet functions

        /// <summary>
        /// Copies the property named by packet.Command into the packet. Enums go out as their int
        /// value, bools through SetValue01, gamut table entries through SetValueP7, and strings and
        /// ints through SetValue. Returns false for a null packet or for an unmatched command that
        /// is not an action.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return (false);

            packet.ResetParseError();
            // Starts as true. Only the default branch for a non-action command clears it.
            bool found = true;

            switch (packet.Command)
            {
                // Adjust tab, Input
                case ProjectorCommand.Input:           packet.SetValue((int)Input); break;
                case ProjectorCommand.TestPattern:          packet.SetValue((int)TestPattern); break;

                // Adjust tab, Offset
                case ProjectorCommand.LensLock:            packet.SetValue01(LensLock); break;
                case ProjectorCommand.LensType:            packet.SetValue((int)LensType); break;

                // Picture tab, Picture Mode
                case ProjectorCommand.Brightness:    packet.SetValue(Brightness); break;
                case ProjectorCommand.Contrast:      packet.SetValue(Contrast); break;
                case ProjectorCommand.Gamma:         packet.SetValue((int)Gamma); break;
                case ProjectorCommand.Hdr:                 packet.SetValue((int)Hdr); break;
                case ProjectorCommand.Hue:                  packet.SetValue(Hue); break;
                case ProjectorCommand.Saturation:           packet.SetValue(Saturation); break;
                case ProjectorCommand.Freeze:        packet.SetValue01(Freeze); break;
                case ProjectorCommand.PictureMode:             packet.SetValue((int)PictureMode); break;
                case ProjectorCommand.DynamicBlack:        packet.SetValue01(DynamicBlack); break;
                case ProjectorCommand.SmoothPicture:      packet.SetValue((int)SmoothPicture); break;

                // Colour Tab
                case ProjectorCommand.ColorSpace:           packet.SetValue((int)ColorSpace); break;

                // White Balance Temperature
                case ProjectorCommand.ColorTemp:            packet.SetValue((int)ColorTemp); break;

                // Color Mode
                case ProjectorCommand.ColorMode:           packet.SetValue((int)ColorMode); break;

                // Color Maximum
                case ProjectorCommand.ColorMax:             packet.SetValue((int)ColorMax); break;

                // Color Offset
                case ProjectorCommand.RedLift:         packet.SetValue(RedLift); break;
                case ProjectorCommand.GreenLift:         packet.SetValue(GreenLift); break;
                case ProjectorCommand.BlueLift:         packet.SetValue(BlueLift); break;

                // Color Gain
                case ProjectorCommand.RedGain:         packet.SetValue(RedGain); break;
                case ProjectorCommand.GreenGain:         packet.SetValue(GreenGain); break;
                case ProjectorCommand.BlueGain:         packet.SetValue(BlueGain); break;

                // Auto test pattern
                case ProjectorCommand.AutoTestPattern:     packet.SetValue01(AutoTestPattern); break;

                // Multi Color
                case ProjectorCommand.UserMCGDGX:              packet.SetValueP7(McgdData[0]); break;
                // Together with the GX case above, these cases read McgdData in G, R, B, W order,
                // with X at the even index and Y at the odd one. SetCommandValue uses the same
                // indices.
                case ProjectorCommand.UserMCGDGY:              packet.SetValueP7(McgdData[1]); break;
                case ProjectorCommand.UserMCGDRX:              packet.SetValueP7(McgdData[2]); break;
                case ProjectorCommand.UserMCGDRY:              packet.SetValueP7(McgdData[3]); break;
                case ProjectorCommand.UserMCGDBX:              packet.SetValueP7(McgdData[4]); break;
                case ProjectorCommand.UserMCGDBY:              packet.SetValueP7(McgdData[5]); break;
                case ProjectorCommand.UserMCGDWX:              packet.SetValueP7(McgdData[6]); break;
                case ProjectorCommand.UserMCGDWY:             packet.SetValueP7(McgdData[7]); break;

                // Color Gamut TCGD 1
                case ProjectorCommand.UserTCGDGX:          packet.SetValueP7(Tcgd1Data[0]) ; break;
                // Tcgd1Data is the first TCGD set. Its seven points G, R, B, W, M, Y and C take
                // indices 0 to 13, X before Y.
                case ProjectorCommand.UserTCGDGY:          packet.SetValueP7(Tcgd1Data[1]) ; break;
                case ProjectorCommand.UserTCGDRX:          packet.SetValueP7(Tcgd1Data[2]) ; break;
                case ProjectorCommand.UserTCGDRY:          packet.SetValueP7(Tcgd1Data[3]) ; break;
                case ProjectorCommand.UserTCGDBX:         packet.SetValueP7(Tcgd1Data[4]) ; break;
                case ProjectorCommand.UserTCGDBY:          packet.SetValueP7(Tcgd1Data[5]) ; break;
                case ProjectorCommand.UserTCGDWX:          packet.SetValueP7(Tcgd1Data[6]) ; break;
                case ProjectorCommand.UserTCGDWY:          packet.SetValueP7(Tcgd1Data[7]) ; break;
                case ProjectorCommand.UserTCGDMX:          packet.SetValueP7(Tcgd1Data[8]) ; break;
                case ProjectorCommand.UserTCGDMY:         packet.SetValueP7(Tcgd1Data[9]) ; break;
                case ProjectorCommand.UserTCGDYX:          packet.SetValueP7(Tcgd1Data[10]) ; break;
                case ProjectorCommand.UserTCGDYY:          packet.SetValueP7(Tcgd1Data[11]) ; break;
                case ProjectorCommand.UserTCGDCX:          packet.SetValueP7(Tcgd1Data[12]) ; break;
                case ProjectorCommand.UserTCGDCY:          packet.SetValueP7(Tcgd1Data[13]) ; break;

                // Color Gamut TCGD 2
                case ProjectorCommand.UserTCGDGX2:         packet.SetValueP7(Tcgd2Data[0]) ; break;
                // Tcgd2Data has the same layout as Tcgd1Data and is chosen by the command names
                // ending in 2.
                case ProjectorCommand.UserTCGDGY2:         packet.SetValueP7(Tcgd2Data[1]) ; break;
                case ProjectorCommand.UserTCGDRX2:         packet.SetValueP7(Tcgd2Data[2]) ; break;
                case ProjectorCommand.UserTCGDRY2:         packet.SetValueP7(Tcgd2Data[3]) ; break;
                case ProjectorCommand.UserTCGDBX2:        packet.SetValueP7(Tcgd2Data[4]) ; break;
                case ProjectorCommand.UserTCGDBY2:         packet.SetValueP7(Tcgd2Data[5]) ; break;
                case ProjectorCommand.UserTCGDWX2:         packet.SetValueP7(Tcgd2Data[6]) ; break;
                case ProjectorCommand.UserTCGDWY2:         packet.SetValueP7(Tcgd2Data[7]) ; break;
                case ProjectorCommand.UserTCGDMX2:         packet.SetValueP7(Tcgd2Data[8]) ; break;
                case ProjectorCommand.UserTCGDMY2:        packet.SetValueP7(Tcgd2Data[9]) ; break;
                case ProjectorCommand.UserTCGDYX2:         packet.SetValueP7(Tcgd2Data[10]) ; break;
                case ProjectorCommand.UserTCGDYY2:         packet.SetValueP7(Tcgd2Data[11]) ; break;
                case ProjectorCommand.UserTCGDCX2:         packet.SetValueP7(Tcgd2Data[12]) ; break;
                case ProjectorCommand.UserTCGDCY2:         packet.SetValueP7(Tcgd2Data[13]) ; break;

                // HSG offset
                case ProjectorCommand.HSGHueRed       : packet.SetValue(HSGHueRed); break;
                // The HSG values are plain ints. This class sends and receives them without any
                // scaling.
                case ProjectorCommand.HSGHueGreen       : packet.SetValue(HSGHueGreen); break;
                case ProjectorCommand.HSGHueBlue       : packet.SetValue(HSGHueBlue); break;
                case ProjectorCommand.HSGHueCyan       : packet.SetValue(HSGHueCyan); break;
                case ProjectorCommand.HSGHueMagenta       : packet.SetValue(HSGHueMagenta); break;
                case ProjectorCommand.HSGHueYellow       : packet.SetValue(HSGHueYellow); break;
                case ProjectorCommand.HSGSaturationRed: packet.SetValue(HSGSaturationRed); break;
                case ProjectorCommand.HSGSaturationGreen: packet.SetValue(HSGSaturationGreen); break;
                case ProjectorCommand.HSGSaturationBlue: packet.SetValue(HSGSaturationBlue); break;
                case ProjectorCommand.HSGSaturationCyan: packet.SetValue(HSGSaturationCyan); break;
                case ProjectorCommand.HSGSaturationMagenta: packet.SetValue(HSGSaturationMagenta); break;
                case ProjectorCommand.HSGSaturationYellow: packet.SetValue(HSGSaturationYellow); break;
                case ProjectorCommand.HSGGainRed      : packet.SetValue(HSGGainRed); break;
                case ProjectorCommand.HSGGainGreen      : packet.SetValue(HSGGainGreen); break;
                case ProjectorCommand.HSGGainBlue      : packet.SetValue(HSGGainBlue); break;
                case ProjectorCommand.HSGGainCyan      : packet.SetValue(HSGGainCyan); break;
                case ProjectorCommand.HSGGainMagenta      : packet.SetValue(HSGGainMagenta); break;
                case ProjectorCommand.HSGGainYellow      : packet.SetValue(HSGGainYellow); break;
                case ProjectorCommand.HSGWhiteBalanceRed        : packet.SetValue(HSGWhiteBalanceRed); break;
                case ProjectorCommand.HSGWhiteBalanceGreen        : packet.SetValue(HSGWhiteBalanceGreen); break;
                case ProjectorCommand.HSGWhiteBalanceBlue        : packet.SetValue(HSGWhiteBalanceBlue); break;

                // Size/Position tab, Geometry
                case ProjectorCommand.AspectRatio:         packet.SetValue((int)AspectRatio); break;
                // The property is spelled OverScan while the command is Overscan. Like the other
                // enums, its value goes out as an int.
                case ProjectorCommand.Overscan:           packet.SetValue((int)OverScan); break;
                case ProjectorCommand.DigitalZoom:   packet.SetValue(DigitalZoom); break;
                case ProjectorCommand.DigitalPan:        packet.SetValue(DigitalZoomPan); break;
                case ProjectorCommand.DigitalScan:       packet.SetValue(DigitalZoomScan); break;
                case ProjectorCommand.ActiveWarp:            packet.SetValue((int)ActiveWarp); break;

                // Size/Position tab, Geometry, Keystone
                case ProjectorCommand.HKeyStone:           packet.SetValue(HorzKeystone); break;
                case ProjectorCommand.VKeyStone:           packet.SetValue(VertKeystone); break;

                // Size/Position tab, Geometry, Pin Barrel
                case ProjectorCommand.HPinBarrel:          packet.SetValue(HorzPinBarrel); break;
                case ProjectorCommand.VPinBarrel:          packet.SetValue(VertPinBarrel); break;

                // Size/Position tab, Geometry, 4 Corner
                case ProjectorCommand.Corner4ULX:   packet.SetValue(_4cornerUL.X); break;
                // Each coordinate is read from the Point backing field. The Corner4UL, Corner4UR,
                // Corner4LL and Corner4LR properties return these same fields.
                case ProjectorCommand.Corner4ULY:   packet.SetValue(_4cornerUL.Y); break;
                case ProjectorCommand.Corner4URX:  packet.SetValue(_4cornerUR.X); break;
                case ProjectorCommand.Corner4URY:  packet.SetValue(_4cornerUR.Y); break;
                case ProjectorCommand.Corner4LLX:   packet.SetValue(_4cornerLL.X); break;
                case ProjectorCommand.Corner4LLY:   packet.SetValue(_4cornerLL.Y); break;
                case ProjectorCommand.Corner4LRX:  packet.SetValue(_4cornerLR.X); break;
                case ProjectorCommand.Corner4LRY:  packet.SetValue(_4cornerLR.Y); break;

                // Size/Position tab, Geometry, rotation
                case ProjectorCommand.Rotation:             packet.SetValue(Rotation); break;

                // Size/Offset tab, Geometry, Warp Arc
                case ProjectorCommand.ArcTop         : packet.SetValue(ArcTop); break;
                case ProjectorCommand.ArcBottom      : packet.SetValue(ArcBottom); break;
                case ProjectorCommand.ArcLeft        : packet.SetValue(ArcLeft); break;
                case ProjectorCommand.ArcRight       : packet.SetValue(ArcRight); break;

                // Size/Position tab, Geometry, KeystonePin Barrel
                case ProjectorCommand.KeyStoneRotation   : packet.SetValue(KeystoneRotation); break;
                case ProjectorCommand.PinBarrelKeystoneH  : packet.SetValue(PinBarrelKeystoneH); break;
                case ProjectorCommand.PinBarrelKeystoneV  : packet.SetValue(PinBarrelKeystoneV); break;
                case ProjectorCommand.PinBarrelRotation : packet.SetValue(PinBarrelRotation); break;

                // Size/Position tab, Picture
                case ProjectorCommand.Sharpness:            packet.SetValue(Sharpness); break;
                case ProjectorCommand.NoiseReductionLevel:packet.SetValue((int)NoiseLevel); break;

                // Configuration tab, Options, 3D
                case ProjectorCommand.Format3D:            packet.SetValue((int)Format3D); break;
                // These 3D values are the same properties the group 3D setters write, so a group
                // change shows up in the next packet built here.
                case ProjectorCommand.DarkTime3D            : packet.SetValue((int)DarkTime3D); break;
                case ProjectorCommand.SynchOffset3D:         packet.SetValue(SynchOffset3D); break;
                case ProjectorCommand.Dominance3D      : packet.SetValue((int)Dominance3D); break;
                case ProjectorCommand.SyncRef3D:       packet.SetValue((int)SyncRef3D); break;
                case ProjectorCommand.DLPlink3D:      packet.SetValue01(DLPLink3D); break;

                // Configuration Tab, Options, Laser
                case ProjectorCommand.LaserMode:          packet.SetValue((int)LaserMode); break;
                case ProjectorCommand.LaserPower:         packet.SetValue(LaserPower); break;
                case ProjectorCommand.ConstantBrightness: packet.SetValue01(ConstantBrightness); break;

                // Configuration tab, Options
                case ProjectorCommand.InstantStartup:     packet.SetValue01(InstantStartup); break;

                // Edge Blending
                case ProjectorCommand.EdgeBlendStatus:            packet.SetValue01(EdgeBlendStatus); break;
                case ProjectorCommand.EdgeBlendAlignPattern:          packet.SetValue01(EdgeBlendAlignPattern); break;
                // These edge widths are the values GetEdgeBlendMode classifies, where only zero
                // versus non-zero counts.
                case ProjectorCommand.EdgeBlendLeft:              packet.SetValue(EdgeBlendLeft); break;
                case ProjectorCommand.EdgeBlendTop:               packet.SetValue(EdgeBlendTop); break;
                case ProjectorCommand.EdgeBlendRight:             packet.SetValue(EdgeBlendRight); break;
                case ProjectorCommand.EdgeBlendBottom:            packet.SetValue(EdgeBlendBottom); break;
                case ProjectorCommand.EdgeBlendBLUTop:            packet.SetValue(EdgeBlendBluTop); break;
                case ProjectorCommand.EdgeBlendBLUBottom:         packet.SetValue(EdgeBlendBluBottom); break;
                case ProjectorCommand.EdgeBlendBLULeft:           packet.SetValue(EdgeBlendBluLeft); break;
                case ProjectorCommand.EdgeBlendBLURight:          packet.SetValue(EdgeBlendBluRight); break;
                case ProjectorCommand.EdgeBlendBLURed:              packet.SetValue(EdgeBlendBluRed); break;
                case ProjectorCommand.EdgeBlendBLUGreen:              packet.SetValue(EdgeBlendBluGreen); break;
                case ProjectorCommand.EdgeBlendBLUBlue:              packet.SetValue(EdgeBlendBluBlue); break;

                // Configuration tab, Picture Mute
                case ProjectorCommand.P130_CMD_MUTEAUDIO:
                // P130_CMD_MUTEAUDIO falls through to PicMute, so both commands report
                // PictureMute, which reads Shutter.
                case ProjectorCommand.PicMute:           packet.SetValue01(PictureMute); break;

                // Configuration tab, Power
                case ProjectorCommand.Power:               packet.SetValue01(Power); break;

                // Configuration tab, VGA
                case ProjectorCommand.VGATracking:        packet.SetValue(VGATracking); break;
                case ProjectorCommand.VGASyncLevel:       packet.SetValue(VGASyncLevel); break;
                case ProjectorCommand.VGAPhase:            packet.SetValue(VGAPhase); break;

                // Configuration tab, Blanking
                case ProjectorCommand.BlankingTop:        packet.SetValue(BlankingTop); break;
                case ProjectorCommand.BlankingBottom:     packet.SetValue(BlankingBottom); break;
                case ProjectorCommand.BlankingLeft:       packet.SetValue(BlankingLeft); break;
                case ProjectorCommand.BlankingRight:      packet.SetValue(BlankingRight); break;

                // Configuration tab, Projection
                case ProjectorCommand.Orientation:         packet.SetValue((int)Orientation); break;

                // Configuration tab, Signal
                case ProjectorCommand.AutoPowerOn:           packet.SetValue01(AutoPowerOn); break;
                case ProjectorCommand.AutoPowerOff:      packet.SetValue01(AutoPowerOff); break;

                // Configuration tab, Installation
                case ProjectorCommand.HighAltitude:       packet.SetValue((int)HighAltitude); break;
                case ProjectorCommand.StandbyPower:       packet.SetValue((int)StandbyPower); break;
                case ProjectorCommand.StandbyPeriod:      packet.SetValue((int)StandbyPeriod); break;
                case ProjectorCommand.CoolingCondition:   packet.SetValue((int)CoolingCondition); break;

                // Configuration Tab, Start Up Logo

                case ProjectorCommand.StartupLogo:         packet.SetValue01(StartupLogo); break;

                // Configuration Tab, Display Settings
                case ProjectorCommand.BlankScreen:         packet.SetValue((int)BlankScreen); break;

                // Configuration Tab, Trigger

                case ProjectorCommand.Trigger1:           packet.SetValue((int)Trigger1); break;
                case ProjectorCommand.Trigger2:           packet.SetValue((int)Trigger2); break;

                // Configuration Tab, Auto Source
                case ProjectorCommand.AutoSource:         packet.SetValue01(AutoSource); break;

                // Configuration Tab, Warp Custom Mode
                case ProjectorCommand.WarpCustomMode:    packet.SetValue((int)WarpCustomMode); break;

                // Configuration Tab, IR Control
                case ProjectorCommand.IREnable:   packet.SetValue01(IREnable); break;
                case ProjectorCommand.IRCode: packet.SetValue(IRCode); break;

                // Configuration Tab, PIP/PBP
                case ProjectorCommand.PipInput:           packet.SetValue((int)PipInput); break;
                case ProjectorCommand.PipMode:             packet.SetValue01(PipMode); break;
                case ProjectorCommand.PipPosition:        packet.SetValue((int)PipPosition); break;

                // Configuration Tab, OSD Settings
                case ProjectorCommand.OSDLanguage:        packet.SetValue((int)OSDLanguage); break;
                case ProjectorCommand.OSDMenuPos:   packet.SetValue((int)OSDMenuPos); break;
                case ProjectorCommand.OSDTransparency:    packet.SetValue((int)OSDTransparency); break;
                case ProjectorCommand.OSDTimer:         packet.SetValue((int)OSDTimer); break;
                case ProjectorCommand.OSDMessageBox:         packet.SetValue01(OSDMessageBox); break;

                // Configuration Tab, Network Settings
                case ProjectorCommand.LanDHCP:            packet.SetValue01(LanDHCP); break;
                // Network settings are strings and go into the packet through the string overload
                // of SetValue.
                case ProjectorCommand.LanIP:              packet.SetValue(LanIP); break;
                case ProjectorCommand.LanSubnet:      packet.SetValue(LanSubnet); break;
                case ProjectorCommand.LanGateway:         packet.SetValue(LanGateway); break;
                case ProjectorCommand.LanDNS:             packet.SetValue(LanDNS); break;
                case ProjectorCommand.LanAmxControl:      packet.SetValue01(LanAmxControl); break;
                // This MAC is also the address given to every packet built by CreateReadPackets
                // and CreateWritePackets.
                case ProjectorCommand.LanMac:                 packet.SetValue(MAC); break;

                // Configuration Tab, Memory
                case ProjectorCommand.RecallMemory:  packet.SetValue((int)RecallPreset); break;
                case ProjectorCommand.SaveMemory:    packet.SetValue((int)SavePreset); break;

                // Configuration Tab, High gain, ambient light rejection
                case ProjectorCommand.ScreenSetting:              packet.SetValue((int)ScreenSetting); break;

                // Configuration - Lamp/Schedule Tab
                case ProjectorCommand.Date        : packet.SetDateValue(Date); break;
                // Date, time and day lists use their own packet setters rather than SetValue.
                case ProjectorCommand.Time        : packet.SetTimeValue(Time); break;
                case ProjectorCommand.TimeZone: packet.SetValue(TimeZone); break;
                case ProjectorCommand.SchedulePower: packet.SetValue01(SchedulePower); break;
                case ProjectorCommand.Schedule1OnDay           : packet.SetDaysValue(Schedule1OnDay); break;
                case ProjectorCommand.Schedule1OnTime      : packet.SetTimeValue(Schedule1OnTime); break;
                case ProjectorCommand.Schedule1OffDay          : packet.SetDaysValue(Schedule1OffDay); break;
                case ProjectorCommand.Schedule1OffTime     : packet.SetTimeValue(Schedule1OffTime); break;
                case ProjectorCommand.Schedule2OnDay           : packet.SetDaysValue(Schedule2OnDay); break;
                case ProjectorCommand.Schedule2OnTime      : packet.SetTimeValue(Schedule2OnTime); break;
                case ProjectorCommand.Schedule2OffDay          : packet.SetDaysValue(Schedule2OffDay); break;
                case ProjectorCommand.Schedule2OffTime     : packet.SetTimeValue(Schedule2OffTime); break;

                // Configuration - Advanced
                case ProjectorCommand.ErrorCode:       packet.SetValue(ErrorCode); break;

                // Status Tab
                case ProjectorCommand.SoftwareVersion:      packet.SetValue(SoftVersion); break;
                case ProjectorCommand.ActiveSource:        packet.SetValue(ActiveSource); break;
                case ProjectorCommand.Signal:              packet.SetValue(Signal); break;
                case ProjectorCommand.HRefresh:        packet.SetValue(HRefresh); break;
                case ProjectorCommand.VRefresh:        packet.SetValue(VRefresh); break;
                case ProjectorCommand.PixelClock:     packet.SetValue(PixelClock); break;
                case ProjectorCommand.TotalHours:             packet.SetValue(TotalHours); break;

                // Status Tab, Projector Information
                case ProjectorCommand.Serial:            packet.SetValue(ProjectorName); break;
                case ProjectorCommand.ModelName:           packet.SetValue(Information.SerialNo); break;

                // Status Tab, Projector Status
                case ProjectorCommand.ErrorStatus:           packet.SetValue((int)ErrorStatus); break;

                // Action commands carry no stored value. They count as found without the packet
                // being touched.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }

                    // On a real projector an unmatched command trips a debug assertion and the
                    // packet is marked Invalid, which makes CreateWritePackets leave it out. A
                    // virtual projector keeps the command and only returns false.
                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Invalid;
                    }
                    found = false;
                    break;
            }

            return (found);
        }

        /// <summary>
        /// The reverse of GetCommandValue: parses the packet's value and stores it in the matching
        /// property. It runs for local edits and, through OnCommandSent, for device replies, so
        /// both paths update the same state.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {

            if (dat == null)
                return (false);

            dat.ResetParseError();
            // Set to false only in the default branch, for commands that are not actions.
            bool found = true;

            switch (dat.Command)
            {
                // Adjust tab, Input
                case ProjectorCommand.Input:           Input = (InputEV4K)dat.GetEnum(typeof(InputEV4K)); break;
                case ProjectorCommand.TestPattern:          TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1)); break;

                // Adjust tab, Offset
                case ProjectorCommand.LensLock:            LensLock = dat.GetBoolValue(); break;
                case ProjectorCommand.LensType:            LensType = (LensTypeEV)dat.GetEnum(typeof(LensTypeEV)); break;

                // Colour
                case ProjectorCommand.ColorSpace:           ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace)); break;

                // White Balance Temperature
                case ProjectorCommand.ColorTemp:            ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp)); break;

                // Color Mode
                case ProjectorCommand.ColorMode:           ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode)); break;

                // Color Maximum
                case ProjectorCommand.ColorMax:             ColorMax = (ColorMax)dat.GetEnum(typeof(ColorMax)); break;

                // Color Gain
                case ProjectorCommand.RedGain:         RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain:         GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain:         BlueGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.RedLift:         RedLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift:         GreenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift:         BlueLift = dat.GetIntegerValue(); break;

                // Adjust tab, Test Pattern
                case ProjectorCommand.AutoTestPattern:     AutoTestPattern = dat.GetBoolValue(); break;

                // Multi Color Gamut
                case ProjectorCommand.UserMCGDGX:              McgdData[0] = dat.GetValueP7(); break;
                // Values go into the existing arrays by index. Code already holding a reference
                // from McgdData, Tcgd1Data or Tcgd2Data sees the new value.
                case ProjectorCommand.UserMCGDGY:              McgdData[1] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDRX:              McgdData[2] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDRY:              McgdData[3] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDBX:              McgdData[4] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDBY:              McgdData[5] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDWX:              McgdData[6] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDWY:             McgdData[7] = dat.GetValueP7(); break;

                // Color Gamut TCGD 1
                case ProjectorCommand.UserTCGDGX:          Tcgd1Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDGY:          Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRX:          Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRY:          Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBX:         Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBY:          Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWX:          Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWY:          Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMX:          Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMY:         Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYX:          Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYY:          Tcgd1Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCX:          Tcgd1Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCY:          Tcgd1Data[13] = dat.GetValueP7(); break;

                // Color Gamut TCGD 2
                case ProjectorCommand.UserTCGDGX2:         Tcgd2Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDGY2:         Tcgd2Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRX2:         Tcgd2Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRY2:         Tcgd2Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBX2:        Tcgd2Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBY2:         Tcgd2Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWX2:         Tcgd2Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWY2:         Tcgd2Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMX2:         Tcgd2Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMY2:        Tcgd2Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYX2:         Tcgd2Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYY2:         Tcgd2Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCX2:         Tcgd2Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCY2:         Tcgd2Data[13] = dat.GetValueP7(); break;

                // HSG offset
                case ProjectorCommand.HSGHueRed       : HSGHueRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueGreen       : HSGHueGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueBlue       : HSGHueBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueCyan       : HSGHueCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueMagenta       : HSGHueMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueYellow       : HSGHueYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationRed: HSGSaturationRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationGreen: HSGSaturationGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationBlue: HSGSaturationBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationCyan: HSGSaturationCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationMagenta: HSGSaturationMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationYellow: HSGSaturationYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainRed      : HSGGainRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainGreen      : HSGGainGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainBlue      : HSGGainBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainCyan      : HSGGainCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainMagenta      : HSGGainMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainYellow      : HSGGainYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceRed        : HSGWhiteBalanceRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceGreen        : HSGWhiteBalanceGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceBlue        : HSGWhiteBalanceBlue = dat.GetIntegerValue(); break;

                // Picture Mode
                case ProjectorCommand.Brightness:    Brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Contrast:      Contrast = dat.GetIntegerValue(); break;
                case ProjectorCommand.Gamma:         Gamma = (Gamma)dat.GetEnum(typeof(Gamma)); break;
                case ProjectorCommand.Hdr:                 Hdr = (Hdr)dat.GetEnum(typeof(Hdr)); break;
                case ProjectorCommand.Hue:                  Hue = dat.GetIntegerValue(); break;
                case ProjectorCommand.Saturation:           Saturation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Freeze:        Freeze = dat.GetBoolValue(); break;
                case ProjectorCommand.PictureMode:             PictureMode = (PicMode)dat.GetEnum(typeof(PicMode)); break;
                case ProjectorCommand.DynamicBlack:        DynamicBlack = dat.GetBoolValue(); break;
                case ProjectorCommand.SmoothPicture:      SmoothPicture = (SmoothPicture)dat.GetEnum(typeof(SmoothPicture)); break;

                // Configuration tab, Options, Laser
                case ProjectorCommand.LaserMode:          LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
                case ProjectorCommand.LaserPower:         LaserPower = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserHours:          LaserHours = dat.GetStringValue(); break;
                case ProjectorCommand.ConstantBrightness: ConstantBrightness = dat.GetBoolValue(); break;

                // Configuration tab, Options
                case ProjectorCommand.InstantStartup:     InstantStartup = dat.GetBoolValue(); break;

                // Size/Position Tab
                // Geometry
                case ProjectorCommand.Overscan:           OverScan = (Overscan)dat.GetEnum(typeof(Overscan)); break;
                case ProjectorCommand.AspectRatio:         AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio)); break;
                case ProjectorCommand.DigitalZoom:   DigitalZoom = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalPan:        DigitalZoomPan = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalScan:       DigitalZoomScan = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGATracking:        VGATracking = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGASyncLevel:       VGASyncLevel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGAPhase:            VGAPhase = dat.GetIntegerValue(); break;

                // Multi Adjust Geometry
                case ProjectorCommand.ActiveWarp:          ActiveWarp = (WarpMode1)dat.GetEnum(typeof(WarpMode1)); break;
                case ProjectorCommand.HKeyStone:           HorzKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.VKeyStone:           VertKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.HPinBarrel:          HorzPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VPinBarrel:          VertPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.Rotation:             Rotation = dat.GetIntegerValue(); break;
                // Point is a struct, so single coordinates are written on the backing field.
                // Assigning Corner4UL.X through the property would not compile, because the getter
                // returns a copy.
                case ProjectorCommand.Corner4ULX:   _4cornerUL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4ULY:   _4cornerUL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URX:  _4cornerUR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URY:  _4cornerUR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLX:   _4cornerLL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLY:   _4cornerLL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRX:  _4cornerLR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRY:  _4cornerLR.Y = dat.GetIntegerValue(); break;

                // Geometry, Warp Arc
                case ProjectorCommand.ArcTop         : ArcTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcBottom      : ArcBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcLeft        : ArcLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArcRight       : ArcRight = dat.GetIntegerValue(); break;

                // Geometry, Pin Barrel
                case ProjectorCommand.KeyStoneRotation   : KeystoneRotation = dat.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrelKeystoneH  : PinBarrelKeystoneH = dat.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrelKeystoneV  : PinBarrelKeystoneV = dat.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrelRotation : PinBarrelRotation = dat.GetIntegerValue(); break;

                // Picture
                case ProjectorCommand.Sharpness:            Sharpness = dat.GetIntegerValue(); break;
                case ProjectorCommand.NoiseReductionLevel:NoiseLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;

                // Size/Position Tab, Blanking
                case ProjectorCommand.BlankingTop:        BlankingTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingBottom:     BlankingBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingLeft:       BlankingLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingRight:      BlankingRight = dat.GetIntegerValue(); break;

                // Edge Blending
                case ProjectorCommand.EdgeBlendStatus:            EdgeBlendStatus = dat.GetBoolValue(); break;
                case ProjectorCommand.EdgeBlendAlignPattern:          EdgeBlendAlignPattern = dat.GetBoolValue(); break;
                case ProjectorCommand.EdgeBlendLeft:              EdgeBlendLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTop:               EdgeBlendTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRight:             EdgeBlendRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottom:            EdgeBlendBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTop:            EdgeBlendBluTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottom:         EdgeBlendBluBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLULeft:           EdgeBlendBluLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLURight:          EdgeBlendBluRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLURed:              EdgeBlendBluRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUGreen:              EdgeBlendBluGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBlue:              EdgeBlendBluBlue = dat.GetIntegerValue(); break;

                // Configuration tab, Power
                case ProjectorCommand.Power:               Power = dat.GetBoolValue(); break;

                // Configuration tab, Options, 3D
                case ProjectorCommand.Format3D:            Format3D = (Format3D4K)dat.GetEnum(typeof(Format3D4K)); break;
                case ProjectorCommand.DarkTime3D            : DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D)); break;
                case ProjectorCommand.Dominance3D      : Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D)); break;
                case ProjectorCommand.SynchOffset3D:         SynchOffset3D = dat.GetIntegerValue(); break;
                case ProjectorCommand.SyncRef3D:       SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D)); break;
                case ProjectorCommand.DLPlink3D:      DLPLink3D = dat.GetBoolValue(); break;

                // Configuration tab, Projection
                case ProjectorCommand.Orientation:         Orientation = (Orientation)dat.GetEnum(typeof(Orientation)); break;

                // Configuration tab, Signal
                case ProjectorCommand.AutoPowerOn:           AutoPowerOn = dat.GetBoolValue(); break;
                case ProjectorCommand.AutoPowerOff:      AutoPowerOff = dat.GetBoolValue(); break;

                // Configuration tab, Installation
                case ProjectorCommand.HighAltitude:       HighAltitude = (Altitude2)dat.GetEnum(typeof(Altitude2)); break;
                case ProjectorCommand.StandbyPower:       StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower)); break;
                case ProjectorCommand.StandbyPeriod:      StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod)); break;
                case ProjectorCommand.CoolingCondition:   CoolingCondition = (CoolingCondition)dat.GetEnum(typeof(CoolingCondition)); break;

                // Configuration Tab, Start Up Logo
                case ProjectorCommand.StartupLogo:         StartupLogo = dat.GetBoolValue(); break;

                // Configuration Tab, Display Settings
                case ProjectorCommand.BlankScreen:         BlankScreen = (BlankScreen2)dat.GetEnum(typeof(BlankScreen2)); break;

                // Configuration Tab, Trigger
                case ProjectorCommand.Trigger1:           Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.Trigger2:           Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger)); break;

                // Configuration Tab, Auto Source
                case ProjectorCommand.AutoSource:         AutoSource = dat.GetBoolValue(); break;

                // Configuration Tab, Warp Custom Mode
                case ProjectorCommand.WarpCustomMode:    WarpCustomMode = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2)); break;

                // Configuration Tab, IR Control
                case ProjectorCommand.IREnable:   IREnable = dat.GetBoolValue(); break;
                case ProjectorCommand.IRCode: IRCode = dat.GetIntegerValue(); break;

                // Configuration Tab, PIP/PBP
                case ProjectorCommand.PipMode:             PipMode = dat.GetBoolValue(); break;
                case ProjectorCommand.PipInput:           PipInput = (PipInputEV1)dat.GetEnum(typeof(PipInputEV1)); break;
                case ProjectorCommand.PipPosition:        PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition)); break;

                // Configuration Tab, OSD Settings
                case ProjectorCommand.OSDLanguage:        OSDLanguage = (OSDLanguageUFT1)dat.GetEnum(typeof(OSDLanguageUFT1)); break;
                case ProjectorCommand.OSDMenuPos:   OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
                case ProjectorCommand.OSDTransparency:    OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency)); break;
                case ProjectorCommand.OSDTimer:         OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
                case ProjectorCommand.OSDMessageBox:         OSDMessageBox = dat.GetBoolValue(); break;

                // Configuration Tab, Network Settings
                case ProjectorCommand.LanIP:              LanIP = dat.GetStringValue(); break;
                case ProjectorCommand.LanSubnet:      LanSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.LanGateway:         LanGateway = dat.GetStringValue(); break;
                case ProjectorCommand.LanDNS:             LanDNS = dat.GetStringValue(); break;
                case ProjectorCommand.LanDHCP:            LanDHCP = dat.GetBoolValue(); break;
                case ProjectorCommand.LanAmxControl:      LanAmxControl = dat.GetBoolValue(); break;
                // LanMac counts as found, but nothing in the model changes. MAC is reported by
                // GetCommandValue and never written here.
                case ProjectorCommand.LanMac:                 break;

                // Configuration Tab, Memory
                case ProjectorCommand.RecallMemory:  RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset)); break;

                // Configuration Tab, High gain, ambient light rejection
                case ProjectorCommand.ScreenSetting:              ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1)); break;

                // Configuration - Lamp/Schedule Tab
                case ProjectorCommand.Date        : Date = dat.GetDateValue() ?? Date; break;
                case ProjectorCommand.Time        : Time = dat.GetTimeValue() ?? Time; break;
                case ProjectorCommand.TimeZone: TimeZone = dat.GetIntegerValue(); break;
                case ProjectorCommand.SchedulePower: SchedulePower = dat.GetBoolValue(); break;
                case ProjectorCommand.Schedule1OnDay           : Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay; break;
                case ProjectorCommand.Schedule1OnTime      : Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime; break;
                case ProjectorCommand.Schedule1OffDay          : Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay; break;
                case ProjectorCommand.Schedule1OffTime     : Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime; break;
                case ProjectorCommand.Schedule2OnDay           : Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay; break;
                case ProjectorCommand.Schedule2OnTime      : Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime; break;
                case ProjectorCommand.Schedule2OffDay          : Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay; break;
                case ProjectorCommand.Schedule2OffTime     : Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime; break;

                // Configuration - Advanced
                case ProjectorCommand.WaterPumpSpeed     : WaterPumpSpeed = dat.GetIntegerValue(); break;
                case ProjectorCommand.FanSpeedInfo       : FanSpeedInfo = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed1_3    : FanSpeed1_3 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed4_6    : FanSpeed4_6 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed7_9    : FanSpeed7_9 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed10_12  : FanSpeed10_12 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed13_15  : FanSpeed13_15 = dat.GetStringValue(); break;
                case ProjectorCommand.FanSpeed16_18  : FanSpeed16_18 = dat.GetStringValue(); break;

                // Status tab
                // Projector Status
                case ProjectorCommand.TotalHours:             TotalHours = dat.GetIntegerValue(); break;
                case ProjectorCommand.ACVoltage        : ACVoltage = dat.GetStringValue(); break;
                case ProjectorCommand.AtmosphereAltitude           : AtmosAltitude = dat.GetStringValue(); break;
                case ProjectorCommand.AtmospherePressure           : AtmosPressure = dat.GetStringValue(); break;
                case ProjectorCommand.TiltDegree     : TiltDegree = dat.GetIntegerValue(); break;
                case ProjectorCommand.PortraitDegree : PortraitDegree = dat.GetIntegerValue(); break;
                // Tilt is cast straight from the integer value rather than through GetEnum like
                // the other enum cases.
                case ProjectorCommand.Tilt          : Tilt = (Tilt)dat.GetIntegerValue(); break;
                case ProjectorCommand.AltitudeInfo      : AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo)); break;
                case ProjectorCommand.LaserPowerInfo     : LaserPowerInfo = dat.GetIntegerValue(); break;
                case ProjectorCommand.PowerInTemperature           : PowerInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.RadiatorInTemperature        : RadiatorInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.DmdTemperature             : DMDTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserBank1Temperature     : LaserBank1Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.LaserBank2Temperature     : LaserBank2Temp = dat.GetIntegerValue(); break;
                // Any status other than Error resets ErrorCode to 0. For example, Error followed
                // by an ErrorCode packet of 12 leaves 12, and a later Imaging status sets it back
                // to 0.
                case ProjectorCommand.ErrorStatus:   ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                                                                if (ErrorStatus != ErrorStatus.Error) ErrorCode = 0;
                                                                break;
                case ProjectorCommand.ErrorCode:       ErrorCode = dat.GetIntegerValue(); break;

                // Signal information
                case ProjectorCommand.HRefresh         : HRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.VRefresh         : VRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.PixelClock      : PixelClock = dat.GetStringValue(); break;

                // Both mute commands set PictureMute, which writes Shutter. This matches the
                // shared case in GetCommandValue.
                case ProjectorCommand.PicMute:
                case ProjectorCommand.P130_CMD_MUTEAUDIO:           PictureMute = dat.GetBoolValue(); break;
                // SoftwareVersion and SoftVersion are two commands that write the same property.
                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.SoftVersion:             SoftVersion = dat.GetStringValue(); break;
                case ProjectorCommand.ActiveSource:        ActiveSource = dat.GetStringValue(); break;
                case ProjectorCommand.Signal:              Signal = dat.GetStringValue(); break;

                default:
                    // Actions count as found without changing any property. Other unmatched
                    // commands return false without the debug assertion that GetCommandValue
                    // raises.
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;
                    }

                    found = false;
                    break;
            }

            return (found);
        }

        /// <summary>
        /// Handles commands that carry no value. PowerOn and PowerOff update ErrorStatus and
        /// Signal, and every other command leaves the model as it is. For any non-null packet the
        /// value is set to an empty string and true is returned.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null)
                return (false);

            packet.ResetParseError();
            bool found = true;

            switch (packet.Command)
            {
                // Power Commands
                case ProjectorCommand.PowerOn:
                    ErrorStatus = ErrorStatus.Imaging;
                    Signal = "3840x2160@60Hz";
                    break;

                case ProjectorCommand.PowerOff:
                    // PowerOff reports Cooling and clears Signal to an empty string, so
                    // GetCommandValue then sends an empty signal text.
                    ErrorStatus = ErrorStatus.Cooling;
                    Signal = string.Empty;
                    break;
            }

            // Runs after the status changes and is written whatever the command was.
            packet.SetValue(string.Empty);
            return (found);
        }

        /// <summary>
        /// Only data replies without an error flag are written back. That happens before the base
        /// handler runs, so the model is already updated when the base class handles the event.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                SetCommandValue(e.Response);
            }

            base.OnCommandSent(sender, e);
        }

        #endregion

        #region Get Command lists

        /// <summary>
        /// Every category in this class draws on the same ProjectorParameters table returned here.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return (ProjectorParameters.Parameters);
        }

        /// <summary>
        /// Returns the command list for one category. Most categories come straight from
        /// ProjectorParameters, while Macros and Lens are fixed lists built here and a few others
        /// are extended or trimmed.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = null;

            // Macros gives a list only while Power is true. With power off the method returns
            // null, so callers must handle a null list for this category.
            if (category == CommandCategory.Macros)
            {
                if (Power)
                {
                    list = new List<ProjectorCommand>() {   ProjectorCommand.Input,
                                                            ProjectorCommand.EdgeBlendStatus,
                                                            ProjectorCommand.Format3D
                                                            };
                }
            }
            else if (category == CommandCategory.Picture)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.Picture);
            }
            else if (category == CommandCategory.PictureAdvanced)
            {
                // PictureAdvanced is the Picture list followed by the PictureAdvanced list,
                // Picture entries first.
                list = ProjectorParameters.GetParameters(CommandCategory.Picture);
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.PictureAdvanced));
            }
            else if (category == CommandCategory.EdgeBlending)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.EdgeBlending);
            }
            else if (category == CommandCategory.Trouble)
            {
                // Trouble drops ErrorCode. List.Remove takes out only the first occurrence if the
                // command appears more than once.
                list = ProjectorParameters.GetParameters(CommandCategory.Trouble);
                list.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.Lens)
            {
                // Lens is a fixed list of the two lens commands rather than a table lookup.
                list = new List<ProjectorCommand>() { ProjectorCommand.LensLock,
                                                      ProjectorCommand.LensType,
                };
            }
            else if (category == CommandCategory.TCGD)
            {
                // TCGD also carries the EdgeBlending commands and then the MCGD commands, after
                // its own.
                list = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlending));
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.MCGD));
            }
            else if (category == CommandCategory.Installation)
            {
                // Installation gets StandbyPower added at the end of its table list.
                list = ProjectorParameters.GetParameters(CommandCategory.Installation);
                list.Add(ProjectorCommand.StandbyPower);
            }
            else
                list = ProjectorParameters.GetParameters(category);

            return (list);
        }

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return (ProjectorParameters.GetParameters(flags));
        }

        #endregion

        #region CreatePackets functions

        /// <summary>
        /// Builds one read packet per command that is not write-only, addressed with MAC and kept
        /// in input order. A command missing from ProjectorParameters.Parameters makes the
        /// dictionary indexer throw KeyNotFoundException.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            // Iterate through the array of commands
            for (int cmdIndex = 0; cmdIndex < parameters.Length; cmdIndex++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[cmdIndex]];
                if (!info.WriteOnly)
                {
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }

            return ( packets.ToArray() );
        }

        /// <summary>
        /// Builds write packets in input order. Read-only commands trip a debug assertion and are
        /// skipped, the rest get their current value from GetCommandValue, and packets marked
        /// Invalid are left out. For example, Brightness, Contrast and one read-only command give
        /// two packets.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            // Iterate through the array of commands
            for (int cmdIndex = 0; cmdIndex < parameters.Length; cmdIndex++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[cmdIndex]];

                // Is this a read only parameter?
                if (info.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
                    continue;
                }

                // Get the parameter value from wherever
                DataPacket packet = new DataPacket(info.Command, MAC);
                // The Invalid marker set inside GetCommandValue decides whether the packet is
                // kept. On a virtual projector an unmatched command stays valid, so its packet is
                // still added.
                GetCommandValue(packet);

                if (packet.Command != ProjectorCommand.Invalid)
                    packets.Add(packet);
            }

            return (packets.ToArray());
        }

        #endregion

        #region Settings Save/Restore

        /// <summary>
        /// ProjectorBackupFile does the file work for both save and restore, and this projector is
        /// passed to it.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile f = new ProjectorBackupFile(fileName);
            f.SaveSettings(this);
        }

        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile f = new ProjectorBackupFile(fileName);
            f.RestoreSettings(this);
        }
        #endregion

        #region Status Settings

        /// <summary>
        /// Takes only Power and Shutter from the status. Because Shutter also backs PictureMute,
        /// this updates the mute state as well.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion

        #region public Functions

        #region IPicMuteProjector members

        /// <summary>
        /// PictureMute has no storage of its own. It reads and writes the base Shutter property,
        /// the same value GetStatusSettings updates.
        /// </summary>
        public bool PictureMute
        {
            get { return (Shutter); }
            set { Shutter = value; }
        }

        #endregion

        /// <summary>
        /// Classifies the blend by which of the four edge widths are non-zero. All zero gives Off.
        /// All four non-zero gives FourSide. One edge, or one opposite pair, gives TwoSide. Any other
        /// mix gives BlackLevel. For example, Left 200 and Right 200 with Top and Bottom 0 gives TwoSide,
        /// while Top 100 and Left 100 gives BlackLevel.
        /// </summary>
        public DRATEREX.Tools.EdgeBlendMode GetEdgeBlendMode()
        {
            // The checks run in order: all zero, then all non-zero, then the single-edge and
            // opposite-pair cases. Three non-zero edges, such as Top, Left and Right, fall through
            // to BlackLevel.
            if ((EdgeBlendTop == 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight == 0))
                return DRATEREX.Tools.EdgeBlendMode.Off;
            else if ((EdgeBlendTop != 0) && (EdgeBlendBottom != 0) && (EdgeBlendLeft != 0) && (EdgeBlendRight != 0))
                return DRATEREX.Tools.EdgeBlendMode.FourSide;
            else if (((EdgeBlendTop != 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight == 0)))
                return DRATEREX.Tools.EdgeBlendMode.TwoSide;
            else if (((EdgeBlendTop == 0) && (EdgeBlendBottom != 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight == 0)))
                return DRATEREX.Tools.EdgeBlendMode.TwoSide;
            else if (((EdgeBlendTop == 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft != 0) && (EdgeBlendRight == 0)))
                return DRATEREX.Tools.EdgeBlendMode.TwoSide;
            else if (((EdgeBlendTop == 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight != 0)))
                return DRATEREX.Tools.EdgeBlendMode.TwoSide;
            else if ((EdgeBlendTop != 0) && (EdgeBlendBottom != 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight == 0))
                return DRATEREX.Tools.EdgeBlendMode.TwoSide;
            else if ((EdgeBlendTop == 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft != 0) && (EdgeBlendRight != 0))
                return DRATEREX.Tools.EdgeBlendMode.TwoSide;
            else
                return (DRATEREX.Tools.EdgeBlendMode.BlackLevel);
        }

        #endregion

        #region Properties

        // Laser

        public LaserMode LaserMode { get; set; }

        /// <summary>
        /// Read from Information.Status each time, not stored in this class.
        /// </summary>
        public override int LampCount { get { return (Information.Status.LampCount); } }

        public int LaserPower { get; set; }
        public string LaserHours { get; set; }

        // 3D Tab

        public Dominance3D Dominance3D { get; set; }
        /// <summary>
        /// Written by SetGroup3DEnable and the GroupFormat3D setter as well as by Format3D packets.
        /// </summary>
        public Format3D4K Format3D { get; set; }
        public DarkTime3D DarkTime3D {get; set; }
        public SyncRef3D SyncRef3D { get; set; }
        public int SynchOffset3D { get; set; }
        public bool DLPLink3D {get; set; }

        // Adjust Tab

        // Input Section
        public InputEV4K Input { get; set; }

        // Test Pattern Section
        public TestPattern1 TestPattern { get; set; }

        // Colour Tab
        public ColorSpace ColorSpace { get; set; }
        /// <summary>
        /// The group setters write ColorMode together with either ColorTemp or ColorMax. The one
        /// not chosen keeps its last value.
        /// </summary>
        public ColorMode ColorMode { get; set; }
        public ColorTemp ColorTemp { get; set; }
        public ColorMax ColorMax { get; set; }

        // Aspect Ratio Section
        public AspectRatio AspectRatio { get; set; }

        // Orientation
        public Orientation Orientation { get; set; }

        // Four Corners
        Point _4cornerUL;
        /// <summary>
        /// The getter returns a copy of the struct. To change one coordinate, write the backing
        /// field as SetCommandValue does, or assign a whole Point here.
        /// </summary>
        public Point Corner4UL { get { return (_4cornerUL); } set { _4cornerUL = value; } }

        Point _4cornerUR;
        public Point Corner4UR { get { return (_4cornerUR); } set { _4cornerUR = value; } }

        Point _4cornerLL;
        public Point Corner4LL { get { return (_4cornerLL); } set { _4cornerLL = value; } }

        Point _4cornerLR;
        public Point Corner4LR { get { return (_4cornerLR); } set { _4cornerLR = value; } }

        // Picture Section
        public int Brightness {get; set;}
        public int Contrast {get; set;}
        public Gamma Gamma {get; set;}
        public Hdr Hdr { get; set; }
        public int Hue { get; set; }
        public int Saturation { get; set; }
        public int Sharpness { get; set; }

        // CMU Color offsets
        public int RedLift { get; set; }
        public int GreenLift { get; set; }
        public int BlueLift { get; set; }

        // CMU Color Gains
        public int RedGain { get; set; }
        public int GreenGain { get; set; }
        public int BlueGain { get; set; }

        // Keystone and Pin Barrel
        public int HorzKeystone { get; set; }
        public int VertKeystone { get; set; }
        public int HorzPinBarrel { get; set; }
        public int VertPinBarrel { get; set; }

        // Rotation
        public int Rotation { get; set; }

        // Edge Blend
        public int EdgeBlendTop { get; set; }
        public int EdgeBlendBottom { get; set; }
        public int EdgeBlendLeft { get; set; }
        public int EdgeBlendRight { get; set; }
        /// <summary>
        /// The Blu values move only through packets. GetEdgeBlendMode looks at the four width
        /// properties above them, not at these.
        /// </summary>
        public int EdgeBlendBluTop { get; set; }
        public int EdgeBlendBluBottom { get; set; }
        public int EdgeBlendBluLeft { get; set; }
        public int EdgeBlendBluRight { get; set; }
        public int EdgeBlendBluRed { get; set; }
        public int EdgeBlendBluGreen { get; set; }
        public int EdgeBlendBluBlue { get; set; }

        // OverScan control
        public Overscan OverScan { get; set; }

        // Blanking section
        public int BlankingTop { get; set; }
        public int BlankingBottom { get; set; }
        public int BlankingLeft { get; set; }
        public int BlankingRight { get; set; }

        // VGA Section
        public int VGAPhase { get; set; }
        public int VGATracking { get; set; }
        public int VGASyncLevel { get; set; }

        // Edge Blend section
        public bool EdgeBlendStatus { get; set; }
        public bool EdgeBlendAlignPattern { get; set; }

        // Installation
        public Altitude2 HighAltitude { get; set; }

        // Signal Section
        public bool AutoPowerOn { get; set; }
        public bool AutoPowerOff { get; set; }

        // Start Up Logo TabPage
        public bool StartupLogo { get; set; }
        public BlankScreen2 BlankScreen { get; set; }

        // TriggerSection
        public Trigger Trigger1 { get; set; }
        public Trigger Trigger2 { get; set; }

        // Auto Source Section
        public bool AutoSource { get; set; }

        // IR Section
        public bool IREnable { get; set; }
        public int IRCode { get; set; }

        // OSD Section
        public OSDLanguageUFT1 OSDLanguage { get; set; }
        public OSDMenuPosition OSDMenuPos { get; set; }
        public OSDTransparency OSDTransparency { get; set; }
        public OSDTimer OSDTimer { get; set; }
        public bool OSDMessageBox { get; set; }

        // LAN Section
        public bool LanAmxControl { get; set; }

        public string ServiceLanIP { get; set; }
        public string ServiceLanSubnet { get; set; }
        public string ServiceLanGateway { get; set; }
        public string ServiceLanDNS { get; set; }
        public string ServiceLanMac { get; set; }

        // User Backup section
        public MemoryPreset RecallPreset { get; set; }
        public MemoryPreset SavePreset { get; set; }

        // Status Tab

        public string SoftVersion { get; private set; }
        public string ActiveSource { get; private set; }

        /// <summary>
        /// These status strings have private setters, so outside the class they change only through
        /// SetCommandValue, InitVirtualProjector or ExeCommandOnly.
        /// </summary>
        public string Signal { get; private set; }
        public string HRefresh { get; private set; }
        public string VRefresh { get; private set; }
        public string PixelClock { get; private set; }

        public bool LensLock { get; set; }
        public bool AutoTestPattern { get; set; }

        public int DigitalZoom { get; set; }
        public int DigitalZoomPan { get; set; }
        public int DigitalZoomScan { get; set; }

        public CoolingCondition CoolingCondition { get; set; }

        public LensTypeEV LensType { get; set; }

        // Picture Section
        public bool Freeze { get; set; }

        public PicMode PictureMode { get; set; }
        public bool DynamicBlack { get; set; }

        public NoiseReduction NoiseLevel { get; set; }
        public ScreenSetting1 ScreenSetting { get; set; }

        // Configuration tab
        public bool PipMode { get; set; }
        public PipInputEV1 PipInput { get; set; }
        public PipPosition PipPosition { get; set; }

        public string ACVoltage { get; set; }
        public string AtmosAltitude { get; set; }
        public string AtmosPressure { get; set; }

        /// <summary>
        /// Private-set like the other status counters. SetCommandValue writes it and
        /// GetCommandValue reports it.
        /// </summary>
        public int TotalHours { get; private set; }

        /// <summary>
        /// Written by packets, by ExeCommandOnly on PowerOn and PowerOff, and by
        /// InitVirtualProjector.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; }
        public int ErrorCode { get; set; }

        public int TiltDegree { get; set; }
        public int PortraitDegree { get; set; }
        public Tilt Tilt { get; set; }

        // Altitude Info
        public AltitudeInfo AltitudeInfo { get; set; }

        // Laser Power Info
        public int LaserPowerInfo { get; set; }

        /// <summary>
        /// The temperatures and pump speed are written only by SetCommandValue and
        /// InitVirtualProjector. GetCommandValue has no case that reports them.
        /// </summary>
        public int PowerInTemp { get; private set; }
        public int RadiatorInTemp { get; private set; }
        public int DMDTemp { get; private set; }
        public int LaserBank1Temp { get; private set; }
        public int LaserBank2Temp { get; private set; }

        public int WaterPumpSpeed { get; private set; }

        // HSG
        public int HSGHueRed        { get; set; }
        public int HSGHueGreen      { get; set; }
        public int HSGHueBlue       { get; set; }
        public int HSGHueCyan       { get; set; }
        public int HSGHueMagenta    { get; set; }
        public int HSGHueYellow     { get; set; }
        public int HSGSaturationRed { get; set; }
        public int HSGSaturationGreen { get; set; }
        public int HSGSaturationBlue { get; set; }
        public int HSGSaturationCyan { get; set; }
        public int HSGSaturationMagenta { get; set; }
        public int HSGSaturationYellow { get; set; }
        public int HSGGainRed       { get; set; }
        public int HSGGainGreen     { get; set; }
        public int HSGGainBlue      { get; set; }
        public int HSGGainCyan      { get; set; }
        public int HSGGainMagenta   { get; set; }
        public int HSGGainYellow    { get; set; }
        public int HSGWhiteBalanceRed   { get; set; }
        public int HSGWhiteBalanceGreen { get; set; }
        public int HSGWhiteBalanceBlue  { get; set; }

        // Schedule Power
        public string Date { get; set; }
        public string Time { get; set; }
        public int TimeZone { get; set; }
        public bool SchedulePower { get; set; }
        public string Schedule1OnDay { get; set; }
        public string Schedule1OnTime { get; set; }
        public string Schedule1OffDay { get; set; }
        public string Schedule1OffTime { get; set; }
        public string Schedule2OnDay { get; set; }
        public string Schedule2OnTime { get; set; }
        public string Schedule2OffDay { get; set; }
        public string Schedule2OffTime { get; set; }

        #endregion

        #region Warp Properties

        /// <summary>
        /// A constant for this model that does not depend on any property.
        /// </summary>
        public ResFormat DPWarpType { get { return ResFormat.ICHIPS; } }

        #endregion

        #region IDPOmnitekWarpProjector members

        // Arc Warping
        public int ArcTop { get; set; }
        public int ArcBottom { get; set; }
        public int ArcLeft { get; set; }
        public int ArcRight { get; set; }
        
        // Geometry Menu
        public WarpMode1 ActiveWarp { get; set; }

        public WarpCustomMode2 WarpCustomMode {get; set; }

        /// <summary>
        /// Derived from WarpCustomMode, so a WarpCustomMode packet changes the slot ID with it.
        /// </summary>
        public override int WarpSlotID { get { return (int)WarpCustomMode; } }

        #endregion

        #region Misc Properties

        // Smooth Picture
        public SmoothPicture SmoothPicture { get; set; }

        // Constant Brightness
        public bool ConstantBrightness { get; set; }

        public bool InstantStartup { get; set; }

        public StandbyPower StandbyPower { get; set; }
        public StandbyPeriod StandbyPeriod { get; set; }

        public string FanSpeedInfo { get; set; }
        public string FanSpeed1_3 { get; set; }
        public string FanSpeed4_6 { get; set; }
        public string FanSpeed7_9 { get; set; }
        public string FanSpeed10_12 { get; set; }
        public string FanSpeed13_15 { get; set; }
        public string FanSpeed16_18 { get; set; }

        // Keystone and Pin Barrel
        public int KeystoneRotation { get; set; }
        public int PinBarrelKeystoneH { get; set; }
        public int PinBarrelKeystoneV { get; set; }
        public int PinBarrelRotation { get; set; }

        // Edge Blend Warping section
        public int EdgeBlendTopStart { get; set; }
        public int EdgeBlendBottomStart { get; set; }
        public int EdgeBlendLeftStart { get; set; }
        public int EdgeBlendRightStart { get; set; }
        public int EdgeBlendBluAll { get; set; }
        public int EdgeBlendGammaAdjust { get; set; }
        public int EdgeBlendBluGammaAdjust { get; set; }

        #endregion

        #region IPLinkProjector members

        /// <summary>
        /// A constant true for this model.
        /// </summary>
        public override bool CanSetIPByUDP { get { return (true); } }

        #endregion
    }
}
