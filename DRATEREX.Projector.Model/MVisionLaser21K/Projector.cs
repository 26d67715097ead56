using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
	/// <summary>
	/// Driver for one laser projector model. It holds the device's parameter values in properties
	/// and moves them to and from DataPackets through GetCommandValue, SetCommandValue and the
	/// group translators. Every parameter value lives in this object, so a value read from the unit
	/// is only seen after SetCommandValue has stored it.
	/// </summary>
	public class Projector : DRATEREX.Projector.Projector, Groups.IGroupProjector, IGamutData, IDPIChipsWarpProjector, IBlankingMask, IGrabHandle, IPicMuteProjector, IEdgeBlendData
    {
        public int TcgdCount
        {
            // Two TCGD tables are held, Tcgd1Data and Tcgd2Data.
            get { return 2;  }
        }
        /// <summary>
        /// These arrays must hold at least MCGD_TABLE_SIZE or TCGD_TABLE_SIZE entries before any
        /// Mcgd or Cut packet is handled. The packet handlers index them directly from 0 to 7 and
        /// from 0 to 13.
        /// </summary>
        public float[] McgdData { get; protected set; }
        public float[] Tcgd1Data { get; protected set; }
        public float[] Tcgd2Data { get; protected set; }

        /// <summary>
        /// Entry counts of the MCGD table and each TCGD table, matching McgdEntry1..8 and the 14
        /// Cut X/Y values.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

		private const int WARP_IP_PORTNO = 8000;
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;

		/// <summary>
		/// Sets the model type that the base class uses for this driver.
		/// </summary>
        public Projector()
        {
            Init();
        }

        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

		private void Init()
        {
            InitModel(ModelType.MVisionLaser21K);
            McgdData = new float[MCGD_TABLE_SIZE];
            Tcgd1Data = new float[TCGD_TABLE_SIZE];
            Tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Fills in sample status values so a virtual unit shows every status field without a
        /// connection.
        /// </summary>
        public override void InitVirtualProjector()
        {
            // These are some default values for the virtual projector

            SoftVersion = "Version 49.43 sp6";
            ActiveSource = "ASource";
            Signal = "1920x1200@60Hz RB";
            HRefresh = "HR";
            VRefresh = "VR";
            PixelClock = "pclock";
            AtmosAltitude = "30";
            AtmosPressure = "0.01(5120)";
            ACVoltage = "50";
            TiltDegree = 30;
            PortraitDegree = 40;
            PowerInTemp = 28;
            RadiatorInTemp = 42;
            DMDTemp = 43;
            LaserBank1Temp = 10;
            LaserBank2Temp = 11;
            WaterPumpSpeed = 99;
            WaterPumpSpeed2 = 100;
            FanSpeed1_4 = "fs1";
            FanSpeed5_8 = "fs5";
            FanSpeed9_12 = "fs9";
            FanSpeed13_16 = "fs13";
            FanSpeed17_20 = "fs17";
            FanSpeed21_24 = "fs21";
            DMDTempHot = "dmdhot";
            PWNbr1Temp = "pwn1";
            PWNbr2Temp = "pwn1";
            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";
            TotalHours = 12345;
            LaserHours = "1hr 1min 1sec";
            // InValid is the same status that the Power command sets when powering on.
            ErrorStatus = ErrorStatus.Error;
        }

		#region IGroupProjector
        // These are Group Parameter Translators
        // Each set method will take the enum from the Source's
        // Parameter Dictionary and set the equivilant parameter
        // to this projector's internal state.

        void Groups.IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Enabling 3D selects automatic format detection, and disabling it turns the 3D format
            // off.
            this.Format3D = (enabled == true) ? Format3D.Auto : Format3D.Off;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case Groups.GroupTestPattern.Black:
                    TestPattern = TestPattern1.Black;
                    break;
                case Groups.GroupTestPattern.CheckerBoard:
                    TestPattern = TestPattern1.ANSICheckBoard;
                    break;
                case Groups.GroupTestPattern.ColourBar:
                    TestPattern = TestPattern1.ColorBar;
                    break;
                case Groups.GroupTestPattern.GreyHorizontal:
                    TestPattern = TestPattern1.GreyRampH;
                    break;
                case Groups.GroupTestPattern.GreyVertical:
                    TestPattern = TestPattern1.GreyRampV;
                    break;
                case Groups.GroupTestPattern.White:
                    TestPattern = TestPattern1.White;
                    break;
                case Groups.GroupTestPattern.Off:
                    TestPattern = TestPattern1.Off;
                    break;
                case Groups.GroupTestPattern.AlignmentGrid:
                    TestPattern = TestPattern1.AlignmentGrid;
                    break;
            }
        }

        /// <summary>
        /// Returns the device enum value that matches a group test pattern, or -1 when there is no
        /// equivalent. The value comes from the mapping only and does not reflect the current
        /// setting.
        /// </summary>
        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case Groups.GroupTestPattern.Black:
                    return (int)TestPattern1.Black;
                case Groups.GroupTestPattern.CheckerBoard:
                    return (int)TestPattern1.ANSICheckBoard;
                case Groups.GroupTestPattern.ColourBar:
                    return (int)TestPattern1.ColorBar;
                case Groups.GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern1.GreyRampH;
                case Groups.GroupTestPattern.GreyVertical:
                    return (int)TestPattern1.GreyRampV;
                case Groups.GroupTestPattern.White:
                    return (int)TestPattern1.White;
                case Groups.GroupTestPattern.Off:
                    return (int)TestPattern1.Off;
                case Groups.GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern1.AlignmentGrid;
            }
            // A group pattern that has no device equivalent gives -1.
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case Groups.GroupInput.HDMI1:
                    Input = InputMV.HDMI1;
                    break;
                case Groups.GroupInput.HDMI2:
                    Input = InputMV.HDMI2;
                    break;
                case Groups.GroupInput.HDBaseT:
                    Input = InputMV.HDBaseT;
                    break;
                case Groups.GroupInput.SDI3G:
                    Input = InputMV.ThreeGSDI;
                    break;
                case Groups.GroupInput.DisplayPort1:
                    Input = InputMV.DisplayPort1;
                    break;
                case Groups.GroupInput.DisplayPort2:
                    Input = InputMV.DisplayPort2;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case Groups.GroupInput.HDMI1:
                    return (int)InputMV.HDMI1;
                case Groups.GroupInput.HDMI2:
                    return (int)InputMV.HDMI2;
                case Groups.GroupInput.HDBaseT:
                    return (int)InputMV.HDBaseT;
                case Groups.GroupInput.SDI3G:
                    return (int)InputMV.ThreeGSDI;
                case Groups.GroupInput.DisplayPort1:
                    return (int)InputMV.DisplayPort1;
                case Groups.GroupInput.DisplayPort2:
                    return (int)InputMV.DisplayPort2;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case Groups.GroupOrientation.DesktopFront:
                    Orientation = Orientation.RearTableTop;
                    break;
                case Groups.GroupOrientation.DesktopRear:
                    Orientation = Orientation.FrontTableTop;
                    break;
                case Groups.GroupOrientation.CeilingFront:
                    Orientation = Orientation.RearCeiling;
                    break;
                case Groups.GroupOrientation.CeilingRear:
                    Orientation = Orientation.FrontCeiling;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case Groups.GroupOrientation.DesktopFront:
                    return (int)Orientation.RearTableTop;
                case Groups.GroupOrientation.DesktopRear:
                    return (int)Orientation.FrontTableTop;
                case Groups.GroupOrientation.CeilingFront:
                    return (int)Orientation.RearCeiling;
                case Groups.GroupOrientation.CeilingRear:
                    return (int)Orientation.FrontCeiling;
                default:
                    return -1;
            }
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case Groups.GroupGamma.G10:
                    Gamma = Gamma.G10;
                    break;
                case Groups.GroupGamma.G18:
                    Gamma = Gamma.G18;
                    break;
                case Groups.GroupGamma.G20:
                    Gamma = Gamma.G20;
                    break;
                case Groups.GroupGamma.G22:
                    Gamma = Gamma.G22;
                    break;
                case Groups.GroupGamma.G235:
                    Gamma = Gamma.G235;
                    break;
                case Groups.GroupGamma.G25:
                    Gamma = Gamma.G25;
                    break;
                case Groups.GroupGamma.SCurve:
                    Gamma = Gamma.SCurve;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case Groups.GroupGamma.G10:
                    return (int)Gamma.G10;
                case Groups.GroupGamma.G18:
                    return (int)Gamma.G18;
                case Groups.GroupGamma.G20:
                    return (int)Gamma.G20;
                case Groups.GroupGamma.G22:
                    return (int)Gamma.G22;
                case Groups.GroupGamma.G235:
                    return (int)Gamma.G235;
                case Groups.GroupGamma.G25:
                    return (int)Gamma.G25;
                case Groups.GroupGamma.SCurve:
                    return (int)Gamma.SCurve;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Every colour temperature also sets ColorMode to Emitters, because ColorTemp only applies
        /// in that mode.
        /// </summary>
        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case Groups.GroupColorTemp.Native:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.Native;  
                    break;
                case Groups.GroupColorTemp.C3200K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C3200K;  
                    break;
                case Groups.GroupColorTemp.C5400K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C5400K;  
                    break;
                case Groups.GroupColorTemp.C6500K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C6500K;  
                    break;
                case Groups.GroupColorTemp.C7500K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C7500K;  
                    break;
                case Groups.GroupColorTemp.C9300K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C9300K;  
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case Groups.GroupColorTemp.Native:
                    return (int)ColorTemp.Native;
                case Groups.GroupColorTemp.C3200K:
                    return (int)ColorTemp.C3200K;
                case Groups.GroupColorTemp.C5400K:
                    return (int)ColorTemp.C5400K;
                case Groups.GroupColorTemp.C6500K:
                    return (int)ColorTemp.C6500K;
                case Groups.GroupColorTemp.C7500K:
                    return (int)ColorTemp.C7500K;
                case Groups.GroupColorTemp.C9300K:
                    return (int)ColorTemp.C9300K;
                default:
                    return -1;
            }

        }

        /// <summary>
        /// Gamut choices map to two device modes. Native and the colour temperatures set Emitters
        /// plus ColorTemp, while HDTV, Peak and the user slots set Preset plus ColorMax. Auto only
        /// changes ColorSpace. Any group value not listed leaves the state as it is.
        /// </summary>
        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case Groups.GroupGamut.Auto:
                    ColorSpace = ColorSpace.Auto;
                    break;
                case Groups.GroupGamut.Native:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.Native;   break;

                case Groups.GroupGamut.HDTV:
                    ColorMode = ColorMode.ColorMax; ColorMax = ColorMax.HDTV;      break;
                case Groups.GroupGamut.Peak:
                    ColorMode = ColorMode.ColorMax; ColorMax = ColorMax.Peak;     break;
                case Groups.GroupGamut.User1:
                    ColorMode = ColorMode.ColorMax; ColorMax = ColorMax.User1;        break;
                case Groups.GroupGamut.User2:
                    ColorMode = ColorMode.ColorMax; ColorMax = ColorMax.User2;        break;

                case Groups.GroupGamut.C3200K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C3200K;   break;
                case Groups.GroupGamut.C5400K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C5400K;   break;
                case Groups.GroupGamut.C6500K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C6500K;   break;
                case Groups.GroupGamut.C7500K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C7500K;   break;
                case Groups.GroupGamut.C9300K:
                    ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C9300K;   break;
            }
        }

        /// <summary>
        /// Only the Emitters temperatures and Native map back to a value. Preset gamuts, Auto and
        /// the temperatures this unit lacks return -1.
        /// </summary>
        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupGamut parameter)
        {
            switch (parameter)
            {

                case Groups.GroupGamut.C3200K:
                    return (int)ColorTemp.C3200K;
                case Groups.GroupGamut.C5400K:
                    return (int)ColorTemp.C5400K;
                case Groups.GroupGamut.C6500K:
                    return (int)ColorTemp.C6500K;
                case Groups.GroupGamut.C7500K:
                    return (int)ColorTemp.C7500K;
                case Groups.GroupGamut.C9300K:
                    return (int)ColorTemp.C9300K;

                case Groups.GroupGamut.Native:
                    return (int)ColorTemp.Native;
                case Groups.GroupGamut.C5500K:
                    break;
                case Groups.GroupGamut.C8000K:
                    break;
                case Groups.GroupGamut.C9000K:
                    break;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupFormat3D.Auto:
                    Format3D = Format3D.Auto;
                    break;
                case Groups.GroupFormat3D.SideBySide:
                    Format3D = Format3D.SideBySide;
                    break;
                case Groups.GroupFormat3D.TopAndBottom:
                    Format3D = Format3D.TopAndBottom;
                    break;
                case Groups.GroupFormat3D.DualPipe:
                    Format3D = Format3D.DualPipe;
                    break;
                case Groups.GroupFormat3D.Sequential:
                    Format3D = Format3D.FrameSequential;
                    break;               
            }
        }

        /// <summary>
        /// 3D formats this unit does not support, including Off, break out of the switch and return
        /// -1.
        /// </summary>
        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupFormat3D.Auto:
                    return (int)Format3D.Auto;
                case Groups.GroupFormat3D.SideBySide:
                    return (int)Format3D.SideBySide;
                case Groups.GroupFormat3D.TopAndBottom:
                    return (int)Format3D.TopAndBottom;
