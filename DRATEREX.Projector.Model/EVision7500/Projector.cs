using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision7500
{
    public class Projector : DRATEREX.Projector.Projector, Groups.IGroupProjector,
        IGamutData, DRATEREX.Projector.Warp.IDPIChipsWarpProjector, DRATEREX.Projector.Warp.IWarpProjector, IEdgeBlendData
    {
        private string _warpComPort;
        private bool _warpEnabled;

        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        private const int WARP_IP_PORTNO = 8000;

        private Point _4cornerUL = Point.Empty;
        private Point _4cornerUR = Point.Empty;
        private Point _4cornerLL = Point.Empty;
        private Point _4cornerLR = Point.Empty;

        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        public LaserMode LaserMode { get; set; } = LaserMode.Normal;
        public int LaserPower { get; set; } = 100;
        public string LaserHours { get; private set; } = string.Empty;

        public int SynchOffset3D { get; set; } = 100;
        public Dominance3D Dominance3D { get; set; } = Dominance3D.Normal;
        public Format3D Format3D { get; set; } = Format3D.Auto;
        public DarkTime3D DarkTime3D { get; set; } = DarkTime3D.t650us;
        public SyncRef3D SyncRef3D { get; set; } = SyncRef3D.External;
        public bool DLPlink3D { get; set; } = false;

        public InputEV Input { get; set; } = InputEV.HDMI1;
        public TestPattern1 TestPattern { get; set; } = TestPattern1.Off;
        public ColorTemp ColorTemp { get; set; } = ColorTemp.Native;
        public ColorSpace ColorSpace { get; set; } = ColorSpace.Auto;
        public ColorMode ColorMode { get; set; } = ColorMode.ColorMax;
        public ColorMax ColorMax { get; set; } = ColorMax.HDTV;
        public AspectRatio AspectRatio { get; set; } = AspectRatio.Source;
        public Overscan OverScan { get; set; }

        public int Brightness { get; set; } = 100;
        public int Contrast { get; set; } = 100;
        public Gamma Gamma { get; set; } = Gamma.G22;
        public int Hue { get; set; } = 100;
        public int Saturation { get; set; } = 100;
        public int Sharpness { get; set; } = 10;

        public int RedLift { get; set; } = 100;
        public int GreenLift { get; set; } = 100;
        public int BlueLift { get; set; } = 100;
        public int RedGain { get; set; } = 100;
        public int GreenGain { get; set; } = 100;
        public int BlueGain { get; set; } = 100;

        public int HorzPosition { get; set; } = 100;
        public int VertPosition { get; set; } = 100;
        public int HorzKeystone { get; set; } = 0;
        public int VertKeystone { get; set; } = 0;
        public int HorzPinBarrel { get; set; } = 0;
        public int VertPinBarrel { get; set; } = 0;
        public int Rotation { get; set; } = 0;

        public string SoftVersion { get; private set; } = string.Empty;

        public int EdgeBlendTop { get; set; } = 0;
        public int EdgeBlendBottom { get; set; } = 0;
        public int EdgeBlendLeft { get; set; } = 0;
        public int EdgeBlendRight { get; set; } = 0;
        public int EdgeBlendBluTop { get; set; } = 0;
        public int EdgeBlendBluBottom { get; set; } = 0;
        public int EdgeBlendBluLeft { get; set; } = 0;
        public int EdgeBlendBluRight { get; set; } = 0;
        public int EdgeBlendBluRed { get; set; } = 0;
        public int EdgeBlendBluBlue { get; set; } = 0;
        public int EdgeBlendBluGreen { get; set; } = 0;

        public int BlankingTop { get; set; } = 0;
        public int BlankingBottom { get; set; } = 0;
        public int BlankingLeft { get; set; } = 0;
        public int BlankingRight { get; set; } = 0;

        public int VGAPhase { get; set; } = 100;
        public int VGATracking { get; set; } = 100;
        public int VGASyncLevel { get; set; } = 100;

        public bool EdgeBlendStatus { get; set; } = false;
        public bool EdgeBlendAlignPattern { get; set; } = false;

        public Altitude3 HighAltitude { get; set; } = Altitude3.Auto;
        public bool AutoPowerOn { get; set; } = false;
        public bool AutoPowerOff { get; set; } = false;
        public bool StartupLogo { get; set; } = false;
        public Orientation Orientation { get; set; } = Orientation.FrontAuto;
        public BlankScreen1 BlankScreen { get; set; }
        public ScreenSetting1 ScreenSetting { get; set; }
        public Trigger Trigger1 { get; set; }
        public Trigger Trigger2 { get; set; }
        public bool AutoSource { get; set; } = false;
        public bool IREnable { get; set; } = false;
        public int IRCode { get; set; } = 0;

        public OSDLanguage1 OSDLanguage { get; set; }
        public OSDMenuPosition OSDMenuPos { get; set; } = OSDMenuPosition.Center;
        public OSDTransparency OSDTransparency { get; set; }
        public OSDTimer OSDTimer { get; set; } = OSDTimer.T10;
        public bool OSDMessageBox { get; set; } = true;

        public MemoryPreset RecallPreset { get; set; } = MemoryPreset.Default;
        public MemoryPreset SavePreset { private get; set; } = MemoryPreset.Default;

        public string ActiveSource { get; private set; } = string.Empty;
        public string Signal { get; private set; } = string.Empty;
        public string HRefresh { get; private set; } = string.Empty;
        public string VRefresh { get; private set; } = string.Empty;
        public string PixelClock { get; private set; } = string.Empty;

        public bool Freeze { get; set; } = false;
        public bool AutoTestPattern { get; set; } = false;

        public WarpMode ActiveWarp { get; set; } = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
        public WarpCustomMode2 WarpCustomModeEx { get; set; }
        public CoolingCondition CoolingCondition { get; set; } = CoolingCondition.Auto;

        public bool LensLock { get; set; } = false;
        public LensTypeEV LensType { get; set; }
        public PicMode PictureMode { get; set; }
        public bool DynamicBlack { get; set; } = false;

        public NoiseReduction TemporalNoiseReduction { get; set; } = NoiseReduction.NR_2;
        public NoiseReduction BlockNoiseReduction { get; set; } = NoiseReduction.NR_0;
        public NoiseReduction MosquitoNoiseReduction { get; set; } = NoiseReduction.NR_0;
        public NoiseReduction HorizontalNoiseReduction { get; set; } = NoiseReduction.NR_0;
        public NoiseReduction VerticalNoiseReduction { get; set; } = NoiseReduction.NR_0;

        public bool PipMode { get; set; } = false;
        public PipInputEV PipInput { get; set; }
        public PipPosition PipPosition { get; set; }

        public NetworkMode NetworkMode { get; set; }
        public bool LanPower { get; set; } = false;
        public bool LanAmxControl { get; set; } = true;

        public string ACVoltage { get; set; } = string.Empty;
        public string AtmosAltitude { get; set; } = string.Empty;
        public string AtmosPressure { get; set; } = string.Empty;
        public int TotalHours { get; private set; } = 0;
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.Standby;
        public int ErrorCode { get; set; } = 0;
        public int TiltDegree { get; set; } = 0;
        public int PortraitDegree { get; set; } = 0;
        public Tilt Tilt { get; set; }
        public AltitudeInfo AltitudeInfo { get; set; }
        public int LaserPowerInfo { get; set; } = 0;
        public int PowerInTemp { get; private set; } = 0;
        public int RadiatorInTemp { get; private set; } = 0;
        public int DMDTemp { get; private set; } = 0;
        public int LaserBank1Temp { get; private set; } = 0;
        public int LaserBank2Temp { get; private set; } = 0;
        public int WaterPumpSpeed { get; private set; } = 0;
        public string FanSpeedInfo { get; set; } = string.Empty;

        public int HSGHueRed { get; set; } = 100;
        public int HSGHueGreen { get; set; } = 100;
        public int HSGHueBlue { get; set; } = 100;
        public int HSGHueCyan { get; set; } = 100;
        public int HSGHueMagenta { get; set; } = 100;
        public int HSGHueYellow { get; set; } = 100;
        public int HSGSaturationRed { get; set; } = 100;
        public int HSGSaturationGreen { get; set; } = 100;
        public int HSGSaturationBlue { get; set; } = 100;
        public int HSGSaturationCyan { get; set; } = 100;
        public int HSGSaturationMagenta { get; set; } = 100;
        public int HSGSaturationYellow { get; set; } = 100;
        public int HSGGainRed { get; set; } = 100;
        public int HSGGainGreen { get; set; } = 100;
        public int HSGGainBlue { get; set; } = 100;
        public int HSGGainCyan { get; set; } = 100;
        public int HSGGainMagenta { get; set; } = 100;
        public int HSGGainYellow { get; set; } = 100;
        public int HSGWhiteBalanceRed { get; set; } = 100;
        public int HSGWhiteBalanceGreen { get; set; } = 100;
        public int HSGWhiteBalanceBlue { get; set; } = 100;

        public int DigitalZoom { get; set; } = 0;
        public int DigitalZoomPan { get; set; } = 0;
        public int DigitalZoomScan { get; set; } = 0;
        public int DigitalZoomPanBoundsLow { get; set; } = -320;
        public int DigitalZoomPanBoundsHigh { get; set; } = 320;
        public int DigitalZoomScanBoundsLow { get; set; } = -200;
        public int DigitalZoomScanBoundsHigh { get; set; } = 200;

        public string Date { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;
        public int TimeZone { get; set; } = 0;
        public bool SchedulePower { get; set; } = false;
        public string Schedule1OnDay { get; set; } = string.Empty;
        public string Schedule1OnTime { get; set; } = string.Empty;
        public string Schedule1OffDay { get; set; } = string.Empty;
        public string Schedule1OffTime { get; set; } = string.Empty;
        public string Schedule2OnDay { get; set; } = string.Empty;
        public string Schedule2OnTime { get; set; } = string.Empty;
        public string Schedule2OffDay { get; set; } = string.Empty;
        public string Schedule2OffTime { get; set; } = string.Empty;

        public int ConstantBrightnessState { get; set; } = 0;

        public int ArcTop { get; set; } = 0;
        public int ArcBottom { get; set; } = 0;
        public int ArcLeft { get; set; } = 0;
        public int ArcRight { get; set; } = 0;

        public int EdgeBlendTopStart { get; set; } = 0;
        public int EdgeBlendBottomStart { get; set; } = 0;
        public int EdgeBlendLeftStart { get; set; } = 0;
        public int EdgeBlendRightStart { get; set; } = 0;
        public int EdgeBlendBluAll { get; set; } = 0;
        public int EdgeBlendGammaAdjust { get; set; } = 0;
        public int EdgeBlendBluGammaAdjust { get; set; } = 0;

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
            InitModel(ModelType.EVision7500);
        }

        public override void InitVirtualProjector()
        {
            Signal = "1920x1200@60Hz RB";
            AtmosAltitude = "30";
            AtmosPressure = "0.01(5120)";
            ACVoltage = "50";
            TiltDegree = 30;
            PortraitDegree = 40;

            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";

            TotalHours = 12345;

            ErrorStatus = ErrorStatus.Warmup;
        }

        #region .NET control GUI interface

        void Groups.IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            Format3D = enabled ? Format3D.Auto : Format3D.Off;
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
                    TestPattern = TestPattern1.HBurst;
                    break;
                case Groups.GroupTestPattern.GreyVertical:
                    TestPattern = TestPattern1.VBurst;
                    break;
                case Groups.GroupTestPattern.White:
                    TestPattern = TestPattern1.White;
                    break;
                case Groups.GroupTestPattern.Off:
                    TestPattern = TestPattern1.Off;
                    break;
                case Groups.GroupTestPattern.AlignmentGrid:
                    TestPattern = TestPattern1.Crosshatch;
                    break;
                default:
                    break;
            }
        }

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
                    return (int)TestPattern1.HBurst;
                case Groups.GroupTestPattern.GreyVertical:
                    return (int)TestPattern1.VBurst;
                case Groups.GroupTestPattern.White:
                    return (int)TestPattern1.White;
                case Groups.GroupTestPattern.Off:
                    return (int)TestPattern1.Off;
                case Groups.GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern1.Crosshatch;
                default:
                    return -1;
            }
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case Groups.GroupInput.HDMI1:
                    Input = InputEV.HDMI1;
                    break;
                case Groups.GroupInput.HDMI2:
                    Input = InputEV.HDMI2;
                    break;
                case Groups.GroupInput.HDBaseT:
                    Input = InputEV.HDBaseT;
                    break;
                case Groups.GroupInput.VGA:
                    Input = InputEV.VGA;
                    break;
                case Groups.GroupInput.Component1:
                    Input = InputEV.Component;
                    break;
                case Groups.GroupInput.DVI:
                    Input = InputEV.DVI;
                    break;
                case Groups.GroupInput.SDI3G:
                    Input = InputEV.ThreeGSDI;
                    break;
                case Groups.GroupInput.DisplayPort1:
                    Input = InputEV.DisplayPort;
                    break;
                default:
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case Groups.GroupInput.HDMI1:
                    return (int)InputEV.HDMI1;
                case Groups.GroupInput.HDMI2:
                    return (int)InputEV.HDMI2;
                case Groups.GroupInput.HDBaseT:
                    return (int)InputEV.HDBaseT;
                case Groups.GroupInput.VGA:
                    return (int)InputEV.VGA;
                case Groups.GroupInput.Component1:
                    return (int)InputEV.Component;
                case Groups.GroupInput.DVI:
                    return (int)InputEV.DVI;
                case Groups.GroupInput.SDI3G:
                    return (int)InputEV.ThreeGSDI;
                case Groups.GroupInput.DisplayPort1:
                    return (int)InputEV.DisplayPort;
                default:
                    return -1;
            }
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case Groups.GroupOrientation.DesktopFront:
                    Orientation = Orientation.FrontTableTop;
                    break;
                case Groups.GroupOrientation.DesktopRear:
                    Orientation = Orientation.RearTableTop;
                    break;
                case Groups.GroupOrientation.CeilingFront:
                    Orientation = Orientation.FrontCeiling;
                    break;
                case Groups.GroupOrientation.CeilingRear:
                    Orientation = Orientation.RearCeiling;
                    break;
                default:
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case Groups.GroupOrientation.DesktopFront:
                    return (int)Orientation.FrontTableTop;
                case Groups.GroupOrientation.DesktopRear:
                    return (int)Orientation.RearTableTop;
                case Groups.GroupOrientation.CeilingFront:
                    return (int)Orientation.FrontCeiling;
                case Groups.GroupOrientation.CeilingRear:
                    return (int)Orientation.RearCeiling;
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
                default:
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

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case Groups.GroupColorTemp.Native:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.Native;
                    break;
                case Groups.GroupColorTemp.C3200K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case Groups.GroupColorTemp.C5400K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case Groups.GroupColorTemp.C6500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case Groups.GroupColorTemp.C7500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case Groups.GroupColorTemp.C9300K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C9300K;
                    break;
                default:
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

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case Groups.GroupGamut.Auto:
                    ColorSpace = ColorSpace.Auto;
                    break;
                case Groups.GroupGamut.Native:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.Native;
                    break;
                case Groups.GroupGamut.HDTV:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.HDTV;
                    break;
                case Groups.GroupGamut.Peak:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.Peak;
                    break;
                case Groups.GroupGamut.User1:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.User1;
                    break;
                case Groups.GroupGamut.User2:
                    ColorMode = ColorMode.ColorMax;
                    ColorMax = ColorMax.User2;
                    break;
                case Groups.GroupGamut.C3200K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case Groups.GroupGamut.C5400K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case Groups.GroupGamut.C6500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case Groups.GroupGamut.C7500K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case Groups.GroupGamut.C9300K:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorTemp = ColorTemp.C9300K;
                    break;
                default:
                    break;
            }
        }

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
                default:
                    return -1;
            }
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
                default:
                    break;
            }
        }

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
                case Groups.GroupFormat3D.DualPipe:
                    return (int)Format3D.DualPipe;
                case Groups.GroupFormat3D.Sequential:
                    return (int)Format3D.FrameSequential;
                default:
                    return -1;
            }
        }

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
                default:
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
                default:
                    return -1;
            }
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupDominance3D.Left:
                    Dominance3D = Dominance3D.Normal;
                    break;
                case Groups.GroupDominance3D.Right:
                    Dominance3D = Dominance3D.Reverse;
                    break;
                default:
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupDominance3D.Left:
                    return (int)Dominance3D.Normal;
                case Groups.GroupDominance3D.Right:
                    return (int)Dominance3D.Reverse;
                default:
                    break;
            }
            return -1;
        }

        #endregion

        #region IBlendData3 Members

        /// <summary>
        /// Table of edge blend commands.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();
                try
                {
                    ParameterInfo[] bld = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);

                    ProjectorCommand paraCommand = new ProjectorCommand();
                    bool readyCommand = false;

                    foreach (ParameterInfo info in bld)
                    {
                        switch (info.Command)
                        {
                            case ProjectorCommand.EdgeBlendStatus:
                                paraCommand = ProjectorCommand.EdgeBlendStatus;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendAlignPattern:
                                paraCommand = ProjectorCommand.EdgeBlendAlignPattern;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendTop:
                                paraCommand = ProjectorCommand.EdgeBlendTop;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottom:
                                paraCommand = ProjectorCommand.EdgeBlendBottom;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeft:
                                paraCommand = ProjectorCommand.EdgeBlendLeft;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendRight:
                                paraCommand = ProjectorCommand.EdgeBlendRight;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUTop:
                                paraCommand = ProjectorCommand.EdgeBlendBLUTop;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBottom:
                                paraCommand = ProjectorCommand.EdgeBlendBLUBottom;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLULeft:
                                paraCommand = ProjectorCommand.EdgeBlendBLULeft;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURight:
                                paraCommand = ProjectorCommand.EdgeBlendBLURight;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURed:
                                paraCommand = ProjectorCommand.EdgeBlendBLURed;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGreen:
                                paraCommand = ProjectorCommand.EdgeBlendBLUGreen;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBlue:
                                paraCommand = ProjectorCommand.EdgeBlendBLUBlue;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeftStart:
                                paraCommand = ProjectorCommand.EdgeBlendLeftStart;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendTopStart:
                                paraCommand = ProjectorCommand.EdgeBlendTopStart;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendRightStart:
                                paraCommand = ProjectorCommand.EdgeBlendRightStart;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottomStart:
                                paraCommand = ProjectorCommand.EdgeBlendBottomStart;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EbBrightnessTop:
                                paraCommand = ProjectorCommand.EbBrightnessTop;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EbBrightnessMid:
                                paraCommand = ProjectorCommand.EbBrightnessMid;
                                readyCommand = true;
                                break;
                            case ProjectorCommand.EbBrightnessBottom:
                                paraCommand = ProjectorCommand.EbBrightnessBottom;
                                readyCommand = true;
                                break;
                            default:
                                paraCommand = new ProjectorCommand();
                                readyCommand = false;
                                break;
                        }
                        if (readyCommand)
                        {
                            table[paraCommand] = info;
                        }
                    }
                }
                catch (Exception) { }

                return table;
            }
        }

        #endregion

        public int TcgdCount
        {
            get { return 2; }
        }

        bool DRATEREX.Projector.Warp.IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        DRATEREX.Projector.Warp.WarpProcessor DRATEREX.Projector.Warp.IWarpProjector.Processor
        {
            get { return DRATEREX.Projector.Warp.WarpProcessor.DPIChips; }
        }

        DRATEREX.Projector.Warp.WarpConnectionType DRATEREX.Projector.Warp.IWarpProjector.ConnectionType
        {
            get { return DRATEREX.Projector.Warp.WarpConnectionType.Ethernet; }
        }

        bool DRATEREX.Projector.Warp.IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        string DRATEREX.Projector.Warp.IWarpProjector.ConnectionIP
        {
            get { return LanIP; }
        }

        int DRATEREX.Projector.Warp.IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        string DRATEREX.Projector.Warp.IWarpProjector.ComPort
        {
            get
            {
                return _warpComPort;
            }
            set
            {
                _warpComPort = value;
            }
        }

        #region IDPProjector Members

        /// <summary>
        /// Sets the value of the given command to the current value of the projector.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return false;

            packet.ResetParseError();

            bool success = true;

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
                case ProjectorCommand.Corner4ULX:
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
                case ProjectorCommand.Rotation:
                    packet.SetValue(Rotation);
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
                case ProjectorCommand.NoiseReductionLevel:
                    packet.SetValue((int)TemporalNoiseReduction);
                    break;
                case ProjectorCommand.BlockNoiseReduction:
                    packet.SetValue((int)BlockNoiseReduction);
                    break;
                case ProjectorCommand.MosquitoNoiseReduction:
                    packet.SetValue((int)MosquitoNoiseReduction);
                    break;
                case ProjectorCommand.HorizontalNoiseReduction:
                    packet.SetValue((int)HorizontalNoiseReduction);
                    break;
                case ProjectorCommand.VerticalNoiseReduction:
                    packet.SetValue((int)VerticalNoiseReduction);
                    break;
                case ProjectorCommand.HPosition:
                    packet.SetValue(HorzPosition);
                    break;
                case ProjectorCommand.VPosition:
                    packet.SetValue(VertPosition);
                    break;

                case ProjectorCommand.Dominance3D:
                    packet.SetValue((int)Dominance3D);
                    break;
                case ProjectorCommand.Format3D:
                    packet.SetValue((int)Format3D);
                    break;
                case ProjectorCommand.DarkTime3D:
                    packet.SetValue((int)DarkTime3D);
                    break;
                case ProjectorCommand.SyncRef3D:
                    packet.SetValue((int)SyncRef3D);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    packet.SetValue(SynchOffset3D);
                    break;
                case ProjectorCommand.DLPlink3D:
                    packet.SetValue01(DLPlink3D);
                    break;
                case ProjectorCommand.LaserMode:
                    packet.SetValue((int)LaserMode);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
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
                case ProjectorCommand.Shutter:
                    packet.SetValue(Convert.ToInt32(Shutter));
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue(Convert.ToInt32(Power));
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
                    packet.SetValue01(StartupLogo);
                    break;
                case ProjectorCommand.BlankScreen:
                    packet.SetValue((int)BlankScreen);
                    break;
                case ProjectorCommand.Trigger2:
                    packet.SetValue((int)Trigger2);
                    break;
                case ProjectorCommand.Trigger1:
                    packet.SetValue((int)Trigger1);
                    break;
                case ProjectorCommand.ScreenSetting:
                    packet.SetValue((int)ScreenSetting);
                    break;
                case ProjectorCommand.AutoSource:
                    packet.SetValue01(AutoSource);
                    break;
                case ProjectorCommand.WarpCustomMode:
                    packet.SetValue((int)WarpCustomModeEx);
                    break;
                case ProjectorCommand.CoolingCondition:
                    packet.SetValue((int)CoolingCondition);
                    break;
                case ProjectorCommand.HighAltitude:
                    packet.SetValue((int)HighAltitude);
                    break;
                case ProjectorCommand.RecallMemory:
                    packet.SetValue((int)RecallPreset);
                    break;
                case ProjectorCommand.SaveMemory:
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

                case ProjectorCommand.NetworkMode:
                    packet.SetValue((int)NetworkMode);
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
                case ProjectorCommand.LanPower:
                    packet.SetValue01(LanPower);
                    break;
                case ProjectorCommand.NetSubnet:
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
                    packet.SetDateValue(Date);
                    break;
                case ProjectorCommand.Time:
                    packet.SetTimeValue(Time);
                    break;
                case ProjectorCommand.TimeZone:
                    packet.SetValue(TimeZone);
                    break;

                // Status
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
                    break;
                case ProjectorCommand.ProjectorName:
                    packet.SetValue(ProjectorName);
                    break;
                case ProjectorCommand.Serial:
                    packet.SetValue(Information.SerialNo);
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    packet.SetValue(ConstantBrightnessState);
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(ErrorCode);
                    break;
                case ProjectorCommand.Signal:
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
                case ProjectorCommand.SoftVersion:
                    packet.SetValue(SoftVersion);
                    break;
                case ProjectorCommand.ActiveSource:
                    packet.SetValue(ActiveSource);
                    break;

                default:
                    if( ProjectorCommands.IsAction(packet.Command))
                        break;

