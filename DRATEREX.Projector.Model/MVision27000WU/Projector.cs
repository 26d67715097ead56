using System;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Groups;
using System.Drawing;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.MVision27000WU
{
    /// <summary>
    /// Class Projector.
    /// Implements the <see cref="DRATEREX.Projector.Projector" />
    /// Implements the <see cref="DRATEREX.Projector.Groups.IGroupProjector" />
    /// Implements the <see cref="IGamutData" />
    /// Implements the <see cref="IDPIChipsWarpProjector" />
    /// Implements the <see cref="IWarpProjector" />
    /// Implements the <see cref="IBlankingMask" />
    /// Implements the <see cref="IGrabHandle" />
    /// Implements the <see cref="IPicMuteProjector" />
    /// Implements the <see cref="IEdgeBlendData" />
    /// </summary>
    /// <seealso cref="DRATEREX.Projector.Projector" />
    /// <seealso cref="DRATEREX.Projector.Groups.IGroupProjector" />
    /// <seealso cref="IGamutData" />
    /// <seealso cref="IDPIChipsWarpProjector" />
    /// <seealso cref="IWarpProjector" />
    /// <seealso cref="IBlankingMask" />
    /// <seealso cref="IGrabHandle" />
    /// <seealso cref="IPicMuteProjector" />
    /// <seealso cref="IEdgeBlendData" />
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IWarpProjector, IBlankingMask, IGrabHandle, IPicMuteProjector, IEdgeBlendData
    {
        /// <summary>
        /// The mcgd table size
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// The tcgd table size
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// The warp ip port no
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;



        #region Variables


        /// <summary>
        /// Gets the tcgd count.
        /// </summary>
        /// <value>The tcgd count.</value>
        public int TcgdCount { get { return 2; } }

        /// <summary>
        /// Gets the mcgd data.
        /// </summary>
        /// <value>The mcgd data.</value>
        public float[] McgdData { get; protected set; }
        /// <summary>
        /// Gets the Tcgd1 data.
        /// </summary>
        /// <value>The Tcgd1 data.</value>
        public float[] Tcgd1Data { get; protected set; }
        /// <summary>
        /// Gets the Tcgd2 data.
        /// </summary>
        /// <value>The Tcgd2 data.</value>
        public float[] Tcgd2Data { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether [lens lock].
        /// </summary>
        /// <value><c>true</c> if [lens lock]; otherwise, <c>false</c>.</value>
        public bool LensLock { get; set; }

        /// <summary>
        /// Gets or sets the type of the lens.
        /// </summary>
        /// <value>The type of the lens.</value>
        public LensTypeMV LensType { get; set; }
        /// <summary>
        /// Gets or sets the warp filter.
        /// </summary>
        /// <value>The warp filter.</value>
        public WarpFilter WarpFilter { get; set; }
        /// <summary>
        /// Gets or sets the warp h filter.
        /// </summary>
        /// <value>The warp h filter.</value>
        public int WarpHFilter { get; set; }
        /// <summary>
        /// Gets or sets the warp v filter.
        /// </summary>
        /// <value>The warp v filter.</value>
        public int WarpVFilter { get; set; }

        /// <summary>
        /// Gets or sets the no signal light off.
        /// </summary>
        /// <value>The no signal light off.</value>
        public NoSignalLightOff NoSignalLightOff { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The 4corner ul
        /// </summary>
        private Point _4cornerUL;
        /// <summary>
        /// The 4corner ur
        /// </summary>
        private Point _4cornerUR;
        /// <summary>
        /// The 4corner ll
        /// </summary>
        private Point _4cornerLL;
        /// <summary>
        /// The 4corner lr
        /// </summary>
        private Point _4cornerLR;

        /// <summary>
        /// Initializes this instance.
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
            // Ties this instance to the MVision27000WU model type.
            this.InitModel(Tools.ModelType.MVision27000WU);
            McgdData = new float[MCGD_TABLE_SIZE];
            Tcgd1Data = new float[TCGD_TABLE_SIZE];
            Tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Initializes the virtual projector with sample values.
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Sample values for a virtual projector. Most of these properties have private setters
            // and otherwise change only through replies handled in SetCommandValue.
            SoftVersion = "Version 49.43 sp6";
            ActiveSource = "ASource";
            Signal = "signal";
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
            ErrorStatus = Tools.ErrorStatus.Error;
        }

        #endregion

        #region Groups

        /// <summary>
        /// Sets the group3 d enable.
        /// </summary>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // true sets Format3D to Auto and false to None. Other 3D settings are left as they
            // are.
            Format3D = enabled ? Tools.Format3D.Auto : Tools.Format3D.Off;
        }

        /// <summary>
        /// Sets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            // A value with no case leaves TestPattern unchanged, as in the other group setters.
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    this.TestPattern = Tools.TestPattern2.Black;
                    break;

                case GroupTestPattern.CheckerBoard:
                    this.TestPattern = Tools.TestPattern2.ANSICheckBoard;
                    break;

                case GroupTestPattern.ColourBar:
                    this.TestPattern = Tools.TestPattern2.ColorBar;
                    break;

                case GroupTestPattern.White:
                    this.TestPattern = Tools.TestPattern2.White;
                    break;

                case GroupTestPattern.Off:
                    this.TestPattern = Tools.TestPattern2.Off;
                    break;

                case GroupTestPattern.AlignmentGrid:
                    this.TestPattern = Tools.TestPattern2.Crosshatch;
                    break;
            }
        }

        /// <summary>
        /// Gets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            // The group getters return this model's number for the given group value, not the
            // current setting. -1 means the value has no counterpart on this model.
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    return (int)Tools.TestPattern2.Black;

                case GroupTestPattern.CheckerBoard:
                    return (int)Tools.TestPattern2.ANSICheckBoard;

                case GroupTestPattern.ColourBar:
                    return (int)Tools.TestPattern2.ColorBar;

                case GroupTestPattern.White:
                    return (int)Tools.TestPattern2.White;

                case GroupTestPattern.Off:
                    return (int)Tools.TestPattern2.Off;

                case GroupTestPattern.AlignmentGrid:
                    return (int)Tools.TestPattern2.Crosshatch;
            }
            return -1;
        }

        /// <summary>
        /// Sets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    this.Input = InputMV.HDMI1;
                    break;

                case GroupInput.HDMI2:
                    this.Input = InputMV.HDMI2;
                    break;

                case GroupInput.HDBaseT:
                    this.Input = InputMV.HDBaseT;
                    break;

                // The group SDI3G input maps to this model's SDI input, and DisplayPort1 maps to
                // DisplayPort.
                case GroupInput.SDI3G:
                    this.Input = InputMV.ThreeGSDI;
                    break;

                case GroupInput.DisplayPort1:
                    this.Input = InputMV.DisplayPort1;
                    break;

                case GroupInput.DisplayPort2:
                    this.Input = InputMV.DisplayPort2;
                    break;
            }
        }

        /// <summary>
        /// Gets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    return (int)InputMV.HDMI1;

                case GroupInput.HDMI2:
                    return (int)InputMV.HDMI2;

                case GroupInput.HDBaseT:
                    return (int)InputMV.HDBaseT;

                case GroupInput.SDI3G:
                    return (int)InputMV.ThreeGSDI;

                case GroupInput.DisplayPort1:
                    return (int)InputMV.DisplayPort1;

                case GroupInput.DisplayPort2:
                    return (int)InputMV.DisplayPort2;
            }
            return -1;
        }

        /// <summary>
        /// Sets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    this.Orientation = Tools.Orientation.RearTableTop;
                    break;

                case GroupOrientation.DesktopRear:
                    this.Orientation = Tools.Orientation.FrontTableTop;
                    break;

                case GroupOrientation.CeilingFront:
                    this.Orientation = Tools.Orientation.RearCeiling;
                    break;

                case GroupOrientation.CeilingRear:
                    this.Orientation = Tools.Orientation.FrontCeiling;
                    break;
            }
        }

        /// <summary>
        /// Gets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Tools.Orientation.RearTableTop;

                case GroupOrientation.DesktopRear:
                    return (int)Tools.Orientation.FrontTableTop;

                case GroupOrientation.CeilingFront:
                    return (int)Tools.Orientation.RearCeiling;

                case GroupOrientation.CeilingRear:
                    return (int)Tools.Orientation.FrontCeiling;
            }
            return -1;
        }

        /// <summary>
        /// Sets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                // G10 maps to Gamma1.
                case GroupGamma.G10:
                    this.Gamma = Tools.Gamma.G10;
                    break;

                case GroupGamma.G18:
                    this.Gamma = Tools.Gamma.G18;
                    break;

                case GroupGamma.G20:
                    this.Gamma = Tools.Gamma.G20;
                    break;

                case GroupGamma.G22:
                    this.Gamma = Tools.Gamma.G22;
                    break;

                case GroupGamma.G235:
                    this.Gamma = Tools.Gamma.G235;
                    break;

                case GroupGamma.G25:
                    this.Gamma = Tools.Gamma.G25;
                    break;

                case GroupGamma.SCurve:
                    this.Gamma = Tools.Gamma.SCurve;
                    break;
            }
        }

        /// <summary>
        /// Gets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return (int)Tools.Gamma.G10;
                case GroupGamma.G18: return (int)Tools.Gamma.G18;
                case GroupGamma.G20: return (int)Tools.Gamma.G20;
                case GroupGamma.G22: return (int)Tools.Gamma.G22;
                case GroupGamma.G235: return (int)Tools.Gamma.G235;
                case GroupGamma.G25: return (int)Tools.Gamma.G25;
                case GroupGamma.SCurve: return (int)Tools.Gamma.SCurve;
            }
            return -1;
        }

        /// <summary>
        /// Sets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // Every temperature also sets ColorMode to Bright, so applying a group temperature
            // changes the colour mode as well.
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.Native;
                    break;

                case GroupColorTemp.C3200K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C3200K;
                    break;

                case GroupColorTemp.C5400K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C5400K;
                    break;

                case GroupColorTemp.C6500K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C6500K;
                    break;

                case GroupColorTemp.C7500K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C7500K;
                    break;

                case GroupColorTemp.C9300K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Gets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            // Returns only the ColorTemp number. The Bright colour mode that the setter also
            // applies is not reflected.
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    return (int)Tools.ColorTemp.Native;

                case GroupColorTemp.C3200K:
                    return (int)Tools.ColorTemp.C3200K;

                case GroupColorTemp.C5400K:
                    return (int)Tools.ColorTemp.C5400K;

                case GroupColorTemp.C6500K:
                    return (int)Tools.ColorTemp.C6500K;

                case GroupColorTemp.C7500K:
                    return (int)Tools.ColorTemp.C7500K;

                case GroupColorTemp.C9300K:
                    return (int)Tools.ColorTemp.C9300K;
            }
            return -1;
        }

        /// <summary>
        /// Sets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // A gamut touches one of three settings. Auto sets only ColorSpace. Native and the
            // Kelvin values set Bright mode with ColorTemp. HDTV, Peak, User1 and User2 set Cinema
            // mode with ColorMax. None of them resets the other two settings.
            switch (parameter)
            {
                case GroupGamut.Auto:
                    this.ColorSpace = Tools.ColorSpace.Auto;
                    break;

                case GroupGamut.Native:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.Native;
                    break;

                case GroupGamut.HDTV:
                    this.ColorMode = Tools.ColorMode.ColorMax;
                    this.ColorMax = Tools.ColorMax.HDTV;
                    break;

                case GroupGamut.Peak:
                    this.ColorMode = Tools.ColorMode.ColorMax;
                    this.ColorMax = Tools.ColorMax.Peak;
                    break;

                case GroupGamut.User1:
                    this.ColorMode = Tools.ColorMode.ColorMax;
                    this.ColorMax = Tools.ColorMax.User1;
                    break;

                case GroupGamut.User2:
                    this.ColorMode = Tools.ColorMode.ColorMax;
                    this.ColorMax = Tools.ColorMax.User2;
                    break;

                case GroupGamut.C3200K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C3200K;
                    break;

                case GroupGamut.C5400K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C5400K;
                    break;

                case GroupGamut.C6500K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C6500K;
                    break;

                case GroupGamut.C7500K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C7500K;
                    break;

                case GroupGamut.C9300K:
                    this.ColorMode = Tools.ColorMode.ColorTemperature;
                    this.ColorTemp = Tools.ColorTemp.C9300K;
                    break;
            }
        }
        /// <summary>
        /// Gets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // Only the gamuts based on colour temperature have a number here. Auto, HDTV, Peak,
            // User1 and User2 return -1 even though SetGroupParameter handles them.
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    return (int)Tools.ColorTemp.C3200K;

                case GroupGamut.C5400K:
                    return (int)Tools.ColorTemp.C5400K;

                case GroupGamut.C6500K:
                    return (int)Tools.ColorTemp.C6500K;

                case GroupGamut.C7500K:
                    return (int)Tools.ColorTemp.C7500K;

                case GroupGamut.C9300K:
                    return (int)Tools.ColorTemp.C9300K;

                case GroupGamut.Native:
                    return (int)Tools.ColorTemp.Native;
            }
            return -1;
        }

        /// <summary>
        /// Sets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    this.Format3D = Tools.Format3D.Auto;
                    break;

                case GroupFormat3D.SideBySide:
                    this.Format3D = Tools.Format3D.SideBySide;
                    break;

                case GroupFormat3D.TopAndBottom:
                    this.Format3D = Tools.Format3D.TopAndBottom;
                    break;

                case GroupFormat3D.DualPipe:
                    this.Format3D = Tools.Format3D.DualPipe;
                    break;

                case GroupFormat3D.Sequential:
                    this.Format3D = Tools.Format3D.FrameSequential;
                    break;
            }
        }
        /// <summary>
        /// Gets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return (int)Tools.Format3D.Auto;
                case GroupFormat3D.SideBySide: return (int)Tools.Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom: return (int)Tools.Format3D.TopAndBottom;
                case GroupFormat3D.DualPipe: return (int)Tools.Format3D.DualPipe;
                case GroupFormat3D.Sequential: return (int)Tools.Format3D.FrameSequential;
            }
            return -1;
        }

        /// <summary>
        /// Sets the group parameter. The 3D frame rate is not supported by this model.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }
        /// <summary>
        /// Gets the group parameter. The 3D frame rate is not supported by this model.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // 3D frame rate has no setting on this model, and the matching setter does nothing.
            return -1;
        }

        /// <summary>
        /// Sets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                // Only these three dark times exist; any other value leaves DarkTime3D unchanged.
                case GroupDarkTime3D.t650µs:
                    this.DarkTime3D = Tools.DarkTime3D.t650us;
                    break;

                case GroupDarkTime3D.t1300µs:
                    this.DarkTime3D = Tools.DarkTime3D.t1300us;
                    break;

                case GroupDarkTime3D.t1950µs:
                    this.DarkTime3D = Tools.DarkTime3D.t1950us;
                    break;
            }
        }
        /// <summary>
        /// Gets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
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
        /// Sets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            // Left maps to Dominance3D.Left and Right maps to On.
            switch (parameter)
            {
                case Groups.GroupDominance3D.Left:
                    this.Dominance3D = Tools.Dominance3D.Left;
                    break;

                case Groups.GroupDominance3D.Right:
                    this.Dominance3D = Tools.Dominance3D.Right;
                    break;
            }
        }
        /// <summary>
        /// Gets the group parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupDominance3D.Left: return (int)Tools.Dominance3D.Left;
                case Groups.GroupDominance3D.Right: return (int)Tools.Dominance3D.Right;
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// Gets the edge blend projector parameter table.
        /// </summary>
        /// <value>The edge blend projector parameter table.</value>
        public Dictionary<ProjectorCommand, DRATEREX.Tools.ParameterInfo> EdgeBlendProjectorParameterInfoTable { get
            {
                var colorMapper = new Dictionary<ProjectorCommand, DRATEREX.Tools.ParameterInfo>();

                try
                {
                    // The edge-blend parameter info is filtered down to the blend commands listed
                    // below. Each key is the item's own Command, so a repeated command keeps the
                    // last entry.
                    var items = ProjectorParameters.GetParameterInfo(Tools.CommandCategory.EdgeBlend);
                    Tools.ProjectorCommand key = 0;
                    bool store = false;

                    foreach (var colour in items)
                    {
                        switch (colour.Command)
                        {
                            case Tools.ProjectorCommand.EdgeBlendStatus:
                                key = Tools.ProjectorCommand.EdgeBlendStatus;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendAlignPattern:
                                key = Tools.ProjectorCommand.EdgeBlendAlignPattern;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendTop:
                                key = Tools.ProjectorCommand.EdgeBlendTop;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBottom:
                                key = Tools.ProjectorCommand.EdgeBlendBottom;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendLeft:
                                key = Tools.ProjectorCommand.EdgeBlendLeft;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendRight:
                                key = Tools.ProjectorCommand.EdgeBlendRight;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBLUTop:
                                key = Tools.ProjectorCommand.EdgeBlendBLUTop;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBLUBottom:
                                key = Tools.ProjectorCommand.EdgeBlendBLUBottom;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBLULeft:
                                key = Tools.ProjectorCommand.EdgeBlendBLULeft;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBLURight:
                                key = Tools.ProjectorCommand.EdgeBlendBLURight;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBLURed:
                                key = Tools.ProjectorCommand.EdgeBlendBLURed;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBLUGreen:
                                key = Tools.ProjectorCommand.EdgeBlendBLUGreen;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBLUBlue:
                                key = Tools.ProjectorCommand.EdgeBlendBLUBlue;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBLUAll:
                                key = Tools.ProjectorCommand.EdgeBlendBLUAll;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendLeftStart:
                                key = Tools.ProjectorCommand.EdgeBlendLeftStart;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendRightStart:
                                key = Tools.ProjectorCommand.EdgeBlendRightStart;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendTopStart:
                                key = Tools.ProjectorCommand.EdgeBlendTopStart;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBottomStart:
                                key = Tools.ProjectorCommand.EdgeBlendBottomStart;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendGammaAdjust:
                                key = Tools.ProjectorCommand.EdgeBlendGammaAdjust;
                                store = true;
                                break;
                            case Tools.ProjectorCommand.EdgeBlendBLUGammaAdjust:
                                key = Tools.ProjectorCommand.EdgeBlendBLUGammaAdjust;
                                store = true;
                                break;
                            default:
                                // Edge-blend parameters not listed above are left out of the
                                // table.
                                key = Tools.ProjectorCommand.None;
                                store = false;
                                break;
                        }
                        if (store)
                        {
                            colorMapper[key] = colour;
                        }
                    }
                }
                catch (Exception) { }
                // A new dictionary is built on every get. An exception while reading the parameter
                // info is swallowed, and whatever was collected so far is returned, possibly
                // empty.
                return colorMapper;
            } }

        #region IDPIChipsWarp

        /// <summary>
        /// Gets the processor.
        /// </summary>
        /// <value>The processor.</value>
        WarpProcessor IWarpProjector.Processor { get { return WarpProcessor.DPIChips; } }

        /// <summary>
        /// Gets the type of the connection.
        /// </summary>
        /// <value>The type of the connection.</value>
        WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.TcpIP; } }

        /// <summary>
        /// Gets a value indicating whether [supports overlay].
        /// </summary>
        /// <value><c>true</c> if [supports overlay]; otherwise, <c>false</c>.</value>
        bool IWarpProjector.SupportsOverlay { get { return false; } }

        /// <summary>
        /// Gets the connection ip.
        /// </summary>
        /// <value>The connection ip.</value>
        string IWarpProjector.ConnectionIP { get { return LanIP; } }
        /// <summary>
        /// Gets the connection port.
        /// </summary>
        /// <value>The connection port.</value>
        int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }
        /// <summary>
        /// Gets or sets the COM port.
        /// </summary>
        /// <value>The COM port.</value>
        string IWarpProjector.ComPort { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [warp enabled].
        /// </summary>
        /// <value><c>true</c> if [warp enabled]; otherwise, <c>false</c>.</value>
        bool IWarpProjector.WarpEnabled { get; set; }

        #endregion

        /// <summary>
        /// Gets the command value.
        /// </summary>
        /// <param name="packet">The packet.</param>
        /// <returns>System.Boolean.</returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet returns false before anything is touched.
            if (packet == null)
                return false;

            packet.ResetParseError();
            var result = true;

            switch (packet.Command)
            {
                case Tools.ProjectorCommand.Input:
                    packet.SetValue((int)this.Input);
                    break;

                case Tools.ProjectorCommand.TestPattern:
                    packet.SetValue((int)this.TestPattern);
                    break;

                case Tools.ProjectorCommand.LensLock:
                    packet.SetValue01(this.LensLock);
                    break;

                case Tools.ProjectorCommand.LensType:
                    packet.SetValue((int)this.LensType);
                    break;

                case Tools.ProjectorCommand.Brightness:
                    packet.SetValue(this.Brightness);
                    break;

                case Tools.ProjectorCommand.Contrast:
                    packet.SetValue(this.Contrast);
                    break;

                case Tools.ProjectorCommand.Gamma:
                    packet.SetValue((int)this.Gamma);
                    break;

                case Tools.ProjectorCommand.Hue:
                    packet.SetValue(this.Hue);
                    break;

                case Tools.ProjectorCommand.Saturation:
                    packet.SetValue(this.Saturation);
                    break;

                case Tools.ProjectorCommand.Freeze:
                    packet.SetValue01(this.Freeze);
                    break;

                case Tools.ProjectorCommand.PictureMode:
                    packet.SetValue((int)this.PictureMode);
                    break;

                case Tools.ProjectorCommand.DynamicBlack:
                    packet.SetValue01(this.DynamicBlack);
                    break;

                case Tools.ProjectorCommand.LightOffTimer:
                    packet.SetValue((int)this.LightOffTimer);
                    break;

                case Tools.ProjectorCommand.ColorSpace:
                    packet.SetValue((int)this.ColorSpace);
                    break;

                case Tools.ProjectorCommand.ColorTemp:
                    packet.SetValue((int)this.ColorTemp);
                    break;

                case Tools.ProjectorCommand.ColorMode:
                    packet.SetValue((int)this.ColorMode);
                    break;

                case Tools.ProjectorCommand.ColorMax:
                    packet.SetValue((int)this.ColorMax);
                    break;

                case Tools.ProjectorCommand.RedLift:
                    packet.SetValue(this.RedLift);
                    break;

                case Tools.ProjectorCommand.GreenLift:
                    packet.SetValue(this.GreenLift);
                    break;

                case Tools.ProjectorCommand.BlueLift:
                    packet.SetValue(this.BlueLift);
                    break;

                case Tools.ProjectorCommand.RedGain:
                    packet.SetValue(this.RedGain);
                    break;

                case Tools.ProjectorCommand.GreenGain:
                    packet.SetValue(this.GreenGain);
                    break;

                case Tools.ProjectorCommand.BlueGain:
                    packet.SetValue(this.BlueGain);
                    break;

                case ProjectorCommand.AutoTestPattern:
                    packet.SetValue01(AutoTestPattern); //MCGD
                    break;

                // Each MCGD command owns one fixed slot, 0 to 7, in McgdData. SetCommandValue uses
                // the same slots, so both switches must change together. Values are sent as floats
                // through SetValueP7.
                case ProjectorCommand.McgdGreenX: packet.SetValueP7(McgdData[0]); break;
                case ProjectorCommand.McgdGreenY: packet.SetValueP7(McgdData[1]); break;
                case ProjectorCommand.McgdRedX: packet.SetValueP7(McgdData[2]); break;
                case ProjectorCommand.McgdRedY: packet.SetValueP7(McgdData[3]); break;
                case ProjectorCommand.McgdBlueX: packet.SetValueP7(McgdData[4]); break;
                case ProjectorCommand.McgdBlueY: packet.SetValueP7(McgdData[5]); break;
                case ProjectorCommand.McgdWhiteX: packet.SetValueP7(McgdData[6]); break;
                case ProjectorCommand.McgdWhiteY: packet.SetValueP7(McgdData[7]); break;

                // Tcgd1Data uses slots 0 to 13. Tcgd2Data below uses the same order, and these are
                // the two tables counted by TcgdCount.
                case ProjectorCommand.TCGD1GreenX: packet.SetValueP7(Tcgd1Data[0]); break;
                case ProjectorCommand.TCGD1GreenY: packet.SetValueP7(Tcgd1Data[1]); break;
                case ProjectorCommand.TCGD1RedX: packet.SetValueP7(Tcgd1Data[2]); break;
                case ProjectorCommand.TCGD1RedY: packet.SetValueP7(Tcgd1Data[3]); break;
                case ProjectorCommand.TCGD1BlueX: packet.SetValueP7(Tcgd1Data[4]); break;
                case ProjectorCommand.TCGD1BlueY: packet.SetValueP7(Tcgd1Data[5]); break;
                case ProjectorCommand.TCGD1WhiteX: packet.SetValueP7(Tcgd1Data[6]); break;
                case ProjectorCommand.TCGD1WhiteY: packet.SetValueP7(Tcgd1Data[7]); break;
                case ProjectorCommand.TCGD1MagentaX: packet.SetValueP7(Tcgd1Data[8]); break;
                case ProjectorCommand.TCGD1MagentaY: packet.SetValueP7(Tcgd1Data[9]); break;
                case ProjectorCommand.TCGD1YellowX: packet.SetValueP7(Tcgd1Data[10]); break;
                case ProjectorCommand.TCGD1YellowY: packet.SetValueP7(Tcgd1Data[11]); break;
                case ProjectorCommand.TCGD1CyanX: packet.SetValueP7(Tcgd1Data[12]); break;
                case ProjectorCommand.TCGD1CyanY: packet.SetValueP7(Tcgd1Data[13]); break;

                case ProjectorCommand.TCGD2GreenX: packet.SetValueP7(Tcgd2Data[0]); break;
                case ProjectorCommand.TCGD2GreenY: packet.SetValueP7(Tcgd2Data[1]); break;
                case ProjectorCommand.TCGD2RedX: packet.SetValueP7(Tcgd2Data[2]); break;
                case ProjectorCommand.TCGD2RedY: packet.SetValueP7(Tcgd2Data[3]); break;
                case ProjectorCommand.TCGD2BlueX: packet.SetValueP7(Tcgd2Data[4]); break;
                case ProjectorCommand.TCGD2BlueY: packet.SetValueP7(Tcgd2Data[5]); break;
                case ProjectorCommand.TCGD2WhiteX: packet.SetValueP7(Tcgd2Data[6]); break;
                case ProjectorCommand.TCGD2WhiteY: packet.SetValueP7(Tcgd2Data[7]); break;
                case ProjectorCommand.TCGD2MagentaX: packet.SetValueP7(Tcgd2Data[8]); break;
                case ProjectorCommand.TCGD2MagentaY: packet.SetValueP7(Tcgd2Data[9]); break;
                case ProjectorCommand.TCGD2YellowX: packet.SetValueP7(Tcgd2Data[10]); break;
                case ProjectorCommand.TCGD2YellowY: packet.SetValueP7(Tcgd2Data[11]); break;
                case ProjectorCommand.TCGD2CyanX: packet.SetValueP7(Tcgd2Data[12]); break;
                case ProjectorCommand.TCGD2CyanY: packet.SetValueP7(Tcgd2Data[13]); break;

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

                case Tools.ProjectorCommand.AspectRatio:
                    packet.SetValue((int)this.AspectRatio);
                    break;

                case Tools.ProjectorCommand.Overscan:
                    packet.SetValue((int)this.OverScan);
                    break;

                case Tools.ProjectorCommand.DigitalZoom:
                    packet.SetValue(this.DigitalZoom);
                    break;

                case Tools.ProjectorCommand.DigitalZoomPan:
                    packet.SetValue(this.DigitalZoomPan);
                    break;

                case Tools.ProjectorCommand.DigitalZoomScan:
                    packet.SetValue(this.DigitalZoomScan);
                    break;

                case Tools.ProjectorCommand.ActiveWarp:
                    packet.SetValue((int)this.ActiveWarp);
                    break;

                case Tools.ProjectorCommand.HorzKeystone:
                    packet.SetValue(this.HorzKeystone);
                    break;

                case Tools.ProjectorCommand.VertKeystone:
                    packet.SetValue(this.VertKeystone);
                    break;

                case Tools.ProjectorCommand.HorzPinBarrel:
                    packet.SetValue(this.HorzPinBarrel);
                    break;

                case Tools.ProjectorCommand.VertPinBarrel:
                    packet.SetValue(this.VertPinBarrel);
                    break;

                case Tools.ProjectorCommand.Rotation:
                    packet.SetValue(this.Rotation);
                    break;

                case Tools.ProjectorCommand.Corner4ULX:
                    // These fields back the Corner4 properties, so values written here and through
                    // the properties are the same.
                    packet.SetValue(this._4cornerUL.X);
                    break;

                case Tools.ProjectorCommand.Corner4ULY:
                    packet.SetValue(this._4cornerUL.Y);
                    break;

                case Tools.ProjectorCommand.Corner4URX:
                    packet.SetValue(this._4cornerUR.X);
                    break;

                case Tools.ProjectorCommand.Corner4URY:
                    packet.SetValue(this._4cornerUR.Y);
                    break;

                case Tools.ProjectorCommand.Corner4LLX:
                    packet.SetValue(this._4cornerLL.X);
                    break;

                case Tools.ProjectorCommand.Corner4LLY:
                    packet.SetValue(this._4cornerLL.Y);
                    break;

                case Tools.ProjectorCommand.Corner4LRX:
                    packet.SetValue(this._4cornerLR.X);
                    break;

                case Tools.ProjectorCommand.Corner4LRY:
                    packet.SetValue(this._4cornerLR.Y);
                    break;

                case Tools.ProjectorCommand.ArcTop:
                    packet.SetValue(this.ArcTop);
                    break;

                case Tools.ProjectorCommand.ArcBottom:
                    packet.SetValue(this.ArcBottom);
                    break;

                case Tools.ProjectorCommand.ArcLeft:
                    packet.SetValue(this.ArcLeft);
                    break;

                case Tools.ProjectorCommand.ArcRight:
                    packet.SetValue(this.ArcRight);
                    break;

                case Tools.ProjectorCommand.WarpFilter:
                    packet.SetValue((int)this.WarpFilter);
                    break;

                case Tools.ProjectorCommand.WarpHFilter:
                    packet.SetValue(this.WarpHFilter);
                    break;

                case Tools.ProjectorCommand.WarpVFilter:
                    packet.SetValue(this.WarpVFilter);
                    break;

                case Tools.ProjectorCommand.Sharpness:
                    packet.SetValue(this.Sharpness);
                    break;

                case Tools.ProjectorCommand.NoiseReduction:
                    packet.SetValue(this.NoiseReduction);
                    break;

                case Tools.ProjectorCommand.Format3D:
                    packet.SetValue((int)this.Format3D);
                    break;

                // T3DSync carries the 3D dark time. Several 3D command names differ from their
                // properties: Phase3D is the sync offset, LR3DEyeSwap is dominance, ModeSync is
                // the sync reference and T3DRef is the DLP link flag.
                case Tools.ProjectorCommand.DarkTime3D:
                    packet.SetValue((int)this.DarkTime3D);
                    break;

                case Tools.ProjectorCommand.SynchOffset3D:
                    packet.SetValue(this.SynchOffset3D);
                    break;

                case Tools.ProjectorCommand.Dominance3D:
                    packet.SetValue((int)this.Dominance3D);
                    break;

                case Tools.ProjectorCommand.SyncRef3D:
                    packet.SetValue((int)this.SyncRef3D);
                    break;

                case Tools.ProjectorCommand.DLPlink3D:
                    packet.SetValue01(this.DLPlink3D);
                    break;

                case Tools.ProjectorCommand.LaserMode:
                    packet.SetValue((int)this.LaserMode);
                    break;

                case Tools.ProjectorCommand.LaserPower:
                    packet.SetValue(this.LaserPower);
                    break;

                // LaserHours is sent as text, for example "1hr 1min 1sec" in the virtual sample.
                case Tools.ProjectorCommand.LaserHours:
                    packet.SetValue(this.LaserHours);
                    break;

                case Tools.ProjectorCommand.ConstantBrightness:
                    packet.SetValue01(this.ConstantBrightness);
                    break;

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

                case ProjectorCommand.BlankingTop:
                    packet.SetValue(this.BlankingTop);
                    break;
                case ProjectorCommand.BlankingBottom:
                    packet.SetValue(this.BlankingBottom);
                    break;
                case ProjectorCommand.BlankingLeft:
                    packet.SetValue(this.BlankingLeft);
                    break;
                case ProjectorCommand.BlankingRight:
                    packet.SetValue(this.BlankingRight);
                    break;
                case ProjectorCommand.ShutterActive:
                    packet.SetValue01(ShutterActive);
                    break;


                case ProjectorCommand.Shutter:
                // Shutter and PictureMute both report the picture mute flag, which is the Shutter
                // value. BlankScreen further down is the separate blank-screen enum.
                case ProjectorCommand.PictureMute:
                    packet.SetValue01(PictureMute);
                    break;

                case Tools.ProjectorCommand.Power:
                    packet.SetValue01(Power);
                    break;

                case Tools.ProjectorCommand.ModelName:
                    packet.SetValue(ModelName);
                    break;

                case Tools.ProjectorCommand.SerialNumber:
                    packet.SetValue(SerialNo);
                    break;

                case Tools.ProjectorCommand.ActiveSource:
                    packet.SetValue(this.ActiveSource);
                    break;

                case Tools.ProjectorCommand.SoftVersion:
                    packet.SetValue(this.SoftVersion);
                    break;

                case Tools.ProjectorCommand.Signal:
                    packet.SetValue(this.Signal);
                    break;

                case Tools.ProjectorCommand.HRefresh:
                    packet.SetValue(this.HRefresh);
                    break;

                case Tools.ProjectorCommand.VRefresh:
                    packet.SetValue(this.VRefresh);
                    break;

                case Tools.ProjectorCommand.PixelClock:
                    packet.SetValue(this.PixelClock);
                    break;

                case Tools.ProjectorCommand.TotalHours:
                    packet.SetValue(this.TotalHours);
                    break;

                case Tools.ProjectorCommand.VGATracking:
                    packet.SetValue(this.VGATracking);
                    break;

                case Tools.ProjectorCommand.VGASyncLevel:
                    packet.SetValue(this.VGASyncLevel);
                    break;

                case Tools.ProjectorCommand.VGAPhase:
                    packet.SetValue(this.VGAPhase);
                    break;

                case ProjectorCommand.Orientation:
                    packet.SetValue((int)this.Orientation);
                    break;

                case ProjectorCommand.StartupLogo:
                    packet.SetValue((int)this.StartupLogo);
                    break;

                case Tools.ProjectorCommand.NoSignalLightOff:
                    packet.SetValue((int)this.NoSignalLightOff);
                    break;

                // BlankScreen is the blank-screen enum. It is separate from the PictureMute
                // command, which is the picture mute flag.
                case Tools.ProjectorCommand.BlankScreen:
                    packet.SetValue((int)this.BlankScreen);
                    break;

                case Tools.ProjectorCommand.Trigger1:
                    packet.SetValue((int)this.Trigger1);
                    break;

                case Tools.ProjectorCommand.Trigger2:
                    packet.SetValue((int)this.Trigger2);
                    break;

                case Tools.ProjectorCommand.AutoSource:
                    packet.SetValue01(this.AutoSource);
                    break;

                case ProjectorCommand.WarpCustomMode:
                    packet.SetValue((int)this.WarpCustomMode);
                    break;

                case ProjectorCommand.CustomMask:
                    packet.SetValue((int)this.CustomMask);
                    break;

                case ProjectorCommand.ScreenSetting:
                    packet.SetValue((int)this.ScreenSetting);
                    break;

                case ProjectorCommand.HighAltitude:
                    packet.SetValue((int)this.HighAltitude);
                    break;

                case Tools.ProjectorCommand.StandbyMode:
                    packet.SetValue((int)this.StandbyMode);
                    break;

                case Tools.ProjectorCommand.Latency:
                    packet.SetValue((int)this.ImageLatency);
                    break;

                case Tools.ProjectorCommand.PicMuteConfig:
                    packet.SetValue((int)this.PicMuteConfig);
                    break;

                case ProjectorCommand.RecallPreset:
                    packet.SetValue((int)this.RecallPreset);
                    break;

                // SavePreset has a private getter and is read only here to fill a write packet. No
                // SetCommandValue case updates it, so a reply for it goes to the default branch.
                case ProjectorCommand.SavePreset:
                    packet.SetValue((int)this.SavePreset);
                    break;

                case ProjectorCommand.OSDLanguage:
                    packet.SetValue((int)this.OSDLanguage);
                    break;

                case ProjectorCommand.OSDMenuPos:
                    packet.SetValue((int)this.OSDMenuPos);
                    break;

                case ProjectorCommand.OSDTransparency:
                    packet.SetValue((int)this.OSDTransparency);
                    break;

                case ProjectorCommand.OSDTimer:
                    packet.SetValue((int)this.OSDTimer);
                    break;

                case ProjectorCommand.OSDRotation:
                    packet.SetValue((int)this.OSDRotation);
                    break;

                case ProjectorCommand.OSDMessageBox:
                    packet.SetValue01(this.OSDMessageBox);
                    break;

                case ProjectorCommand.LanMode:
                    packet.SetValue((int)this.NetworkMode);
                    break;

                case Tools.ProjectorCommand.LanDHCP:
                    packet.SetValue01(this.LanDHCP);
                    break;

                case Tools.ProjectorCommand.LanIP:
                    packet.SetValue(this.LanIP);
                    break;

                case Tools.ProjectorCommand.LanSubnet:
                    packet.SetValue(this.LanSubnet);
                    break;

                case Tools.ProjectorCommand.LanGateway:
                    packet.SetValue(this.LanGateway);
                    break;

                case Tools.ProjectorCommand.LanDNS:
                    packet.SetValue(this.LanDNS);
                    break;

                case Tools.ProjectorCommand.LanAmxControl:
                    packet.SetValue01(this.LanAmxControl);
                    break;

                case ProjectorCommand.LanMac:
                    packet.SetValue(this.MAC);
                    break;

                case Tools.ProjectorCommand.IREnable:
                    packet.SetValue01(this.IREnable);
                    break;

                case Tools.ProjectorCommand.IRCode:
                    packet.SetValue(this.IRCode);
                    break;

                case Tools.ProjectorCommand.PipMode:
                    packet.SetValue01(this.PipMode);
                    break;

                case Tools.ProjectorCommand.PipInput:
                    packet.SetValue((int)this.PipInput);
                    break;

                case Tools.ProjectorCommand.PipPosition:
                    packet.SetValue((int)this.PipPosition);
                    break;

                case Tools.ProjectorCommand.ACVoltage:
                    packet.SetValue(this.ACVoltage);
                    break;

                case Tools.ProjectorCommand.AtmosphereAltitude:
                    packet.SetValue(this.AtmosAltitude);
                    break;

                case Tools.ProjectorCommand.AtmospherePressure:
                    packet.SetValue(this.AtmosPressure);
                    break;

                case Tools.ProjectorCommand.TiltDegree:
                    packet.SetValue(this.TiltDegree);
                    break;

                case Tools.ProjectorCommand.PortraitDegree:
                    packet.SetValue(this.PortraitDegree);
                    break;

                case Tools.ProjectorCommand.Tilt:
                    packet.SetValue((int)this.Tilt);
                    break;

                case Tools.ProjectorCommand.AltitudeInfo:
                    packet.SetValue((int)this.AltitudeInfo);
                    break;

                // On this model the lamp power command carries the laser power information.
                case Tools.ProjectorCommand.LaserPowerInfo:
                    packet.SetValue(this.LaserPowerInfo);
                    break;

                case Tools.ProjectorCommand.PowerInTemperature:
                    packet.SetValue(this.PowerInTemp);
                    break;

                case Tools.ProjectorCommand.RadiatorInTemperature:
                    packet.SetValue(this.RadiatorInTemp);
                    break;

                case Tools.ProjectorCommand.DMDTemp:
                    packet.SetValue(this.DMDTemp);
                    break;

                case Tools.ProjectorCommand.LaserBank1Temperature:
                    packet.SetValue(this.LaserBank1Temp);
                    break;

                case Tools.ProjectorCommand.LaserBank2Temperature:
                    packet.SetValue(this.LaserBank2Temp);
                    break;

                case Tools.ProjectorCommand.WaterPumpSpeed:
                    packet.SetValue(this.WaterPumpSpeed);
                    break;

                case Tools.ProjectorCommand.WaterPumpSpeed2:
                    packet.SetValue(this.WaterPumpSpeed2);
                    break;

                case Tools.ProjectorCommand.FanSpeed1_4:
                    packet.SetValue(this.FanSpeed1_4);
                    break;

                case Tools.ProjectorCommand.FanSpeed5_8:
                    packet.SetValue(this.FanSpeed5_8);
                    break;

                case Tools.ProjectorCommand.FanSpeed9_12:
                    packet.SetValue(this.FanSpeed9_12);
                    break;

                case Tools.ProjectorCommand.FanSpeed13_16:
                    packet.SetValue(this.FanSpeed13_16);
                    break;

                case Tools.ProjectorCommand.FanSpeed17_20:
                    packet.SetValue(this.FanSpeed17_20);
                    break;

                case Tools.ProjectorCommand.FanSpeed21_24:
                    packet.SetValue(this.FanSpeed21_24);
                    break;

                case Tools.ProjectorCommand.DmdTemperatureHot:
                    packet.SetValue(this.DMDTempHot);
                    break;

                case Tools.ProjectorCommand.PWNbr1Temperature:
                    packet.SetValue(this.PWNbr1Temp);
                    break;

                case Tools.ProjectorCommand.PWNbr2Temperature:
                    packet.SetValue(this.PWNbr2Temp);
                    break;

                case Tools.ProjectorCommand.AutoPowerOn:
                    packet.SetValue01(this.AutoPowerOn);
                    break;

                case Tools.ProjectorCommand.AutoPowerOff:
                    packet.SetValue01(this.AutoPowerOff);
                    break;

                case Tools.ProjectorCommand.SchedulePower:
                    packet.SetValue01(this.SchedulePower);
                    break;

                case Tools.ProjectorCommand.Schedule1OnDay:
                    packet.SetDaysValue(this.Schedule1OnDay);
                    break;

                case Tools.ProjectorCommand.Schedule1OnTime:
                    packet.SetTimeValue(this.Schedule1OnTime);
                    break;

                case Tools.ProjectorCommand.Schedule1OffDay:
                    packet.SetDaysValue(this.Schedule1OffDay);
                    break;

                case Tools.ProjectorCommand.Schedule1OffTime:
                    packet.SetTimeValue(this.Schedule1OffTime);
                    break;

                case Tools.ProjectorCommand.Schedule2OnDay:
                    packet.SetDaysValue(this.Schedule2OnDay);
                    break;

                case Tools.ProjectorCommand.Schedule2OnTime:
                    packet.SetTimeValue(this.Schedule2OnTime);
                    break;

                case Tools.ProjectorCommand.Schedule2OffDay:
                    packet.SetDaysValue(this.Schedule2OffDay);
                    break;

                case Tools.ProjectorCommand.Schedule2OffTime:
                    packet.SetTimeValue(this.Schedule2OffTime);
                    break;

                case Tools.ProjectorCommand.ClockDate:
                    packet.SetDateValue(this.Date);
                    break;

                case Tools.ProjectorCommand.ClockTime:
                    packet.SetTimeValue(this.Time);
                    break;

                case Tools.ProjectorCommand.TimeZone:
                    packet.SetValue(this.TimeZone);
                    break;

                case Tools.ProjectorCommand.EdidModeHdmi:
                    packet.SetValue((int)this.EdidModeHdmi);
                    break;

                case Tools.ProjectorCommand.EdidModeHdmi2:
                    packet.SetValue((int)this.EdidModeHdmi2);
                    break;

                case Tools.ProjectorCommand.EdidModeDp:
                    packet.SetValue((int)this.EdidModeDp);
                    break;

                // The command named Bt reads the HDBaseT EDID mode.
                case Tools.ProjectorCommand.EdidModeHdbt:
                    packet.SetValue((int)this.EdidModeHdbt);
                    break;

                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)this.ErrorStatus);
                    break;

                default:

                    // Action commands pass through with result true and nothing written into the
                    // packet.
                    if (!ProjectorCommands.IsAction(packet.Command))
                    {
                        if (!IsVirtualProjector)
                        {
                            // On real hardware the command is cleared to None so that
                            // CreateWritePackets drops the packet. A virtual projector keeps the
                            // command unchanged. In both cases the method returns false.
                            packet.Command = DRATEREX.Tools.ProjectorCommand.None; //serial command not exist
                        }
                        result = false;
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets the command value.
        /// </summary>
        /// <param name="dat">The dat.</param>
        /// <returns>System.Boolean.</returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet returns false and changes nothing.
            if (dat == null)
                return false;

            dat.ResetParseError();
            var result = true;

            switch (dat.Command)
            {
                case Tools.ProjectorCommand.Input:
                    this.Input = (InputMV)dat.GetEnum(typeof(InputMV));
                    break;

                case Tools.ProjectorCommand.TestPattern:
                    this.TestPattern = (Tools.TestPattern2)dat.GetEnum(typeof(Tools.TestPattern2));
                    break;

                case Tools.ProjectorCommand.LensLock:
                    this.LensLock = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.LensType:
                    this.LensType = (LensTypeMV)dat.GetEnum(typeof(LensTypeMV));
                    break;

                case Tools.ProjectorCommand.ColorSpace:
                    this.ColorSpace = (Tools.ColorSpace)dat.GetEnum(typeof(Tools.ColorSpace));
                    break;

                case Tools.ProjectorCommand.ColorTemp:
                    this.ColorTemp = (Tools.ColorTemp)dat.GetEnum(typeof(Tools.ColorTemp));
                    break;

                case Tools.ProjectorCommand.ColorMode:
                    this.ColorMode = (Tools.ColorMode)dat.GetEnum(typeof(Tools.ColorMode));
                    break;

                case Tools.ProjectorCommand.ColorMax:
                    this.ColorMax = (Tools.ColorMax)dat.GetEnum(typeof(Tools.ColorMax));
                    break;

                case Tools.ProjectorCommand.RedGain:
                    this.RedGain = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.GreenGain:
                    this.GreenGain = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.BlueGain:
                    this.BlueGain = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.RedLift:
                    this.RedLift = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.GreenLift:
                    this.GreenLift = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.BlueLift:
                    this.BlueLift = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.AutoTestPattern: AutoTestPattern = dat.GetBoolValue(); break; //MCGD

                // Slot order must match GetCommandValue exactly. Otherwise a value read back lands
                // in a different slot from the one it was written from.
                case ProjectorCommand.McgdGreenX: McgdData[0] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdGreenY: McgdData[1] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdRedX: McgdData[2] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdRedY: McgdData[3] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdBlueX: McgdData[4] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdBlueY: McgdData[5] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdWhiteX: McgdData[6] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdWhiteY: McgdData[7] = dat.GetValueP7(); break;

                // Same 0 to 13 slot order as the TCGD cases in GetCommandValue; both TCGD tables
                // share it.
                case ProjectorCommand.TCGD1GreenX: Tcgd1Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1GreenY: Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1RedX: Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1RedY: Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1BlueX: Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1BlueY: Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1WhiteX: Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1WhiteY: Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1MagentaX: Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1MagentaY: Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1YellowX: Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1YellowY: Tcgd1Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1CyanX: Tcgd1Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD1CyanY: Tcgd1Data[13] = dat.GetValueP7(); break;

                case ProjectorCommand.TCGD2GreenX: Tcgd2Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2GreenY: Tcgd2Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2RedX: Tcgd2Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2RedY: Tcgd2Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2BlueX: Tcgd2Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2BlueY: Tcgd2Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2WhiteX: Tcgd2Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2WhiteY: Tcgd2Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2MagentaX: Tcgd2Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2MagentaY: Tcgd2Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2YellowX: Tcgd2Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2YellowY: Tcgd2Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2CyanX: Tcgd2Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGD2CyanY: Tcgd2Data[13] = dat.GetValueP7(); break;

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

                case Tools.ProjectorCommand.Brightness:
                    this.Brightness = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Contrast:
                    this.Contrast = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Gamma:
                    this.Gamma = (Tools.Gamma)dat.GetEnum(typeof(Tools.Gamma));
                    break;

                case Tools.ProjectorCommand.Hue:
                    this.Hue = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Saturation:
                    this.Saturation = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Freeze:
                    this.Freeze = (dat.GetBoolValue());
                    break;

                case Tools.ProjectorCommand.PictureMode:
                    this.PictureMode = (PicMode)dat.GetEnum(typeof(PicMode));
                    break;

                case Tools.ProjectorCommand.DynamicBlack:
                    this.DynamicBlack = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.LightOffTimer:
                    this.LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer));
                    break;

                #region Laser
                case Tools.ProjectorCommand.LaserMode:
                    this.LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode));
                    break;

                case Tools.ProjectorCommand.LaserPower:
                    this.LaserPower = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.LaserHours:
                    this.LaserHours = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.ConstantBrightness:
                    this.ConstantBrightness = dat.GetBoolValue();
                    break;
                #endregion

                case Tools.ProjectorCommand.Overscan:
                    this.OverScan = (Tools.Overscan)dat.GetEnum(typeof(Tools.Overscan));
                    break;

                case Tools.ProjectorCommand.AspectRatio:
                    this.AspectRatio = (Tools.AspectRatio)dat.GetEnum(typeof(Tools.AspectRatio));
                    break;

                case Tools.ProjectorCommand.DigitalZoom:
                    this.DigitalZoom = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.DigitalZoomPan:
                    this.DigitalZoomPan = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.DigitalPanBounds:
                    // One reset reply carries both bounds. High and low are taken from their own
                    // parts of the same packet.
                    this.DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
                    this.DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
                    break;

                case Tools.ProjectorCommand.DigitalZoomScan:
                    this.DigitalZoomScan = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.DigitalScanBounds:
                    this.DigitalZoomScanBoundsHigh = dat.GetDigiHighValue();
                    this.DigitalZoomScanBoundsLow = dat.GetDigiLowValue();
                    break;

                case Tools.ProjectorCommand.VGATracking:
                    this.VGATracking = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.VGASyncLevel:
                    this.VGASyncLevel = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.VGAPhase:
                    this.VGAPhase = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.ActiveWarp:
                    this.ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode));
                    break;

                case Tools.ProjectorCommand.HorzKeystone:
                    this.HorzKeystone = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.VertKeystone:
                    this.VertKeystone = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.HorzPinBarrel:
                    this.HorzPinBarrel = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.VertPinBarrel:
                    this.VertPinBarrel = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Rotation:
                    this.Rotation = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Corner4ULX:
                    // Point is a value type, so X and Y are set on the backing fields. Setting
                    // Corner4UL.X through the property would not compile, because the getter
                    // returns a copy.
                    this._4cornerUL.X = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Corner4ULY:
                    this._4cornerUL.Y = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Corner4URX:
                    this._4cornerUR.X = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Corner4URY:
                    this._4cornerUR.Y = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Corner4LLX:
                    this._4cornerLL.X = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Corner4LLY:
                    this._4cornerLL.Y = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Corner4LRX:
                    this._4cornerLR.X = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Corner4LRY:
                    this._4cornerLR.Y = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.ArcTop:
                    this.ArcTop = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.ArcBottom:
                    this.ArcBottom = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.ArcLeft:
                    this.ArcLeft = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.ArcRight:
                    this.ArcRight = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.WarpFilter:
                    this.WarpFilter = (WarpFilter)dat.GetEnum(typeof(WarpFilter));
                    break;

                case Tools.ProjectorCommand.WarpHFilter:
                    this.WarpHFilter = dat.GetIntegerValue();
                    break;


                case Tools.ProjectorCommand.WarpVFilter:
                    this.WarpVFilter = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Format3D:
                    this.Format3D = (Tools.Format3D)dat.GetEnum(typeof(Tools.Format3D));
                    break;

                case Tools.ProjectorCommand.DarkTime3D:
                    this.DarkTime3D = (Tools.DarkTime3D)dat.GetEnum(typeof(Tools.DarkTime3D));
                    break;

                case Tools.ProjectorCommand.Dominance3D:
                    this.Dominance3D = (Tools.Dominance3D)dat.GetEnum(typeof(Tools.Dominance3D));
                    break;

                case Tools.ProjectorCommand.SynchOffset3D:
                    this.SynchOffset3D = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.SyncRef3D:
                    this.SyncRef3D = (Tools.SyncRef3D)dat.GetEnum(typeof(Tools.SyncRef3D));
                    break;

                case Tools.ProjectorCommand.DLPlink3D:
                    this.DLPlink3D = dat.GetBoolValue();
                    break;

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

                case Tools.ProjectorCommand.Sharpness:
                    this.Sharpness = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.NoiseReduction:
                    this.NoiseReduction = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.BlankingTop:
                    this.BlankingTop = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.BlankingBottom:
                    this.BlankingBottom = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.BlankingLeft:
                    this.BlankingLeft = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.BlankingRight:
                    this.BlankingRight = dat.GetIntegerValue();
                    break;

                // Only the recall preset is taken from replies; SavePreset is never set from a
                // reply.
                case ProjectorCommand.RecallPreset:
                    this.RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
                    break;

                case ProjectorCommand.OSDLanguage:
                    this.OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage));
                    break;

                case ProjectorCommand.OSDMenuPos:
                    this.OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition));
                    break;

                case ProjectorCommand.OSDTransparency:
                    this.OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency));
                    break;

                case ProjectorCommand.OSDTimer:
                    this.OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer));
                    break;

                case ProjectorCommand.OSDRotation:
                    this.OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation));
                    break;

                case ProjectorCommand.OSDMessageBox:
                    this.OSDMessageBox = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.Orientation:
                    this.Orientation = (Tools.Orientation)dat.GetEnum(typeof(Tools.Orientation));
                    break;

                case ProjectorCommand.StartupLogo:
                    this.StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo));
                    break;

                case ProjectorCommand.NoSignalLightOff:
                    this.NoSignalLightOff = (Tools.NoSignalLightOff)dat.GetEnum(typeof(Tools.NoSignalLightOff));
                    break;

                case Tools.ProjectorCommand.BlankScreen:
                    this.BlankScreen = (Tools.BlankScreen)dat.GetEnum(typeof(Tools.BlankScreen));
                    break;

                case Tools.ProjectorCommand.Trigger1:
                    this.Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;

                case Tools.ProjectorCommand.Trigger2:
                    this.Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;

                case Tools.ProjectorCommand.AutoSource:
                    this.AutoSource = dat.GetBoolValue();
                    break;

                case ProjectorCommand.WarpCustomMode:
                    this.WarpCustomMode = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
                    break;

                case Tools.ProjectorCommand.CustomMask:
                    this.CustomMask = (Tools.CustomMask)dat.GetEnum(typeof(Tools.CustomMask));
                    break;

                case Tools.ProjectorCommand.ScreenSetting:
                    this.ScreenSetting = (Tools.ScreenSetting)dat.GetEnum(typeof(Tools.ScreenSetting));
                    break;

                case Tools.ProjectorCommand.HighAltitude:
                    this.HighAltitude = (Tools.Altitude)dat.GetEnum(typeof(Tools.Altitude));
                    break;

                case Tools.ProjectorCommand.StandbyMode:
                    this.StandbyMode = (StandbyModeMV)dat.GetEnum(typeof(StandbyModeMV));
                    break;

                case Tools.ProjectorCommand.Latency:
                    this.ImageLatency = (Tools.ImageLatency)dat.GetEnum(typeof(Tools.ImageLatency));
                    break;

                case Tools.ProjectorCommand.PicMuteConfig:
                    this.PicMuteConfig = (Tools.PicMuteConfig)dat.GetEnum(typeof(Tools.PicMuteConfig));
                    break;

                case Tools.ProjectorCommand.LanMode:
                    this.NetworkMode = (Tools.NetworkMode)dat.GetEnum(typeof(Tools.NetworkMode));
                    break;

                case Tools.ProjectorCommand.LanIP:
                    // A new IP from a reply also becomes the warp connection address, because
                    // IWarpProjector.ConnectionIP returns LanIP. The warp port stays at
                    // WARP_IP_PORTNO.
                    this.LanIP = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.LanSubnet:
                    this.LanSubnet = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.LanGateway:
                    this.LanGateway = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.LanDNS:
                    this.LanDNS = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.LanDHCP:
                    this.LanDHCP = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.LanAmxControl:
                    this.LanAmxControl = dat.GetBoolValue();
                    break;

                case ProjectorCommand.ShutterActive:
                    ShutterActive = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Shutter:
                // Either command writes Shutter through PictureMute, so a reply to one also
                // changes what the other reports.
                case ProjectorCommand.PictureMute:
                    PictureMute = dat.GetBoolValue();
                    break;
                case Tools.ProjectorCommand.Power:
                    this.Power = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.ActiveSource:
                    this.ActiveSource = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.SoftVersion:
                    this.SoftVersion = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.Signal:
                    this.Signal = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.HRefresh:
                    this.HRefresh = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.VRefresh:
                    this.VRefresh = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.PixelClock:
                    this.PixelClock = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.TotalHours:
                    this.TotalHours = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.ACVoltage:
                    this.ACVoltage = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.AtmosphereAltitude:
                    this.AtmosAltitude = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.AtmospherePressure:
                    this.AtmosPressure = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.TiltDegree:
                    this.TiltDegree = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.PortraitDegree:
                    this.PortraitDegree = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.Tilt:
                    this.Tilt = (Tools.Tilt)dat.GetEnum(typeof(Tools.Tilt));
                    break;

                case Tools.ProjectorCommand.AltitudeInfo:
                    this.AltitudeInfo = (AltitudeInfoMV)dat.GetEnum(typeof(AltitudeInfoMV));
                    break;

                case Tools.ProjectorCommand.LaserPowerInfo:
                    this.LaserPowerInfo = dat.GetIntegerValue(); 
                    break;

                case Tools.ProjectorCommand.PowerInTemperature:
                    this.PowerInTemp = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.RadiatorInTemperature:
                    this.RadiatorInTemp = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.DMDTemp:
                    this.DMDTemp = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.LaserBank1Temperature:
                    this.LaserBank1Temp = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.LaserBank2Temperature:
                    this.LaserBank2Temp = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.WaterPumpSpeed:
                    this.WaterPumpSpeed = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.WaterPumpSpeed2:
                    this.WaterPumpSpeed2 = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.FanSpeed1_4:
                    this.FanSpeed1_4 = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.FanSpeed5_8:
                    this.FanSpeed5_8 = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.FanSpeed9_12:
                    this.FanSpeed9_12 = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.FanSpeed13_16:
                    this.FanSpeed13_16 = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.FanSpeed17_20:
                    this.FanSpeed17_20 = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.FanSpeed21_24:
                    this.FanSpeed21_24 = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.DmdTemperatureHot:
                    this.DMDTempHot = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.PWNbr1Temperature:
                    this.PWNbr1Temp = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.PWNbr2Temperature:
                    this.PWNbr2Temp = dat.GetStringValue();
                    break;

                case Tools.ProjectorCommand.ErrorStatus:
                    this.ErrorStatus = (Tools.ErrorStatus)dat.GetEnum(typeof(Tools.ErrorStatus));
                    if (this.ErrorStatus == Tools.ErrorStatus.Error)
                        break;
                    // Any status other than Error clears ErrorCode to 0. Under Error the code last
                    // received through the separate ErrorCode command is kept.
                    this.ErrorCode = 0;
                    break;

                case Tools.ProjectorCommand.ErrorCode:
                    this.ErrorCode = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.IREnable:
                    this.IREnable = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.IRCode:
                    this.IRCode = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.PipMode:
                    this.PipMode = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.PipInput:
                    this.PipInput = (PipInputMV)dat.GetEnum(typeof(PipInputMV));
                    break;

                case Tools.ProjectorCommand.PipPosition:
                    this.PipPosition = (Tools.PipPosition)dat.GetEnum(typeof(Tools.PipPosition));
                    break;

                case Tools.ProjectorCommand.AutoPowerOn:
                    this.AutoPowerOn = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.AutoPowerOff:
                    this.AutoPowerOff = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.SchedulePower:
                    this.SchedulePower = dat.GetBoolValue();
                    break;

                case Tools.ProjectorCommand.Schedule1OnDay:
                    // A null parse result keeps the previous value instead of clearing the
                    // setting. The remaining schedule, date and time cases below follow the same
                    // rule.
                    this.Schedule1OnDay = dat.GetDaysValue() ?? this.Schedule1OnDay;
                    break;

                case Tools.ProjectorCommand.Schedule1OnTime:
                    this.Schedule1OnTime = dat.GetTimeValue() ?? this.Schedule1OnTime;
                    break;

                case Tools.ProjectorCommand.Schedule1OffDay:
                    this.Schedule1OffDay = dat.GetDaysValue() ?? this.Schedule1OffDay;
                    break;

                case Tools.ProjectorCommand.Schedule1OffTime:
                    this.Schedule1OffTime = dat.GetTimeValue() ?? this.Schedule1OffTime;
                    break;

                case Tools.ProjectorCommand.Schedule2OnDay:
                    this.Schedule2OnDay = dat.GetDaysValue() ?? this.Schedule2OnDay;
                    break;

                case Tools.ProjectorCommand.Schedule2OnTime:
                    this.Schedule2OnTime = dat.GetTimeValue() ?? this.Schedule2OnTime;
                    break;

                case Tools.ProjectorCommand.Schedule2OffDay:
                    this.Schedule2OffDay = dat.GetDaysValue() ?? this.Schedule2OffDay;
                    break;

                case Tools.ProjectorCommand.Schedule2OffTime:
                    this.Schedule2OffTime = dat.GetTimeValue() ?? this.Schedule2OffTime;
                    break;

                case Tools.ProjectorCommand.ClockDate:
                    this.Date = dat.GetDateValue() ?? this.Date;
                    break;

                case Tools.ProjectorCommand.ClockTime:
                    this.Time = dat.GetTimeValue() ?? this.Time;
                    break;

                case Tools.ProjectorCommand.TimeZone:
                    this.TimeZone = dat.GetIntegerValue();
                    break;

                case Tools.ProjectorCommand.EdidModeHdmi:
                    this.EdidModeHdmi = (Tools.EdidMode)dat.GetEnum(typeof(Tools.EdidMode));
                    break;

                case Tools.ProjectorCommand.EdidModeHdmi2:
                    this.EdidModeHdmi2 = (Tools.EdidMode)dat.GetEnum(typeof(Tools.EdidMode));
                    break;

                case Tools.ProjectorCommand.EdidModeDp:
                    this.EdidModeDp = (Tools.EdidMode)dat.GetEnum(typeof(Tools.EdidMode));
                    break;

                case Tools.ProjectorCommand.EdidModeHdbt:
                    this.EdidModeHdbt = (Tools.EdidMode)dat.GetEnum(typeof(Tools.EdidMode));
                    break;

                case Tools.ProjectorCommand.LanMac:
                    // Accepted so the method returns true, but the stored MAC is never overwritten
                    // from a reply. Every new DataPacket is built with this MAC.
                    break;

                default:

                    // Action commands have no stored state, so they count as handled. Any other
                    // unknown command returns false and leaves the model unchanged.
                    if (!ProjectorCommands.IsAction(dat.Command))
                        result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Called when [command sent].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DRATEREX.Tools.Comms.ConnectionDataEventArgs"/> instance containing the event data.</param>
        protected override void OnCommandSent(Object sender, ConnectionDataEventArgs e)
        {
            // Only a data response that is not an error updates the local copy. Error replies and
            // non-data acknowledgements leave the model unchanged. The update runs before the base
            // handling, so anything done there already sees the new value.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                this.SetCommandValue(e.Response);
            }

            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Gets the parameter dictionary.
        /// </summary>
        /// <returns>Dictionary&lt;ProjectorCommands, ParameterInfo&gt;.</returns>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Gets the category parameters.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns>List&lt;ProjectorCommands&gt;.</returns>
        public override List<ProjectorCommand> GetCategoryParameters(Tools.CommandCategory category)
        {
            // Null comes back only for ActiveInputSource with power off. None gives an empty list,
            // and every other category gives the list from ProjectorParameters.
            List<ProjectorCommand> result = null;

            switch (category)
            {
                case (Tools.CommandCategory.Call):
                {
                    // Uses the cached Power flag, not a fresh read. While power is off the result
                    // stays null, so callers must handle a null list for this category.
                    if (GetPowerStatus())
                    {
                        result = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            Tools.ProjectorCommand.Input,
                            Tools.ProjectorCommand.EdgeBlendStatus,
                            Tools.ProjectorCommand.Format3D
                        });
                    }

                    break;
                }

                case (Tools.CommandCategory.PictureImg):
                {
                    result = ProjectorParameters.GetParameters(Tools.CommandCategory.PictureImg);
                    break;
                }

                case (Tools.CommandCategory.PictureAll):
                {
                    // The returned list is extended here, and in other cases pruned, in place.
                    // Each GetParameters call must therefore hand back a list this method may
                    // change. This page reads the display image controls first, then its own
                    // parameters; duplicates are not removed.
                    result = ProjectorParameters.GetParameters(Tools.CommandCategory.PictureImg);
                    result.AddRange(ProjectorParameters.GetParameters(Tools.CommandCategory.PictureAll));
                    break;
                }
                case (Tools.CommandCategory.EdgeBlend):
                {
                    result = ProjectorParameters.GetParameters(Tools.CommandCategory.EdgeBlend);
                    break;
                }
                case (Tools.CommandCategory.DataAdjust):
                {
                    result = ProjectorParameters.GetParameters(Tools.CommandCategory.DataAdjust);
                    // ErrorCode is removed from the diagnostic read list, so it changes only when
                    // an ErrorCode reply arrives some other way or when a non-error status resets
                    // it to 0.
                    result.Remove(ProjectorCommand.ErrorCode);
                    break;
                }
                case (Tools.CommandCategory.Source):
                {
                    result = ProjectorParameters.GetParameters(Tools.CommandCategory.Source);
                    break;
                }

                case (Tools.CommandCategory.WarpDataAll):
                {
                    // The MCGD/TCGD page also reads the edge-blend and then the picture-control
                    // parameters, after its own.
                    result = ProjectorParameters.GetParameters(Tools.CommandCategory.WarpDataAll);
                    result.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                    result.AddRange(ProjectorParameters.GetParameters(Tools.CommandCategory.ColorMgt));
                    break;
                }

                case (Tools.CommandCategory.WarpSetting):
                {
                    result = ProjectorParameters.GetParameters(Tools.CommandCategory.WarpSetting);
                    // In Standard network mode the AMX control and DHCP entries are dropped from
                    // the warp-settings read list.
                    if (this.NetworkMode == Tools.NetworkMode.Service)
                    {
                        result.Remove(ProjectorCommand.LanAmxControl);
                        result.Remove(ProjectorCommand.LanDHCP);
                    }
                    break;
                }

                case (Tools.CommandCategory.None):
                {
                    // An empty list rather than null, so callers that iterate it simply read
                    // nothing for this category.
                    result = new List<ProjectorCommand>();
                    break;
                }

                default:
                {
                    result = ProjectorParameters.GetParameters(category);
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets all projector parameters that match passed flag
        /// </summary>
        /// <param name="flags">The flags.</param>
        /// <returns>A new List</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Converts passed parameters into packets that can be sent to the projector.
        /// Only includes packets that have WriteOnly flag set to false.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns>DataPacket[].</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            var dat = new List<DataPacket>();
            for (var i = 0; i < parameters.Length; i++)
            {
                // The dictionary indexer throws KeyNotFoundException for a command that is missing
                // from ProjectorParameters.Parameters, so every requested command must be listed
                // there.
                var item = ProjectorParameters.Parameters[parameters[i]];
                // Write-only parameters get no read packet. An input made only of write-only
                // parameters gives an empty array.
                if (item.WriteOnly == false)
                {
                    dat.Add(new DataPacket(item.Command, this.MAC));
                }
            }
            return dat.ToArray();
        }

        /// <summary>
        /// Converts passed parameters into packets that can be sent to the projector.
        /// Only includes packets that have ReadOnly flag set to false.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns>DataPacket[].</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            var dat = new List<DataPacket>();
            for (var i = 0; i < parameters.Length; i++)
            {
                // Same lookup rule as CreateReadPackets: an unlisted command throws rather than
                // being skipped.
                var item = ProjectorParameters.Parameters[parameters[i]];
                if (item.ReadOnly == false)
                {
                    var pkt = new DataPacket(item.Command, this.MAC);
                    // Fills the packet from the current model values. The return value is ignored,
                    // and unsupported commands are caught only by the None check below. That check
                    // applies only on a real projector, because a virtual projector keeps the
                    // command and its packet is still added.
                    this.GetCommandValue(pkt);
                    if (pkt.Command != DRATEREX.Tools.ProjectorCommand.None)
                        dat.Add(pkt);
                }
            }
            return dat.ToArray();
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public override void SaveSettings(string fileName)
        {
            var file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restores the settings.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public override void RestoreSettings(string fileName)
        {
            var file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }


        /// <summary>
        /// Gets the projector status settings. Called from ReadStatus. Allows the projector to obtain any other status data from the packets that may only be returned as part of group/combo packets.
        /// </summary>
        /// <param name="status">The status.</param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Status reads overwrite Power and Shutter, so GetPowerStatus and PictureMute follow
            // the latest status.
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [picture mute].
        /// </summary>
        /// <value><c>true</c> if [picture mute]; otherwise, <c>false</c>.</value>
        public bool PictureMute
        {
            get
            {
                // Picture mute has no state of its own. Reads and writes go straight to Shutter,
                // which GetStatusSettings also overwrites on every status read.
                return Shutter;
            }
            set
            {
                Shutter = value;
            }
        }

        /// <summary>
        /// Gets current power status without reading back the the projector.
        /// </summary>
        /// <returns><c>true</c> if power is on; otherwise <c>false</c>.</returns>
        public bool GetPowerStatus()
        {
            // Returns the cached flag only. It changes after a Power reply in SetCommandValue or a
            // status read in GetStatusSettings.
            return Power;
        }


        /// <summary>
        /// Gets a value indicating whether [shutter active].
        /// </summary>
        /// <value><c>true</c> if [shutter active]; otherwise, <c>false</c>.</value>
        public bool ShutterActive { get; set; }

        /// <summary>
        /// Gets the lamp count.
        /// </summary>
        /// <value>The lamp count.</value>
        public override int LampCount
        {
            // The lamp count comes from the status information, not from a fixed value.
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Gets or sets the laser mode.
        /// </summary>
        /// <value>The laser mode.</value>
        public LaserMode LaserMode { get; set; }
        /// <summary>
        /// Gets or sets the laser power.
        /// </summary>
        /// <value>The laser power.</value>
        public int LaserPower { get; set; }
        /// <summary>
        /// Gets the laser hours.
        /// </summary>
        /// <value>The laser hours.</value>
        public string LaserHours { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether [constant brightness].
        /// </summary>
        /// <value><c>true</c> if [constant brightness]; otherwise, <c>false</c>.</value>
        public bool ConstantBrightness { get; set; }

        /// <summary>
        /// Gets or sets the dominance3 d.
        /// </summary>
        /// <value>The dominance3 d.</value>
        public Tools.Dominance3D Dominance3D { get; set; }
        /// <summary>
        /// Gets or sets the format3 d.
        /// </summary>
        /// <value>The format3 d.</value>
        public Tools.Format3D Format3D { get; set; }
        /// <summary>
        /// Gets or sets the dark time3 d.
        /// </summary>
        /// <value>The dark time3 d.</value>
        public Tools.DarkTime3D DarkTime3D { get; set; }
        /// <summary>
        /// Gets or sets the sync ref3 d.
        /// </summary>
        /// <value>The sync ref3 d.</value>
        public Tools.SyncRef3D SyncRef3D { get; set; }
        /// <summary>
        /// Gets or sets the synch offset3 d.
        /// </summary>
        /// <value>The synch offset3 d.</value>
        public int SynchOffset3D { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [DLPlink3 d].
        /// </summary>
        /// <value><c>true</c> if [DLPlink3 d]; otherwise, <c>false</c>.</value>
        public bool DLPlink3D { get; set; }

        /// <summary>
        /// Gets or sets the input.
        /// </summary>
        /// <value>The input.</value>
        public InputMV Input { get; set; }

        /// <summary>
        /// Gets or sets the test pattern.
        /// </summary>
        /// <value>The test pattern.</value>
        public TestPattern2 TestPattern { get; set; }

        /// <summary>
        /// Gets or sets the color temp.
        /// </summary>
        /// <value>The color temp.</value>
        public ColorTemp ColorTemp { get; set; }

        /// <summary>
        /// Gets or sets the color mode.
        /// </summary>
        /// <value>The color mode.</value>
        public ColorMode ColorMode { get; set; }

        /// <summary>
        /// Gets or sets the color maximum.
        /// </summary>
        /// <value>The color maximum.</value>
        public ColorMax ColorMax { get; set; }

        /// <summary>
        /// Gets or sets the aspect ratio.
        /// </summary>
        /// <value>The aspect ratio.</value>
        public AspectRatio AspectRatio { get; set; }

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        /// <value>The orientation.</value>
        public Tools.Orientation Orientation { get; set; }

        /// <summary>
        /// Gets or sets the corner4 ul.
        /// </summary>
        /// <value>The corner4 ul.</value>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        /// <summary>
        /// Gets or sets the corner4 ur.
        /// </summary>
        /// <value>The corner4 ur.</value>
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        /// <summary>
        /// Gets or sets the corner4 ll.
        /// </summary>
        /// <value>The corner4 ll.</value>
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        /// <summary>
        /// Gets or sets the corner4 lr.
        /// </summary>
        /// <value>The corner4 lr.</value>
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }

        /// <summary>
        /// Gets or sets the brightness.
        /// </summary>
        /// <value>The brightness.</value>
        public int Brightness { get; set; }

        /// <summary>
        /// Gets or sets the contrast.
        /// </summary>
        /// <value>The contrast.</value>
        public int Contrast { get; set; }

        /// <summary>
        /// Gets or sets the gamma.
        /// </summary>
        /// <value>The gamma.</value>
        public Tools.Gamma Gamma { get; set; }

        /// <summary>
        /// Gets or sets the hue.
        /// </summary>
        /// <value>The hue.</value>
        public int Hue { get; set; }

        /// <summary>
        /// Gets or sets the saturation.
        /// </summary>
        /// <value>The saturation.</value>
        public int Saturation { get; set; }

        /// <summary>
        /// Gets or sets the sharpness.
        /// </summary>
        /// <value>The sharpness.</value>
        public int Sharpness { get; set; }

        /// <summary>
        /// Gets or sets the red lift.
        /// </summary>
        /// <value>The red lift.</value>
        public int RedLift { get; set; }

        /// <summary>
        /// Gets or sets the green lift.
        /// </summary>
        /// <value>The green lift.</value>
        public int GreenLift { get; set; }

        /// <summary>
        /// Gets or sets the blue lift.
        /// </summary>
        /// <value>The blue lift.</value>
        public int BlueLift { get; set; }

        /// <summary>
        /// Gets or sets the red gain.
        /// </summary>
        /// <value>The red gain.</value>
        public int RedGain { get; set; }

        /// <summary>
        /// Gets or sets the green gain.
        /// </summary>
        /// <value>The green gain.</value>
        public int GreenGain { get; set; }

        /// <summary>
        /// Gets or sets the blue gain.
        /// </summary>
        /// <value>The blue gain.</value>
        public int BlueGain { get; set; }

        /// <summary>
        /// Gets or sets the horz keystone.
        /// </summary>
        /// <value>The horz keystone.</value>
        public int HorzKeystone { get; set; }

        /// <summary>
        /// Gets or sets the vert keystone.
        /// </summary>
        /// <value>The vert keystone.</value>
        public int VertKeystone { get; set; }

        /// <summary>
        /// Gets or sets the horz pin barrel.
        /// </summary>
        /// <value>The horz pin barrel.</value>
        public int HorzPinBarrel { get; set; }

        /// <summary>
        /// Gets or sets the vert pin barrel.
        /// </summary>
        /// <value>The vert pin barrel.</value>
        public int VertPinBarrel { get; set; }

        /// <summary>
        /// Gets or sets the rotation.
        /// </summary>
        /// <value>The rotation.</value>
        public int Rotation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether edge blending is enabled.
        /// </summary>
        /// <value><c>true</c> if edge blending is enabled; otherwise, <c>false</c>.</value>
        public bool EdgeBlendStatus { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the edge blend alignment pattern is shown.
        /// </summary>
        /// <value><c>true</c> if the alignment pattern is shown; otherwise, <c>false</c>.</value>
        public bool EdgeBlendAlignPattern { get; set; }
        /// <summary>
        /// Gets or sets the edge blend top.
        /// </summary>
        /// <value>The edge blend top.</value>
        public int EdgeBlendTop { get; set; }
        /// <summary>
        /// Gets or sets the edge blend bottom.
        /// </summary>
        /// <value>The edge blend bottom.</value>
        public int EdgeBlendBottom { get; set; }
        /// <summary>
        /// Gets or sets the edge blend left.
        /// </summary>
        /// <value>The edge blend left.</value>
        public int EdgeBlendLeft { get; set; }
        /// <summary>
        /// Gets or sets the edge blend right.
        /// </summary>
        /// <value>The edge blend right.</value>
        public int EdgeBlendRight { get; set; }
        /// <summary>
        /// Gets or sets the edge blend black level offset top.
        /// </summary>
        /// <value>The edge blend black level offset top.</value>
        public int EdgeBlendBluTop { get; set; }
        /// <summary>
        /// Gets or sets the edge blend black level offset bottom.
        /// </summary>
        /// <value>The edge blend black level offset bottom.</value>
        public int EdgeBlendBluBottom { get; set; }
        /// <summary>
        /// Gets or sets the edge blend black level offset left.
        /// </summary>
        /// <value>The edge blend black level offset left.</value>
        public int EdgeBlendBluLeft { get; set; }
        /// <summary>
        /// Gets or sets the edge blend black level offset right.
        /// </summary>
        /// <value>The edge blend black level offset right.</value>
        public int EdgeBlendBluRight { get; set; }
        /// <summary>
        /// Gets or sets the edge blend black level offset red.
        /// </summary>
        /// <value>The edge blend black level offset red.</value>
        public int EdgeBlendBluRed { get; set; }
        /// <summary>
        /// Gets or sets the edge blend black level offset blue.
        /// </summary>
        /// <value>The edge blend black level offset blue.</value>
        public int EdgeBlendBluBlue { get; set; }
        /// <summary>
        /// Gets or sets the edge blend black level offset green.
        /// </summary>
        /// <value>The edge blend black level offset green.</value>
        public int EdgeBlendBluGreen { get; set; }
        /// <summary>
        /// Gets or sets the edge blend black level offset for all colours.
        /// </summary>
        /// <value>The edge blend black level offset for all colours.</value>
        public int EdgeBlendBluAll { get; set; }
        /// <summary>
        /// Gets or sets the edge blend top start point.
        /// </summary>
        /// <value>The edge blend top start point.</value>
        public int EdgeBlendTopStart { get; set; }
        /// <summary>
        /// Gets or sets the edge blend bottom start point.
        /// </summary>
        /// <value>The edge blend bottom start point.</value>
        public int EdgeBlendBottomStart { get; set; }
        /// <summary>
        /// Gets or sets the edge blend left start point.
        /// </summary>
        /// <value>The edge blend left start point.</value>
        public int EdgeBlendLeftStart { get; set; }
        /// <summary>
        /// Gets or sets the edge blend right start point.
        /// </summary>
        /// <value>The edge blend right start point.</value>
        public int EdgeBlendRightStart { get; set; }
        /// <summary>
        /// Gets or sets the edge blend gamma adjust.
        /// </summary>
        /// <value>The edge blend gamma adjust.</value>
        public int EdgeBlendGammaAdjust { get; set; }
        /// <summary>
        /// Gets or sets the edge blend black level gamma adjust.
        /// </summary>
        /// <value>The edge blend black level gamma adjust.</value>
        public int EdgeBlendBluGammaAdjust { get; set; }

        /// <summary>
        /// Gets or sets the over scan.
        /// </summary>
        /// <value>The over scan.</value>
        public Tools.Overscan OverScan { get; set; }

        /// <summary>
        /// Gets or sets the blanking top.
        /// </summary>
        /// <value>The blanking top.</value>
        public int BlankingTop { get; set; }

        /// <summary>
        /// Gets or sets the blanking bottom.
        /// </summary>
        /// <value>The blanking bottom.</value>
        public int BlankingBottom { get; set; }

        /// <summary>
        /// Gets or sets the blanking left.
        /// </summary>
        /// <value>The blanking left.</value>
        public int BlankingLeft { get; set; }

        /// <summary>
        /// Gets or sets the blanking right.
        /// </summary>
        /// <value>The blanking right.</value>
        public int BlankingRight { get; set; }

        /// <summary>
        /// Gets or sets the vga tracking.
        /// </summary>
        /// <value>The vga tracking.</value>
        public int VGATracking { get; set; }

        /// <summary>
        /// Gets or sets the vga synclevel.
        /// </summary>
        /// <value>The vga synclevel.</value>
        public int VGASyncLevel { get; set; }

        /// <summary>
        /// Gets or sets the vga phase.
        /// </summary>
        /// <value>The vga phase.</value>
        public int VGAPhase { get; set; }

        /// <summary>
        /// Gets or sets the color space.
        /// </summary>
        /// <value>The color space.</value>
        public Tools.ColorSpace ColorSpace { get; set; }

        /// <summary>
        /// Gets or sets the high altitude.
        /// </summary>
        /// <value>The high altitude.</value>
        public Tools.Altitude HighAltitude { get; set; }

        /// <summary>
        /// Gets or sets the blank screen.
        /// </summary>
        /// <value>The blank screen.</value>
        public Tools.BlankScreen BlankScreen { get; set; }

        /// <summary>
        /// Gets or sets the startup logo.
        /// </summary>
        /// <value>The startup logo.</value>
        public Tools.StartupLogo StartupLogo { get; set; }

        /// <summary>
        /// Gets or sets the trigger1.
        /// </summary>
        /// <value>The trigger1.</value>
        public Tools.Trigger Trigger1 { get; set; }

        /// <summary>
        /// Gets or sets the trigger2.
        /// </summary>
        /// <value>The trigger2.</value>
        public Tools.Trigger Trigger2 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [automatic source].
        /// </summary>
        /// <value><c>true</c> if [automatic source]; otherwise, <c>false</c>.</value>
        public bool AutoSource { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [IR remote enable].
        /// </summary>
        /// <value><c>true</c> if [IR remote enable]; otherwise, <c>false</c>.</value>
        public bool IREnable { get; set; }

        /// <summary>
        /// Gets or sets the IR code.
        /// </summary>
        /// <value>The IR code.</value>
        public int IRCode { get; set; }

        /// <summary>
        /// Gets or sets the OSD language.
        /// </summary>
        /// <value>The OSD language.</value>
        public Tools.OSDLanguage OSDLanguage { get; set; }
        /// <summary>
        /// Gets or sets the OS d_ position.
        /// </summary>
        /// <value>The OS d_ position.</value>
        public OSDMenuPosition OSDMenuPos { get; set; }
        /// <summary>
        /// Gets or sets the OSD transparency.
        /// </summary>
        /// <value>The OSD transparency.</value>
        public OSDTransparency OSDTransparency { get; set; }
        /// <summary>
        /// Gets or sets the OSD timer.
        /// </summary>
        /// <value>The OSD timer.</value>
        public OSDTimer OSDTimer { get; set; }
        /// <summary>
        /// Gets or sets the OS d_ rotation.
        /// </summary>
        /// <value>The OS d_ rotation.</value>
        public OSDRotation OSDRotation { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [OSD message box].
        /// </summary>
        /// <value><c>true</c> if [OSD message box]; otherwise, <c>false</c>.</value>
        public bool OSDMessageBox { get; set; }
        /// <summary>
        /// Gets or sets the network mode.
        /// </summary>
        /// <value>The network mode.</value>
        public Tools.NetworkMode NetworkMode { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [lan amx control].
        /// </summary>
        /// <value><c>true</c> if [lan amx control]; otherwise, <c>false</c>.</value>
        public bool LanAmxControl { get; set; }

        /// <summary>
        /// Gets or sets the recall preset.
        /// </summary>
        /// <value>The recall preset.</value>
        public MemoryPreset RecallPreset { get; set; }
        /// <summary>
        /// Sets the save preset.
        /// </summary>
        /// <value>The save preset.</value>
        public MemoryPreset SavePreset { private get; set; }

        /// <summary>
        /// Gets the b active source.
        /// </summary>
        /// <value>The b active source.</value>
        public string ActiveSource { get; private set; }
        /// <summary>
        /// Gets the b signal.
        /// </summary>
        /// <value>The b signal.</value>
        public string Signal { get; private set; }
        /// <summary>
        /// Gets the b h refresh.
        /// </summary>
        /// <value>The b h refresh.</value>
        public string HRefresh { get; private set; }
        /// <summary>
        /// Gets the b v refresh.
        /// </summary>
        /// <value>The b v refresh.</value>
        public string VRefresh { get; private set; }
        /// <summary>
        /// Gets the b pixel clock.
        /// </summary>
        /// <value>The b pixel clock.</value>
        public string PixelClock { get; private set; }
        /// <summary>
        /// Gets the total hours.
        /// </summary>
        /// <value>The total hours.</value>
        public int TotalHours { get; private set; }
        /// <summary>
        /// Gets the soft version.
        /// </summary>
        /// <value>The soft version.</value>
        public string SoftVersion { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Projector"/> is freeze.
        /// </summary>
        /// <value><c>true</c> if freeze; otherwise, <c>false</c>.</value>
        public bool Freeze { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [automatic test pattern].
        /// </summary>
        /// <value><c>true</c> if [automatic test pattern]; otherwise, <c>false</c>.</value>
        public bool AutoTestPattern { get; set; } //MCGD

        /// <summary>
        /// Gets or sets the active warp.
        /// </summary>
        /// <value>The active warp.</value>
        public WarpMode ActiveWarp { get; set; }

        /// <summary>
        /// Gets or sets the picture mode.
        /// </summary>
        /// <value>The picture mode.</value>
        public PicMode PictureMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [dynamic black].
        /// </summary>
        /// <value><c>true</c> if [dynamic black]; otherwise, <c>false</c>.</value>
        public bool DynamicBlack { get; set; }

        /// <summary>
        /// Gets or sets the light off timer.
        /// </summary>
        /// <value>The light off timer.</value>
        public LightOffTimer LightOffTimer { get; set; }

        /// <summary>
        /// Gets or sets the noise reduction.
        /// </summary>
        /// <value>The noise reduction.</value>
        public int NoiseReduction { get; set; }

        /// <summary>
        /// Gets or sets the screen setting.
        /// </summary>
        /// <value>The screen setting.</value>
        public Tools.ScreenSetting ScreenSetting { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [pip mode].
        /// </summary>
        /// <value><c>true</c> if [pip mode]; otherwise, <c>false</c>.</value>
        public bool PipMode { get; set; }

        /// <summary>
        /// Gets or sets the pip input.
        /// </summary>
        /// <value>The pip input.</value>
        public PipInputMV PipInput { get; set; }

        /// <summary>
        /// Gets or sets the pip position.
        /// </summary>
        /// <value>The pip position.</value>
        public Tools.PipPosition PipPosition { get; set; }

        /// <summary>
        /// Gets the ac voltage.
        /// </summary>
        /// <value>The ac voltage.</value>
        public string ACVoltage { get; set; }

        /// <summary>
        /// Gets the atmos altitude.
        /// </summary>
        /// <value>The atmos altitude.</value>
        public string AtmosAltitude { get; set; }

        /// <summary>
        /// Gets the atmos pressure.
        /// </summary>
        /// <value>The atmos pressure.</value>
        public string AtmosPressure { get; set; }

        /// <summary>
        /// Gets or sets the error status.
        /// </summary>
        /// <value>The error status.</value>
        public Tools.ErrorStatus ErrorStatus { get; set; }
        /// <summary>
        /// Gets or sets the error code.
        /// </summary>
        /// <value>The error code.</value>
        public int ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the tilt degree.
        /// </summary>
        /// <value>The tilt degree.</value>
        public int TiltDegree { get; set; }
        /// <summary>
        /// Gets or sets the portrait degree.
        /// </summary>
        /// <value>The portrait degree.</value>
        public int PortraitDegree { get; set; }
        /// <summary>
        /// Gets or sets the tilt.
        /// </summary>
        /// <value>The tilt.</value>
        public Tools.Tilt Tilt { get; set; }
        /// <summary>
        /// Gets or sets the altitude information.
        /// </summary>
        /// <value>The altitude information.</value>
        public AltitudeInfoMV AltitudeInfo { get; set; }
        /// <summary>
        /// Gets or sets the laser power information.
        /// </summary>
        /// <value>The laser power information.</value>
        public int LaserPowerInfo { get; set; }
        /// <summary>
        /// Gets the power in temperature.
        /// </summary>
        /// <value>The power in temperature.</value>
        public int PowerInTemp { get; private set; }
        /// <summary>
        /// Gets the radiator in temp.
        /// </summary>
        /// <value>The radiator in temp.</value>
        public int RadiatorInTemp { get; private set; }
        /// <summary>
        /// Gets the DMD temp.
        /// </summary>
        /// <value>The DMD temp.</value>
        public int DMDTemp { get; private set; }
        /// <summary>
        /// Gets the laser bank1 temp.
        /// </summary>
        /// <value>The laser bank1 temp.</value>
        public int LaserBank1Temp { get; private set; }
        /// <summary>
        /// Gets the laser bank2 temp.
        /// </summary>
        /// <value>The laser bank2 temp.</value>
        public int LaserBank2Temp { get; private set; }
        /// <summary>
        /// Gets the water pump speed.
        /// </summary>
        /// <value>The water pump speed.</value>
        public int WaterPumpSpeed { get; private set; }
        /// <summary>
        /// Gets the water pump speed2.
        /// </summary>
        /// <value>The water pump speed2.</value>
        public int WaterPumpSpeed2 { get; private set; }
        /// <summary>
        /// Gets the DMD temp hot.
        /// </summary>
        /// <value>The DMD temp hot.</value>
        public string DMDTempHot { get; private set; }
        /// <summary>
        /// Gets the PW nbr1 temp.
        /// </summary>
        /// <value>The PW nbr1 temp.</value>
        public string PWNbr1Temp { get; private set; }
        /// <summary>
        /// Gets the PW nbr2 temp.
        /// </summary>
        /// <value>The PW nbr2 temp.</value>
        public string PWNbr2Temp { get; private set; }
        /// <summary>
        /// Gets the fan speed1_4.
        /// </summary>
        /// <value>The fan speed1_4.</value>
        public string FanSpeed1_4 { get; private set; }
        /// <summary>
        /// Gets the fan speed5_8.
        /// </summary>
        /// <value>The fan speed5_8.</value>
        public string FanSpeed5_8 { get; private set; }
        /// <summary>
        /// Gets the fan speed9_12.
        /// </summary>
        /// <value>The fan speed9_12.</value>
        public string FanSpeed9_12 { get; private set; }
        /// <summary>
        /// Gets the fan speed13_16.
        /// </summary>
        /// <value>The fan speed13_16.</value>
        public string FanSpeed13_16 { get; private set; }
        /// <summary>
        /// Gets the fan speed17_20.
        /// </summary>
        /// <value>The fan speed17_20.</value>
        public string FanSpeed17_20 { get; private set; }
        /// <summary>
        /// Gets the fan speed21_24.
        /// </summary>
        /// <value>The fan speed21_24.</value>
        public string FanSpeed21_24 { get; private set; }

        /// <summary>
        /// Gets or sets the hsg hue red.
        /// </summary>
        /// <value>The hsg hue red.</value>
        public int HSGHueRed { get; set; }
        /// <summary>
        /// Gets or sets the hsg hue green.
        /// </summary>
        /// <value>The hsg hue green.</value>
        public int HSGHueGreen { get; set; }
        /// <summary>
        /// Gets or sets the hsg hue blue.
        /// </summary>
        /// <value>The hsg hue blue.</value>
        public int HSGHueBlue { get; set; }
        /// <summary>
        /// Gets or sets the hsg hue cyan.
        /// </summary>
        /// <value>The hsg hue cyan.</value>
        public int HSGHueCyan { get; set; }
        /// <summary>
        /// Gets or sets the hsg hue magenta.
        /// </summary>
        /// <value>The hsg hue magenta.</value>
        public int HSGHueMagenta { get; set; }
        /// <summary>
        /// Gets or sets the hsg hue yellow.
        /// </summary>
        /// <value>The hsg hue yellow.</value>
        public int HSGHueYellow { get; set; }
        /// <summary>
        /// Gets or sets the hsg saturation red.
        /// </summary>
        /// <value>The hsg saturation red.</value>
        public int HSGSaturationRed { get; set; }
        /// <summary>
        /// Gets or sets the hsg saturation green.
        /// </summary>
        /// <value>The hsg saturation green.</value>
        public int HSGSaturationGreen { get; set; }
        /// <summary>
        /// Gets or sets the hsg saturation blue.
        /// </summary>
        /// <value>The hsg saturation blue.</value>
        public int HSGSaturationBlue { get; set; }
        /// <summary>
        /// Gets or sets the hsg saturation cyan.
        /// </summary>
        /// <value>The hsg saturation cyan.</value>
        public int HSGSaturationCyan { get; set; }
        /// <summary>
        /// Gets or sets the hsg saturation magenta.
        /// </summary>
        /// <value>The hsg saturation magenta.</value>
        public int HSGSaturationMagenta { get; set; }
        /// <summary>
        /// Gets or sets the hsg saturation yellow.
        /// </summary>
        /// <value>The hsg saturation yellow.</value>
        public int HSGSaturationYellow { get; set; }
        /// <summary>
        /// Gets or sets the hsg gain red.
        /// </summary>
        /// <value>The hsg gain red.</value>
        public int HSGGainRed { get; set; }
        /// <summary>
        /// Gets or sets the hsg gain green.
        /// </summary>
        /// <value>The hsg gain green.</value>
        public int HSGGainGreen { get; set; }
        /// <summary>
        /// Gets or sets the hsg gain blue.
        /// </summary>
        /// <value>The hsg gain blue.</value>
        public int HSGGainBlue { get; set; }
        /// <summary>
        /// Gets or sets the hsg gain cyan.
        /// </summary>
        /// <value>The hsg gain cyan.</value>
        public int HSGGainCyan { get; set; }
        /// <summary>
        /// Gets or sets the hsg gain magenta.
        /// </summary>
        /// <value>The hsg gain magenta.</value>
        public int HSGGainMagenta { get; set; }
        /// <summary>
        /// Gets or sets the hsg gain yellow.
        /// </summary>
        /// <value>The hsg gain yellow.</value>
        public int HSGGainYellow { get; set; }
        /// <summary>
        /// Gets or sets the hsg white balance red.
        /// </summary>
        /// <value>The hsg white balance red.</value>
        public int HSGWhiteBalanceRed { get; set; }
        /// <summary>
        /// Gets or sets the hsg white balance green.
        /// </summary>
        /// <value>The hsg white balance green.</value>
        public int HSGWhiteBalanceGreen { get; set; }
        /// <summary>
        /// Gets or sets the hsg white balance blue.
        /// </summary>
        /// <value>The hsg white balance blue.</value>
        public int HSGWhiteBalanceBlue { get; set; }

        /// <summary>
        /// Gets or sets the digital zoom.
        /// </summary>
        /// <value>The digital zoom.</value>
        public int DigitalZoom { get; set; }
        /// <summary>
        /// Gets or sets the digital zoom pan.
        /// </summary>
        /// <value>The digital zoom pan.</value>
        public int DigitalZoomPan { get; set; }
        /// <summary>
        /// Gets or sets the digital zoom scan.
        /// </summary>
        /// <value>The digital zoom scan.</value>
        public int DigitalZoomScan { get; set; }
        /// <summary>
        /// Gets or sets the digital zoom pan bounds low.
        /// </summary>
        /// <value>The digital zoom pan bounds low.</value>
        public int DigitalZoomPanBoundsLow { get; set; }
        /// <summary>
        /// Gets or sets the digital zoom pan bounds high.
        /// </summary>
        /// <value>The digital zoom pan bounds high.</value>
        public int DigitalZoomPanBoundsHigh { get; set; }
        /// <summary>
        /// Gets or sets the digital zoom scan bounds low.
        /// </summary>
        /// <value>The digital zoom scan bounds low.</value>
        public int DigitalZoomScanBoundsLow { get; set; }
        /// <summary>
        /// Gets or sets the digital zoom scan bounds high.
        /// </summary>
        /// <value>The digital zoom scan bounds high.</value>
        public int DigitalZoomScanBoundsHigh { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public string Date { get; set; }
        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        /// <value>The time.</value>
        public string Time { get; set; }
        /// <summary>
        /// Gets or sets the time zone.
        /// </summary>
        /// <value>The time zone.</value>
        public int TimeZone { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [automatic power on].
        /// </summary>
        /// <value><c>true</c> if [automatic power on]; otherwise, <c>false</c>.</value>
        public bool AutoPowerOn { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [automatic power off].
        /// </summary>
        /// <value><c>true</c> if [automatic power off]; otherwise, <c>false</c>.</value>
        public bool AutoPowerOff { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [schedule power].
        /// </summary>
        /// <value><c>true</c> if [schedule power]; otherwise, <c>false</c>.</value>
        public bool SchedulePower { get; set; }
        /// <summary>
        /// Gets or sets the schedule1 on day.
        /// </summary>
        /// <value>The schedule1 on day.</value>
        public string Schedule1OnDay { get; set; }
        /// <summary>
        /// Gets or sets the schedule1 on time.
        /// </summary>
        /// <value>The schedule1 on time.</value>
        public string Schedule1OnTime { get; set; }
        /// <summary>
        /// Gets or sets the schedule1 off day.
        /// </summary>
        /// <value>The schedule1 off day.</value>
        public string Schedule1OffDay { get; set; }
        /// <summary>
        /// Gets or sets the schedule1 off time.
        /// </summary>
        /// <value>The schedule1 off time.</value>
        public string Schedule1OffTime { get; set; }
        /// <summary>
        /// Gets or sets the schedule2 on day.
        /// </summary>
        /// <value>The schedule2 on day.</value>
        public string Schedule2OnDay { get; set; }
        /// <summary>
        /// Gets or sets the schedule2 on time.
        /// </summary>
        /// <value>The schedule2 on time.</value>
        public string Schedule2OnTime { get; set; }
        /// <summary>
        /// Gets or sets the schedule2 off day.
        /// </summary>
        /// <value>The schedule2 off day.</value>
        public string Schedule2OffDay { get; set; }
        /// <summary>
        /// Gets or sets the schedule2 off time.
        /// </summary>
        /// <value>The schedule2 off time.</value>
        public string Schedule2OffTime { get; set; }

        /// <summary>
        /// Gets or sets the arc top.
        /// </summary>
        /// <value>The arc top.</value>
        public int ArcTop { get; set; }
        /// <summary>
        /// Gets or sets the arc bottom.
        /// </summary>
        /// <value>The arc bottom.</value>
        public int ArcBottom { get; set; }
        /// <summary>
        /// Gets or sets the arc left.
        /// </summary>
        /// <value>The arc left.</value>
        public int ArcLeft { get; set; }
        /// <summary>
        /// Gets or sets the arc right.
        /// </summary>
        /// <value>The arc right.</value>
        public int ArcRight { get; set; }

        /// <summary>
        /// Gets or sets the edid mode HDMI.
        /// </summary>
        /// <value>The edid mode HDMI.</value>
        public Tools.EdidMode EdidModeHdmi { get; set; }

        /// <summary>
        /// Gets or sets the edid mode HDMI2.
        /// </summary>
        /// <value>The edid mode HDMI2.</value>
        public Tools.EdidMode EdidModeHdmi2 { get; set; }

        /// <summary>
        /// Gets or sets the edid mode dp.
        /// </summary>
        /// <value>The edid mode dp.</value>
        public Tools.EdidMode EdidModeDp { get; set; }

        /// <summary>
        /// Gets or sets the edid mode HDBT.
        /// </summary>
        /// <value>The edid mode HDBT.</value>
        public Tools.EdidMode EdidModeHdbt { get; set; }

        /// <summary>
        /// Gets or sets the standby mode.
        /// </summary>
        /// <value>The standby mode.</value>
        public StandbyModeMV StandbyMode { get; set; }

        /// <summary>
        /// Gets or sets the image latency.
        /// </summary>
        /// <value>The image latency.</value>
        public ImageLatency ImageLatency { get; set; }
        /// <summary>
        /// Gets or sets the warp custom mode.
        /// </summary>
        /// <value>The warp custom mode.</value>
        public WarpCustomMode2 WarpCustomMode { get; set; }

        /// <summary>
        /// Gets or sets the pic mute configuration.
        /// </summary>
        /// <value>The pic mute configuration.</value>
        public PicMuteConfig PicMuteConfig { get; set; }

        /// <summary>
        /// Gets the type of the alignment resource.
        /// </summary>
        /// <value>The type of the alignment resource.</value>
        public ResFormat DPWarpType { get { return ResFormat.WUXGA; } }
        /// <summary>
        /// Gets or sets the type of the lan.
        /// </summary>
        /// <value>The type of the lan.</value>
        public int LanMode { get { return (int)NetworkMode; } set { NetworkMode = (Tools.NetworkMode)value; } }
        /// <summary>
        /// Gets the mask slot identifier.
        /// </summary>
        /// <value>The mask slot identifier.</value>
        public override int MaskSlotID {
            // The slot is the numeric value of CustomMask, so reordering that enum changes which
            // slot is used.
            get { return (int)CustomMask; }
        }

        /// <summary>
        /// Gets or sets the custom mask.
        /// </summary>
        /// <value>The custom mask.</value>
        public CustomMask CustomMask { get; set; }

        /// <summary>
        /// Gets the mask mode.
        /// </summary>
        /// <value>The mask mode.</value>
        public ResFormat MaskMode { get { return DPWarpType; } }

        /// <summary>
        /// Gets a value indicating whether this instance can set ip by UDP.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance can set ip by UDP; otherwise, <c>false</c>.
        /// </value>
        public override bool CanSetIPByUDP
        {
            // Always true for this model.
            get { return true; }
        }
    }
}