#if false // GroupFormat3D has no such member
                case Groups.GroupFormat3D.InterLaced:
                    break;
                case Groups.GroupFormat3D.CheckerBoard:
                    break;
                case Groups.GroupFormat3D.MultiView:
                    break;
#endif
                case Groups.GroupFormat3D.DualPipe:
                    return (int)Format3D.DualPipe;
                case Groups.GroupFormat3D.Sequential:
                    return (int)Format3D.FrameSequential;
                case Groups.GroupFormat3D.FramePack:
                    break;
#if false // GroupFormat3D has no such member
                case Groups.GroupFormat3D.Visual:
                    break;
                case Groups.GroupFormat3D.Off:
                    break;
#endif
                default:
                    return -1;
            }
            return -1;
        }

        /// <summary>
        /// The 3D frame rate is not adjustable on this model. Setting it does nothing and the
        /// getter always returns -1.
        /// </summary>
        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupFrameRate3D parameter)
        {
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupFrameRate3D parameter)
        {
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupDarkTime3D.t650µs:
                    DarkTime3D = DarkTime3D.t650us;
                    break;
                case Groups.GroupDarkTime3D.t1300µs:
                    DarkTime3D = DarkTime3D.t1300us;
                    break;
                case Groups.GroupDarkTime3D.t1950µs:
                    DarkTime3D = DarkTime3D.t1950us;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupDarkTime3D.t650µs:
                    return (int)DarkTime3D.t650us;
                case Groups.GroupDarkTime3D.t1300µs:
                    return (int)DarkTime3D.t1300us;
                case Groups.GroupDarkTime3D.t1950µs:
                    return (int)DarkTime3D.t1950us;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupDominance3D.Left:
                    Dominance3D = Dominance3D.Left;
                    break;
                case Groups.GroupDominance3D.Right:
                    Dominance3D = Dominance3D.Right;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case Groups.GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
            }
            return -1;
        }
		#endregion

		#region IEdgeBlendData
        /// <summary>
        /// Builds a map from each edge-blend command to its ParameterInfo, keeping only the
        /// edge-blend commands listed in the switch. If a command appears twice, the later entry
        /// replaces the earlier one. Any exception gives back an empty or partly filled map instead
        /// of throwing.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                var parameterInfo = new Dictionary<ProjectorCommand, ParameterInfo>();
                try
                {
                    ParameterInfo[] commands = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlending);
                    // This starting value is never stored, because an entry is only added after
                    // isFound is set in a case below.
                    ProjectorCommand edgeBlendCommand = ProjectorCommand.Invalid;  //  if LCD0x00 is set, it is invalid.
                    bool isFound = false;
                    foreach (ParameterInfo cmd in commands)
                    {
                        switch (cmd.Command)
                        {
                            case ProjectorCommand.EdgeBlendStatus:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendStatus;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendAlignPattern:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendAlignPattern;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendTop:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendTop;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottom:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBottom;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeft:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendLeft;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendRight:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendRight;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUTop:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBLUTop;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBottom:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBLUBottom;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLULeft:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBLULeft;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURight:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBLURight;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURed:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBLURed;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGreen:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBLUGreen;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBlue:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBLUBlue;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUAll:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBLUAll;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeftStart:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendLeftStart;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendRightStart:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendRightStart;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendTopStart:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendTopStart;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottomStart:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBottomStart;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendGammaAdjust:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendGammaAdjust;
                                isFound = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                                edgeBlendCommand = ProjectorCommand.EdgeBlendBLUGammaAdjust;
                                isFound = true;
                                break;
                            default:
                                // Commands that are not in the edge-blend list reset the flag, so
                                // the previous match is not carried into this loop pass.
                                edgeBlendCommand = (ProjectorCommand)0;
                                isFound = false;
                                break;
                        }
                        if (isFound)
                        {
                            parameterInfo[edgeBlendCommand] = cmd;
                        }
                    }
                }
                catch (Exception)
                {
                }
                return parameterInfo;
            }
        }

        #endregion

        #region IDPIChipsWarpProjector implementation
        /// <summary>
        /// Warp enable and the COM port are only stored here. The warp processor reports
        /// NotSupported.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get;
            set;
        }

        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.DPIChips; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.LAN; }
        }

        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        /// <summary>
        /// Warp traffic goes to the LAN address set by the UploadDataOnOff command, on port
        /// WARP_IP_PORTNO.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get
            {

                return LanIP;
            }
        }

        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        string IWarpProjector.ComPort
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Copies the current property value into the packet for its command, so the packet can be
        /// written to the device or answered for a virtual unit. It returns false for a null packet
        /// or for an unknown, non-action command.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return false;

            bool exists = true;
            packet.ResetParseError();

            switch (packet.Command)
            {
                case ProjectorCommand.Input:
                    packet.SetValue((int)Input);
                    break;
                case ProjectorCommand.TestPattern:
                    packet.SetValue((int)TestPattern);
                    break;
                case ProjectorCommand.LensLock:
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
                case ProjectorCommand.LightOffTimer:
                    packet.SetValue((int)LightOffTimer);
                    break;
                case ProjectorCommand.ColorSpace:
                    packet.SetValue((int)ColorSpace);
                    break;
                case ProjectorCommand.ColorTemperature:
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
                case ProjectorCommand.McgdGreenX:
                    // P7 packet values carry the float table entries, and each entry number is one
                    // higher than its array index. For example, McgdEntry1 reads McgdData[0].
                    packet.SetValueP7(McgdData[0]);
                    break;
                case ProjectorCommand.McgdGreenY:
                    packet.SetValueP7(McgdData[1]);
                    break;
                case ProjectorCommand.McgdRedX:
                    packet.SetValueP7(McgdData[2]);
                    break;
                case ProjectorCommand.McgdRedY:
                    packet.SetValueP7(McgdData[3]);
                    break;
                case ProjectorCommand.McgdBlueX:
                    packet.SetValueP7(McgdData[4]);
                    break;
                case ProjectorCommand.McgdBlueY:
                    packet.SetValueP7(McgdData[5]);
                    break;
                case ProjectorCommand.McgdWhiteX:
                    packet.SetValueP7(McgdData[6]);
                    break;
                case ProjectorCommand.McgdWhiteY:
                    packet.SetValueP7(McgdData[7]);
                    break;
                case ProjectorCommand.TCGD1GreenX:
                    // Each Cut table is stored in pairs, X then Y, in the order red, green, blue,
                    // cyan, yellow, white, magenta. Indices 0 to 13 follow that order.
                    packet.SetValueP7(Tcgd1Data[0]);
                    break;
                case ProjectorCommand.TCGD1GreenY:
                    packet.SetValueP7(Tcgd1Data[1]);
                    break;
                case ProjectorCommand.TCGD1RedX:
                    packet.SetValueP7(Tcgd1Data[2]);
                    break;
                case ProjectorCommand.TCGD1RedY:
                    packet.SetValueP7(Tcgd1Data[3]);
                    break;
                case ProjectorCommand.TCGD1BlueX:
                    packet.SetValueP7(Tcgd1Data[4]);
                    break;
                case ProjectorCommand.TCGD1BlueY:
                    packet.SetValueP7(Tcgd1Data[5]);
                    break;
                case ProjectorCommand.TCGD1WhiteX:
                    packet.SetValueP7(Tcgd1Data[6]);
                    break;
                case ProjectorCommand.TCGD1WhiteY:
                    packet.SetValueP7(Tcgd1Data[7]);
                    break;
                case ProjectorCommand.TCGD1MagentaX:
                    packet.SetValueP7(Tcgd1Data[8]);
                    break;
                case ProjectorCommand.TCGD1MagentaY:
                    packet.SetValueP7(Tcgd1Data[9]);
                    break;
                case ProjectorCommand.TCGD1YellowX:
                    packet.SetValueP7(Tcgd1Data[10]);
                    break;
                case ProjectorCommand.TCGD1YellowY:
                    packet.SetValueP7(Tcgd1Data[11]);
                    break;
                case ProjectorCommand.TCGD1CyanX:
                    packet.SetValueP7(Tcgd1Data[12]);
                    break;
                case ProjectorCommand.TCGD1CyanY:
                    packet.SetValueP7(Tcgd1Data[13]);
                    break;
                case ProjectorCommand.TCGD2GreenX:
                    packet.SetValueP7(Tcgd2Data[0]);
                    break;
                case ProjectorCommand.TCGD2GreenY:
                    packet.SetValueP7(Tcgd2Data[1]);
                    break;
                case ProjectorCommand.TCGD2RedX:
                    packet.SetValueP7(Tcgd2Data[2]);
                    break;
                case ProjectorCommand.TCGD2RedY:
                    packet.SetValueP7(Tcgd2Data[3]);
                    break;
                case ProjectorCommand.TCGD2BlueX:
                    packet.SetValueP7(Tcgd2Data[4]);
                    break;
                case ProjectorCommand.TCGD2BlueY:
                    packet.SetValueP7(Tcgd2Data[5]);
                    break;
                case ProjectorCommand.TCGD2WhiteX:
                    packet.SetValueP7(Tcgd2Data[6]);
                    break;
                case ProjectorCommand.TCGD2WhiteY:
                    packet.SetValueP7(Tcgd2Data[7]);
                    break;
                case ProjectorCommand.TCGD2MagentaX:
                    packet.SetValueP7(Tcgd2Data[8]);
                    break;
                case ProjectorCommand.TCGD2MagentaY:
                    packet.SetValueP7(Tcgd2Data[9]);
                    break;
                case ProjectorCommand.TCGD2YellowX:
                    packet.SetValueP7(Tcgd2Data[10]);
                    break;
                case ProjectorCommand.TCGD2YellowY:
                    packet.SetValueP7(Tcgd2Data[11]);
                    break;
                case ProjectorCommand.TCGD2CyanX:
                    packet.SetValueP7(Tcgd2Data[12]);
                    break;
                case ProjectorCommand.TCGD2CyanY:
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
                case ProjectorCommand.DigitalZoomPan:
                    packet.SetValue(DigitalZoomPan);
                    break;
                case ProjectorCommand.DigitalZoomScan:
                    packet.SetValue(DigitalZoomScan);
                    break;
                case ProjectorCommand.ActiveWarp:
                    packet.SetValue((int)ActiveWarp);
                    break;
                case ProjectorCommand.HorzKeystone:
                    packet.SetValue(HorzKeystone);
                    break;
                case ProjectorCommand.VertKeystone:
                    packet.SetValue(VertKeystone);
                    break;
                case ProjectorCommand.HorzPinBarrel:
                    packet.SetValue(HorzPinBarrel);
                    break;
                case ProjectorCommand.VertPinBarrel:
                    packet.SetValue(VertPinBarrel);
                    break;
                case ProjectorCommand.Rotation:
                    packet.SetValue(Rotation);
                    break;
                case ProjectorCommand.Corner4ULX:
                    // The four-corner fields store Point structs. The X and Y values are set one
                    // packet at a time, and a corner is complete only after both of its packets
                    // have arrived.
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
                case ProjectorCommand.Sharpness:
                    packet.SetValue(Sharpness);
                    break;
                case ProjectorCommand.NoiseReduction:
                    packet.SetValue(NoiseReduction);
                    break;

                // 3D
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
                    packet.SetValue01(DLPlink3D);
                    break;

                // Laser
                case ProjectorCommand.LaserMode:
                    packet.SetValue((int)LaserMode);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
                    break;
                case ProjectorCommand.ConstantBrightness:
                    packet.SetValue01(ConstantBrightness);
                    break;

                // Edge blending
                case ProjectorCommand.EdgeBlendStatus:
                    packet.SetValue01(EdgeBlendStatus);
                    break;
                case ProjectorCommand.EdgeBlendAlignPattern:
                    packet.SetValue01(EdgeBlendAlignPattern);
                    break;
                case ProjectorCommand.EdgeBlendLeft:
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
                case ProjectorCommand.EdgeBlendBLUTop:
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
                case ProjectorCommand.EdgeBlendBLURed:
                    packet.SetValue(EdgeBlendBluRed);
                    break;
                case ProjectorCommand.EdgeBlendBLUGreen:
                    packet.SetValue(EdgeBlendBluGreen);
                    break;
                case ProjectorCommand.EdgeBlendBLUBlue:
                    packet.SetValue(EdgeBlendBluBlue);
                    break;
                case ProjectorCommand.EdgeBlendBLUAll:
                    packet.SetValue(EdgeBlendBluAll);
                    break;
                case ProjectorCommand.EdgeBlendLeftStart:
                    packet.SetValue(EdgeBlendLeftStart);
                    break;
                case ProjectorCommand.EdgeBlendRightStart:
                    packet.SetValue(EdgeBlendRightStart);
                    break;
                case ProjectorCommand.EdgeBlendTopStart:
                    packet.SetValue(EdgeBlendTopStart);
                    break;
                case ProjectorCommand.EdgeBlendBottomStart:
                    packet.SetValue(EdgeBlendBottomStart);
                    break;
                case ProjectorCommand.EdgeBlendGammaAdjust:
                    packet.SetValue(EdgeBlendGammaAdjust);
                    break;
                case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                    packet.SetValue(EdgeBlendBluGammaAdjust);
                    break;   

                // Blanking
                case ProjectorCommand.ShutterActive:
                    packet.SetValue01(ShutterActive);
                    break;

                // Both picture mute commands map to one value, which is the Shutter state, through
                // the PictureMute property.
                case ProjectorCommand.PictureMute:
                case ProjectorCommand.Shutter:
                    packet.SetValue01(PictureMute);
                    break;

                    
                case ProjectorCommand.Power:
                    packet.SetValue01(Power);
                    break;

                // Advanced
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
                case ProjectorCommand.BlankingBottom:
                    packet.SetValue(BlankingBottom);
                    break;
                case ProjectorCommand.BlankingLeft:
                    packet.SetValue(BlankingLeft);
                    break;
                case ProjectorCommand.BlankingRight:
                    packet.SetValue(BlankingRight);
                    break;
                case ProjectorCommand.Orientation:
                    packet.SetValue((int)Orientation);
                    break;
                case ProjectorCommand.StartupLogo:
                    packet.SetValue((int)StartupLogo);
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

                case ProjectorCommand.CustomMask:
                    packet.SetValue((int)CustomMask);
                    break;
                case ProjectorCommand.ScreenSetting:
                    packet.SetValue((int)ScreenSetting);
                    break;
                case ProjectorCommand.HighAltitude:
                    packet.SetValue((int)HighAltitude);
                    break;
                case ProjectorCommand.StandbyMode:
                    packet.SetValue((int)StandbyMode);
                    break;
                case ProjectorCommand.Latency:
                    packet.SetValue((int)ImageLatency);
                    break;
                case ProjectorCommand.PicMuteConfig:
                    packet.SetValue((int)PicMuteConfig);
                    break;
                case ProjectorCommand.ProjectorColor:
                    packet.SetValue((int)ProjectorColor);
                    break;

                // OSD
                case ProjectorCommand.RecallPreset:
                    packet.SetValue((int)RecallPreset);
                    break;
                case ProjectorCommand.SavePreset:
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
                case ProjectorCommand.OSDRotation:
                    packet.SetValue((int)OSDRotation);
                    break;
                case ProjectorCommand.OSDMessageBox:
                    packet.SetValue01(OSDMessageBox);
                    break;

                // #IP Config
                case ProjectorCommand.LanMode:
                    packet.SetValue((int)NetworkMode);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;
                // This command carries the gateway address.
                case ProjectorCommand.LanGateway:
                    packet.SetValue(LanGateway);
                    break;
                case ProjectorCommand.LanDNS:
                    packet.SetValue(LanDNS);
                    break;
                // This command carries the unit's own LAN IP address. The command name does not
                // match what it holds.
                case ProjectorCommand.LanIP:
                    packet.SetValue(LanIP);
                    break;
                // This command carries the DHCP on/off flag.
                case ProjectorCommand.LanDHCP:
                    packet.SetValue01(LanDHCP);
                    break;
                // This command carries the AMX control flag.
                case ProjectorCommand.LanAmxControl:
                    packet.SetValue01(LanAmxControl);
                    break;
                case ProjectorCommand.LanMac:
                    packet.SetValue(MAC);
                    break;

                // Extras

                // #IR
                case ProjectorCommand.IREnable:
                    packet.SetValue01(IREnable);
                    break;
                case ProjectorCommand.IRCode:
                    packet.SetValue(IRCode);
                    break;

                    // #PIP
                case ProjectorCommand.PipMode:
                    packet.SetValue01(PipMode);
                    break;
                case ProjectorCommand.PipInput:
                    packet.SetValue((int)PipInput);
                    break;
				case ProjectorCommand.PipPosition:
                    packet.SetValue((int)PipPosition);
                    break;
                    // #Tilt
				case ProjectorCommand.Tilt:
                    packet.SetValue((int)Tilt);
					break;

					// #Altitude Info
				case ProjectorCommand.AltitudeInfo:
                    packet.SetValue((int)AltitudeInfo);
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
                case ProjectorCommand.ClockDate:
                  packet.SetDateValue(Date);
                  break;
                case ProjectorCommand.ClockTime:
                  packet.SetTimeValue(Time);
                  break;
                case ProjectorCommand.TimeZone:
                  packet.SetValue(TimeZone);
                  break;

                // Version 38.21 sp1 new.
                case ProjectorCommand.EdidModeHdmi:
                  packet.SetValue((int)EdidModeHdmi);
                  break;
                case ProjectorCommand.EdidModeHdmi2:
                  packet.SetValue((int)EdidModeHdmi2);
                  break;
                case ProjectorCommand.EdidModeDp:
                  packet.SetValue((int)EdidModeDp);
                  break;
                case ProjectorCommand.EdidModeHdbt:
                  packet.SetValue((int)EdidModeHdbt);
                  break;

                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
                    break;
                case ProjectorCommand.ModelName:
                    packet.SetValue(ProjectorName);
                    break;

                case ProjectorCommand.SerialNo:
                    packet.SetValue(Information.SerialNo);
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                  packet.SetValue(ConstantBrightnessState);
                  break;

                // An unknown, non-action command on a real unit asserts and clears packet.Command
                // to 0. CreateWritePackets relies on that zero to drop the packet, so a write is
                // never sent with a stale value. On a virtual unit the command is left as it is.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                        break;

                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = 0;
                    }
                    exists = false;
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(ErrorCode);
                    break;

                case ProjectorCommand.Signal:
                    packet.SetValue(Signal);
                    break;
                case ProjectorCommand.HRefreshRate:
                    packet.SetValue(HRefresh);
                    break;
                case ProjectorCommand.VRefreshRate:
                    packet.SetValue(VRefresh);
                    break;
                case ProjectorCommand.PixelClock:
                    packet.SetValue(PixelClock);
                    break;
                case ProjectorCommand.TotalHours:
                    packet.SetValue(TotalHours);
                    break;
                case ProjectorCommand.SoftVersion:
                    packet.SetValue(SoftVersion);
                    break;
                case ProjectorCommand.ActiveSource:
                    packet.SetValue(ActiveSource);
                    break;
			}

            return exists;
        }

        /// <summary>
        /// Stores the value carried by a packet into the matching property. It returns false for a
        /// null packet or for an unknown command that is not an action. Action commands return true
        /// and change nothing.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
                return false;

            bool exists = true;

            dat.ResetParseError();

            switch (dat.Command)
            {
                case ProjectorCommand.Input:
                    // GetEnum must return a value of the given enum type, because the result is
                    // only cast without any range check.
                    Input = (InputMV)dat.GetEnum(typeof(InputMV));
                    break;

                case ProjectorCommand.TestPattern:
                    TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1));
                    break;
                    
                case ProjectorCommand.LensLock:
                    LensLock = dat.GetBoolValue();
                    break;

                case ProjectorCommand.LensType:
                    LensType = (LensTypeMV)dat.GetEnum(typeof(LensTypeMV));
                    break;

                case ProjectorCommand.ColorSpace:
                    ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace));
                    break;

                case ProjectorCommand.ColorTemperature:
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
                case ProjectorCommand.McgdGreenX:   McgdData[0] = dat.GetValueP7();   break;
                case ProjectorCommand.McgdGreenY:   McgdData[1] = dat.GetValueP7();   break;
                case ProjectorCommand.McgdRedX:   McgdData[2] = dat.GetValueP7();   break;
                case ProjectorCommand.McgdRedY:   McgdData[3] = dat.GetValueP7();   break;
                case ProjectorCommand.McgdBlueX:   McgdData[4] = dat.GetValueP7();   break;
                case ProjectorCommand.McgdBlueY:   McgdData[5] = dat.GetValueP7();   break;
                case ProjectorCommand.McgdWhiteX:   McgdData[6] = dat.GetValueP7();   break;
                case ProjectorCommand.McgdWhiteY:   McgdData[7] = dat.GetValueP7();   break;

                case ProjectorCommand.TCGD1GreenX: Tcgd1Data[0] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1GreenY: Tcgd1Data[1] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1RedX: Tcgd1Data[2] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1RedY: Tcgd1Data[3] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1BlueX: Tcgd1Data[4] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1BlueY: Tcgd1Data[5] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1WhiteX: Tcgd1Data[6] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1WhiteY: Tcgd1Data[7] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1MagentaX: Tcgd1Data[8] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1MagentaY: Tcgd1Data[9] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1YellowX: Tcgd1Data[10] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1YellowY: Tcgd1Data[11] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1CyanX: Tcgd1Data[12] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD1CyanY: Tcgd1Data[13] = dat.GetValueP7();   break;

                case ProjectorCommand.TCGD2GreenX: Tcgd2Data[0] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2GreenY: Tcgd2Data[1] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2RedX: Tcgd2Data[2] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2RedY: Tcgd2Data[3] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2BlueX: Tcgd2Data[4] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2BlueY: Tcgd2Data[5] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2WhiteX: Tcgd2Data[6] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2WhiteY: Tcgd2Data[7] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2MagentaX: Tcgd2Data[8] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2MagentaY: Tcgd2Data[9] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2YellowX: Tcgd2Data[10] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2YellowY: Tcgd2Data[11] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2CyanX: Tcgd2Data[12] = dat.GetValueP7();   break;
                case ProjectorCommand.TCGD2CyanY: Tcgd2Data[13] = dat.GetValueP7();   break;

                case ProjectorCommand.HSGHueRed: HSGHueRed = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGHueGreen: HSGHueGreen = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGHueBlue: HSGHueBlue = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGHueCyan: HSGHueCyan = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGHueMagenta: HSGHueMagenta = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGHueYellow: HSGHueYellow = dat.GetIntegerValue();   break;

                case ProjectorCommand.HSGSaturationRed: HSGSaturationRed = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGSaturationGreen: HSGSaturationGreen = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGSaturationBlue: HSGSaturationBlue = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGSaturationCyan: HSGSaturationCyan = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGSaturationMagenta: HSGSaturationMagenta = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGSaturationYellow: HSGSaturationYellow = dat.GetIntegerValue();   break;

                case ProjectorCommand.HSGGainRed: HSGGainRed = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGGainGreen: HSGGainGreen = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGGainBlue: HSGGainBlue = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGGainCyan: HSGGainCyan = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGGainMagenta: HSGGainMagenta = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGGainYellow: HSGGainYellow = dat.GetIntegerValue();   break;                    

                case ProjectorCommand.HSGWhiteBalanceRed: HSGWhiteBalanceRed = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGWhiteBalanceGreen: HSGWhiteBalanceGreen = dat.GetIntegerValue();   break;
                case ProjectorCommand.HSGWhiteBalanceBlue: HSGWhiteBalanceBlue = dat.GetIntegerValue();   break;

                case ProjectorCommand.Brightness:
                    Brightness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Contrast:
                    Contrast = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Gamma:
                    Gamma = (Gamma)dat.GetEnum(typeof(Gamma));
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
                case ProjectorCommand.LightOffTimer:
                    LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer));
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
                case ProjectorCommand.Overscan:
                    OverScan = (Overscan)dat.GetEnum(typeof(Overscan));
                    break;
                case ProjectorCommand.AspectRatio:
                    AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio));
                    break;

                case ProjectorCommand.DigitalZoom:
                    DigitalZoom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalZoomPan:
                    DigitalZoomPan = dat.GetIntegerValue();
                    break;
                // One bounds packet carries both the high and the low limit.
                case ProjectorCommand.DigitalPanBounds:
                    DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
                    DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
                    break;
                case ProjectorCommand.DigitalZoomScan:
                    DigitalZoomScan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalScanBounds:
                    DigitalZoomScanBoundsHigh = dat.GetDigiHighValue();
                    DigitalZoomScanBoundsLow = dat.GetDigiLowValue();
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
                  ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode));
                    break;
                case ProjectorCommand.HorzKeystone:
                    HorzKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VertKeystone:
                    VertKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HorzPinBarrel:
                    HorzPinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VertPinBarrel:
                    VertPinBarrel = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Rotation:
                    Rotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULX:
                    // _4cornerUL is a field, so its X value can be set in place. Doing the same
                    // through the Corner4UL property would only change a copy of the struct.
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
                
                case ProjectorCommand.Format3D:
                    Format3D = (Format3D)dat.GetEnum(typeof(Format3D));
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
                    DLPlink3D = dat.GetBoolValue();
                    break;


                    // Edgeblend
                case ProjectorCommand.EdgeBlendStatus:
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
                case ProjectorCommand.EdgeBlendBLUTop:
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
                case ProjectorCommand.EdgeBlendBLURed:
                    EdgeBlendBluRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUGreen:
                    EdgeBlendBluGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBlue:
                    EdgeBlendBluBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUAll:
                    EdgeBlendBluAll = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendLeftStart:
                    EdgeBlendLeftStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendRightStart:
                    EdgeBlendRightStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendTopStart:
                    EdgeBlendTopStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBottomStart:
                    EdgeBlendBottomStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendGammaAdjust:
                    EdgeBlendGammaAdjust = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                    EdgeBlendBluGammaAdjust = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Sharpness:
                    Sharpness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.NoiseReduction:
                    NoiseReduction = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingTop:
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
                case ProjectorCommand.RecallPreset:
                    RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
                    break;
                case ProjectorCommand.OSDLanguage:
                    OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage));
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
                case ProjectorCommand.OSDRotation:
                    OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation));
                    break;
                case ProjectorCommand.OSDMessageBox:
                    OSDMessageBox = dat.GetBoolValue();
                    break;


                case ProjectorCommand.Orientation:
                    Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
                    break;
                case ProjectorCommand.StartupLogo:
                    StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo));
                    break;
                case ProjectorCommand.BlankScreen:
                    BlankScreen = (BlankScreen)dat.GetEnum(typeof(BlankScreen));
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

                case ProjectorCommand.CustomMask:
                    CustomMask = (CustomMask)dat.GetEnum(typeof(CustomMask));
                    break;

                case ProjectorCommand.ScreenSetting:
                    ScreenSetting = (ScreenSetting)dat.GetEnum(typeof(ScreenSetting));
                    break;
                case ProjectorCommand.HighAltitude:
                    HighAltitude = (Altitude)dat.GetEnum(typeof(Altitude));
                    break;

                case ProjectorCommand.StandbyMode:
                    StandbyMode = (StandbyModeMV)dat.GetEnum(typeof(StandbyModeMV));
                    break;
                case ProjectorCommand.Latency:
                    ImageLatency = (ImageLatency1)dat.GetEnum(typeof(ImageLatency1));
                    break;
                case ProjectorCommand.PicMuteConfig:
                    PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig));
                    break;
                case ProjectorCommand.ProjectorColor:
                    ProjectorColor = (ProjectorColor)dat.GetEnum(typeof(ProjectorColor));
                    break;

                    // #IP Config 
                case ProjectorCommand.LanMode:
                    NetworkMode = (NetworkMode)dat.GetEnum(typeof(NetworkMode));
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
                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanAmxControl:
                    LanAmxControl = dat.GetBoolValue();
                    break;
                // The MAC address comes from the unit and is never written back.
                case ProjectorCommand.LanMac:
                    // Don't have a set method for this as it shouldn't be set
                    break;

                case ProjectorCommand.ShutterActive:
                    ShutterActive = dat.GetBoolValue();
                    break;
                case ProjectorCommand.PictureMute:
                case ProjectorCommand.Shutter:
                    PictureMute = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    Power = dat.GetBoolValue();
                    break;

                    // Status
                case ProjectorCommand.SoftVersion:
                case ProjectorCommand.FirmwareVersion:
                    SoftVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.ActiveSource:
                    ActiveSource = dat.GetStringValue();
                    break;
                case ProjectorCommand.Signal:
                    Signal = dat.GetStringValue();
                    break;
                case ProjectorCommand.HRefreshRate:
                    HRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.VRefreshRate:
                    VRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.PixelClock:
                    PixelClock = dat.GetStringValue();
                    break;
                case ProjectorCommand.TotalHours:
                    TotalHours = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ACVoltage:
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
                case ProjectorCommand.LaserPowerInfo:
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
                case ProjectorCommand.WaterPumpSpeed2:
                    WaterPumpSpeed2 = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DmdTemperatureHot:
                    DMDTempHot = dat.GetStringValue();
                    break;
                case ProjectorCommand.PWNbr1Temperature:
                    PWNbr1Temp = dat.GetStringValue();
                    break;
                case ProjectorCommand.PWNbr2Temperature:
                    PWNbr2Temp = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed1_4:
                    FanSpeed1_4 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed5_8:
                    FanSpeed5_8 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed9_12:
                    FanSpeed9_12 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed13_16:
                    FanSpeed13_16 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed17_20:
                    FanSpeed17_20 = dat.GetStringValue();
                    break;
                case ProjectorCommand.FanSpeed21_24:
                    FanSpeed21_24 = dat.GetStringValue();
                    break;
                case ProjectorCommand.ErrorStatus:
                    // Any status other than Error resets ErrorCode to 0. This means a stale code
                    // is never shown once the unit recovers. ErrorCode must come from its own
                    // packet after this one.
                    ErrorStatus = (ErrorStatus)dat.GetIntegerValue();
                    if (ErrorStatus != ErrorStatus.Error)
                        ErrorCode = 0;
                    break;
                case ProjectorCommand.ErrorCode:
                    ErrorCode = dat.GetIntegerValue();
                    break;

                    // Extras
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
                    PipInput = (PipInputMV)dat.GetEnum(typeof(PipInputMV));
                    break;
				case ProjectorCommand.PipPosition:
                    PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition));
                    break;

				// #Tilt
				case ProjectorCommand.Tilt:
                    Tilt = (Tilt)dat.GetEnum(typeof(Tilt));
					break;

				// #Altitude Info
				case ProjectorCommand.AltitudeInfo:
                    AltitudeInfo = (AltitudeInfoMV)dat.GetEnum(typeof(AltitudeInfoMV));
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
                  // When the packet carries no parseable day value, the getter returns null and
                  // the current schedule is kept. This avoids clearing it. The same rule applies
                  // to the other schedule, date and time fields below.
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
                case ProjectorCommand.ClockDate:
                  Date = dat.GetDateValue() ?? Date;
                  break;
                case ProjectorCommand.ClockTime:
                  Time = dat.GetTimeValue() ?? Time;
                  break;
                case ProjectorCommand.TimeZone:
                  TimeZone = dat.GetIntegerValue();
                  break;

                  // Version 38.21 sp1 new.
                case ProjectorCommand.EdidModeHdmi:
                  // The EDID mode setting exists for each input.
                  EdidModeHdmi = (EdidMode)dat.GetEnum(typeof(EdidMode));
                  break;
                case ProjectorCommand.EdidModeHdmi2:
                  EdidModeHdmi2 = (EdidMode)dat.GetEnum(typeof(EdidMode));
                  break;
                case ProjectorCommand.EdidModeDp:
                  EdidModeDp = (EdidMode)dat.GetEnum(typeof(EdidMode));
                  break;
                case ProjectorCommand.EdidModeHdbt:
                  EdidModeHdbt = (EdidMode)dat.GetEnum(typeof(EdidMode));
                  break;

                case ProjectorCommand.ConstantBrightnessState:
                  ConstantBrightnessState = dat.GetIntegerValue();
                  break;

                default:
                    if (ProjectorCommands.IsAction(dat.Command))
                        break;

                    exists = false;
                    break;
            }
            return exists;
        }

        /// <summary>
        /// Handles commands that take no value. Only the two power commands change state here, by
        /// switching the sample status and signal so a virtual unit looks powered on or off. Every
        /// packet gets an empty value and the method returns true unless the packet is null.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null)
                return false;

            bool exists = true;

            packet.ResetParseError();

            switch (packet.Command)
            {
                case ProjectorCommand.Power:
                  ErrorStatus = ErrorStatus.Error;
                  Signal = "1920x1200@60Hz RB";
                  break;
                case ProjectorCommand.PowerOff:
                  ErrorStatus = ErrorStatus.None;
                  Signal = string.Empty;
                  break;

            }

            // Every handled or unhandled command gets an empty value, so a reply always has a
            // defined payload.
            packet.SetValue(String.Empty);
            return exists;
        }

        /// <summary>
        /// A successful data reply is written back into the properties before the base class
        /// handles it. The cached state therefore always matches what the device last reported for
        /// that command.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
          // Error replies and non-data replies are skipped, so a failed command never overwrites
          // the stored value.
          if (e.Response.IsDataPacket && !e.Response.IsError)
          {
            // Version 38.21 sp1 fix.
            SetCommandValue(e.Response);
          }

          base.OnCommandSent(sender, e);
        }
	
		/// <summary>
		/// Every parameter for this model comes from a single shared table.
		/// </summary>
		public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
		{
			return ProjectorParameters.Parameters;
		}

		/// <summary>
		/// Returns the commands to poll for a UI category, or null when the category is States and
		/// the power is off. Callers must therefore handle a null list.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> commandList = null;
			if (category == CommandCategory.Call)
			{
                // While the power is off, the States category gets no commands, because only
                // input, edge blend and 3D format are polled as live states.
                if (GetPowerStatus())
                    commandList = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.EdgeBlendStatus, ProjectorCommand.Format3D });
			}
			else if (category == CommandCategory.Picture)
                commandList = ProjectorParameters.GetParameters(CommandCategory.Picture);
			else if (category == CommandCategory.Display)
			{
                // Display shows the picture parameters followed by the display-only ones.
                // GetParameters must return a new list for AddRange not to change shared data.
                commandList = ProjectorParameters.GetParameters(CommandCategory.Picture);
				commandList.AddRange(ProjectorParameters.GetParameters(CommandCategory.Display));
			}
			else if (category == CommandCategory.EdgeBlending)
            commandList = ProjectorParameters.GetParameters(CommandCategory.EdgeBlending);
			else if (category == CommandCategory.Information)
        {
                commandList = ProjectorParameters.GetParameters(CommandCategory.Information);
                // ErrorCode is taken out of the Information poll. It is only meaningful after
                // ErrorStatus reports Error, and SetCommandValue clears it otherwise.
                commandList.Remove(ProjectorCommand.ErrorCode);
            }
			else if (category == CommandCategory.Security)
            commandList = new List<ProjectorCommand>(new ProjectorCommand[]
				{
                    ProjectorCommand.LensLock
                    });

            else if (category == CommandCategory.TCGD)
			{
                // The TCGD view also shows the edge-blend and HSG parameters, so all three groups
                // are read together.
                commandList = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                commandList.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlending));
                commandList.AddRange(ProjectorParameters.GetParameters(CommandCategory.HSG));
            }
			else if (category == CommandCategory.Config)
			{
                commandList = ProjectorParameters.GetParameters(CommandCategory.Config);
                // Under DHCP the AMX discovery and DHCP default address entries are hidden from
                // the network list.
                if (this.NetworkMode == NetworkMode.Service)
                {
                    commandList.Remove(ProjectorCommand.LanAmxControl );
                    commandList.Remove(ProjectorCommand.LanDHCP);
                }
            }
			else if (category == CommandCategory.Settings)
			{
                // Settings returns an empty list rather than null, so the caller gets nothing to
                // poll without having to check for null.
                commandList = new List<ProjectorCommand>();
                
            }
			else
            commandList = ProjectorParameters.GetParameters(category);
			return commandList;
		}

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            DataPacket packet;
            ParameterInfo info;
            for (int count = 0; count < parameters.Length; count++)
            {
                // The indexer throws KeyNotFoundException if a command is missing from
                // ProjectorParameters.Parameters. Every requested command must therefore be
                // registered there.
                info = ProjectorParameters.Parameters[parameters[count]];
                // Write-only parameters cannot be read back, so they get no read packet.
                if (info.WriteOnly == false)
                {
                    packet = new DataPacket(info.Command, MAC);
                    packets.Add(packet);
                }
            }
            return packets.ToArray();
        }

        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            DataPacket packet;
            ParameterInfo info;

                for (int count = 0; count < parameters.Length; count++)
                {
                    info = ProjectorParameters.Parameters[parameters[count]];

                    // Read-only parameters only raise a debug assert and are skipped. In a release
                    // build they are dropped without any error.
                    if (info.ReadOnly)
                    {
                        Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
                    }
                    else
                    {
                        packet = new DataPacket(info.Command, MAC);
                        // GetCommandValue clears the command to 0 for any parameter it does not
                        // handle. The check below depends on that to keep such packets out of the
                        // write list.
                        GetCommandValue(packet);
                        if (packet.Command != 0)
                            packets.Add(packet);
                    }
                }

            return packets.ToArray();
        }

		/// <summary>
		/// Backup file reading and writing is handled by ProjectorBackupFile using this object's
		/// properties.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.RestoreSettings(this);
		}

		/// <summary>
		/// Takes only power and shutter from a status poll. Every other value comes from parameter
		/// packets.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			Power = status.Power;
			Shutter = status.Shutter;
		}

        /// <summary>
        /// Picture mute has no state of its own. It reads and writes Shutter, which ShutterActive
        /// does not touch.
        /// </summary>
        public bool PictureMute
        {
            get { return Shutter; }
            set { Shutter = value; }
        }

        #region IProjector.

		/// <summary>
		/// Get the projector status (PowerStatus) by reference.
		/// </summary>
		/// <remarks>
		/// Indentical to PowerStatus.
		/// </remarks>
		/// <returns></returns>
		public bool GetPowerStatus()
		{
			return Power;
		}

        public bool ShutterActive { get; set; }

        public LaserMode LaserMode { get; set; }

        /// <summary>
        /// The lamp count comes from the information block, not from a setting.
        /// </summary>
        public override int LampCount
        {
            get { return Information.Status.LampCount; }
        }

        public int LaserPower { get; set; }

        /// <summary>
        /// The setter is private. Only SetCommandValue changes this value from a device reply.
        /// </summary>
        public string LaserHours { get; private set; }

        #region IProjector

        /// <summary>
        /// Gets or sets the video input selection.
        /// </summary>
		public InputMV Input { get; set; }

        /// <summary>
        /// Gets or sets the test internal test pattern selection.
        /// </summary>
		public TestPattern1 TestPattern { get; set; }

        /// <summary>
        /// Gets or sets the internal colorspace used in the projector.
        /// </summary>
        public ColorSpace ColorSpace { get; set; }

        /// <summary>
        /// Gets or sets the internal ColorTemp used in the projector.
        /// </summary>
        public ColorTemp ColorTemp { get; set; }
        /// <summary>
        /// Gets or sets the source colorspace for the source connected to the projector
        /// </summary>
        public ColorMode ColorMode { get; set; }

        /// <summary>
        /// Gets or sets the imagesettings for DynamicMax (FR ColorMode)
        /// </summary>
        /// 
        public ColorMax ColorMax { get; set; }

        /// <summary>
        /// Gets or sets the aspectratio of teh source connected (and expect 1;1 resolution)
        /// </summary>
        public AspectRatio AspectRatio { get; set; }


        #endregion Image Settings


        /// <summary>
        /// Gets or sets the screen orientation.
        /// </summary>
		public Orientation Orientation { get; set; }

        /// <summary>
        /// Gets or sets the left/right eye dominance in 3D mode.
        /// </summary>
		public Dominance3D Dominance3D { get; set; }

        /// <summary>
        /// Gets or sets the 3D format.
        /// </summary>
		public Format3D Format3D { get; set; }

        /// <summary>
        /// Gets or sets the 3D dark time.
        /// </summary>
		public DarkTime3D DarkTime3D { get; set; }

        /// <summary>
        /// Gets or sets the timing between source and display for the projector.
        /// </summary>
        public int SynchOffset3D { get; set; }

        /// <summary>
        /// Gets or sets the sync polarity for for the projector.
        /// </summary>
		public SyncRef3D SyncRef3D { get; set; }

      /// <summary>
      /// Use the DLPLink stack for 3D
      /// </summary>
      public bool DLPlink3D { get; set; }

		#region IWarp
		/// <summary>
		/// 4Corner Upper Left coordinate for the projected image.
		/// </summary>
		public Point Corner4UL
		{
			get { return _4cornerUL; }
			set { _4cornerUL = value; }
		}
		/// <summary>
		/// 4Corner Upper Right coordinate for the projected image.
		/// </summary>
		public Point Corner4UR
		{
			get { return _4cornerUR; }
			set { _4cornerUR = value; }
		}

		/// <summary>
		/// 4Corner Lower Left coordinate for the projected image.
		/// </summary>
		public Point Corner4LL
		{
			get { return _4cornerLL; }
			set { _4cornerLL = value; }
		}

		/// <summary>
		/// 4Corner Lower Right coordinate for the projected image.
		/// </summary>
		public Point Corner4LR
		{
			get { return _4cornerLR; }
			set { _4cornerLR = value; }
		}

		#endregion

		#region Picture Settings 

		/// <summary>
		/// Gets or sets the image settings for brightness.
		/// </summary>
        public int Brightness { get; set; }

		/// <summary>
		/// Gets or sets the image settings contrast. label may change as driver document may change.
		/// </summary>
        public int Contrast { get; set; }

		/// <summary>
		/// Gets or sets the image settings for gamma.
		/// </summary>
		public Gamma Gamma { get; set; }

		/// <summary>
		/// Gets or sets the image settings for hue. Equivilant to tint
		/// </summary>
		public int Hue { get; set; }

		/// <summary>
		/// Gets or sets the image settings for saturation.
		/// </summary>
        public int Saturation { get; set; }

		/// <summary>
		/// Gets or sets the image settings for sharpness.
		/// </summary>
        public int Sharpness { get; set; }

        /// <summary>
        /// Gets or sets the noise reduction level.
        /// </summary>
        public int NoiseReduction { get; set; }

		/// <summary>
		/// Gets or sets the image settings for lift/offset red channel.
		/// </summary>
		/// <summary>
		/// Gets or sets the image settings for lift/offset green channel.
		/// </summary>
		/// <summary>
		/// Gets or sets the image settings for lift/offset blue channel.
		/// </summary>
        public int RedLift 
        {
            get;
            set;
        }

        public int GreenLift 
        {
            get;
            set;
        }

        public int BlueLift 
        {
            get;
            set;
        }

		/// <summary>
		/// Gets or sets the image settings for gain/contract red channel.
		/// </summary>
		/// <summary>
		/// Gets or sets the image settings for gain/contract green channel.
		/// </summary>
		/// <summary>
		/// Gets or sets the image settings for gain/contract blue channel.
		/// </summary>
        public int RedGain { get; set; }
        public int GreenGain { get; set; }
        public int BlueGain { get; set; }

		#endregion

        /// <summary>
        /// Gets or sets the keystone, pin/barrel and rotation geometry corrections.
        /// </summary>
        public int HorzKeystone { get; set; }
        public int VertKeystone { get; set; }
        public int HorzPinBarrel { get; set; }
        public int VertPinBarrel { get; set; }
        public int Rotation { get; set; }

        /// <summary>
        /// Gets the software version.
        /// </summary>
        public string SoftVersion { get; private set; }

        /// <summary>
        /// Image Processing
        /// </summary>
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
        public int EdgeBlendGammaAdjust { get; set; }
        public int EdgeBlendBluGammaAdjust { get; set; }

        /// <summary>
        /// Gets or sets the overscan mode.
        /// </summary>
        public Overscan OverScan { get; set; }

        /// <summary>
        /// Gets or sets the top blanking value.
        /// </summary>
        public int BlankingTop { get; set; }

        /// <summary>
        /// Gets or sets the bottom blanking value.
        /// </summary>
        public int BlankingBottom { get; set; }

        /// <summary>
        /// Gets or sets the left blanking value.
        /// </summary>
        public int BlankingLeft { get; set; }

        /// <summary>
        /// Gets or sets the right blanking value.
        /// </summary>
        public int BlankingRight { get; set; }

        /// <summary>
        /// Gets or sets the Tracking setting for analogue connections.
        /// </summary>
        public int VGATracking { get; set; }

        /// <summary>
        /// Gets or sets the syncLevel setting for analogue connections.
        /// </summary>
        public int VGASyncLevel { get; set; }

        /// <summary>
        /// Gets or sets the phase setting for analogue connections.
        /// </summary>
        public int VGAPhase { get; set; }

        /// <summary>
        /// Gets or sets the status of edge blending for a projected image.
        /// </summary>
        public bool EdgeBlendStatus { get; set; }

        public bool EdgeBlendAlignPattern { get; set; }

        /// <summary>
        /// Gets or sets the high altitude settings.
        /// </summary>
        public Altitude HighAltitude { get; set; }

        public bool AutoPowerOn { get; set; }
        public bool AutoPowerOff { get; set; }

        /// <summary>
        /// Gets or sets the blank screen setting.
        /// </summary>
        public BlankScreen BlankScreen { get; set; }

        public StartupLogo StartupLogo { get; set; }
        public Trigger Trigger1 { get; set; }
        public Trigger Trigger2 { get; set; }

        /// <summary>
        /// Turns on or off the automatic source detection at the inputs.
        /// </summary>
        public bool AutoSource { get; set; }

        /// <summary>
        /// Turns on or off the IR.
        /// </summary>
        public bool IREnable { get; set; }

        /// <summary>
        /// Gets or sets the network IR channel code.
        /// </summary>
        public int IRCode { get; set; }

        /// <summary>
		/// Gets or sets the language the OSD will be displayed in.
		/// </summary>
        public OSDLanguage OSDLanguage { get; set; }

        /// <summary>
        /// Gets or sets the positioning of the OSD when overlayed within the image.
        /// </summary>
        public OSDMenuPosition OSDMenuPos { get; set; }

        /// <summary>
        /// Gets or sets the translucency  the OSD is displayed with when overlayed within the image.
        /// </summary>
        public OSDTransparency OSDTransparency { get; set; }

        /// <summary>
        /// Gets or sets the length of time the OSD is displayed before automatically turning off.
        /// </summary>
        public OSDTimer OSDTimer { get; set; }

		/// <summary>
		/// Gets or sets whether the OSD is rotated with respect to the orientation of the projector or is fixed in the horizontal position.
		/// </summary>
        public OSDRotation OSDRotation { get; set; }

        /// <summary>
        /// Opens or closes the message box which is used for error messages and notifications
        /// </summary>
        public bool OSDMessageBox { get; set; }

        /// <summary>
        /// Gets or sets the preset setting to use to load the last known state.
        /// </summary>
        public MemoryPreset RecallPreset { get; set; }

        /// <summary>
        /// Gets or sets  the current settings which are saved to the preset enum.
        /// </summary>
        public MemoryPreset SavePreset { private get; set; }

        public string ActiveSource { get; private set; }

        /// <summary>
        /// Gets a string to be displayed to the OSD indicating the current input signal resolution frequency.
        /// </summary>
        public string Signal { get; private set; }

        /// <summary>
        /// Gets a string to be displayed to the OSD indicating the current input signal horizontal refresh rate.
        /// </summary>
        public string HRefresh { get; private set; }

        /// <summary>
        /// Gets a string to be displayed to the OSD indicating the current input signal vertical refresh rate.
        /// </summary>
        public string VRefresh { get; private set; }

        /// <summary>
        /// Gets a string to be displayed to the OSD indicating the current input signal pixel clock.
        /// </summary>
        public string PixelClock { get; private set; }

        /// <summary>
        /// Gets or sets the freeze mode which captures a copy of the displayed image and does not keep it in sync with the input image.
        /// </summary>
        public bool Freeze { get; set; }

        /// <summary>
        /// Turns on or off the automatic display of the generator test patterns without the input source connected.
        /// </summary>
        public bool AutoTestPattern { get; set; }

        /// <summary>
        /// Gets or sets the active warp mode for the projector.
        /// </summary>
        public WarpMode ActiveWarp { get; set; }

        /// <summary>
        /// Gets or sets the zoom/pan/scan locking to synchronise all lens settings.
        /// </summary>
        public bool LensLock { get; set; }

        /// <summary>
        /// Gets or sets the type of lense being used in the projector.
        /// </summary>
		public LensTypeMV LensType { get; set; }

        /// <summary>
        /// Gets or sets the projector mode.  
        /// </summary>
		public PicMode PictureMode { get; set; }

        /// <summary>
        /// Gets or sets the automatic black level adjustment of the image, which affects, the image's black level and contrast.
        /// </summary>
        public bool DynamicBlack { get; set; }

        /// <summary>
        /// Gets or sets the display of the background scan.
        /// </summary>
		public ScreenSetting ScreenSetting { get; set; }

        /// <summary>
        /// Gets or sets the picture in picture mode within the display.
        /// </summary>
        public bool PipMode { get; set; }

        /// <summary>
        /// Gets or sets the input source for the picture in picture mode.
        /// </summary>
		public PipInputMV PipInput { get; set; }

		/// <summary>
		/// Gets or sets the location on the screen of the picture in picture window.
		/// </summary>
        public PipPosition PipPosition { get; set; }

        /// <summary>
        /// Gets or sets the type of networking used in the projector.
        /// </summary>
		public NetworkMode NetworkMode { get; set; }

        /// <summary>
        /// Gets or sets triggering of AMX discovery protocol to allow for automatic asset discovery.
        /// </summary>
        public bool LanAmxControl { get; set; }

        /// <summary>
        /// Gets or sets the AC voltage value to be displayed in the internal menu.
        /// </summary>
        public string ACVoltage { get; set; }

        /// <summary>
        /// Gets or sets the Atmospheric pressure value to be displayed in the internal menu.
        /// </summary>
        public string AtmosAltitude { get; set; }

        /// <summary>
        /// Gets or sets the Atmospheric pressure value to be displayed in the internal menu.
        /// </summary>
        public string AtmosPressure { get; set; }

        /// <summary>
        /// Gets or sets the total numbers of hours of operation of the projector.
        /// </summary>
        public int TotalHours { get; private set; }

        /// <summary>
        /// Gets or sets the error status of the projector.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; }

        /// <summary>
        /// Gets or sets the error code  of the projector.
        /// </summary>
        public int ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the tilt angle.
        /// </summary>
        public int TiltDegree { get; set; }

        /// <summary>
        /// Gets or sets portrait angle.
        /// </summary>
        public int PortraitDegree { get; set; }

        /// <summary>
        /// Gets or sets the tilt mode.
        /// </summary>
        public Tilt Tilt { get; set; }

        /// <summary>
        /// Gets or sets the maximum altitude of the internal lamp.
        /// </summary>
        public AltitudeInfoMV AltitudeInfo { get; set; }

        /// <summary>
        /// Gets or sets the light source's brightness level.
        /// </summary>
        public int LaserPowerInfo { get; set; }

        /// <summary>
        /// Gets or sets the projector's internal temperature.
        /// </summary>
        public int PowerInTemp { get; private set; }

        /// <summary>
        /// Gets or sets the radiator temperature of the RED green or blue chip.
        /// </summary>
        public int RadiatorInTemp { get; private set; }

        /// <summary>
        /// Gets or sets the DMD temperature.
        /// </summary>
        public int DMDTemp { get; private set; }

        /// <summary>
        /// Gets or sets the temperature of the laser bank (lamp).
        /// </summary>
        public int LaserBank1Temp { get; private set; }
        public int LaserBank2Temp { get; private set; }

        /// <summary>
        /// Gets or sets the speed of the Pump meaning the water pump that cools the lamp.
        /// </summary>
        public int WaterPumpSpeed { get; private set; }
        public int WaterPumpSpeed2 { get; private set; }

        public string DMDTempHot { get; private set; }
        public string PWNbr1Temp { get; private set; }
        public string PWNbr2Temp { get; private set; }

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

        /// <summary>
        /// These are not appropriate names... FullPlus, WholeImage and ImageRatio seem to be more apt. We have left them for now for  since they were originally applied to this projector.
        /// </summary>
        public int DigitalZoom { get; set; }

        /// <summary>
        /// The incorrect name for ImageRatio setting.
        /// </summary>
        public int DigitalZoomPan { get; set; }

        /// <summary>
        /// The incorrect name for WholeImage setting.
        /// </summary>
        public int DigitalZoomScan { get; set; }

        /// <summary>
        /// The incorrect name for FullPlus setting.
        /// </summary>
        public int DigitalZoomPanBoundsLow { get; set; }

        /// <summary>
        /// The incorrect name for Full (aggressive zoom) setting.
        /// </summary>
        public int DigitalZoomPanBoundsHigh { get; set; }

        public int DigitalZoomScanBoundsLow { get; set; }
        public int DigitalZoomScanBoundsHigh { get; set; }

        /// <summary>
        /// Gets or sets the current date on the projector.
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// Gets or sets the current time on the projector.
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// Gets or sets the ProjectorCommand time zone to be used for any scheduling purposes.
        /// </summary>
        public int TimeZone { get; set; }

        /// <summary>
        /// Use the schedule functions of the projector
        /// </summary>
        public bool SchedulePower { get; set; }
        public string Schedule1OnDay { get; set; }
        public string Schedule1OnTime { get; set; }
        public string Schedule1OffDay { get; set; }
        public string Schedule1OffTime { get; set; }

        public string Schedule2OnDay { get; set; }
        public string Schedule2OnTime { get; set; }
        public string Schedule2OffDay { get; set; }
        public string Schedule2OffTime { get; set; }
        #endregion IProjector.

        /// <summary>
        /// This model always reports WUXGA for warp and mask resolution.
        /// </summary>
        public ResFormat DPWarpType
        {
            get { return ResFormat.WUXGA; }
        }

        /// <summary>
        /// Get or set the network mode.
        /// </summary>
        /// <value>
        /// 0= off,
        /// 1= AUTO(DHCP},
        /// 2 = Manual},
        /// 3 = Crestron*
        /// </value>
        public int LanMode
        {
            get { return (int)NetworkMode; }
            set { NetworkMode = (NetworkMode)value; }
        }

        #region Projector Custom Lens Shift settings
        public int ArcTop { get; set; }
        public int ArcBottom { get; set; }
        public int ArcLeft { get; set; }
        public int ArcRight { get; set; }
        #endregion Projector Custom Lens Shift settings

        #region Projector Master settings
        /// <summary>
        /// Gets or sets projector related inputs
        /// </summary>
        public LightOffTimer LightOffTimer { get; set; }

        /// <summary>
        /// Gets or sets the contant brightness toggle.
        /// </summary>
        public bool ConstantBrightness { get; set; }

        /// <summary>
        /// Gets or sets the HDMI EDID mode.
        /// </summary>
        public EdidMode EdidModeHdmi { get; set; }

        /// <summary>
        /// Gets or sets the HDMI2 EDID mode.
        /// </summary>
        public EdidMode EdidModeHdmi2 { get; set; }

        /// <summary>
        /// Gets or sets the DRATEREX EDID mode.
        /// </summary>
        public EdidMode EdidModeDp { get; set; }

        /// <summary>
        /// Gets or sets the HDbT EDID mode.
        /// </summary>
        public EdidMode EdidModeHdbt { get; set; }

        /// <summary>
        /// Gets or sets the standby mode.
        /// </summary>
        public StandbyModeMV StandbyMode { get; set; }

        /// <summary>
        /// Gets or sets the image latency value.
        /// </summary>
        public ImageLatency1 ImageLatency { get; set; }

        /// <summary>
        /// Gets or sets the picture mute configuration value.
        /// </summary>
        public PicMuteConfig PicMuteConfig { get; set; }

        /// <summary>
        /// Gets or sets the unistructural color value.
        /// </summary>
        public ProjectorColor ProjectorColor { get; set; }

        /// <summary>
        /// Gets fan speeds (Stack of 6 fans).
        /// </summary>
        public string FanSpeed1_4 { get; private set; }
        public string FanSpeed5_8 { get; private set; }
        public string FanSpeed9_12 { get; private set; }
        public string FanSpeed13_16 { get; private set; }
        public string FanSpeed17_20 { get; private set; }
        public string FanSpeed21_24 { get; private set; }
        #endregion Projector Master settings

        #region IWarpBlendProjector  Implementation

        /// <summary>
        /// The warp slot number is the integer value of the WarpCustomMode enum, so the order of
        /// that enum sets the slot number.
        /// </summary>
        public override int WarpSlotID
        {
            get
            {
                return (int)WarpCustomMode;
            }
        }

        public WarpCustomMode2 WarpCustomMode
        {
            get;
            set;
        }

        /// <summary>
        /// The mask slot number is the integer value of the CustomMask enum.
        /// </summary>
        public override int MaskSlotID
        {
            get
            {
                return (int)CustomMask;
            }
        }

        public CustomMask CustomMask
        {
            get;
            set;
        }
        public ResFormat MaskMode
        {
            get { return DPWarpType; }
        }
        #endregion IWarpBlendProjector  Implementation

        /// <summary>
        /// This model accepts an IP change sent over UDP.
        /// </summary>
        public override bool CanSetIPByUDP
        {
          get
          {
            return true;
          }
        }

    public int ConstantBrightnessState
    {
      get;
      set;
    }
  }
}