#if DEBUG
                    if (!IsVirtualProjector)
                    {
                        System.Diagnostics.Debug.Assert(false,
                        "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Invalid;
                    }
#endif
                    success = false;
                    break;
            }//end of switch

            return success;
        }

        /// <summary>
        /// Sets a value in the control for the given command.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
                return false;

            dat.ResetParseError();

            bool success = true;

            switch (dat.Command)
            {
                case ProjectorCommand.Input:
                    Input = (InputEV)dat.GetEnum(typeof(InputEV));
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
                case ProjectorCommand.Hue:
                    Hue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Saturation:
                    Saturation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Freeze:
                    Freeze= dat.GetBoolValue();
                    break;
                case ProjectorCommand.PictureMode:
                    PictureMode = (PicMode)dat.GetEnum(typeof(PicMode));
                    break;
                case ProjectorCommand.DynamicBlack:
                    DynamicBlack = dat.GetBoolValue();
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
                    DigitalZoomPan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalPanBounds:
                    DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
                    DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
                    break;
                case ProjectorCommand.DigitalScan:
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
                case ProjectorCommand.HPosition:
                    HorzPosition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VPosition:
                    VertPosition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ActiveWarp:
                    ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode));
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
                case ProjectorCommand.SynchOffset3D:
                    SynchOffset3D = dat.GetIntegerValue();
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
                case ProjectorCommand.SyncRef3D:
                    SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D));
                    break;
                case ProjectorCommand.DLPlink3D:
                    DLPlink3D = dat.GetBoolValue();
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

                case ProjectorCommand.Sharpness:
                    Sharpness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.NoiseReductionLevel:
                    TemporalNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
                    break;
                case ProjectorCommand.BlockNoiseReduction:
                    BlockNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
                    break;
                case ProjectorCommand.MosquitoNoiseReduction:
                    MosquitoNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
                    break;
                case ProjectorCommand.HorizontalNoiseReduction:
                    HorizontalNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
                    break;
                case ProjectorCommand.VerticalNoiseReduction:
                    VerticalNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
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
                case ProjectorCommand.RecallMemory:
                    RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
                    break;
                case ProjectorCommand.OSDLanguage:
                    OSDLanguage = (OSDLanguage1)dat.GetEnum(typeof(OSDLanguage1));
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
                case ProjectorCommand.Orientation:
                    Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
                    break;
                case ProjectorCommand.StartupLogo:
                    StartupLogo = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlankScreen:
                    BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1));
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
                case ProjectorCommand.ScreenSetting:
                    ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1));
                    break;
                case ProjectorCommand.WarpCustomMode:
                    WarpCustomModeEx = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
                    break;
                case ProjectorCommand.CoolingCondition:
                    CoolingCondition = (CoolingCondition)dat.GetEnum(typeof(CoolingCondition));
                    break;
                case ProjectorCommand.HighAltitude:
                    HighAltitude = (Altitude3)dat.GetEnum(typeof(Altitude3));
                    break;

                case ProjectorCommand.NetworkMode:
                    NetworkMode = (NetworkMode)dat.GetEnum(typeof(NetworkMode));
                    break;
                case ProjectorCommand.LanIP:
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
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanAmxControl:
                    LanAmxControl = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanPower:
                    LanPower = dat.GetBoolValue();
                    break;
                case ProjectorCommand.NetSubnet:
                    break;
                case ProjectorCommand.Shutter:
                    Shutter = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    Power = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SoftVersion:
                case ProjectorCommand.SoftwareVersion:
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
                    LaserPowerInfo = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PowerInTemperature:
                    PowerInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RadiatorInTemperature:
                    RadiatorInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DmdTemperature:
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
                    FanSpeedInfo = dat.GetStringValue();
                    break;
                case ProjectorCommand.ErrorStatus:
                    ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                    if (ErrorStatus != ErrorStatus.Error) ErrorCode = 0;
                    break;
                case ProjectorCommand.ErrorCode:
                    ErrorCode = dat.GetIntegerValue();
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
                    PipInput = (PipInputEV)dat.GetEnum(typeof(PipInputEV));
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
                default:
                    if( ProjectorCommands.IsAction( dat.Command ))   
                        break;

                        success = false;
                    break;
            }//end of switch

            return success;
        }

        /// <summary>
        /// Executes the command on the projector with no value associated with it.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null)
                return false;

            packet.ResetParseError();

            bool success = true;

            switch (packet.Command)
            {
                case ProjectorCommand.AutoSyncOn:
                    ErrorStatus = ErrorStatus.Warmup;
                    Signal = "1920x1200@60Hz RB";
                    break;
                case ProjectorCommand.AutoSyncOff:
                    ErrorStatus = ErrorStatus.Standby;
                    Signal = string.Empty;
                    break;
            }//end of switch

            packet.SetValue(string.Empty);

            return success;
        }

        protected override void OnCommandSent(object sender, Tools.Comms.ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                SetCommandValue(e.Response);
            }

            base.OnCommandSent(sender, e);
        }

        #endregion

        #region IProjector Members

        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;

            if (category == CommandCategory.General)
            {
                if (GetPowerStatus())
                {
                    parameters = new List<ProjectorCommand>(
                        new ProjectorCommand[] 
                        { 
                            ProjectorCommand.Input,
                            ProjectorCommand.EdgeBlendStatus,
                            ProjectorCommand.Format3D 
                        }
                    );
                }
            }
            else if (category == CommandCategory.Wall)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.Wall);
            }
            else if (category == CommandCategory.Wall2)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.Wall);
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.Wall2));
            }
            else if (category == CommandCategory.EdgeBlend)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.ExtCalib);
            }
            else if (category == CommandCategory.Status)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.Status);
                parameters.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.FactoryOptions)
            {
                parameters = new List<ProjectorCommand>(
                    new ProjectorCommand[]
                        {
                            ProjectorCommand.LensLock,
                            ProjectorCommand.LensType
                        }
                    );
            }
            else if (category == CommandCategory.TCGD)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.MCGD));

            }
            else if (category == CommandCategory.Network)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.SettingsNetwork);

                if (NetworkMode == NetworkMode.Service)
                {
                    parameters.Remove(ProjectorCommand.LanAmxControl);
                    parameters.Remove(ProjectorCommand.LanDHCP);
                }
            }
            else
                parameters = ProjectorParameters.GetParameters(category);

            return parameters;
        }

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Creates a set of packets to get the value of parameters for the given commands.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo p = ProjectorParameters.Parameters[parameters[i]];

                if (!p.WriteOnly)
                {
                    packets.Add(new DataPacket(p.Command, MAC));
                }
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Creates a set of packets to set the value of parameters for the given commands.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo p = ProjectorParameters.Parameters[parameters[i]];

                if (p.ReadOnly)
                {
                    System.Diagnostics.Debug.Assert(false,
                        "Assert: Can't write to read-only parameter for :" + p.Command.ToString());

                    continue;
                }

                DataPacket dat = new DataPacket(p.Command, MAC);
                GetCommandValue(dat);

                if (dat.Command != 0)
                    packets.Add(dat);
            }

            return packets.ToArray();
        }

        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        /// <summary>
        /// Returns our power status.
        /// </summary>
        public bool GetPowerStatus()
        {
            return Power || LanPower;
        }

        #endregion

        #region IProjector Properties

        public override int LampCount { get { return Information.Status.LampCount; } }

        #endregion

        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        #region IWarpProjector Members

        /// <summary>
        /// Returns the id for "WarpCustomModeEx" which is the same thing as channel.
        /// </summary>
        public override int WarpSlotID
        {
            get { return (int)WarpCustomModeEx; }
        }

        /// <summary>
        /// Returns the mesh format of this projector.
        /// </summary>
        public ResFormat DPWarpType
        {
            get { return ResFormat.ICHIPS; }
        }

        #endregion

        #region network
        public int LanMode
        {
            get
            {
                return (int)NetworkMode;
            }
            set { NetworkMode = (NetworkMode)value; }
        }
        #endregion

        public override bool CanSetIPByUDP
        {
            get { return true; }
        }
    }
}
