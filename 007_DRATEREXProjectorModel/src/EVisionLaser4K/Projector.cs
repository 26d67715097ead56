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
    /// Driver for this 4K laser model. It maps each setting property to its protocol command in
    /// both directions. It also applies group settings and provides gamut tables, edge blend info
    /// and warp connection details.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector,
                                    IGroupProjector,
                                    DRATEREX.Projector.IGamutData,
                                    IDPOmnitekWarpProjector,
                                    IPicMuteProjector,
                                    IEdgeBlendData
    {
        /// <summary>
        /// Equals the highest MCGD index used, 7, plus one.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Equals the highest TCGD index used, 13, plus one, for each table.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// The network port reported to the warp tool through IWarpProjector.ConnectionPort.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;

        /// <summary>
        /// Ties this instance to the EVisionLaser4K model type.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.EVisionLaser4K);
        }

        /// <summary>
        /// Fills the status fields with fixed values so a unit with no device can be shown. It
        /// starts powered off with no error.
        /// </summary>
        public override void InitVirtualProjector()
        {
            SoftVersion = "Version 49.43 sp6";
            ActiveSource = "ASource";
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
            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";
            TotalHours = 56789;
            LaserHours = "1hr 1min 1sec";
            ErrorStatus = ErrorStatus.NoError;
            // Power starts false, so the Macros category gives null until power is on.
            Power = false;
        }

        #region IGroupProjector members

        /// <summary>
        /// Enabling 3D keeps any 3D format already chosen. It picks DualPipe only when 3D is Off,
        /// so a group enable does not override FramePacking.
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
                // Disabling always forces Off, whatever format was set.
                Format3D = Format3D4K.Off;
            }
        }

        // Test Pattern

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black : TestPattern = TestPattern1.ContrastBlack; break;
                case GroupTestPattern.CheckerBoard : TestPattern = TestPattern1.CheckboardPattern; break;
                case GroupTestPattern.ColourBar : TestPattern = TestPattern1.ColourBar; break;
                case GroupTestPattern.GreyHorizontal : TestPattern = TestPattern1.GrayScaleHorizontal; break;
                case GroupTestPattern.GreyVertical : TestPattern = TestPattern1.GrayScaleVertical; break;
                case GroupTestPattern.White : TestPattern = TestPattern1.ContrastWhite; break;
                case GroupTestPattern.Off : TestPattern = TestPattern1.Off; break;
                case GroupTestPattern.AlignmentGrid : TestPattern = TestPattern1.CrossHatchGrid; break;
            }
        }

        /// <summary>
        /// Returns the model value that a group choice maps to, not the current setting. It returns
        /// -1 for choices this model has no mapping for.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black : return (int)TestPattern1.ContrastBlack;
                case GroupTestPattern.CheckerBoard : return (int)TestPattern1.CheckboardPattern;
                case GroupTestPattern.ColourBar: return (int)TestPattern1.ColourBar;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern1.GrayScaleHorizontal;
                case GroupTestPattern.GreyVertical: return (int)TestPattern1.GrayScaleVertical;
                case GroupTestPattern.White: return (int)TestPattern1.ContrastWhite;
                case GroupTestPattern.Off: return (int)TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern1.CrossHatchGrid;
            }

            return -1;
        }

        // Input

        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: Input = InputEV4K.HDMI1; break;
                case GroupInput.HDMI2: Input = InputEV4K.HDMI2; break;
                case GroupInput.HDBaseT: Input = InputEV4K.HDBaseT; break;
                case GroupInput.SDI3G: Input = InputEV4K.SDI; break;
                case GroupInput.DisplayPort1: Input = InputEV4K.DisplayPort1; break;
            }
        }

        /// <summary>
        /// Same mapping as the setter. Inputs with no counterpart return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)InputEV4K.HDMI1;
                case GroupInput.HDMI2: return (int)InputEV4K.HDMI2;
                case GroupInput.HDBaseT: return (int)InputEV4K.HDBaseT;
                case GroupInput.SDI3G: return (int)InputEV4K.SDI;
                case GroupInput.DisplayPort1: return (int)InputEV4K.DisplayPort1;
            }

            return -1;
        }

        // Orientation

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront : Orientation = Orientation.FrontDesk; break;
                case GroupOrientation.DesktopRear : Orientation = Orientation.RearDesk; break;
                case GroupOrientation.CeilingFront : Orientation = Orientation.FrontCeiling; break;
                case GroupOrientation.CeilingRear : Orientation = Orientation.RearCeiling; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront : return (int)Orientation.FrontDesk;
                case GroupOrientation.DesktopRear : return (int)Orientation.RearDesk;
                case GroupOrientation.CeilingFront : return (int)Orientation.FrontCeiling;
                case GroupOrientation.CeilingRear : return (int)Orientation.RearCeiling;
            }

            return -1;
        }

        // Gamma

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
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
            switch (parameter)
            {
                // Native means ColorTemp.User rather than a fixed Kelvin preset.
                case GroupColorTemp.Native :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.User;
                    break;
                case GroupColorTemp.C3200K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T3200;
                    break;
                case GroupColorTemp.C5400K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T5400;
                    break;
                case GroupColorTemp.C6500K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T6500;
                    break;
                case GroupColorTemp.C7500K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T7500;
                    break;
                case GroupColorTemp.C9300K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T9300;
                    break;
            }
        }

        /// <summary>
        /// Returns the ColorTemp value each group choice maps to. Unlisted choices give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native : return (int)ColorTemp.User;
                case GroupColorTemp.C3200K : return (int)ColorTemp.T3200;
                case GroupColorTemp.C5400K : return (int)ColorTemp.T5400;
                case GroupColorTemp.C6500K : return (int)ColorTemp.T6500;
                case GroupColorTemp.C7500K : return (int)ColorTemp.T7500;
                case GroupColorTemp.C9300K : return (int)ColorTemp.T9300;
            }

            return -1;
        }

        // Gamut

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                // Auto leaves ColorMode, ColorTemp and ColorMax as they were.
                case GroupGamut.Auto: ColorSpace = ColorSpace.Auto; break;

                case GroupGamut.Native :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.User;
                    break;

                // HDTV is the Colour2 maximum at 6500K.
                case GroupGamut.HDTV:
                    ColorMode = ColorMode.Colour2;
                    ColorMax = ColorMax.T6500;
                    break;

                case GroupGamut.Peak:
                    ColorMode = ColorMode.Colour2;
                    ColorMax = ColorMax.Peak;
                    break;

                case GroupGamut.User1:
                    ColorMode = ColorMode.Colour2;
                    ColorMax = ColorMax.User1;
                    break;

                case GroupGamut.User2:
                    ColorMode = ColorMode.Colour2;
                    ColorMax = ColorMax.User2;
                    break;

                // These match the GroupColorTemp mapping, so a group can select a temperature
                // through either parameter.
                case DRATEREX.Projector.Groups.GroupGamut.C3200K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T3200;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T5400;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T6500;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C7500K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T7500;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C9300K :
                    ColorMode = ColorMode.Colour1;
                    ColorTemp = ColorTemp.T9300;
                    break;
            }
        }

        /// <summary>
        /// Only the Colour1 choices have a value here. Auto, HDTV, Peak, User1 and User2 return -1,
        /// because their ColorMax and ColorSpace values are not ColorTemp values.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.C3200K :    return (int)ColorTemp.T3200;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K :    return (int)ColorTemp.T5400;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K :    return (int)ColorTemp.T6500;
                case DRATEREX.Projector.Groups.GroupGamut.C7500K :    return (int)ColorTemp.T7500;
                case DRATEREX.Projector.Groups.GroupGamut.C9300K :    return (int)ColorTemp.T9300;
                case DRATEREX.Projector.Groups.GroupGamut.Native : return (int)ColorTemp.User;
            }

            return -1;
        }

        // 3D Format

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe: Format3D = Format3D4K.DualPipe; break;
                case GroupFormat3D.Sequential: Format3D = Format3D4K.FramePacking; break;
            }
        }

        /// <summary>
        /// Unlisted 3D formats return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe: return (int)Format3D4K.DualPipe;
                case GroupFormat3D.Sequential: return (int)Format3D4K.FramePacking;
            }

            return -1;
        }

        // 3D Frame Rate

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        /// <summary>
        /// 3D frame rate has no mapping on this model. The setter above does nothing and this
        /// always returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }

        // 3D Dark Time

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: DarkTime3D = DarkTime3D.t650µs; break;
                case GroupDarkTime3D.t1300µs: DarkTime3D = DarkTime3D.t1300µs; break;
                case GroupDarkTime3D.t1950µs: DarkTime3D = DarkTime3D.t1950µs; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: return (int)DarkTime3D.t650µs;
                case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.t1300µs;
                case GroupDarkTime3D.t1950µs: return (int)DarkTime3D.t1950µs;
            }

            return -1;
        }

        // 3D Dominance

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: Dominance3D = Dominance3D.Left; break;
                case GroupDominance3D.Right: Dominance3D = Dominance3D.Right; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)Dominance3D.Left;
                case GroupDominance3D.Right: return (int)Dominance3D.Right;
            }

            return -1;
        }

        #endregion

        #region IEdgeBlendData members

        /// <summary>
        /// A new dictionary is built on every get. It holds only the edge blend and EBM commands
        /// listed below, taken from the EdgeBlending category.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> dict = new Dictionary<ProjectorCommand, ParameterInfo>();

                try
                {
                    // Any exception while reading the parameter info is swallowed. The dictionary
                    // is then returned partly filled or empty rather than throwing.
                    ParameterInfo[] infoList = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlending);
                    ProjectorCommand command = ProjectorCommand.Invalid;
                    bool match = false;

                    foreach (ParameterInfo info in infoList)
                    {
                        switch (info.Command)
                        {
                            case ProjectorCommand.P206_CMD_EBMASTER: command = ProjectorCommand.P206_CMD_EBMASTER; match = true; break;
                            case ProjectorCommand.P207_CMD_EBINTERNAL: command = ProjectorCommand.P207_CMD_EBINTERNAL; match = true; break;
                            case ProjectorCommand.P214_CMD_EBTOP: command = ProjectorCommand.P214_CMD_EBTOP; match = true; break;
                            case ProjectorCommand.P215_CMD_EBBOTTOM: command = ProjectorCommand.P215_CMD_EBBOTTOM; match = true; break;
                            case ProjectorCommand.P216_CMD_EBLEFT: command = ProjectorCommand.P216_CMD_EBLEFT; match = true; break;
                            case ProjectorCommand.P217_CMD_EBRIGHT: command = ProjectorCommand.P217_CMD_EBRIGHT; match = true; break;
                            case ProjectorCommand.P218_CMD_EBBLUTOP: command = ProjectorCommand.P218_CMD_EBBLUTOP; match = true; break;
                            case ProjectorCommand.P221_CMD_EBBLUBOTTON: command = ProjectorCommand.P221_CMD_EBBLUBOTTON; match = true; break;
                            case ProjectorCommand.P212_CMD_EBBLULEFT: command = ProjectorCommand.P212_CMD_EBBLULEFT; match = true; break;
                            case ProjectorCommand.P213_CMD_EBBLURIGHT: command = ProjectorCommand.P213_CMD_EBBLURIGHT; match = true; break;
                            case ProjectorCommand.P209_CMD_EBBLUR: command = ProjectorCommand.P209_CMD_EBBLUR; match = true; break;
                            case ProjectorCommand.P210_CMD_EBBLUG: command = ProjectorCommand.P210_CMD_EBBLUG; match = true; break;
                            case ProjectorCommand.P211_CMD_EBBLUB: command = ProjectorCommand.P211_CMD_EBBLUB; match = true; break;
                            case ProjectorCommand.P208_CMD_EBWARNING: command = ProjectorCommand.P208_CMD_EBWARNING; match = true; break;

                            // EBM
                            case ProjectorCommand.P198_CMD_EBM_STATUS : command = ProjectorCommand.P198_CMD_EBM_STATUS; match = true; break;
                            case ProjectorCommand.P199_CMD_EBM_ALIGNMENT : command = ProjectorCommand.P199_CMD_EBM_ALIGNMENT; match = true; break;
                            case ProjectorCommand.P200_CMD_EBM_OVERLAPMETHOD : command = ProjectorCommand.P200_CMD_EBM_OVERLAPMETHOD; match = true; break;
                            case ProjectorCommand.P201_CMD_EBM_SHAPING : command = ProjectorCommand.P201_CMD_EBM_SHAPING; match = true; break;
                            case ProjectorCommand.P202_CMD_EBM_BSD : command = ProjectorCommand.P202_CMD_EBM_BSD; match = true; break;
                            case ProjectorCommand.P203_CMD_EBM_NBSD : command = ProjectorCommand.P203_CMD_EBM_NBSD; match = true; break;

                            // Commands in the category that are not listed are left out.
                            default: command = ProjectorCommand.Invalid; match = false; break;
                        }

                        if (match)
                        {
                            // The indexer overwrites, so if the category lists a command twice the
                            // later info wins and no duplicate-key exception is raised.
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

        /// <summary>
        /// This must match the number of TCGD tables below: Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount { get { return 2; } }    // 2 sets of TCGD tables supported

        /// <summary>
        /// Get/SetCommandValue index entries 0 to 7, so this array must exist and hold at least
        /// MCGD_TABLE_SIZE entries before any MCGD command is handled. A null array throws.
        /// </summary>
        public float[] McgdData { get; protected set; }
        /// <summary>
        /// Entries 0 to 13 are used, so TCGD_TABLE_SIZE entries are needed before any TCGD 1
        /// command is handled.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; }
        /// <summary>
        /// The same 14-entry rule applies to the second TCGD table.
        /// </summary>
        public float[] Tcgd2Data { get; protected set; }

        #endregion

        #region IDPOmnitekWarpProjector members

        /// <summary>
        /// Stored on this object only. Nothing here sends it to the unit.
        /// </summary>
        bool IWarpProjector.WarpEnabled { get; set; }

        WarpProcessor IWarpProjector.Processor { get { return WarpProcessor.IP; } }
        WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.Network; } }
        bool IWarpProjector.SupportsOverlay { get { return false; } }
        /// <summary>
        /// The warp connection follows LanIP, so a LAN IP read from the unit through P300 also
        /// moves the warp target.
        /// </summary>
        string IWarpProjector.ConnectionIP { get { return LanIP; } }
        int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }
        /// <summary>
        /// Kept for the interface. ConnectionType is always Network for this model.
        /// </summary>
        string IWarpProjector.ComPort { get; set; }

        #endregion

        #region Get/Set data packet functions

        /// <summary>
        /// Puts the current property value for packet.Command into the packet so it can be written
        /// to the unit. Returns false for a null packet or an unmapped command.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return (false);

            // Earlier parse errors on a reused packet are cleared before the new value is set.
            packet.ResetParseError();
            bool found = true;

            switch (packet.Command)
            {
                // Adjust tab, Input
                case ProjectorCommand.P1_CMD_INPUTSELECT:           packet.SetValue((int)Input); break;
                case ProjectorCommand.P11_CMD_TESTPATTERN:          packet.SetValue((int)TestPattern); break;

                // Adjust tab, Offset
                case ProjectorCommand.P195_CMD_LENSLOCK:            packet.SetValue01(LensLock); break;
                case ProjectorCommand.P182_CMD_LENSTYPE:            packet.SetValue((int)LensType); break;

                // Picture tab, Picture Mode
                case ProjectorCommand.P15_CMD_BRIGHTNESSSETTING:    packet.SetValue(Brightness); break;
                case ProjectorCommand.P17_CMD_CONTRASTSETTING:      packet.SetValue(Contrast); break;
                case ProjectorCommand.P18_CMD_GAMMASETTING:         packet.SetValue((int)Gamma); break;
                case ProjectorCommand.P157_CMD_HDR:                 packet.SetValue((int)Hdr); break;
                case ProjectorCommand.P28_CMD_HUE:                  packet.SetValue(Hue); break;
                case ProjectorCommand.P29_CMD_SATURATION:           packet.SetValue(Saturation); break;
                case ProjectorCommand.P172_CMD_FREEZESTATUS:        packet.SetValue01(Freeze); break;
                case ProjectorCommand.P315_CMD_PICMODE:             packet.SetValue((int)PictureMode); break;
                case ProjectorCommand.P317_CMD_DYNAMICBLACK:        packet.SetValue01(DynamicBlack); break;
                case ProjectorCommand.P550_CMD_SMOOTH_PICTURE:      packet.SetValue((int)SmoothPicture); break;

                // Colour Tab
                case ProjectorCommand.P34_CMD_COLORSPACE:           packet.SetValue((int)ColorSpace); break;

                // White Balance Temperature
                case ProjectorCommand.P40_CMD_COLORTEMP:            packet.SetValue((int)ColorTemp); break;

                // Color Mode
                case ProjectorCommand.P35_CMD_COLOURMODE:           packet.SetValue((int)ColorMode); break;

                // Color Maximum
                case ProjectorCommand.P36_CMD_COLORMAX:             packet.SetValue((int)ColorMax); break;

                // Color Offset
                case ProjectorCommand.P52_CMD_COLOROFFSETR:         packet.SetValue(RedLift); break;
                case ProjectorCommand.P53_CMD_COLOROFFSETG:         packet.SetValue(GreenLift); break;
                case ProjectorCommand.P54_CMD_COLOROFFSETB:         packet.SetValue(BlueLift); break;

                // Color Gain
                case ProjectorCommand.P55_CMD_COLOURGAINSR:         packet.SetValue(RedGain); break;
                case ProjectorCommand.P56_CMD_COLOURGAINSG:         packet.SetValue(GreenGain); break;
                case ProjectorCommand.P57_CMD_COLOURGAINSB:         packet.SetValue(BlueGain); break;

                // Auto test pattern
                case ProjectorCommand.P425_CMD_AUTOTESTPATTERN:     packet.SetValue01(AutoTestPattern); break;

                // Multi Color
                case ProjectorCommand.P364_CMD_MCGD_R:              packet.SetValueP7(McgdData[0]); break;
                case ProjectorCommand.P365_CMD_MCGD_G:              packet.SetValueP7(McgdData[1]); break;
                case ProjectorCommand.P362_CMD_MCGD_B:              packet.SetValueP7(McgdData[2]); break;
                case ProjectorCommand.P363_CMD_MCGD_C:              packet.SetValueP7(McgdData[3]); break;
                case ProjectorCommand.P366_CMD_MCGD_M:              packet.SetValueP7(McgdData[4]); break;
                case ProjectorCommand.P367_CMD_MCGD_Y:              packet.SetValueP7(McgdData[5]); break;
                case ProjectorCommand.P368_CMD_MCGD_W:              packet.SetValueP7(McgdData[6]); break;
                case ProjectorCommand.P369_CMD_MCGD_BW:             packet.SetValueP7(McgdData[7]); break;

                // Color Gamut TCGD 1
                case ProjectorCommand.P373_CMD_TCGD_R_UX1:          packet.SetValueP7(Tcgd1Data[0]) ; break;
                case ProjectorCommand.P374_CMD_TCGD_G_UX2:          packet.SetValueP7(Tcgd1Data[1]) ; break;
                case ProjectorCommand.P371_CMD_TCGD_B_UY1:          packet.SetValueP7(Tcgd1Data[2]) ; break;
                case ProjectorCommand.P372_CMD_TCGD_C_UY2:          packet.SetValueP7(Tcgd1Data[3]) ; break;
                case ProjectorCommand.P375_CMD_TCGD_M_UXEY:         packet.SetValueP7(Tcgd1Data[4]) ; break;
                case ProjectorCommand.P376_CMD_TCGD_Y_VX1:          packet.SetValueP7(Tcgd1Data[5]) ; break;
                case ProjectorCommand.P383_CMD_TCGD_R_VX2:          packet.SetValueP7(Tcgd1Data[6]) ; break;
                case ProjectorCommand.P384_CMD_TCGD_G_VY1:          packet.SetValueP7(Tcgd1Data[7]) ; break;
                case ProjectorCommand.P379_CMD_TCGD_B_VY2:          packet.SetValueP7(Tcgd1Data[8]) ; break;
                case ProjectorCommand.P380_CMD_TCGD_C_VXEY:         packet.SetValueP7(Tcgd1Data[9]) ; break;
                case ProjectorCommand.P381_CMD_TCGD_M_GX1:          packet.SetValueP7(Tcgd1Data[10]) ; break;
                case ProjectorCommand.P382_CMD_TCGD_Y_GX2:          packet.SetValueP7(Tcgd1Data[11]) ; break;
                case ProjectorCommand.P377_CMD_TCGD_R_GY1:          packet.SetValueP7(Tcgd1Data[12]) ; break;
                case ProjectorCommand.P378_CMD_TCGD_G_GY2:          packet.SetValueP7(Tcgd1Data[13]) ; break;

                // Color Gamut TCGD 2
                case ProjectorCommand.P388_CMD_TCGD2_R_UX1:         packet.SetValueP7(Tcgd2Data[0]) ; break;
                case ProjectorCommand.P389_CMD_TCGD2_G_UX2:         packet.SetValueP7(Tcgd2Data[1]) ; break;
                case ProjectorCommand.P386_CMD_TCGD2_B_UY1:         packet.SetValueP7(Tcgd2Data[2]) ; break;
                case ProjectorCommand.P387_CMD_TCGD2_C_UY2:         packet.SetValueP7(Tcgd2Data[3]) ; break;
                case ProjectorCommand.P390_CMD_TCGD2_M_UXEY:        packet.SetValueP7(Tcgd2Data[4]) ; break;
                case ProjectorCommand.P391_CMD_TCGD2_Y_VX1:         packet.SetValueP7(Tcgd2Data[5]) ; break;
                case ProjectorCommand.P398_CMD_TCGD2_R_VX2:         packet.SetValueP7(Tcgd2Data[6]) ; break;
                case ProjectorCommand.P399_CMD_TCGD2_G_VY1:         packet.SetValueP7(Tcgd2Data[7]) ; break;
                case ProjectorCommand.P394_CMD_TCGD2_B_VY2:         packet.SetValueP7(Tcgd2Data[8]) ; break;
                case ProjectorCommand.P395_CMD_TCGD2_C_VXEY:        packet.SetValueP7(Tcgd2Data[9]) ; break;
                case ProjectorCommand.P396_CMD_TCGD2_M_GX1:         packet.SetValueP7(Tcgd2Data[10]) ; break;
                case ProjectorCommand.P397_CMD_TCGD2_Y_GX2:         packet.SetValueP7(Tcgd2Data[11]) ; break;
                case ProjectorCommand.P392_CMD_TCGD2_R_GY1:         packet.SetValueP7(Tcgd2Data[12]) ; break;
                case ProjectorCommand.P393_CMD_TCGD2_G_GY2:         packet.SetValueP7(Tcgd2Data[13]) ; break;

                // HSG offset
                case ProjectorCommand.P487_CMD_HSGHUER_OFFSET       : packet.SetValue(HSGHueRed); break;
                case ProjectorCommand.P488_CMD_HSGHUEG_OFFSET       : packet.SetValue(HSGHueGreen); break;
                case ProjectorCommand.P489_CMD_HSGHUEB_OFFSET       : packet.SetValue(HSGHueBlue); break;
                case ProjectorCommand.P490_CMD_HSGHUEC_OFFSET       : packet.SetValue(HSGHueCyan); break;
                case ProjectorCommand.P491_CMD_HSGHUEM_OFFSET       : packet.SetValue(HSGHueMagenta); break;
                case ProjectorCommand.P492_CMD_HSGHUEY_OFFSET       : packet.SetValue(HSGHueYellow); break;
                case ProjectorCommand.P493_CMD_HSGSATURATIONR_OFFSET: packet.SetValue(HSGSaturationRed); break;
                case ProjectorCommand.P494_CMD_HSGSATURATIONG_OFFSET: packet.SetValue(HSGSaturationGreen); break;
                case ProjectorCommand.P495_CMD_HSGSATURATIONB_OFFSET: packet.SetValue(HSGSaturationBlue); break;
                case ProjectorCommand.P496_CMD_HSGSATURATIONC_OFFSET: packet.SetValue(HSGSaturationCyan); break;
                case ProjectorCommand.P497_CMD_HSGSATURATIONM_OFFSET: packet.SetValue(HSGSaturationMagenta); break;
                case ProjectorCommand.P498_CMD_HSGSATURATIONY_OFFSET: packet.SetValue(HSGSaturationYellow); break;
                case ProjectorCommand.P499_CMD_HSGGAINR_OFFSET      : packet.SetValue(HSGGainRed); break;
                case ProjectorCommand.P500_CMD_HSGGAING_OFFSET      : packet.SetValue(HSGGainGreen); break;
                case ProjectorCommand.P501_CMD_HSGGAINB_OFFSET      : packet.SetValue(HSGGainBlue); break;
                case ProjectorCommand.P502_CMD_HSGGAINC_OFFSET      : packet.SetValue(HSGGainCyan); break;
                case ProjectorCommand.P503_CMD_HSGGAINM_OFFSET      : packet.SetValue(HSGGainMagenta); break;
                case ProjectorCommand.P504_CMD_HSGGAINY_OFFSET      : packet.SetValue(HSGGainYellow); break;
                case ProjectorCommand.P505_CMD_HSGWBR_OFFSET        : packet.SetValue(HSGWhiteBalanceRed); break;
                case ProjectorCommand.P506_CMD_HSGWBG_OFFSET        : packet.SetValue(HSGWhiteBalanceGreen); break;
                case ProjectorCommand.P507_CMD_HSGWBB_OFFSET        : packet.SetValue(HSGWhiteBalanceBlue); break;

                // Size/Position tab, Geometry
                case ProjectorCommand.P58_CMD_OUTPUTASPECT:         packet.SetValue((int)AspectRatio); break;
                case ProjectorCommand.P240_CMD_OVERSCENT:           packet.SetValue((int)OverScan); break;
                case ProjectorCommand.P434_CMD_DIGITALZOOM_RATIO:   packet.SetValue(DigitalZoom); break;
                case ProjectorCommand.P430_CMD_DIGIZOOM_PAN:        packet.SetValue(DigitalZoomPan); break;
                case ProjectorCommand.P432_CMD_DIGIZOOM_SCAN:       packet.SetValue(DigitalZoomScan); break;
                case ProjectorCommand.P437_CMD_WARPMODE:            packet.SetValue((int)ActiveWarp); break;

                // Size/Position tab, Geometry, Keystone
                case ProjectorCommand.P62_CMD_KEYSTONE_H:           packet.SetValue(HorzKeystone); break;
                case ProjectorCommand.P63_CMD_KEYSTONE_V:           packet.SetValue(VertKeystone); break;

                // Size/Position tab, Geometry, Pin Barrel
                case ProjectorCommand.P66_CMD_PINBARREL_H:          packet.SetValue(HorzPinBarrel); break;
                case ProjectorCommand.P67_CMD_PINBARREL_V:          packet.SetValue(VertPinBarrel); break;

                // Size/Position tab, Geometry, 4 Corner
                case ProjectorCommand.P71_CMD_4CORNER_UPPERLEFTX:   packet.SetValue(_4cornerUL.X); break;
                case ProjectorCommand.P72_CMD_4CORNER_UPPERLEFTY:   packet.SetValue(_4cornerUL.Y); break;
                case ProjectorCommand.P73_CMD_4CORNER_UPPERRIGHTX:  packet.SetValue(_4cornerUR.X); break;
                case ProjectorCommand.P74_CMD_4CORNER_UPPERRIGHTY:  packet.SetValue(_4cornerUR.Y); break;
                case ProjectorCommand.P75_CMD_4CORNER_LOWERLEFTX:   packet.SetValue(_4cornerLL.X); break;
                case ProjectorCommand.P76_CMD_4CORNER_LOWERLEFTY:   packet.SetValue(_4cornerLL.Y); break;
                case ProjectorCommand.P77_CMD_4CORNER_LOWERRIGHTX:  packet.SetValue(_4cornerLR.X); break;
                case ProjectorCommand.P78_CMD_4CORNER_LOWERRIGHTY:  packet.SetValue(_4cornerLR.Y); break;

                // Size/Position tab, Geometry, rotation
                case ProjectorCommand.P79_CMD_ROTATION:             packet.SetValue(Rotation); break;

                // Size/Offset tab, Geometry, Warp Arc
                case ProjectorCommand.P528_CMD_WARP_ARC_TOP         : packet.SetValue(ArcTop); break;
                case ProjectorCommand.P529_CMD_WARP_ARC_BOTTOM      : packet.SetValue(ArcBottom); break;
                case ProjectorCommand.P530_CMD_WARP_ARC_LEFT        : packet.SetValue(ArcLeft); break;
                case ProjectorCommand.P531_CMD_WARP_ARC_RIGHT       : packet.SetValue(ArcRight); break;

                // Size/Position tab, Geometry, KeystonePin Barrel
                case ProjectorCommand.P64_CMD_KEYPBARREL_ROTATION   : packet.SetValue(KeystoneRotation); break;
                case ProjectorCommand.P68_CMD_KEYPBARREL_KEYSTONEH  : packet.SetValue(PinBarrelKeystoneH); break;
                case ProjectorCommand.P69_CMD_KEYPBARREL_KEYSTONEV  : packet.SetValue(PinBarrelKeystoneV); break;
                case ProjectorCommand.P70_CMD_KEYPBARREL_PBROTATION : packet.SetValue(PinBarrelRotation); break;

                // Size/Position tab, Picture
                case ProjectorCommand.P31_CMD_SHARPNESS:            packet.SetValue(Sharpness); break;
                case ProjectorCommand.P446_CMD_NOISEREDUCTION_LEVEL:packet.SetValue((int)NoiseLevel); break;

                // Configuration tab, Options, 3D
                case ProjectorCommand.P83_CMD_3D_FORMAT:            packet.SetValue((int)Format3D); break;
                case ProjectorCommand.P84_CMD_3DDARKTIME            : packet.SetValue((int)DarkTime3D); break;
                case ProjectorCommand.P85_CMD_3DSYNCOFFSET:         packet.SetValue(SynchOffset3D); break;
                case ProjectorCommand.P91_CMD_BIR_DOMINANCE_3D      : packet.SetValue((int)Dominance3D); break;
                case ProjectorCommand.P94_CMD_SYNC_REFERENCE:       packet.SetValue((int)SyncRef3D); break;
                case ProjectorCommand.P323_CMD_DLPLINK_TOGGLE:      packet.SetValue01(DLPLink3D); break;

                // Configuration Tab, Options, Laser
                case ProjectorCommand.P108_CMD_LASER_MODE:          packet.SetValue((int)LaserMode); break;
                case ProjectorCommand.P107_CMD_LASER_POWER:         packet.SetValue(LaserPower); break;
                case ProjectorCommand.P568_CMD_CONSTANT_BRIGHTNESS: packet.SetValue01(ConstantBrightness); break;

                // Configuration tab, Options
                case ProjectorCommand.P551_CMD_INSTANT_STARTUP:     packet.SetValue01(InstantStartup); break;

                // Edge Blending
                case ProjectorCommand.P206_CMD_EBMASTER:            packet.SetValue01(EdgeBlendStatus); break;
                case ProjectorCommand.P207_CMD_EBINTERNAL:          packet.SetValue01(EdgeBlendAlignPattern); break;
                case ProjectorCommand.P216_CMD_EBLEFT:              packet.SetValue(EdgeBlendLeft); break;
                case ProjectorCommand.P214_CMD_EBTOP:               packet.SetValue(EdgeBlendTop); break;
                case ProjectorCommand.P217_CMD_EBRIGHT:             packet.SetValue(EdgeBlendRight); break;
                case ProjectorCommand.P215_CMD_EBBOTTOM:            packet.SetValue(EdgeBlendBottom); break;
                case ProjectorCommand.P218_CMD_EBBLUTOP:            packet.SetValue(EdgeBlendBluTop); break;
                case ProjectorCommand.P221_CMD_EBBLUBOTTON:         packet.SetValue(EdgeBlendBluBottom); break;
                case ProjectorCommand.P212_CMD_EBBLULEFT:           packet.SetValue(EdgeBlendBluLeft); break;
                case ProjectorCommand.P213_CMD_EBBLURIGHT:          packet.SetValue(EdgeBlendBluRight); break;
                case ProjectorCommand.P209_CMD_EBBLUR:              packet.SetValue(EdgeBlendBluRed); break;
                case ProjectorCommand.P210_CMD_EBBLUG:              packet.SetValue(EdgeBlendBluGreen); break;
                case ProjectorCommand.P211_CMD_EBBLUB:              packet.SetValue(EdgeBlendBluBlue); break;

                // Configuration tab, Picture Mute
                case ProjectorCommand.P130_CMD_MUTEAUDIO:
                // Both mute commands report the same flag, so the unit gets the same mute state
                // for audio and video.
                case ProjectorCommand.P124_CMD_MUTEVIDEO:           packet.SetValue01(PictureMute); break;

                // Configuration tab, Power
                case ProjectorCommand.P126_CMD_POWER:               packet.SetValue01(Power); break;

                // Configuration tab, VGA
                case ProjectorCommand.P320_CMD_VGA_TRACKING:        packet.SetValue(VGATracking); break;
                case ProjectorCommand.P321_CMD_VGA_SYNCLEVEL:       packet.SetValue(VGASyncLevel); break;
                case ProjectorCommand.P239_CMD_VGAPHASE:            packet.SetValue(VGAPhase); break;

                // Configuration tab, Blanking
                case ProjectorCommand.P274_CMD_BLANKING_TOP:        packet.SetValue(BlankingTop); break;
                case ProjectorCommand.P275_CMD_BLANKING_BOTTOM:     packet.SetValue(BlankingBottom); break;
                case ProjectorCommand.P276_CMD_BLANKING_LEFT:       packet.SetValue(BlankingLeft); break;
                case ProjectorCommand.P277_CMD_BLANKING_RIGHT:      packet.SetValue(BlankingRight); break;

                // Configuration tab, Projection
                case ProjectorCommand.P116_CMD_ORIENTATION:         packet.SetValue((int)Orientation); break;

                // Configuration tab, Signal
                case ProjectorCommand.P328_CMD_AUTOPOWER:           packet.SetValue01(AutoPowerOn); break;
                case ProjectorCommand.P327_CMD_AUTO_POWER_OFF:      packet.SetValue01(AutoPowerOff); break;

                // Configuration tab, Installation
                case ProjectorCommand.P325_CMD_ALTITUDE_HIGH:       packet.SetValue((int)HighAltitude); break;
                case ProjectorCommand.P554_CMD_STANDBY_POWER:       packet.SetValue((int)StandbyPower); break;
                case ProjectorCommand.P552_CMD_STANDBY_PERIOD:      packet.SetValue((int)StandbyPeriod); break;
                case ProjectorCommand.P439_CMD_COOLING_CONDITION:   packet.SetValue((int)CoolingCondition); break;

                // Configuration Tab, Start Up Logo

                case ProjectorCommand.P329_CMD_STARTUPLOGO:         packet.SetValue01(StartupLogo); break;

                // Configuration Tab, Display Settings
                case ProjectorCommand.P330_CMD_BLANKSCREEN:         packet.SetValue((int)BlankScreen); break;

                // Configuration Tab, Trigger

                case ProjectorCommand.P331_CMD_TRIGGER_1:           packet.SetValue((int)Trigger1); break;
                case ProjectorCommand.P332_CMD_TRIGGER_2:           packet.SetValue((int)Trigger2); break;

                // Configuration Tab, Auto Source
                case ProjectorCommand.P333_CMD_AUTO_SOURCE:         packet.SetValue01(AutoSource); break;

                // Configuration Tab, Warp Custom Mode
                case ProjectorCommand.P340_CMD_WARP_CUSTOM_MODE:    packet.SetValue((int)WarpCustomMode); break;

                // Configuration Tab, IR Control
                case ProjectorCommand.P280_CMD_REMOTE_IR_RECEIVE:   packet.SetValue01(IREnable); break;
                case ProjectorCommand.P281_CMD_REMOTE_IR_RECEIVER_CODE: packet.SetValue(IRCode); break;

                // Configuration Tab, PIP/PBP
                case ProjectorCommand.P241_CMD_PIP_INPUT:           packet.SetValue((int)PipInput); break;
                case ProjectorCommand.P242_CMD_PIPMODE:             packet.SetValue01(PipMode); break;
                case ProjectorCommand.P244_CMD_PIP_POSITION:        packet.SetValue((int)PipPosition); break;

                // Configuration Tab, OSD Settings
                case ProjectorCommand.P347_CMD_OSD_LANGUAGE:        packet.SetValue((int)OSDLanguage); break;
                case ProjectorCommand.P348_CMD_OSD_MENU_POSITION:   packet.SetValue((int)OSDMenuPos); break;
                case ProjectorCommand.P350_CMD_OSD_TRANSPARENCY:    packet.SetValue((int)OSDTransparency); break;
                case ProjectorCommand.P351_CMD_OSD_TIMEOUT:         packet.SetValue((int)OSDTimer); break;
                case ProjectorCommand.P353_CMD_MESSAGE_BOX:         packet.SetValue01(OSDMessageBox); break;

                // Configuration Tab, Network Settings
                case ProjectorCommand.P299_CMD_LAN_DHCP:            packet.SetValue01(LanDHCP); break;
                case ProjectorCommand.P300_CMD_LAN_IP:              packet.SetValue(LanIP); break;
                case ProjectorCommand.P301_CMD_LAN_SUBNETMASK:      packet.SetValue(LanSubnet); break;
                case ProjectorCommand.P302_CMD_LAN_GATEWAY:         packet.SetValue(LanGateway); break;
                case ProjectorCommand.P303_CMD_LAN_DNS:             packet.SetValue(LanDNS); break;
                case ProjectorCommand.P306_CMD_CONTROL_BY_AMX:      packet.SetValue01(LanAmxControl); break;
                case ProjectorCommand.P305_CMD_MAC:                 packet.SetValue(MAC); break;

                // Configuration Tab, Memory
                case ProjectorCommand.P335_CMD_USER_BACKUP_RECALL:  packet.SetValue((int)RecallPreset); break;
                case ProjectorCommand.P336_CMD_USER_BACKUP_SAVE:    packet.SetValue((int)SavePreset); break;

                // Configuration Tab, High gain, ambient light rejection
                case ProjectorCommand.P447_CMD_SCREEN:              packet.SetValue((int)ScreenSetting); break;

                // Configuration - Lamp/Schedule Tab
                case ProjectorCommand.P509_CMD_USER_SET_DATE        : packet.SetDateValue(Date); break;
                case ProjectorCommand.P510_CMD_USER_SET_TIME        : packet.SetValue(Time); break;
                case ProjectorCommand.P511_CMD_TIMEZONE_SERVER_VALUE: packet.SetValue(TimeZone); break;
                case ProjectorCommand.P512_CMD_DEVICE_POWER_SCHEDULE: packet.SetValue01(SchedulePower); break;
                case ProjectorCommand.P513_CMD_DEVICE1_ON           : packet.SetDaysValue(Schedule1OnDay); break;
                case ProjectorCommand.P514_CMD_DEVICE1_ON_TIME      : packet.SetTimeValue(Schedule1OnTime); break;
                case ProjectorCommand.P515_CMD_DEVICE1_OFF          : packet.SetDaysValue(Schedule1OffDay); break;
                case ProjectorCommand.P516_CMD_DEVICE1_OFF_TIME     : packet.SetTimeValue(Schedule1OffTime); break;
                case ProjectorCommand.P517_CMD_DEVICE2_ON           : packet.SetDaysValue(Schedule2OnDay); break;
                case ProjectorCommand.P518_CMD_DEVICE2_ON_TIME      : packet.SetTimeValue(Schedule2OnTime); break;
                case ProjectorCommand.P519_CMD_DEVICE2_OFF          : packet.SetDaysValue(Schedule2OffDay); break;
                case ProjectorCommand.P520_CMD_DEVICE2_OFF_TIME     : packet.SetTimeValue(Schedule2OffTime); break;

                // Configuration - Advanced
                case ProjectorCommand.P455_CMD_TROUBLE_SHOOT:       packet.SetValue(ErrorCode); break;

                // Status Tab
                case ProjectorCommand.P137_CMD_PRODUCTVERSION:      packet.SetValue(SoftVersion); break;
                case ProjectorCommand.P149_CMD_ACTIVESOURCE:        packet.SetValue(ActiveSource); break;
                case ProjectorCommand.P150_CMD_SIGNAL:              packet.SetValue(Signal); break;
                case ProjectorCommand.P152_CMD_HZ_FREQUENCY:        packet.SetValue(HRefresh); break;
                case ProjectorCommand.P153_CMD_VT_FREQUENCY:        packet.SetValue(VRefresh); break;
                case ProjectorCommand.P154_CMD_PIXEL_FREQUENCY:     packet.SetValue(PixelClock); break;
                case ProjectorCommand.P453_CMD_LAMPHRS:             packet.SetValue(TotalHours); break;

                // Status Tab, Projector Information
                case ProjectorCommand.P135_CMD_S_NUMBER:            packet.SetValue(ProjectorName); break;
                case ProjectorCommand.P136_CMD_MODELNAME:           packet.SetValue(Information.SerialNo); break;

                // Status Tab, Projector Status
                case ProjectorCommand.P454_CMD_ERRSTATUS:           packet.SetValue((int)ErrorStatus); break;

                // The command has no mapped property. Action commands still count as found,
                // because they carry no value to report.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }

                    // On a real unit an unmapped command fires the assert and is marked Invalid.
                    // CreateWritePackets relies on that mark to drop the packet. A virtual unit
                    // keeps the command and only returns false, so simulation does not assert on
                    // commands this model does not store.
                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Invalid;
                    }
                    // false tells the caller that no value was put into the packet.
                    found = false;
                    break;
            }

            return (found);
        }

        /// <summary>
        /// Stores the value carried by a response into the matching property. Returns false for a
        /// null packet or an unmapped command.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {

            if (dat == null)
                return (false);

            // Clears any earlier parse error so this result reflects only this packet.
            dat.ResetParseError();
            bool found = true;

            switch (dat.Command)
            {
                // Adjust tab, Input
                case ProjectorCommand.P1_CMD_INPUTSELECT:           Input = (InputEV4K)dat.GetEnum(typeof(InputEV4K)); break;
                case ProjectorCommand.P11_CMD_TESTPATTERN:          TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1)); break;

                // Adjust tab, Offset
                case ProjectorCommand.P195_CMD_LENSLOCK:            LensLock = dat.GetBoolValue(); break;
                case ProjectorCommand.P182_CMD_LENSTYPE:            LensType = (LensTypeEV)dat.GetEnum(typeof(LensTypeEV)); break;

                // Colour
                case ProjectorCommand.P34_CMD_COLORSPACE:           ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace)); break;

                // White Balance Temperature
                case ProjectorCommand.P40_CMD_COLORTEMP:            ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp)); break;

                // Color Mode
                case ProjectorCommand.P35_CMD_COLOURMODE:           ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode)); break;

                // Color Maximum
                case ProjectorCommand.P36_CMD_COLORMAX:             ColorMax = (ColorMax)dat.GetEnum(typeof(ColorMax)); break;

                // Color Gain
                case ProjectorCommand.P55_CMD_COLOURGAINSR:         RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.P56_CMD_COLOURGAINSG:         GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.P57_CMD_COLOURGAINSB:         BlueGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.P52_CMD_COLOROFFSETR:         RedLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.P53_CMD_COLOROFFSETG:         GreenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.P54_CMD_COLOROFFSETB:         BlueLift = dat.GetIntegerValue(); break;

                // Adjust tab, Test Pattern
                case ProjectorCommand.P425_CMD_AUTOTESTPATTERN:     AutoTestPattern = dat.GetBoolValue(); break;

                // Multi Color Gamut
                case ProjectorCommand.P364_CMD_MCGD_R:              McgdData[0] = dat.GetValueP7(); break;
                case ProjectorCommand.P365_CMD_MCGD_G:              McgdData[1] = dat.GetValueP7(); break;
                case ProjectorCommand.P362_CMD_MCGD_B:              McgdData[2] = dat.GetValueP7(); break;
                case ProjectorCommand.P363_CMD_MCGD_C:              McgdData[3] = dat.GetValueP7(); break;
                case ProjectorCommand.P366_CMD_MCGD_M:              McgdData[4] = dat.GetValueP7(); break;
                case ProjectorCommand.P367_CMD_MCGD_Y:              McgdData[5] = dat.GetValueP7(); break;
                case ProjectorCommand.P368_CMD_MCGD_W:              McgdData[6] = dat.GetValueP7(); break;
                case ProjectorCommand.P369_CMD_MCGD_BW:             McgdData[7] = dat.GetValueP7(); break;

                // Color Gamut TCGD 1
                case ProjectorCommand.P373_CMD_TCGD_R_UX1:          Tcgd1Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.P374_CMD_TCGD_G_UX2:          Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.P371_CMD_TCGD_B_UY1:          Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.P372_CMD_TCGD_C_UY2:          Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.P375_CMD_TCGD_M_UXEY:         Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.P376_CMD_TCGD_Y_VX1:          Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.P383_CMD_TCGD_R_VX2:          Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.P384_CMD_TCGD_G_VY1:          Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.P379_CMD_TCGD_B_VY2:          Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.P380_CMD_TCGD_C_VXEY:         Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.P381_CMD_TCGD_M_GX1:          Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.P382_CMD_TCGD_Y_GX2:          Tcgd1Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.P377_CMD_TCGD_R_GY1:          Tcgd1Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.P378_CMD_TCGD_G_GY2:          Tcgd1Data[13] = dat.GetValueP7(); break;

                // Color Gamut TCGD 2
                case ProjectorCommand.P388_CMD_TCGD2_R_UX1:         Tcgd2Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.P389_CMD_TCGD2_G_UX2:         Tcgd2Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.P386_CMD_TCGD2_B_UY1:         Tcgd2Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.P387_CMD_TCGD2_C_UY2:         Tcgd2Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.P390_CMD_TCGD2_M_UXEY:        Tcgd2Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.P391_CMD_TCGD2_Y_VX1:         Tcgd2Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.P398_CMD_TCGD2_R_VX2:         Tcgd2Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.P399_CMD_TCGD2_G_VY1:         Tcgd2Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.P394_CMD_TCGD2_B_VY2:         Tcgd2Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.P395_CMD_TCGD2_C_VXEY:        Tcgd2Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.P396_CMD_TCGD2_M_GX1:         Tcgd2Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.P397_CMD_TCGD2_Y_GX2:         Tcgd2Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.P392_CMD_TCGD2_R_GY1:         Tcgd2Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.P393_CMD_TCGD2_G_GY2:         Tcgd2Data[13] = dat.GetValueP7(); break;

                // HSG offset
                case ProjectorCommand.P487_CMD_HSGHUER_OFFSET       : HSGHueRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.P488_CMD_HSGHUEG_OFFSET       : HSGHueGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.P489_CMD_HSGHUEB_OFFSET       : HSGHueBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.P490_CMD_HSGHUEC_OFFSET       : HSGHueCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.P491_CMD_HSGHUEM_OFFSET       : HSGHueMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.P492_CMD_HSGHUEY_OFFSET       : HSGHueYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.P493_CMD_HSGSATURATIONR_OFFSET: HSGSaturationRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.P494_CMD_HSGSATURATIONG_OFFSET: HSGSaturationGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.P495_CMD_HSGSATURATIONB_OFFSET: HSGSaturationBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.P496_CMD_HSGSATURATIONC_OFFSET: HSGSaturationCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.P497_CMD_HSGSATURATIONM_OFFSET: HSGSaturationMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.P498_CMD_HSGSATURATIONY_OFFSET: HSGSaturationYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.P499_CMD_HSGGAINR_OFFSET      : HSGGainRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.P500_CMD_HSGGAING_OFFSET      : HSGGainGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.P501_CMD_HSGGAINB_OFFSET      : HSGGainBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.P502_CMD_HSGGAINC_OFFSET      : HSGGainCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.P503_CMD_HSGGAINM_OFFSET      : HSGGainMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.P504_CMD_HSGGAINY_OFFSET      : HSGGainYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.P505_CMD_HSGWBR_OFFSET        : HSGWhiteBalanceRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.P506_CMD_HSGWBG_OFFSET        : HSGWhiteBalanceGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.P507_CMD_HSGWBB_OFFSET        : HSGWhiteBalanceBlue = dat.GetIntegerValue(); break;

                // Picture Mode
                case ProjectorCommand.P15_CMD_BRIGHTNESSSETTING:    Brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.P17_CMD_CONTRASTSETTING:      Contrast = dat.GetIntegerValue(); break;
                case ProjectorCommand.P18_CMD_GAMMASETTING:         Gamma = (Gamma)dat.GetEnum(typeof(Gamma)); break;
                case ProjectorCommand.P157_CMD_HDR:                 Hdr = (Hdr)dat.GetEnum(typeof(Hdr)); break;
                case ProjectorCommand.P28_CMD_HUE:                  Hue = dat.GetIntegerValue(); break;
                case ProjectorCommand.P29_CMD_SATURATION:           Saturation = dat.GetIntegerValue(); break;
                case ProjectorCommand.P172_CMD_FREEZESTATUS:        Freeze = dat.GetBoolValue(); break;
                case ProjectorCommand.P315_CMD_PICMODE:             PictureMode = (PicMode)dat.GetEnum(typeof(PicMode)); break;
                case ProjectorCommand.P317_CMD_DYNAMICBLACK:        DynamicBlack = dat.GetBoolValue(); break;
                case ProjectorCommand.P550_CMD_SMOOTH_PICTURE:      SmoothPicture = (SmoothPicture)dat.GetEnum(typeof(SmoothPicture)); break;

                // Configuration tab, Options, Laser
                case ProjectorCommand.P108_CMD_LASER_MODE:          LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
                case ProjectorCommand.P107_CMD_LASER_POWER:         LaserPower = dat.GetIntegerValue(); break;
                // Laser hours are only ever stored from responses.
                case ProjectorCommand.P112_CMD_LASER_HOUR:          LaserHours = dat.GetStringValue(); break;
                case ProjectorCommand.P568_CMD_CONSTANT_BRIGHTNESS: ConstantBrightness = dat.GetBoolValue(); break;

                // Configuration tab, Options
                case ProjectorCommand.P551_CMD_INSTANT_STARTUP:     InstantStartup = dat.GetBoolValue(); break;

                // Size/Position Tab
                // Geometry
                case ProjectorCommand.P240_CMD_OVERSCENT:           OverScan = (Overscan)dat.GetEnum(typeof(Overscan)); break;
                case ProjectorCommand.P58_CMD_OUTPUTASPECT:         AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio)); break;
                case ProjectorCommand.P434_CMD_DIGITALZOOM_RATIO:   DigitalZoom = dat.GetIntegerValue(); break;
                case ProjectorCommand.P430_CMD_DIGIZOOM_PAN:        DigitalZoomPan = dat.GetIntegerValue(); break;
                case ProjectorCommand.P432_CMD_DIGIZOOM_SCAN:       DigitalZoomScan = dat.GetIntegerValue(); break;
                case ProjectorCommand.P320_CMD_VGA_TRACKING:        VGATracking = dat.GetIntegerValue(); break;
                case ProjectorCommand.P321_CMD_VGA_SYNCLEVEL:       VGASyncLevel = dat.GetIntegerValue(); break;
                case ProjectorCommand.P239_CMD_VGAPHASE:            VGAPhase = dat.GetIntegerValue(); break;

                // Multi Adjust Geometry
                case ProjectorCommand.P437_CMD_ACTIVE_GEO:          ActiveWarp = (WarpMode1)dat.GetEnum(typeof(WarpMode1)); break;
                case ProjectorCommand.P62_CMD_KEYSTONE_H:           HorzKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.P63_CMD_KEYSTONE_V:           VertKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.P66_CMD_PINBARREL_H:          HorzPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.P67_CMD_PINBARREL_V:          VertPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.P79_CMD_ROTATION:             Rotation = dat.GetIntegerValue(); break;
                case ProjectorCommand.P71_CMD_4CORNER_UPPERLEFTX:   _4cornerUL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.P72_CMD_4CORNER_UPPERLEFTY:   _4cornerUL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.P73_CMD_4CORNER_UPPERRIGHTX:  _4cornerUR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.P74_CMD_4CORNER_UPPERRIGHTY:  _4cornerUR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.P75_CMD_4CORNER_LOWERLEFTX:   _4cornerLL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.P76_CMD_4CORNER_LOWERLEFTY:   _4cornerLL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.P77_CMD_4CORNER_LOWERRIGHTX:  _4cornerLR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.P78_CMD_4CORNER_LOWERRIGHTY:  _4cornerLR.Y = dat.GetIntegerValue(); break;

                // Geometry, Warp Arc
                case ProjectorCommand.P528_CMD_WARP_ARC_TOP         : ArcTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.P529_CMD_WARP_ARC_BOTTOM      : ArcBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.P530_CMD_WARP_ARC_LEFT        : ArcLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.P531_CMD_WARP_ARC_RIGHT       : ArcRight = dat.GetIntegerValue(); break;

                // Geometry, Pin Barrel
                case ProjectorCommand.P64_CMD_KEYPBARREL_ROTATION   : KeystoneRotation = dat.GetIntegerValue(); break;
                case ProjectorCommand.P68_CMD_KEYPBARREL_KEYSTONEH  : PinBarrelKeystoneH = dat.GetIntegerValue(); break;
                case ProjectorCommand.P69_CMD_KEYPBARREL_KEYSTONEV  : PinBarrelKeystoneV = dat.GetIntegerValue(); break;
                case ProjectorCommand.P70_CMD_KEYPBARREL_PBROTATION : PinBarrelRotation = dat.GetIntegerValue(); break;

                // Picture
                case ProjectorCommand.P31_CMD_SHARPNESS:            Sharpness = dat.GetIntegerValue(); break;
                case ProjectorCommand.P446_CMD_NOISEREDUCTION_LEVEL:NoiseLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;

                // Size/Position Tab, Blanking
                case ProjectorCommand.P274_CMD_BLANKING_TOP:        BlankingTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.P275_CMD_BLANKING_BOTTOM:     BlankingBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.P276_CMD_BLANKING_LEFT:       BlankingLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.P277_CMD_BLANKING_RIGHT:      BlankingRight = dat.GetIntegerValue(); break;

                // Edge Blending
                case ProjectorCommand.P206_CMD_EBMASTER:            EdgeBlendStatus = dat.GetBoolValue(); break;
                case ProjectorCommand.P207_CMD_EBINTERNAL:          EdgeBlendAlignPattern = dat.GetBoolValue(); break;
                case ProjectorCommand.P216_CMD_EBLEFT:              EdgeBlendLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.P214_CMD_EBTOP:               EdgeBlendTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.P217_CMD_EBRIGHT:             EdgeBlendRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.P215_CMD_EBBOTTOM:            EdgeBlendBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.P218_CMD_EBBLUTOP:            EdgeBlendBluTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.P221_CMD_EBBLUBOTTON:         EdgeBlendBluBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.P212_CMD_EBBLULEFT:           EdgeBlendBluLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.P213_CMD_EBBLURIGHT:          EdgeBlendBluRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.P209_CMD_EBBLUR:              EdgeBlendBluRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.P210_CMD_EBBLUG:              EdgeBlendBluGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.P211_CMD_EBBLUB:              EdgeBlendBluBlue = dat.GetIntegerValue(); break;

                // Configuration tab, Power
                case ProjectorCommand.P126_CMD_POWER:               Power = dat.GetBoolValue(); break;

                // Configuration tab, Options, 3D
                case ProjectorCommand.P83_CMD_3D_FORMAT:            Format3D = (Format3D4K)dat.GetEnum(typeof(Format3D4K)); break;
                case ProjectorCommand.P84_CMD_3DDARKTIME            : DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D)); break;
                case ProjectorCommand.P91_CMD_BIR_DOMINANCE_3D      : Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D)); break;
                case ProjectorCommand.P85_CMD_3DSYNCOFFSET:         SynchOffset3D = dat.GetIntegerValue(); break;
                case ProjectorCommand.P94_CMD_SYNC_REFERENCE:       SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D)); break;
                case ProjectorCommand.P323_CMD_DLPLINK_TOGGLE:      DLPLink3D = dat.GetBoolValue(); break;

                // Configuration tab, Projection
                case ProjectorCommand.P116_CMD_ORIENTATION:         Orientation = (Orientation)dat.GetEnum(typeof(Orientation)); break;

                // Configuration tab, Signal
                case ProjectorCommand.P328_CMD_AUTOPOWER:           AutoPowerOn = dat.GetBoolValue(); break;
                case ProjectorCommand.P327_CMD_AUTO_POWER_OFF:      AutoPowerOff = dat.GetBoolValue(); break;

                // Configuration tab, Installation
                case ProjectorCommand.P325_CMD_ALTITUDE_HIGH:       HighAltitude = (Altitude2)dat.GetEnum(typeof(Altitude2)); break;
                case ProjectorCommand.P554_CMD_STANDBY_POWER:       StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower)); break;
                case ProjectorCommand.P552_CMD_STANDBY_PERIOD:      StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod)); break;
                case ProjectorCommand.P439_CMD_COOLING_CONDITION:   CoolingCondition = (CoolingCondition)dat.GetEnum(typeof(CoolingCondition)); break;

                // Configuration Tab, Start Up Logo
                case ProjectorCommand.P329_CMD_STARTUPLOGO:         StartupLogo = dat.GetBoolValue(); break;

                // Configuration Tab, Display Settings
                case ProjectorCommand.P330_CMD_BLANKSCREEN:         BlankScreen = (BlankScreen2)dat.GetEnum(typeof(BlankScreen2)); break;

                // Configuration Tab, Trigger
                case ProjectorCommand.P331_CMD_TRIGGER_1:           Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.P332_CMD_TRIGGER_2:           Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger)); break;

                // Configuration Tab, Auto Source
                case ProjectorCommand.P333_CMD_AUTO_SOURCE:         AutoSource = dat.GetBoolValue(); break;

                // Configuration Tab, Warp Custom Mode
                case ProjectorCommand.P340_CMD_WARP_CUSTOM_MODE:    WarpCustomMode = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2)); break;

                // Configuration Tab, IR Control
                case ProjectorCommand.P280_CMD_REMOTE_IR_RECEIVE:   IREnable = dat.GetBoolValue(); break;
                case ProjectorCommand.P281_CMD_REMOTE_IR_RECEIVER_CODE: IRCode = dat.GetIntegerValue(); break;

                // Configuration Tab, PIP/PBP
                case ProjectorCommand.P242_CMD_PIPMODE:             PipMode = dat.GetBoolValue(); break;
                case ProjectorCommand.P241_CMD_PIP_INPUT:           PipInput = (PipInputEV1)dat.GetEnum(typeof(PipInputEV1)); break;
                case ProjectorCommand.P244_CMD_PIP_POSITION:        PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition)); break;

                // Configuration Tab, OSD Settings
                case ProjectorCommand.P347_CMD_OSD_LANGUAGE:        OSDLanguage = (OSDLanguageUFT1)dat.GetEnum(typeof(OSDLanguageUFT1)); break;
                case ProjectorCommand.P348_CMD_OSD_MENU_POSITION:   OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
                case ProjectorCommand.P350_CMD_OSD_TRANSPARENCY:    OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency)); break;
                case ProjectorCommand.P351_CMD_OSD_TIMEOUT:         OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
                case ProjectorCommand.P353_CMD_MESSAGE_BOX:         OSDMessageBox = dat.GetBoolValue(); break;

                // Configuration Tab, Network Settings
                case ProjectorCommand.P300_CMD_LAN_IP:              LanIP = dat.GetStringValue(); break;
                case ProjectorCommand.P301_CMD_LAN_SUBNETMASK:      LanSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.P302_CMD_LAN_GATEWAY:         LanGateway = dat.GetStringValue(); break;
                case ProjectorCommand.P303_CMD_LAN_DNS:             LanDNS = dat.GetStringValue(); break;
                case ProjectorCommand.P299_CMD_LAN_DHCP:            LanDHCP = dat.GetBoolValue(); break;
                case ProjectorCommand.P306_CMD_CONTROL_BY_AMX:      LanAmxControl = dat.GetBoolValue(); break;
                // The MAC is not taken from a response. The case still counts as found, so the
                // command is not reported as unknown.
                case ProjectorCommand.P305_CMD_MAC:                 break;

                // Configuration Tab, Memory
                case ProjectorCommand.P335_CMD_USER_BACKUP_RECALL:  RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset)); break;

                // Configuration Tab, High gain, ambient light rejection
                case ProjectorCommand.P447_CMD_SCREEN:              ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1)); break;

                // Configuration - Lamp/Schedule Tab
                case ProjectorCommand.P509_CMD_USER_SET_DATE        : Date = dat.GetDateValue() ?? Date; break;
                case ProjectorCommand.P510_CMD_USER_SET_TIME        : Time = dat.GetTimeValue() ?? Time; break;
                case ProjectorCommand.P511_CMD_TIMEZONE_SERVER_VALUE: TimeZone = dat.GetIntegerValue(); break;
                case ProjectorCommand.P512_CMD_DEVICE_POWER_SCHEDULE: SchedulePower = dat.GetBoolValue(); break;
                // Each schedule field keeps its previous day or time string when the response
                // gives null, so one bad response does not blank the schedule.
                case ProjectorCommand.P513_CMD_DEVICE1_ON           : Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay; break;
                case ProjectorCommand.P514_CMD_DEVICE1_ON_TIME      : Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime; break;
                case ProjectorCommand.P515_CMD_DEVICE1_OFF          : Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay; break;
                case ProjectorCommand.P516_CMD_DEVICE1_OFF_TIME     : Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime; break;
                case ProjectorCommand.P517_CMD_DEVICE2_ON           : Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay; break;
                case ProjectorCommand.P518_CMD_DEVICE2_ON_TIME      : Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime; break;
                case ProjectorCommand.P519_CMD_DEVICE2_OFF          : Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay; break;
                case ProjectorCommand.P520_CMD_DEVICE2_OFF_TIME     : Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime; break;

                // Configuration - Advanced
                case ProjectorCommand.P481_CMD_WATER_PUMP_SPEED     : WaterPumpSpeed = dat.GetIntegerValue(); break;
                case ProjectorCommand.P536_CMD_FAN_SPEED_INFO       : FanSpeedInfo = dat.GetStringValue(); break;
                case ProjectorCommand.P538_CMD_FAN_SPEED_INFO1_3    : FanSpeed1_3 = dat.GetStringValue(); break;
                case ProjectorCommand.P539_CMD_FAN_SPEED_INFO4_6    : FanSpeed4_6 = dat.GetStringValue(); break;
                case ProjectorCommand.P540_CMD_FAN_SPEED_INFO7_9    : FanSpeed7_9 = dat.GetStringValue(); break;
                case ProjectorCommand.P541_CMD_FAN_SPEED_INFO10_12  : FanSpeed10_12 = dat.GetStringValue(); break;
                case ProjectorCommand.P542_CMD_FAN_SPEED_INFO13_15  : FanSpeed13_15 = dat.GetStringValue(); break;
                case ProjectorCommand.P543_CMD_FAN_SPEED_INFO16_18  : FanSpeed16_18 = dat.GetStringValue(); break;

                // Status tab
                // Projector Status
                case ProjectorCommand.P453_CMD_LAMPHRS:             TotalHours = dat.GetIntegerValue(); break;
                case ProjectorCommand.P452_CMD_AC_IN_VOLTAGE        : ACVoltage = dat.GetStringValue(); break;
                case ProjectorCommand.P449_CMD_ALTITUDE_1           : AtmosAltitude = dat.GetStringValue(); break;
                case ProjectorCommand.P450_CMD_ALTITUDE_2           : AtmosPressure = dat.GetStringValue(); break;
                case ProjectorCommand.P457_CMD_TILT_DEGREE_INFO     : TiltDegree = dat.GetIntegerValue(); break;
                case ProjectorCommand.P458_CMD_PORTRAIT_DEGREE_INFO : PortraitDegree = dat.GetIntegerValue(); break;
                // Tilt is cast straight from the integer without GetEnum. A number outside the
                // enum is stored as it is.
                case ProjectorCommand.P459_CMD_TILT_STATUS          : Tilt = (Tilt)dat.GetIntegerValue(); break;
                case ProjectorCommand.P464_CMD_ALTITUDE_STATUS      : AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo)); break;
                case ProjectorCommand.P465_CMD_LASER_POWER_INFO     : LaserPowerInfo = dat.GetIntegerValue(); break;
                case ProjectorCommand.P466_CMD_PWRIN_TEMP           : PowerInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.P467_CMD_RADIATOR_TEMP        : RadiatorInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.P468_CMD_DMD_TEMP             : DMDTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.P473_CMD_LASER_BANK1_TEMP     : LaserBank1Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.P474_CMD_LASER_BANK2_TEMP     : LaserBank2Temp = dat.GetIntegerValue(); break;
                // The error status is decoded through GetEnum. Only a LampError status keeps the
                // last trouble-shoot code. Any other status clears ErrorCode to 0, so a stale code
                // from an earlier fault is not reported after the fault has gone. P455 refills
                // ErrorCode only when it is read again.
                case ProjectorCommand.P454_CMD_ERRSTATUS:   ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                                                                // This clear runs on every P454 response, so a read
                                                                // order of P455 then P454 loses the code unless the
                                                                // status is LampError. Keep P454 before P455 when
                                                                // both are queued.
                                                                if (ErrorStatus != ErrorStatus.LampError) ErrorCode = 0;
                                                                break;
                case ProjectorCommand.P455_CMD_TROUBLE_SHOOT:       ErrorCode = dat.GetIntegerValue(); break;

                // Signal information
                case ProjectorCommand.P152_CMD_HZ_FREQUENCY         : HRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.P153_CMD_VT_FREQUENCY         : VRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.P154_CMD_PIXEL_FREQUENCY      : PixelClock = dat.GetStringValue(); break;

                // Video mute and audio mute both land on PictureMute, which is Shutter. Whichever
                // response arrives last wins, and the two are never stored apart.
                case ProjectorCommand.P124_CMD_MUTEVIDEO:
                case ProjectorCommand.P130_CMD_MUTEAUDIO:           PictureMute = dat.GetBoolValue(); break;
                // The product version and the version command both write SoftVersion. Whichever is
                // parsed last is the value shown.
                case ProjectorCommand.P137_CMD_PRODUCTVERSION:
                case ProjectorCommand.P141_CMD_VERSION:             SoftVersion = dat.GetStringValue(); break;
                case ProjectorCommand.P149_CMD_ACTIVESOURCE:        ActiveSource = dat.GetStringValue(); break;
                case ProjectorCommand.P150_CMD_SIGNAL:              Signal = dat.GetStringValue(); break;

                // Action commands are accepted with no state change. Any other unmapped command
                // returns false and leaves all properties unchanged.
                default:
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;
                    }

                    // Unlike GetCommandValue, an unknown command here neither asserts nor changes
                    // the packet's command.
                    found = false;
                    break;
            }

            return (found);
        }

        /// <summary>
        /// This runs commands that carry no value. Only power on and power off change state, and
        /// they simulate the unit's response. Every other command is still accepted.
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
                case ProjectorCommand.P127_CMD_POWERON:
                    // After power on, the simulated status is cleared and the signal string
                    // matches the one set in InitVirtualProjector.
                    ErrorStatus = ErrorStatus.NoError;
                    // This is the same signal string as in InitVirtualProjector, so power cycles
                    // of a virtual unit look the same.
                    Signal = "3840x2160@60Hz";
                    break;

                case ProjectorCommand.P128_CMD_POWEROFF:
                    // After power off, the simulated status goes to Cooling and the signal is
                    // blanked until the next power on.
                    ErrorStatus = ErrorStatus.Cooling;
                    Signal = string.Empty;
                    break;
            }

            // The reply value is always an empty string, and true is returned for any non-null
            // packet, known or not.
            packet.SetValue(string.Empty);
            return (found);
        }

        /// <summary>
        /// Only data responses without an error update the local properties. Error replies and
        /// non-data replies leave the model unchanged.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // State is updated before the base handler runs, so anything the base raises sees
                // the new values.
                SetCommandValue(e.Response);
            }

            base.OnCommandSent(sender, e);
        }

        #endregion

        #region Get Command lists

        /// <summary>
        /// Returns the shared parameter table itself, not a copy.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return (ProjectorParameters.Parameters);
        }

        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = null;

            // Macro parameters are listed only while the unit is powered. When it is off, list
            // stays null and null is returned.
            if (category == CommandCategory.Macros)
            {
                if (Power)
                {
                    list = new List<ProjectorCommand>() {   ProjectorCommand.P1_CMD_INPUTSELECT,
                                                            ProjectorCommand.P206_CMD_EBMASTER,
                                                            ProjectorCommand.P83_CMD_3D_FORMAT
                                                            };
                }
            }
            else if (category == CommandCategory.Picture)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.Picture);
            }
            else if (category == CommandCategory.PictureAdvanced)
            {
                // The Picture entries come first, followed by the advanced Picture entries.
                list = ProjectorParameters.GetParameters(CommandCategory.Picture);
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.PictureAdvanced));
            }
            else if (category == CommandCategory.EdgeBlending)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.EdgeBlending);
            }
            else if (category == CommandCategory.Trouble)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.Trouble);
                // The trouble-shoot code is left out of the Trouble category. List.Remove does
                // nothing if it is not there. ErrorCode is still cleared by P454 when the status
                // is not LampError.
                list.Remove(ProjectorCommand.P455_CMD_TROUBLE_SHOOT);
            }
            else if (category == CommandCategory.Lens)
            {
                list = new List<ProjectorCommand>() { ProjectorCommand.P195_CMD_LENSLOCK,
                                                      ProjectorCommand.P182_CMD_LENSTYPE,
                };
            }
            else if (category == CommandCategory.TCGD)
            {
                // The TCGD category also carries the edge blend and MCGD parameters, in that order
                // after the TCGD ones, so one read covers all gamut and blend data.
                list = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlending));
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.MCGD));
            }
            else if (category == CommandCategory.Installation)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.Installation);
                // Standby power is added to the Installation list. List.Add does not check for
                // duplicates.
                list.Add(ProjectorCommand.P554_CMD_STANDBY_POWER);
            }
            else
                list = ProjectorParameters.GetParameters(category);

            return (list);
        }

        /// <summary>
        /// Selection by flags comes straight from the parameter table, with none of the
        /// per-category changes above.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return (ProjectorParameters.GetParameters(flags));
        }

        #endregion

        #region CreatePackets functions

        /// <summary>
        /// Builds one read packet per requested command, each addressed with MAC.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            // Iterate through the array of commands
            for (int cmdIndex = 0; cmdIndex < parameters.Length; cmdIndex++)
            {
                // The indexer throws KeyNotFoundException if a command is not in
                // ProjectorParameters.Parameters. Every requested command must be in the table.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[cmdIndex]];
                // Write-only parameters have nothing to read back, so they are skipped and the
                // result can be shorter than the input.
                if (!info.WriteOnly)
                {
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }

            return ( packets.ToArray() );
        }

        /// <summary>
        /// Builds write packets filled from the current property values.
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
                    // Read-only parameters fire the assert in debug builds and are skipped in all
                    // builds.
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
                    continue;
                }

                // Get the parameter value from wherever
                DataPacket packet = new DataPacket(info.Command, MAC);
                // GetCommandValue marks unmapped commands Invalid on a real unit. The check below
                // drops those, so only packets with a value are sent.
                GetCommandValue(packet);

                // On a virtual unit an unmapped command keeps its ID and is still added, without a
                // value.
                if (packet.Command != ProjectorCommand.Invalid)
                    packets.Add(packet);
            }

            return (packets.ToArray());
        }

        #endregion

        #region Settings Save/Restore

        /// <summary>
        /// File handling is left entirely to ProjectorBackupFile, which works on this instance.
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
        /// Status polling updates only power and shutter. Because PictureMute reads Shutter, a poll
        /// also refreshes the mute state.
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
        /// PictureMute has no storage of its own. It reads and writes Shutter.
        /// </summary>
        public bool PictureMute
        {
            get { return (Shutter); }
            set { Shutter = value; }
        }

        #endregion

        /// <summary>
        /// Classifies the blend by which of the four edge widths are non-zero. All zero gives Off.
        /// All four non-zero gives UDLR. One edge, or one opposite pair, gives Single. Any other
        /// mix gives Multi. For example, Left 200 and Right 200 with Top and Bottom 0 gives Single,
        /// while Top 100 and Left 100 gives Multi.
        /// </summary>
        public DRATEREX.Tools.EdgeBlendMode GetEdgeBlendMode()
        {
            if ((EdgeBlendTop == 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight == 0))
                return EdgeBlendMode.Off;
            else if ((EdgeBlendTop != 0) && (EdgeBlendBottom != 0) && (EdgeBlendLeft != 0) && (EdgeBlendRight != 0))
                return EdgeBlendMode.UDLR;
            else if (((EdgeBlendTop != 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight == 0)))
                return EdgeBlendMode.Single;
            else if (((EdgeBlendTop == 0) && (EdgeBlendBottom != 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight == 0)))
                return EdgeBlendMode.Single;
            else if (((EdgeBlendTop == 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft != 0) && (EdgeBlendRight == 0)))
                return EdgeBlendMode.Single;
            else if (((EdgeBlendTop == 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight != 0)))
                return EdgeBlendMode.Single;
            else if ((EdgeBlendTop != 0) && (EdgeBlendBottom != 0) && (EdgeBlendLeft == 0) && (EdgeBlendRight == 0))
                return EdgeBlendMode.Single;
            else if ((EdgeBlendTop == 0) && (EdgeBlendBottom == 0) && (EdgeBlendLeft != 0) && (EdgeBlendRight != 0))
                return EdgeBlendMode.Single;
            else
                return (EdgeBlendMode.Multi);
        }

        #endregion

        #region Properties

        // Laser

        public LaserMode LaserMode { get; set; }

        /// <summary>
        /// Taken from the device information status, not stored here.
        /// </summary>
        public override int LampCount { get { return (Information.Status.LampCount); } }

        public int LaserPower { get; set; }
        public string LaserHours { get; set; }

        // 3D Tab

        public Dominance3D Dominance3D { get; set; }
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
        /// A Point is a value type, so the packet handlers write the X and Y fields directly rather
        /// than going through the property.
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

        public int TotalHours { get; private set; }

        public ErrorStatus ErrorStatus { get; set; }
        public int ErrorCode { get; set; }

        public int TiltDegree { get; set; }
        public int PortraitDegree { get; set; }
        public Tilt Tilt { get; set; }

        // Altitude Info
        public AltitudeInfo AltitudeInfo { get; set; }

        // Laser Power Info
        public int LaserPowerInfo { get; set; }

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
        /// The warp data format is always 4K for this model.
        /// </summary>
        public ResFormat DPWarpType { get { return ResFormat.Format4K; } }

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
        /// The warp slot is the integer value of WarpCustomMode, so reordering that enum changes
        /// the slot used.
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
        /// This model reports that its IP can be set over UDP.
        /// </summary>
        public override bool CanSetIPByUDP { get { return (true); } }

        #endregion
    }
}
