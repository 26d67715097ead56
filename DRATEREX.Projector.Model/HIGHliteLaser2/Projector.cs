/// <title>HighLite Projector Data Model</title>
/// <date>2023-05-22</date>

using DRATEREX.Projector.Warp;
namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using DRATEREX.Tools;
    using DRATEREX.Tools.Comms;
    using DRATEREX.Tools.Warp;
    using DRATEREX.Projector.Groups;

    /// <summary>
    /// Provides a class for the Highlite Laser and Laser 2 data model.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IWarpProjector, IBlankingMask, IGrabHandle, IEdgeBlendData
    {
        #region Data structures and features

        /// <summary>
        /// Set only by WarpDB9Mode packets in SetCommandValue or by the WarpDB9Mode property, and
        /// reported back by GetCommandValue. ResetDefaults does not touch it, so a new instance
        /// holds the enum's zero value until one of those writes happens.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpDB9Mode _warpDB9Mode;
        /// <summary>
        /// Written by WarpChipSelect packets and read back by GetCommandValue. Unlike the DB9 mode
        /// it has no public property, so the packet path is the only way to change it.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpChipSelect _warpChipSelect;
        /// <summary>
        /// Stored and returned only through the explicit IWarpProjector.ComPort property. The warp
        /// connection type reported by this class is LAN, and no shown method reads this value to
        /// open a link.
        /// </summary>
        private string _warpComPort;

        #endregion Data structures and features

        /// <summary>
        /// Length of McgdData. GetCommandValue and SetCommandValue address indices 0 to 7 as x/y
        /// pairs for G, R, B and W in that order (UserMCGDGX is 0, UserMCGDWY is 7). Changing this
        /// size means changing both switch blocks together, or an index falls outside the array.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of Tcgd1Data and of Tcgd2Data. Indices 0 to 13 hold x/y pairs for G, R, B, W, M,
        /// Y and C in that order. The UserTCGD* commands address the first table and the UserTCGD*2
        /// commands the second, which is why TcgdCount reports 2.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Returned as IWarpProjector.ConnectionPort. Together with LanIP it forms the warp
        /// endpoint, so warp traffic goes to the same address as LAN control but on this fixed
        /// port.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;

        //// settings, not available for backup
        private System.Drawing.Point _4cornerUL = System.Drawing.Point.Empty;
        /// <summary>
        /// All four corners start at Point.Empty, that is (0,0), and change only through Corner4*
        /// packets or the Corner4* properties. ResetDefaults does not restore them, so they keep
        /// their last values across a reset.
        /// </summary>
        private System.Drawing.Point _4cornerUR = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerLL = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerLR = System.Drawing.Point.Empty;

        #region Model See DataPacket.cs - Model command/Name.xml
        /// <summary>
        /// These three strings stay null until ResetDefaults turns a null into an empty string. A
        /// later reset keeps any text already held. _fanSpeedInfo is filled only from FanSpeedInfo
        /// replies, and _date and _time only from Date and Time packets or their properties.
        /// </summary>
        private string _fanSpeedInfo;
        private string _date;
        private string _time;

        /// <summary>
        /// Written from LaserStatus replies and zeroed by ResetDefaults. GetCommandValue has no
        /// LaserStatus case, so this value is never copied back into an outgoing packet.
        /// </summary>
        private int _laserStatus;
        /// <summary>
        /// The three VGA values start from their ProjectorParameters defaults. After that they
        /// follow the VGAPhase, VGATracking and VGASyncLevel packets, or the matching public
        /// properties, which write the same fields.
        /// </summary>
        private int _vgaPhase; //// saved
        private int _vgaTracking; //// saved
        private int _vgaSyncLevel; //// saved

        /// <summary>
        /// Zoom, pan and scan come from ordinary integer packets and reset to parameter defaults.
        /// The four bound fields below are different: a single DigitalPanBounds or
        /// DigitalScanBounds packet fills a high and low pair at once, and ResetDefaults sets them
        /// to fixed numbers rather than to parameter defaults.
        /// </summary>
        private int _digitalZoom;
        private int _digitalZoomPan;
        private int _digitalZoomPanBoundsLow;
        private int _digitalZoomPanBoundsHigh;
        private int _digitalZoomScan;
        private int _digitalZoomScanBoundsLow;
        private int _digitalZoomScanBoundsHigh;

        /// <summary>
        /// IR code reset from the IRCode parameter default and carried unchanged by IRCode packets
        /// in both directions.
        /// </summary>
        private int _irCode;   //// saved
        /// <summary>
        /// Together with the two temperatures below, a status reading filled only by
        /// SetCommandValue. GetCommandValue has no case for these commands. PowerInTemp and DMDTemp
        /// are exposed read-only, while LaserPowerInfo has a public setter.
        /// </summary>
        private int _laserPowerInfo;
        private int _powerInTemp;
        private int _dmdTemp;

        /// <summary>
        /// The HSG block holds 21 integers: six hues, six saturations, six gains and three
        /// white-balance values. Each one has its own HSG* case in GetCommandValue and
        /// SetCommandValue. ResetDefaults seeds them from the Color* parameter entries, not from
        /// the HSG* commands; for example _hsgHueRed comes from ColorRedHue.
        /// </summary>
        private int _hsgHueRed; //// saved
        private int _hsgHueGreen;
        private int _hsgHueBlue;
        private int _hsgHueCyan;
        private int _hsgHueMagenta;
        private int _hsgHueYellow;

        private int _hsgSaturationRed;
        private int _hsgSaturationGreen;
        private int _hsgSaturationBlue;
        private int _hsgSaturationCyan;
        private int _hsgSaturationMagenta;
        private int _hsgSaturationYellow;

        private int _hsgGainRed;
        private int _hsgGainGreen;
        private int _hsgGainBlue;
        private int _hsgGainCyan;
        private int _hsgGainMagenta;
        private int _hsgGainYellow;

        private int _hsgWhiteBalanceRed;
        private int _hsgWhiteBalanceGreen;
        private int _hsgWhiteBalanceBlue;

        /// <summary>
        /// Kept as the raw integer that TimeZone packets carry, with no conversion. It is reset
        /// from the TimeZone parameter default.
        /// </summary>
        private int _timeZone;

        /// <summary>
        /// Power flags reset through Convert.ToBoolean on the parameter's integer default, so any
        /// nonzero default becomes true. They move only through AutoPowerOn and AutoPowerOff
        /// packets or the matching properties.
        /// </summary>
        private bool _autoPowerOff;
        private bool _autoPowerOn;  //// saved
        /// <summary>
        /// IR enable flag. It follows the same integer-to-bool reset rule as the power flags and
        /// travels as 0/1 through SetValue01.
        /// </summary>
        private bool _irEnable;

        /// <summary>
        /// Backing field for the explicit IWarpProjector.WarpEnabled property only. No packet
        /// command reads or writes it, and ResetDefaults leaves it alone, so it stays false until
        /// set through that interface.
        /// </summary>
        private bool _warpEnabled;  //// saved

        //// settings, not available for backup
        private bool _lensLock;

        //// settings, not available for backup, not available for any projector
        private bool _freeze;
        /// <summary>
        /// Dynamic black flag. It is reset from its parameter default and exchanged as 0/1 by
        /// DynamicBlack packets.
        /// </summary>
        private bool _dynamicBlack;
        /// <summary>
        /// _lanPower does more than store a setting: GetPowerStatus ORs it with Power. When it is
        /// true, the model counts as powered for polling even if Power is false.
        /// </summary>
        private bool _lanAmxControl; //// saved
        private bool _lanPower; //// saved

        /// <summary>
        /// Schedule power switch. It is reset from its parameter default and sent as 0/1,
        /// separately from the eight schedule day and time strings.
        /// </summary>
        private bool _schedulePower;
        #endregion

        #region Model properties
        /// <summary>
        /// Gets the MCGD table data
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];

        /// <summary>
        /// Gets the first TCGD table data
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        /// <summary>
        /// Gets the second TCGD table data
        /// </summary>
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        /// <summary>
        /// Gets or sets the laser mode
        /// </summary>
        public DRATEREX.Tools.LaserMode LaserMode { get; set; } = DRATEREX.Tools.LaserMode.Normal;

        /// <summary>
        /// Gets or sets the laser power
        /// </summary>
        public int LaserPower { get; set; } = 100;

        /// <summary>
        /// Gets the laser hours
        /// </summary>
        public string LaserHours { get; private set; } = string.Empty;

        /// <summary>
        /// Gets or sets the input
        /// </summary>
        public DRATEREX.Tools.InputHL Input { get; set; } = DRATEREX.Tools.InputHL.HDMI1;

        /// <summary>
        /// Gets or sets the test pattern
        /// </summary>
        public DRATEREX.Tools.TestPattern1 TestPattern { get; set; } = DRATEREX.Tools.TestPattern1.Off;

        /// <summary>
        /// Gets or sets the color space
        /// </summary>
        public DRATEREX.Tools.ColorSpace ColorSpace { get; set; } = DRATEREX.Tools.ColorSpace.Auto;

        /// <summary>
        /// Gets or sets the color temperature
        /// </summary>
        public DRATEREX.Tools.ColorTemp ColorTemp { get; set; } = DRATEREX.Tools.ColorTemp.Native;

        /// <summary>
        /// Gets or sets the color mode
        /// </summary>
        public DRATEREX.Tools.ColorMode ColorMode { get; set; } = DRATEREX.Tools.ColorMode.ColorTemperature;

        /// <summary>
        /// Gets or sets the color max
        /// </summary>
        public DRATEREX.Tools.ColorMax1 ColorMax { get; set; } = DRATEREX.Tools.ColorMax1.REC709;

        /// <summary>
        /// Gets or sets the aspect ratio
        /// </summary>
        public DRATEREX.Tools.AspectRatio AspectRatio { get; set; } = DRATEREX.Tools.AspectRatio.Source;

        /// <summary>
        /// Gets or sets the orientation
        /// </summary>
        public DRATEREX.Tools.Orientation1 Orientation { get; set; } = DRATEREX.Tools.Orientation1.FrontCeiling;

        /// <summary>
        /// Gets or sets the overscan
        /// </summary>
        public DRATEREX.Tools.Overscan OverScan { get; set; } = DRATEREX.Tools.Overscan.Off;

        /// <summary>
        /// Gets or sets the 3D dominance
        /// </summary>
        public DRATEREX.Tools.Dominance3D Dominance3D { get; set; } = DRATEREX.Tools.Dominance3D.Left;

        /// <summary>
        /// Gets or sets the 3D format
        /// </summary>
        public DRATEREX.Tools.Format3D Format3D { get; set; } = DRATEREX.Tools.Format3D.Auto;

        /// <summary>
        /// Gets or sets the 3D dark time
        /// </summary>
        public DRATEREX.Tools.DarkTime3D DarkTime3D { get; set; } = DRATEREX.Tools.DarkTime3D.t650us;

        /// <summary>
        /// Gets or sets the 3D sync offset
        /// </summary>
        public int SynchOffset3D { get; set; } = 100;

        /// <summary>
        /// Gets or sets the 3D sync reference
        /// </summary>
        public DRATEREX.Tools.SyncRef3D SyncRef3D { get; set; } = DRATEREX.Tools.SyncRef3D.Internal;

        /// <summary>
        /// Gets or sets the brightness
        /// </summary>
        public int Brightness { get; set; } = 100;

        /// <summary>
        /// Gets or sets the contrast
        /// </summary>
        public int Contrast { get; set; } = 100;

        /// <summary>
        /// Gets or sets the gamma
        /// </summary>
        public DRATEREX.Tools.Gamma1 Gamma { get; set; } = DRATEREX.Tools.Gamma1.G22;

        /// <summary>
        /// Gets or sets the hue
        /// </summary>
        public int Hue { get; set; } = 100;

        /// <summary>
        /// Gets or sets the saturation
        /// </summary>
        public int Saturation { get; set; } = 100;

        /// <summary>
        /// Gets or sets the sharpness
        /// </summary>
        public int Sharpness { get; set; } = 10;

        /// <summary>
        /// Gets or sets the red lift
        /// </summary>
        public int RedLift { get; set; } = 100;

        /// <summary>
        /// Gets or sets the green lift
        /// </summary>
        public int GreenLift { get; set; } = 100;

        /// <summary>
        /// Gets or sets the blue lift
        /// </summary>
        public int BlueLift { get; set; } = 100;

        /// <summary>
        /// Gets or sets the red gain
        /// </summary>
        public int RedGain { get; set; } = 100;

        /// <summary>
        /// Gets or sets the green gain
        /// </summary>
        public int GreenGain { get; set; } = 100;

        /// <summary>
        /// Gets or sets the blue gain
        /// </summary>
        public int BlueGain { get; set; } = 100;

        /// <summary>
        /// Gets or sets the horizontal position
        /// </summary>
        public int HorzPosition { get; set; } = 100;

        /// <summary>
        /// Gets or sets the vertical position
        /// </summary>
        public int VertPosition { get; set; } = 100;

        /// <summary>
        /// Gets or sets the horizontal keystone
        /// </summary>
        public int HorzKeystone { get; set; } = 0;

        /// <summary>
        /// Gets or sets the vertical keystone
        /// </summary>
        public int VertKeystone { get; set; } = 0;

        /// <summary>
        /// Gets or sets the horizontal pincushion/barrel
        /// </summary>
        public int HorzPinBarrel { get; set; } = 0;

        /// <summary>
        /// Gets or sets the vertical pincushion/barrel
        /// </summary>
        public int VertPinBarrel { get; set; } = 0;

        /// <summary>
        /// Gets or sets the rotation
        /// </summary>
        public int Rotation { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend status
        /// </summary>
        public bool EdgeBlendStatus { get; set; } = false;

        /// <summary>
        /// Gets or sets the edge blend align pattern
        /// </summary>
        public bool EdgeBlendAlignPattern { get; set; } = false;

        /// <summary>
        /// Gets or sets the edge blend top
        /// </summary>
        public int EdgeBlendTop { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend bottom
        /// </summary>
        public int EdgeBlendBottom { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend left
        /// </summary>
        public int EdgeBlendLeft { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend right
        /// </summary>
        public int EdgeBlendRight { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend black level top
        /// </summary>
        public int EdgeBlendBluTop { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend black level bottom
        /// </summary>
        public int EdgeBlendBluBottom { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend black level left
        /// </summary>
        public int EdgeBlendBluLeft { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend black level right
        /// </summary>
        public int EdgeBlendBluRight { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend black level red
        /// </summary>
        public int EdgeBlendBluRed { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend black level blue
        /// </summary>
        public int EdgeBlendBluBlue { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend black level green
        /// </summary>
        public int EdgeBlendBluGreen { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend black level all colors
        /// </summary>
        public int EdgeBlendBluAll { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend top start
        /// </summary>
        public int EdgeBlendTopStart { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend bottom start
        /// </summary>
        public int EdgeBlendBottomStart { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend left start
        /// </summary>
        public int EdgeBlendLeftStart { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend right start
        /// </summary>
        public int EdgeBlendRightStart { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend gamma adjust
        /// </summary>
        public int EdgeBlendGammaAdjust { get; set; } = 0;

        /// <summary>
        /// Gets or sets the edge blend black level gamma adjust
        /// </summary>
        public int EdgeBlendBluGammaAdjust { get; set; } = 0;

        /// <summary>
        /// Gets or sets the blanking top
        /// </summary>
        public int BlankingTop { get; set; } = 0;

        /// <summary>
        /// Gets or sets the blanking bottom
        /// </summary>
        public int BlankingBottom { get; set; } = 0;

        /// <summary>
        /// Gets or sets the blanking left
        /// </summary>
        public int BlankingLeft { get; set; } = 0;

        /// <summary>
        /// Gets or sets the blanking right
        /// </summary>
        public int BlankingRight { get; set; } = 0;

        /// <summary>
        /// Gets or sets the high altitude setting
        /// </summary>
        public DRATEREX.Tools.Altitude1 HighAltitude { get; set; } = DRATEREX.Tools.Altitude1.On;

        /// <summary>
        /// Gets or sets the startup logo
        /// </summary>
        public bool StartupLogo { get; set; } = false;

        /// <summary>
        /// Gets or sets the blank screen
        /// </summary>
        public DRATEREX.Tools.BlankScreen1 BlankScreen { get; set; } = DRATEREX.Tools.BlankScreen1.Black;

        /// <summary>
        /// Gets or sets the trigger 1
        /// </summary>
        public DRATEREX.Tools.Trigger Trigger1 { get; set; } = DRATEREX.Tools.Trigger.Off;

        /// <summary>
        /// Gets or sets the trigger 2
        /// </summary>
        public DRATEREX.Tools.Trigger Trigger2 { get; set; } = DRATEREX.Tools.Trigger.Off;

        /// <summary>
        /// Gets or sets the auto source
        /// </summary>
        public bool AutoSource { get; set; } = false;

        /// <summary>
        /// Gets or sets the OSD language
        /// </summary>
        public DRATEREX.Tools.OSDLanguage2 OSDLanguage { get; set; } = DRATEREX.Tools.OSDLanguage2.English;

        /// <summary>
        /// Gets or sets the OSD menu position
        /// </summary>
        public DRATEREX.Tools.OSDMenuPosition OSDMenuPos { get; set; } = DRATEREX.Tools.OSDMenuPosition.Center;

        /// <summary>
        /// Gets or sets the OSD transparency
        /// </summary>
        public DRATEREX.Tools.OSDTransparency OSDTransparency { get; set; } = DRATEREX.Tools.OSDTransparency.P00;

        /// <summary>
        /// Gets or sets the OSD timer
        /// </summary>
        public DRATEREX.Tools.OSDTimer OSDTimer { get; set; } = DRATEREX.Tools.OSDTimer.T30;

        /// <summary>
        /// Gets or sets the OSD message box
        /// </summary>
        public bool OSDMessageBox { get; set; } = true;

        /// <summary>
        /// Gets or sets the recall preset
        /// </summary>
        public DRATEREX.Tools.MemoryPreset RecallPreset { get; set; } = DRATEREX.Tools.MemoryPreset.None;

        /// <summary>
        /// Sets the save preset
        /// </summary>
        public DRATEREX.Tools.MemoryPreset SavePreset { private get; set; } = DRATEREX.Tools.MemoryPreset.None;

        /// <summary>
        /// Gets the active source
        /// </summary>
        public string ActiveSource { get; private set; } = string.Empty;

        /// <summary>
        /// Gets the signal
        /// </summary>
        public string Signal { get; private set; } = string.Empty;

        /// <summary>
        /// Gets the horizontal refresh
        /// </summary>
        public string HRefresh { get; private set; } = string.Empty;

        /// <summary>
        /// Gets the vertical refresh
        /// </summary>
        public string VRefresh { get; private set; } = string.Empty;

        /// <summary>
        /// Gets the pixel clock
        /// </summary>
        public string PixelClock { get; private set; } = string.Empty;

        /// <summary>
        /// Gets the total hours
        /// </summary>
        public int TotalHours { get; private set; } = 0;

        /// <summary>
        /// Gets the software version
        /// </summary>
        public string SoftVersion { get; private set; } = string.Empty;

        /// <summary>
        /// Gets or sets the temporal noise reduction
        /// </summary>
        public DRATEREX.Tools.NoiseReduction TemporalNoiseReduction { get; set; } = DRATEREX.Tools.NoiseReduction.Medium;

        /// <summary>
        /// Gets or sets the block noise reduction
        /// </summary>
        public DRATEREX.Tools.NoiseReduction BlockNoiseReduction { get; set; } = DRATEREX.Tools.NoiseReduction.NR_0;

        /// <summary>
        /// Gets or sets the mosquito noise reduction
        /// </summary>
        public DRATEREX.Tools.NoiseReduction MosquitoNoiseReduction { get; set; } = DRATEREX.Tools.NoiseReduction.NR_0;

        /// <summary>
        /// Gets or sets the horizontal noise reduction
        /// </summary>
        public DRATEREX.Tools.NoiseReduction HorizontalNoiseReduction { get; set; } = DRATEREX.Tools.NoiseReduction.NR_0;

        /// <summary>
        /// Gets or sets the vertical noise reduction
        /// </summary>
        public DRATEREX.Tools.NoiseReduction VerticalNoiseReduction { get; set; } = DRATEREX.Tools.NoiseReduction.NR_0;

        /// <summary>
        /// Gets or sets the screen setting
        /// </summary>
        public DRATEREX.Tools.ScreenSetting1 ScreenSetting { get; set; } = DRATEREX.Tools.ScreenSetting1.Normal;

        /// <summary>
        /// Gets or sets the PIP mode
        /// </summary>
        public bool PipMode { get; set; } = false;

        /// <summary>
        /// Gets or sets the PIP input
        /// </summary>
        public DRATEREX.Tools.PipInputEV PipInput { get; set; } = DRATEREX.Tools.PipInputEV.HDMI1;

        /// <summary>
        /// Gets or sets the PIP position
        /// </summary>
        public DRATEREX.Tools.PipPosition PipPosition { get; set; } = DRATEREX.Tools.PipPosition.TopLeft;

        /// <summary>
        /// Gets or sets the network mode
        /// </summary>
        public DRATEREX.Tools.NetworkMode NetworkMode { get; set; } = DRATEREX.Tools.NetworkMode.Control;

        /// <summary>
        /// Gets or sets the AC voltage
        /// </summary>
        public string ACVoltage { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the atmospheric altitude
        /// </summary>
        public string AtmosAltitude { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the atmospheric pressure
        /// </summary>
        public string AtmosPressure { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the error status
        /// </summary>
        public DRATEREX.Tools.ErrorStatus ErrorStatus { get; set; } = DRATEREX.Tools.ErrorStatus.OK;

        /// <summary>
        /// Gets or sets the error code
        /// </summary>
        public int ErrorCode { get; set; } = 0;

        /// <summary>
        /// Gets or sets the altitude info
        /// </summary>
        public DRATEREX.Tools.AltitudeInfo AltitudeInfo { get; set; } = DRATEREX.Tools.AltitudeInfo.Normal;

        /// <summary>
        /// Gets or sets the schedule 1 on days
        /// </summary>
        public string Schedule1OnDay { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the schedule 1 on time
        /// </summary>
        public string Schedule1OnTime { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the schedule 1 off days
        /// </summary>
        public string Schedule1OffDay { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the schedule 1 off time
        /// </summary>
        public string Schedule1OffTime { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the schedule 2 on days
        /// </summary>
        public string Schedule2OnDay { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the schedule 2 on time
        /// </summary>
        public string Schedule2OnTime { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the schedule 2 off days
        /// </summary>
        public string Schedule2OffDay { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the schedule 2 off time
        /// </summary>
        public string Schedule2OffTime { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the active warp
        /// </summary>
        public DRATEREX.Tools.WarpMode ActiveWarp { get; set; } = DRATEREX.Tools.WarpMode.Off;

        /// <summary>
        /// Gets or sets the warp custom mode
        /// </summary>
        public DRATEREX.Tools.WarpCustomMode2 WarpCustomMode { get; set; } = DRATEREX.Tools.WarpCustomMode2.Off;

        /// <summary>
        /// Gets or sets the custom mask
        /// </summary>
        public DRATEREX.Tools.CustomMask CustomMask { get; set; } = DRATEREX.Tools.CustomMask.Off;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Projector"/> class with the specified port number.
        /// </summary>
        public Projector() : base()
        {
            // Init runs only after the base constructor has finished. It selects the model type
            // and then loads field defaults, so every instance starts from the same state.
            Init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Projector"/> class with the specified parameters.
        /// </summary>
        /// <param name="information">The information.</param>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // Same Init call as the parameterless constructor. Whichever base constructor runs,
            // the model setup and field defaults end up identical.
            Init();
        }
        #endregion

        /// <summary>
        /// InitModel is called before ResetDefaults. ResetDefaults reads
        /// ProjectorParameters.Parameters for every default, so the model must be selected first.
        /// Swapping the two calls would read defaults before the model type is set.
        /// </summary>
        void Init()
        {
            InitModel(DRATEREX.Tools.ModelType.HIGHliteLaser2);
            ResetDefaults();
        }

        /// <summary>
        /// Initialize virtual projector properties
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Gives a virtual projector fixed text for version, source, signal timing, atmosphere
            // and AC voltage, fixed LAN addresses and a total-hours count. It also sets LaserMode
            // to Custom, ErrorStatus to Warmup and Power to false, so GetPowerStatus depends on
            // LanPower alone until power is set.
            this.SoftVersion = "Version 49.43 sp6";
            this.ActiveSource = "ASource";
            this.Signal = "signal";
            this.HRefresh = "HR";
            this.VRefresh = "VR";
            this.PixelClock = "pixelclock";
            this.AtmosAltitude = "20";
            this.AtmosPressure = "0.01(5120)";
            this.ACVoltage = "30";
            this.LanIP = "1.2.3.4";
            this.LanSubnet = "1.0.0.0";
            this.LanGateway = "4.3.2.1";
            this.LanDNS = "1.1.1.1";
            this.TotalHours = 56789;
            this.LaserMode = LaserMode.Custom;
            this.ErrorStatus = DRATEREX.Tools.ErrorStatus.Warmup;
            this.Power = false;
        }

        /// <summary>
        /// Explicit interface member, so it can only be called through an IGroupProjector
        /// reference. true selects Auto 3D format and false selects Off; any other Format3D value
        /// chosen earlier is overwritten either way.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            this.Format3D = enabled ? Format3D.Auto : Format3D.Off;
        }

        /// <summary>
        /// Copies a group test pattern onto TestPattern through a one-to-one switch. A group value
        /// without a case leaves TestPattern unchanged, because there is no default branch.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: this.TestPattern = DRATEREX.Tools.TestPattern1.Black; break;
                case GroupTestPattern.CheckerBoard: this.TestPattern = DRATEREX.Tools.TestPattern1.ANSICheckBoard; break;
                case GroupTestPattern.ColourBar: this.TestPattern = DRATEREX.Tools.TestPattern1.ColorBar; break;
                case GroupTestPattern.GreyHorizontal: this.TestPattern = DRATEREX.Tools.TestPattern1.GreyHorizontal; break;
                case GroupTestPattern.GreyVertical: this.TestPattern = DRATEREX.Tools.TestPattern1.GreyVertical; break;
                case GroupTestPattern.White: this.TestPattern = DRATEREX.Tools.TestPattern1.White; break;
                case GroupTestPattern.Off: this.TestPattern = DRATEREX.Tools.TestPattern1.Off; break;
                case GroupTestPattern.AlignmentGrid: this.TestPattern = DRATEREX.Tools.TestPattern1.AlignmentGrid; break;
            }
        }

        /// <summary>
        /// Does not read the current setting. It translates a group value into this model's integer
        /// code; for example CheckerBoard returns (int)TestPattern1.ANSICheckBoard. Any group value
        /// this model does not map returns -1, which callers can use to detect no support.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)DRATEREX.Tools.TestPattern1.Black;
                case GroupTestPattern.CheckerBoard: return (int)DRATEREX.Tools.TestPattern1.ANSICheckBoard;
                case GroupTestPattern.ColourBar: return (int)DRATEREX.Tools.TestPattern1.ColorBar;
                case GroupTestPattern.GreyHorizontal: return (int)DRATEREX.Tools.TestPattern1.GreyHorizontal;
                case GroupTestPattern.GreyVertical: return (int)DRATEREX.Tools.TestPattern1.GreyVertical;
                case GroupTestPattern.White: return (int)DRATEREX.Tools.TestPattern1.White;
                case GroupTestPattern.Off: return (int)DRATEREX.Tools.TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid: return (int)DRATEREX.Tools.TestPattern1.AlignmentGrid;
            }

            return -1;
        }

        /// <summary>
        /// Maps group inputs onto InputHL. Component1 becomes Component, SDI3G becomes ThreeGSDI
        /// and DisplayPort1 becomes DisplayPort. Group inputs with no case leave Input as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: this.Input = DRATEREX.Tools.InputHL.HDMI1; break;
                case GroupInput.HDMI2: this.Input = DRATEREX.Tools.InputHL.HDMI2; break;
                case GroupInput.HDBaseT: this.Input = DRATEREX.Tools.InputHL.HDBaseT; break;
                case GroupInput.VGA: this.Input = DRATEREX.Tools.InputHL.VGA; break;
                case GroupInput.Component1: this.Input = DRATEREX.Tools.InputHL.Component; break;
                case GroupInput.SDI3G: this.Input = DRATEREX.Tools.InputHL.ThreeGSDI; break;
                case GroupInput.DisplayPort1: this.Input = DRATEREX.Tools.InputHL.DisplayPort; break;
            }
        }

        /// <summary>
        /// Same translation as the setter, returned as InputHL integer codes. Any group input
        /// outside the seven mapped cases yields -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)DRATEREX.Tools.InputHL.HDMI1;
                case GroupInput.HDMI2: return (int)DRATEREX.Tools.InputHL.HDMI2;
                case GroupInput.HDBaseT: return (int)DRATEREX.Tools.InputHL.HDBaseT;
                case GroupInput.VGA: return (int)DRATEREX.Tools.InputHL.VGA;
                case GroupInput.Component1: return (int)DRATEREX.Tools.InputHL.Component;
                case GroupInput.SDI3G: return (int)DRATEREX.Tools.InputHL.ThreeGSDI;
                case GroupInput.DisplayPort1: return (int)DRATEREX.Tools.InputHL.DisplayPort;
            }

            return -1;
        }

        /// <summary>
        /// The group's Desktop names map to this model's TableTop values and Ceiling stays Ceiling.
        /// For example DesktopRear sets Orientation to RearTableTop; an unmapped value changes
        /// nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: this.Orientation = DRATEREX.Tools.Orientation1.FrontTableTop; break;
                case GroupOrientation.DesktopRear: this.Orientation = DRATEREX.Tools.Orientation1.RearTableTop; break;
                case GroupOrientation.CeilingFront: this.Orientation = DRATEREX.Tools.Orientation1.FrontCeiling; break;
                case GroupOrientation.CeilingRear: this.Orientation = DRATEREX.Tools.Orientation1.RearCeiling; break;
            }
        }

        /// <summary>
        /// Returns the Orientation1 code paired with each group orientation, or -1 when there is no
        /// match. It does not read the stored Orientation.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)DRATEREX.Tools.Orientation1.FrontTableTop;
                case GroupOrientation.DesktopRear: return (int)DRATEREX.Tools.Orientation1.RearTableTop;
                case GroupOrientation.CeilingFront: return (int)DRATEREX.Tools.Orientation1.FrontCeiling;
                case GroupOrientation.CeilingRear: return (int)DRATEREX.Tools.Orientation1.RearCeiling;
            }

            return -1;
        }

        /// <summary>
        /// Six gamma values map to Gamma1 members of the same name. A group gamma missing from this
        /// switch leaves Gamma unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: this.Gamma = DRATEREX.Tools.Gamma1.G10; break;
                case GroupGamma.G18: this.Gamma = DRATEREX.Tools.Gamma1.G18; break;
                case GroupGamma.G20: this.Gamma = DRATEREX.Tools.Gamma1.G20; break;
                case GroupGamma.G22: this.Gamma = DRATEREX.Tools.Gamma1.G22; break;
                case GroupGamma.G235: this.Gamma = DRATEREX.Tools.Gamma1.G235; break;
                case GroupGamma.G25: this.Gamma = DRATEREX.Tools.Gamma1.G25; break;
            }
        }

        /// <summary>
        /// Returns the Gamma1 code for the six mapped gammas and -1 for anything else, without
        /// reading the current Gamma.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return (int)DRATEREX.Tools.Gamma1.G10;
                case GroupGamma.G18: return (int)DRATEREX.Tools.Gamma1.G18;
                case GroupGamma.G20: return (int)DRATEREX.Tools.Gamma1.G20;
                case GroupGamma.G22: return (int)DRATEREX.Tools.Gamma1.G22;
                case GroupGamma.G235: return (int)DRATEREX.Tools.Gamma1.G235;
                case GroupGamma.G25: return (int)DRATEREX.Tools.Gamma1.G25;
            }

            return -1;
        }

        /// <summary>
        /// Every case writes two properties: ColorMode is forced to Native and then ColorTemp gets
        /// the chosen temperature. For example C6500K leaves ColorMode Native and ColorTemp C6500K.
        /// Any ColorTemperature mode chosen earlier is replaced.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.Native;
                    break;
                case GroupColorTemp.C3200K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C7500K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Reports only the ColorTemp code for the group value. The ColorMode that the setter also
        /// writes is not reflected in the result, and unmapped values return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: return (int)DRATEREX.Tools.ColorTemp.Native;
                case GroupColorTemp.C3200K: return (int)DRATEREX.Tools.ColorTemp.C3200K;
                case GroupColorTemp.C5400K: return (int)DRATEREX.Tools.ColorTemp.C5400K;
                case GroupColorTemp.C6500K: return (int)DRATEREX.Tools.ColorTemp.C6500K;
                case GroupColorTemp.C7500K: return (int)DRATEREX.Tools.ColorTemp.C7500K;
                case GroupColorTemp.C9300K: return (int)DRATEREX.Tools.ColorTemp.C9300K;
            }

            return -1;
        }

        /// <summary>
        /// Gamut selection reaches three different properties. Auto touches only ColorSpace. Native
        /// and the Kelvin entries set ColorMode Native plus ColorTemp. REC709, EBU, SMPTE_C, Peak,
        /// User1 and User2 set ColorMode ColorTemperature plus ColorMax. Values without a case
        /// leave all three as they were.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto: this.ColorSpace = ColorSpace.Auto; break;

                case GroupGamut.Native:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.Native;
                    break;

                case GroupGamut.REC709:
                    this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
                    this.ColorMax = DRATEREX.Tools.ColorMax1.REC709;
                    break;
                case GroupGamut.EBU:
                    this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
                    this.ColorMax = DRATEREX.Tools.ColorMax1.EBU;
                    break;
                case GroupGamut.SMPTE_C:
                    this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
                    this.ColorMax = DRATEREX.Tools.ColorMax1.SMPTE;
                    break;
                case GroupGamut.Peak:
                    this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
                    this.ColorMax = DRATEREX.Tools.ColorMax1.Peak;
                    break;
                case GroupGamut.User1:
                    this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
                    this.ColorMax = DRATEREX.Tools.ColorMax1.User1;
                    break;
                case GroupGamut.User2:
                    this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
                    this.ColorMax = DRATEREX.Tools.ColorMax1.User2;
                    break;

                case GroupGamut.C3200K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C3200K;
                    break;
                case GroupGamut.C5400K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C5400K;
                    break;
                case GroupGamut.C6500K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C6500K;
                    break;
                case GroupGamut.C7500K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    this.ColorMode = DRATEREX.Tools.ColorMode.Native;
                    this.ColorTemp = DRATEREX.Tools.ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Only the Kelvin entries and Native return a value, each as a ColorTemp code. Auto, the
        /// ColorMax choices such as REC709, and C5500K, C8000K and C9000K all fall through to -1,
        /// even though the setter handles some of them.
        /// </summary>
        int IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                //// Color Theme List for Laser
                case GroupGamut.C3200K:
                    return (int)DRATEREX.Tools.ColorTemp.C3200K;
                case GroupGamut.C5400K:
                    return (int)DRATEREX.Tools.ColorTemp.C5400K;
                case GroupGamut.C6500K:
                    return (int)DRATEREX.Tools.ColorTemp.C6500K;
                case GroupGamut.C7500K:
                    return (int)DRATEREX.Tools.ColorTemp.C7500K;
                case GroupGamut.C9300K:
                    return (int)DRATEREX.Tools.ColorTemp.C9300K;
                case GroupGamut.Native:
                    return (int)DRATEREX.Tools.ColorTemp.Native;
                // These three group temperatures have no ColorTemp equivalent here. They stop in
                // the switch and reach the shared -1 return below.
                case GroupGamut.C5500K:
                case GroupGamut.C8000K:
                case GroupGamut.C9000K:

                    break;
            }

            return -1;
        }

        /// <summary>
        /// The group's Sequential value maps to FrameSequential; the other four keep their names.
        /// An unmapped group format leaves Format3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: this.Format3D = DRATEREX.Tools.Format3D.Auto; break;
                case GroupFormat3D.SideBySide: this.Format3D = DRATEREX.Tools.Format3D.SideBySide; break;
                case GroupFormat3D.TopAndBottom: this.Format3D = DRATEREX.Tools.Format3D.TopAndBottom; break;
                case GroupFormat3D.DualPipe: this.Format3D = DRATEREX.Tools.Format3D.DualPipe; break;
                case GroupFormat3D.Sequential: this.Format3D = DRATEREX.Tools.Format3D.FrameSequential; break;
            }
        }

        /// <summary>
        /// Returns the Format3D code for each of the five mapped formats, and -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return (int)DRATEREX.Tools.Format3D.Auto;
                case GroupFormat3D.SideBySide: return (int)DRATEREX.Tools.Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom: return (int)DRATEREX.Tools.Format3D.TopAndBottom;
                case GroupFormat3D.DualPipe: return (int)DRATEREX.Tools.Format3D.DualPipe;
                case GroupFormat3D.Sequential: return (int)DRATEREX.Tools.Format3D.FrameSequential;
            }

            return -1;
        }

        /// <summary>
        /// The body is empty, so a group 3D frame-rate request leaves the model unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // Always -1, matching the empty setter above, so a caller sees no mapped value for any
            // frame rate.
            return -1;
        }

        /// <summary>
        /// The group enum spells the units with µs and the model enum with us. Each of the three
        /// dark times maps to the same duration; any other value is ignored.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: this.DarkTime3D = DRATEREX.Tools.DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: this.DarkTime3D = DRATEREX.Tools.DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t1950µs: this.DarkTime3D = DRATEREX.Tools.DarkTime3D.t1950us; break;
            }
        }

        /// <summary>
        /// Returns the DarkTime3D code for the three mapped durations, and -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: return (int)DRATEREX.Tools.DarkTime3D.t650us;
                case GroupDarkTime3D.t1300µs: return (int)DRATEREX.Tools.DarkTime3D.t1300us;
                case GroupDarkTime3D.t1950µs: return (int)DRATEREX.Tools.DarkTime3D.t1950us;
            }

            return -1;
        }

        /// <summary>
        /// Left and right dominance map directly; any other group value leaves Dominance3D
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: this.Dominance3D = DRATEREX.Tools.Dominance3D.Left; break;
                case GroupDominance3D.Right: this.Dominance3D = DRATEREX.Tools.Dominance3D.Right; break;
            }
        }

        /// <summary>
        /// Returns the Dominance3D code for Left or Right, otherwise -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)DRATEREX.Tools.Dominance3D.Left;
                case GroupDominance3D.Right: return (int)DRATEREX.Tools.Dominance3D.Right;
            }

            return -1;
        }

        /// <summary>
        /// Gets the list of edge blend control projector parameters
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            // Builds a new dictionary on every read, so each caller gets its own copy and changes
            // to it do not affect this model. Its contents come from the EdgeBlend category of
            // ProjectorParameters, filtered and re-keyed by the switch below.
            get
            {
                // Edge blend control params table
                Dictionary<ProjectorCommand, ParameterInfo> ebcProjectorParameterInfoTable = new Dictionary<ProjectorCommand, ParameterInfo>();
                // Any exception while reading the category is swallowed, and the getter still
                // returns the dictionary. It then holds whatever entries were added before the
                // failure, possibly none.
                try
                {
                    // These two locals are reassigned on every loop pass, so no earlier result
                    // carries over to the next parameter.
                    ProjectorCommand ebCommand = ProjectorCommand.Invalid;
                    bool ebCypher = false;

                    // Supplies the parameter info objects. The switch decides which of them enter
                    // the table and under which key.
                    var ebcParameterInfoTable = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);
                    foreach (var pi in ebcParameterInfoTable)
                    {
                        // Add the parameter if it is a supported edge blend parameter
                        switch (pi.Command)
                        {
                            // Two commands are re-keyed: EdgeBlendStatus is stored under EBStatus
                            // and EdgeBlendAlignPattern under EBAlignPattern. The ParameterInfo
                            // stored still carries its original Command.
                            case ProjectorCommand.EdgeBlendStatus:
                                ebCommand = ProjectorCommand.EBStatus;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendAlignPattern:
                                ebCommand = ProjectorCommand.EBAlignPattern;
                                ebCypher = true;
                                break;
                            // From here on, each supported command is stored under its own value
                            // as key. ebCypher marks it for inclusion.
                            case ProjectorCommand.EBTopStart:
                                ebCommand = ProjectorCommand.EBTopStart;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EBBottomStart:
                                ebCommand = ProjectorCommand.EBBottomStart;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EBLeftStart:
                                ebCommand = ProjectorCommand.EBLeftStart;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EBRightStart:
                                ebCommand = ProjectorCommand.EBRightStart;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUTop:
                                ebCommand = ProjectorCommand.EdgeBlendBLUTop;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBottom:
                                ebCommand = ProjectorCommand.EdgeBlendBLUBottom;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLULeft:
                                ebCommand = ProjectorCommand.EdgeBlendBLULeft;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURight:
                                ebCommand = ProjectorCommand.EdgeBlendBLURight;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendTopStart:
                                ebCommand = ProjectorCommand.EdgeBlendTopStart;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottomStart:
                                ebCommand = ProjectorCommand.EdgeBlendBottomStart;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeftStart:
                                ebCommand = ProjectorCommand.EdgeBlendLeftStart;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendRightStart:
                                ebCommand = ProjectorCommand.EdgeBlendRightStart;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURed:
                                ebCommand = ProjectorCommand.EdgeBlendBLURed;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBlue:
                                ebCommand = ProjectorCommand.EdgeBlendBLUBlue;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGreen:
                                ebCommand = ProjectorCommand.EdgeBlendBLUGreen;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUAll:
                                ebCommand = ProjectorCommand.EdgeBlendBLUAll;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendGammaAdjust:
                                ebCommand = ProjectorCommand.EdgeBlendGammaAdjust;
                                ebCypher = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                                ebCommand = ProjectorCommand.EdgeBlendBLUGammaAdjust;
                                ebCypher = true;
                                break;
                            // Any edge-blend parameter not listed above is left out of the table.
                            default:
                                ebCommand = ProjectorCommand.Invalid;
                                ebCypher = false;
                                break;
                        }

                        if (ebCypher)
                        {
                            // Uses the indexer rather than Add, so two entries mapping to the same
                            // key overwrite each other instead of throwing; the last one wins.
                            ebcProjectorParameterInfoTable[ebCommand] = pi;
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Reached both after a complete pass and after a swallowed exception, so an empty
                // result can mean either an empty category or a failure.
                return ebcProjectorParameterInfoTable;
            }
        }

        /// <summary>
        /// Get count of TCGD tables
        /// </summary>
        public int TcgdCount { get => 2; }

        /// <summary>
        /// Gets or sets the warp enable property
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            // Reads and writes only _warpEnabled. Nothing here sends a packet or changes
            // ActiveWarp, so the two can disagree.
            get { return this._warpEnabled; }
            set { this._warpEnabled = value; }
        }

        /// <summary>
        /// Gets the warp processor property
        /// </summary>
        WarpProcessor IWarpProjector.Processor { get => WarpProcessor.DPIChips; }

        /// <summary>
        /// Gets the warp connection type property
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType { get => WarpConnectionType.LAN; }

        /// <summary>
        /// Gets a value indicating whether supports overlay
        /// </summary>
        bool IWarpProjector.SupportsOverlay { get => false; }

        /// <summary>
        /// Gets the warp connection IP property
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get
            {
                // The warp endpoint reuses LanIP. Changing the LAN address through a LanIP packet
                // also moves where warp data is sent.
                return this.LanIP;
            }
        }

        /// <summary>
        /// Gets the warp connection port property
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get
            {
                // Fixed port, independent of any setting, used with ConnectionIP above.
                return WARP_IP_PORTNO;
            }
        }

        /// <summary>
        /// Gets or sets the Warp COM port property
        /// </summary>
        string IWarpProjector.ComPort
        {
            get
            {
                // Returns whatever was last stored, or null if nothing has been assigned, since no
                // default is set.
                return this._warpComPort;
            }

            set
            {
                this._warpComPort = value;
            }
        }

        /// <summary>
        /// GetCommandValue
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // Fills a packet from the model, the direction used when building write packets. A
            // null packet returns false before anything else happens.
            if (packet == null)
                return false;
            // Clears any earlier parse error first, so a reused packet does not report a stale
            // failure.
            packet.ResetParseError();

            // Stays true for every listed command and for action commands. Only the default branch
            // sets it to false for commands with no value here.
            bool handled = true;
            switch (packet.Command)
            {
                // Input
                case ProjectorCommand.Input: packet.SetValue((int)this.Input); break;
                case ProjectorCommand.TestPattern: packet.SetValue((int)this.TestPattern); break;
                case ProjectorCommand.LensLock: packet.SetValue01(this._lensLock); break;

                // PQ
                case ProjectorCommand.Brightness: packet.SetValue(this.Brightness); break;
                case ProjectorCommand.Contrast: packet.SetValue(this.Contrast); break;
                case ProjectorCommand.Gamma: packet.SetValue((int)this.Gamma); break;
                case ProjectorCommand.Hue: packet.SetValue(this.Hue); break;
                case ProjectorCommand.Saturation: packet.SetValue(this.Saturation); break;
                case ProjectorCommand.Freeze: packet.SetValue01(this._freeze); break;
                case ProjectorCommand.DynamicBlack: packet.SetValue01(this._dynamicBlack); break;
                case ProjectorCommand.ColorSpace: packet.SetValue((int)this.ColorSpace); break;
                case ProjectorCommand.ColorTemperature: packet.SetValue((int)this.ColorTemp); break;
                case ProjectorCommand.ColorMode: packet.SetValue((int)this.ColorMode); break;
                case ProjectorCommand.ColorMax: packet.SetValue((int)this.ColorMax); break;
                case ProjectorCommand.RedLift: packet.SetValue(this.RedLift); break;
                case ProjectorCommand.GreenLift: packet.SetValue(this.GreenLift); break;
                case ProjectorCommand.BlueLift: packet.SetValue(this.BlueLift); break;
                case ProjectorCommand.RedGain: packet.SetValue(this.RedGain); break;
                case ProjectorCommand.GreenGain: packet.SetValue(this.GreenGain); break;
                case ProjectorCommand.BlueGain: packet.SetValue(this.BlueGain); break;
                // The gamut table floats go out through SetValueP7, not SetValue; the packet
                // encodes them in that format. The index follows the layout noted at the table
                // sizes.
                case ProjectorCommand.UserMCGDGX: packet.SetValueP7(this.McgdData[0]); break;
                case ProjectorCommand.UserMCGDGY: packet.SetValueP7(this.McgdData[1]); break;
                case ProjectorCommand.UserMCGDRX: packet.SetValueP7(this.McgdData[2]); break;
                case ProjectorCommand.UserMCGDRY: packet.SetValueP7(this.McgdData[3]); break;
                case ProjectorCommand.UserMCGDBX: packet.SetValueP7(this.McgdData[4]); break;
                case ProjectorCommand.UserMCGDBY: packet.SetValueP7(this.McgdData[5]); break;
                case ProjectorCommand.UserMCGDWX: packet.SetValueP7(this.McgdData[6]); break;
                case ProjectorCommand.UserMCGDWY: packet.SetValueP7(this.McgdData[7]); break;
                case ProjectorCommand.UserTCGDGX: packet.SetValueP7(this.Tcgd1Data[0]); break;
                case ProjectorCommand.UserTCGDGY: packet.SetValueP7(this.Tcgd1Data[1]); break;
                case ProjectorCommand.UserTCGDRX: packet.SetValueP7(this.Tcgd1Data[2]); break;
                case ProjectorCommand.UserTCGDRY: packet.SetValueP7(this.Tcgd1Data[3]); break;
                case ProjectorCommand.UserTCGDBX: packet.SetValueP7(this.Tcgd1Data[4]); break;
                case ProjectorCommand.UserTCGDBY: packet.SetValueP7(this.Tcgd1Data[5]); break;
                case ProjectorCommand.UserTCGDWX: packet.SetValueP7(this.Tcgd1Data[6]); break;
                case ProjectorCommand.UserTCGDWY: packet.SetValueP7(this.Tcgd1Data[7]); break;
                case ProjectorCommand.UserTCGDMX: packet.SetValueP7(this.Tcgd1Data[8]); break;
                case ProjectorCommand.UserTCGDMY: packet.SetValueP7(this.Tcgd1Data[9]); break;
                case ProjectorCommand.UserTCGDYX: packet.SetValueP7(this.Tcgd1Data[10]); break;
                case ProjectorCommand.UserTCGDYY: packet.SetValueP7(this.Tcgd1Data[11]); break;
                case ProjectorCommand.UserTCGDCX: packet.SetValueP7(this.Tcgd1Data[12]); break;
                case ProjectorCommand.UserTCGDCY: packet.SetValueP7(this.Tcgd1Data[13]); break;
                case ProjectorCommand.UserTCGDGX2: packet.SetValueP7(this.Tcgd2Data[0]); break;
                case ProjectorCommand.UserTCGDGY2: packet.SetValueP7(this.Tcgd2Data[1]); break;
                case ProjectorCommand.UserTCGDRX2: packet.SetValueP7(this.Tcgd2Data[2]); break;
                case ProjectorCommand.UserTCGDRY2: packet.SetValueP7(this.Tcgd2Data[3]); break;
                case ProjectorCommand.UserTCGDBX2: packet.SetValueP7(this.Tcgd2Data[4]); break;
                case ProjectorCommand.UserTCGDBY2: packet.SetValueP7(this.Tcgd2Data[5]); break;
                case ProjectorCommand.UserTCGDWX2: packet.SetValueP7(this.Tcgd2Data[6]); break;
                case ProjectorCommand.UserTCGDWY2: packet.SetValueP7(this.Tcgd2Data[7]); break;
                case ProjectorCommand.UserTCGDMX2: packet.SetValueP7(this.Tcgd2Data[8]); break;
                case ProjectorCommand.UserTCGDMY2: packet.SetValueP7(this.Tcgd2Data[9]); break;
                case ProjectorCommand.UserTCGDYX2: packet.SetValueP7(this.Tcgd2Data[10]); break;
                case ProjectorCommand.UserTCGDYY2: packet.SetValueP7(this.Tcgd2Data[11]); break;
                case ProjectorCommand.UserTCGDCX2: packet.SetValueP7(this.Tcgd2Data[12]); break;
                case ProjectorCommand.UserTCGDCY2: packet.SetValueP7(this.Tcgd2Data[13]); break;
                case ProjectorCommand.HSGHueRed: packet.SetValue(this._hsgHueRed); break;
                case ProjectorCommand.HSGHueGreen: packet.SetValue(this._hsgHueGreen); break;
                case ProjectorCommand.HSGHueBlue: packet.SetValue(this._hsgHueBlue); break;
                case ProjectorCommand.HSGHueCyan: packet.SetValue(this._hsgHueCyan); break;
                case ProjectorCommand.HSGHueMagenta: packet.SetValue(this._hsgHueMagenta); break;
                case ProjectorCommand.HSGHueYellow: packet.SetValue(this._hsgHueYellow); break;
                case ProjectorCommand.HSGSaturationRed: packet.SetValue(this._hsgSaturationRed); break;
                case ProjectorCommand.HSGSaturationGreen: packet.SetValue(this._hsgSaturationGreen); break;
                case ProjectorCommand.HSGSaturationBlue: packet.SetValue(this._hsgSaturationBlue); break;
                case ProjectorCommand.HSGSaturationCyan: packet.SetValue(this._hsgSaturationCyan); break;
                case ProjectorCommand.HSGSaturationMagenta: packet.SetValue(this._hsgSaturationMagenta); break;
                case ProjectorCommand.HSGSaturationYellow: packet.SetValue(this._hsgSaturationYellow); break;
                case ProjectorCommand.HSGGainRed: packet.SetValue(this._hsgGainRed); break;
                case ProjectorCommand.HSGGainGreen: packet.SetValue(this._hsgGainGreen); break;
                case ProjectorCommand.HSGGainBlue: packet.SetValue(this._hsgGainBlue); break;
                case ProjectorCommand.HSGGainCyan: packet.SetValue(this._hsgGainCyan); break;
                case ProjectorCommand.HSGGainMagenta: packet.SetValue(this._hsgGainMagenta); break;
                case ProjectorCommand.HSGGainYellow: packet.SetValue(this._hsgGainYellow); break;
                case ProjectorCommand.HSGWhiteBalanceRed: packet.SetValue(this._hsgWhiteBalanceRed); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: packet.SetValue(this._hsgWhiteBalanceGreen); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: packet.SetValue(this._hsgWhiteBalanceBlue); break;

                //// Aspect Scale PIP
                case ProjectorCommand.AspectRatio: packet.SetValue((int)this.AspectRatio); break;
                case ProjectorCommand.Overscan: packet.SetValue((int)this.OverScan); break;

                case ProjectorCommand.DigitalZoom: packet.SetValue(this.DigitalZoom); break;
                case ProjectorCommand.DigitalZoomPan: packet.SetValue(this.DigitalZoomPan); break;
                case ProjectorCommand.DigitalZoomScan: packet.SetValue(this.DigitalZoomScan); break;
                case ProjectorCommand.ActiveWarp: packet.SetValue((int)this.ActiveWarp); break;

                // Geometry
                case ProjectorCommand.HorzKeystone: packet.SetValue(this.HorzKeystone); break;
                case ProjectorCommand.VertKeystone: packet.SetValue(this.VertKeystone); break;
                case ProjectorCommand.HorzPinBarrel: packet.SetValue(this.HorzPinBarrel); break;
                case ProjectorCommand.VertPinBarrel: packet.SetValue(this.VertPinBarrel); break;
                case ProjectorCommand.Rotation: packet.SetValue(this.Rotation); break;
                // Each corner is sent as separate X and Y values, so a full four-corner update
                // takes eight packets.
                case ProjectorCommand.Corner4ULX: packet.SetValue(this._4cornerUL.X); break;
                case ProjectorCommand.Corner4ULY: packet.SetValue(this._4cornerUL.Y); break;
                case ProjectorCommand.Corner4URX: packet.SetValue(this._4cornerUR.X); break;
                case ProjectorCommand.Corner4URY: packet.SetValue(this._4cornerUR.Y); break;
                case ProjectorCommand.Corner4LLX: packet.SetValue(this._4cornerLL.X); break;
                case ProjectorCommand.Corner4LLY: packet.SetValue(this._4cornerLL.Y); break;
                case ProjectorCommand.Corner4LRX: packet.SetValue(this._4cornerLR.X); break;
                case ProjectorCommand.Corner4LRY: packet.SetValue(this._4cornerLR.Y); break;
                case ProjectorCommand.Sharpness: packet.SetValue(this.Sharpness); break;

                case ProjectorCommand.TemporalNoiseReduction: packet.SetValue((int)this.TemporalNoiseReduction); break;
                case ProjectorCommand.BlockNoiseReduction: packet.SetValue((int)this.BlockNoiseReduction); break;
                case ProjectorCommand.MosquitoNoiseReduction: packet.SetValue((int)this.MosquitoNoiseReduction); break;
                case ProjectorCommand.HorizontalNoiseReduction: packet.SetValue((int)this.HorizontalNoiseReduction); break;
                case ProjectorCommand.VerticalNoiseReduction: packet.SetValue((int)this.VerticalNoiseReduction); break;

                case ProjectorCommand.HPosition: packet.SetValue(this.HorzPosition); break;
                case ProjectorCommand.VPosition: packet.SetValue(this.VertPosition); break;

                // 3D
                case ProjectorCommand.Format3D: packet.SetValue((int)this.Format3D); break;    //// 3dformat
                case ProjectorCommand.DarkTime3D: packet.SetValue((int)this.DarkTime3D); break;    //// 3ddarktime
                case ProjectorCommand.SynchOffset3D: packet.SetValue(this.SynchOffset3D); break;    //// 3dsyncoffset
                case ProjectorCommand.Dominance3D: packet.SetValue((int)this.Dominance3D); break;    //// 3ddominance
                case ProjectorCommand.SyncRef3D: packet.SetValue((int)this.SyncRef3D); break;    //// 3dsyncref

                //// Laser
                case ProjectorCommand.LaserMode: packet.SetValue((int)this.LaserMode); break;
                case ProjectorCommand.LaserPower: packet.SetValue(this.LaserPower); break;

                // Edge blend
                case ProjectorCommand.EdgeBlendStatus: packet.SetValue01(this.EdgeBlendStatus); break;
                case ProjectorCommand.EdgeBlendAlignPattern: packet.SetValue01(this.EdgeBlendAlignPattern); break;
                // The EB*Start commands read EdgeBlendLeft, Top, Right and Bottom. The
                // EdgeBlend*Start commands further down read the separate EdgeBlend*Start
                // properties. These are two distinct sets of values.
                case ProjectorCommand.EBLeftStart: packet.SetValue(this.EdgeBlendLeft); break;
                case ProjectorCommand.EBTopStart: packet.SetValue(this.EdgeBlendTop); break;
                case ProjectorCommand.EBRightStart: packet.SetValue(this.EdgeBlendRight); break;
                case ProjectorCommand.EBBottomStart: packet.SetValue(this.EdgeBlendBottom); break;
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
                case ProjectorCommand.EdgeBlendGammaAdjust: packet.SetValue(this.EdgeBlendGammaAdjust); break;
                case ProjectorCommand.EdgeBlendBLUGammaAdjust: packet.SetValue(this.EdgeBlendBluGammaAdjust); break;

                //// Display
                case ProjectorCommand.Shutter: packet.SetValue01(this.Shutter); break;
                case ProjectorCommand.Power: packet.SetValue01(this.Power); break;

                // VGA values come straight from the private fields, which the VGA properties also
                // read and write.
                case ProjectorCommand.VGATracking: packet.SetValue(this._vgaTracking); break;	//// saved
                case ProjectorCommand.VGASyncLevel: packet.SetValue(this._vgaSyncLevel); break;	    //// saved
                case ProjectorCommand.VGAPhase: packet.SetValue(this._vgaPhase); break;	            //// saved

                case ProjectorCommand.BlankingTop: packet.SetValue(this.BlankingTop); break;
                case ProjectorCommand.BlankingBottom: packet.SetValue(this.BlankingBottom); break;
                case ProjectorCommand.BlankingLeft: packet.SetValue(this.BlankingLeft); break;
                case ProjectorCommand.BlankingRight: packet.SetValue(this.BlankingRight); break;

                case ProjectorCommand.Orientation: packet.SetValue((int)this.Orientation); break;

                //// Setup
                case ProjectorCommand.StartupLogo: packet.SetValue01(this.StartupLogo); break;
                case ProjectorCommand.BlankScreen: packet.SetValue((int)this.BlankScreen); break;
                case ProjectorCommand.Trigger1: packet.SetValue((int)this.Trigger1); break;
                case ProjectorCommand.Trigger2: packet.SetValue((int)this.Trigger2); break;
                case ProjectorCommand.AutoSource: packet.SetValue01(this.AutoSource); break;

                case ProjectorCommand.WarpCustomMode: packet.SetValue((int)this.WarpCustomMode); break; //// warpRobustOption 0
                // Enum fields go out as their integer values; the DB9 mode and chip select have no
                // other outgoing path.
                case ProjectorCommand.WarpDB9Mode: packet.SetValue((int)this._warpDB9Mode); break; //// warpDB9MSetting 0
                case ProjectorCommand.WarpChipSelect: packet.SetValue((int)this._warpChipSelect); break; //// warpDB9MChipSelect 0

                case ProjectorCommand.ScreenSetting: packet.SetValue((int)this.ScreenSetting); break;
                case ProjectorCommand.Altitude1: packet.SetValue((int)this.HighAltitude); break;

                case ProjectorCommand.CustomMask: packet.SetValue((int)this.CustomMask); break;
                case ProjectorCommand.RecallPreset: packet.SetValue((int)this.RecallPreset); break;
                // SavePreset has a private getter, so this case is one of the few places in the
                // class that can read it.
                case ProjectorCommand.SavePreset: packet.SetValue((int)this.SavePreset); break;

                // OSD
                case ProjectorCommand.OSDLanguage: packet.SetValue((int)this.OSDLanguage); break;
                case ProjectorCommand.OSDMenuPos: packet.SetValue((int)this.OSDMenuPos); break;
                case ProjectorCommand.OSDTransparency: packet.SetValue((int)this.OSDTransparency); break;    //// OSDTransparency
                case ProjectorCommand.OSDTimer: packet.SetValue((int)this.OSDTimer); break;
                case ProjectorCommand.OSDMessageBox: packet.SetValue01(this.OSDMessageBox); break;    //// Edit message

                //// Network
                case ProjectorCommand.LanMode: packet.SetValue((int)this.NetworkMode); break;
                //// DHCP Value?
                case ProjectorCommand.LanDHCP: packet.SetValue01(this.LanDHCP); break;
                case ProjectorCommand.LanIP: packet.SetValue(this.LanIP); break;
                case ProjectorCommand.LanSubnet: packet.SetValue(this.LanSubnet); break;
                case ProjectorCommand.LanGateway: packet.SetValue(this.LanGateway); break;
                case ProjectorCommand.LanDNS: packet.SetValue(this.LanDNS); break;
                //// Usage - skip
                case ProjectorCommand.LanAmxControl: packet.SetValue01(this._lanAmxControl); break;
                //// Netkey Value ? - skip         
                case ProjectorCommand.LanPower: packet.SetValue01(this._lanPower); break;

                // FactoryReset counts as handled but puts no value into the packet.
                case ProjectorCommand.FactoryReset: break; //// lanReset

                // IR
                case ProjectorCommand.IREnable: packet.SetValue01(this._irEnable); break;
                case ProjectorCommand.IRCode: packet.SetValue(this._irCode); break;

                //// PIP
                case ProjectorCommand.PipMode: packet.SetValue01(this.PipMode); break;
                case ProjectorCommand.PipInput: packet.SetValue((int)this.PipInput); break;
                case ProjectorCommand.PipPosition: packet.SetValue((int)this.PipPosition); break;

                // Status
                case ProjectorCommand.AltitudeInfo: packet.SetValue((int)this.AltitudeInfo); break;

                case ProjectorCommand.AutoPowerOn: packet.SetValue01(this._autoPowerOn); break;
                case ProjectorCommand.AutoPowerOff: packet.SetValue01(this._autoPowerOff); break;

                //// Schedule
                case ProjectorCommand.SchedulePower: packet.SetValue01(this._schedulePower); break;
                // Schedule days and times use SetDaysValue and SetTimeValue, which format the
                // stored strings rather than sending them as plain text.
                case ProjectorCommand.Schedule1OnDay: packet.SetDaysValue(this.Schedule1OnDay);break;
                case ProjectorCommand.Schedule1OnTime: packet.SetTimeValue(this.Schedule1OnTime);break;
                case ProjectorCommand.Schedule1OffDay: packet.SetDaysValue(this.Schedule1OffDay);break;
                case ProjectorCommand.Schedule1OffTime: packet.SetTimeValue(this.Schedule1OffTime);break;
                case ProjectorCommand.Schedule2OnDay: packet.SetDaysValue(this.Schedule2OnDay);break;
                case ProjectorCommand.Schedule2OnTime: packet.SetTimeValue(this.Schedule2OnTime);break;
                case ProjectorCommand.Schedule2OffDay: packet.SetDaysValue(this.Schedule2OffDay);break;
                case ProjectorCommand.Schedule2OffTime: packet.SetTimeValue(this.Schedule2OffTime);break;

                // Clock
                case ProjectorCommand.Date: packet.SetDateValue(this._date);break;
                case ProjectorCommand.Time: packet.SetTimeValue(this._time);break;
                case ProjectorCommand.TimeZone: packet.SetValue(this._timeZone);break;

                // Error code
                case ProjectorCommand.ErrorStatus: packet.SetValue((int)this.ErrorStatus); break;

                // General
                case ProjectorCommand.ProjectorName: packet.SetValue(this.ProjectorName); break;
                // The serial number comes from Information, not from a field in this class, so it
                // reflects whatever the base class holds.
                case ProjectorCommand.SerialNumber: packet.SetValue(this.Information.SerialNo); break;
                case ProjectorCommand.ErrorCode: packet.SetValue(this.ErrorCode); break;    //// Send a string for better status

                // Unknown
                case ProjectorCommand.Signal: packet.SetValue(this.Signal); break;
                case ProjectorCommand.HRefresh: packet.SetValue(this.HRefresh); break;
                case ProjectorCommand.VRefresh: packet.SetValue(this.VRefresh); break;
                case ProjectorCommand.PixelClock: packet.SetValue(this.PixelClock); break;    //// eRead only
                case ProjectorCommand.TotalHours: packet.SetValue(this.TotalHours); break;
                case ProjectorCommand.SoftVersion: packet.SetValue(this.SoftVersion); break;
                case ProjectorCommand.ActiveSource: packet.SetValue(this.ActiveSource); break;

                // Action commands leave the switch with handled still true and no value set. For
                // other unknown commands a real projector asserts in debug builds and marks the
                // packet Invalid, which CreateWritePackets uses to drop it. A virtual projector
                // keeps the original command; both return false.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }
                    else if (!this.IsVirtualProjector)
                    {
                        // The assert only fires in debug builds. In a release build, the only
                        // effects are the Invalid command and the false return.
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Invalid;
                    }

                    handled = false;
                    break;
            }

            return handled;
        }

        /// <summary>
        /// SetCommandValue
        /// </summary>
        /// <param name="dat"></param>
        /// <returns></returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // The reverse of GetCommandValue: it copies a packet's value into the model.
            // OnCommandSent calls it for every successful data reply. A null packet returns false.
            if (dat == null)
                return false;
            // As in GetCommandValue, any earlier parse error on the packet is cleared before
            // reading.
            dat.ResetParseError();
            // Stays true unless the default branch meets a command that is neither listed nor an
            // action.
            bool handled = true;

            switch (dat.Command)
            {
                // Input
                case ProjectorCommand.Input:
                    // Enum settings are read through GetEnum with the target type, then cast. How
                    // GetEnum handles a value outside the enum is decided by the packet class.
                    this.Input = (DRATEREX.Tools.InputHL)dat.GetEnum(typeof(DRATEREX.Tools.InputHL));
                    break;

                case ProjectorCommand.TestPattern:
                    this.TestPattern = (DRATEREX.Tools.TestPattern1)dat.GetEnum(typeof(DRATEREX.Tools.TestPattern1));
                    break;

                case ProjectorCommand.LensLock: this._lensLock = dat.GetBoolValue(); break;

                case ProjectorCommand.ColorSpace: this.ColorSpace = (DRATEREX.Tools.ColorSpace)dat.GetEnum(typeof(DRATEREX.Tools.ColorSpace)); break;
                case ProjectorCommand.ColorTemperature: this.ColorTemp = (DRATEREX.Tools.ColorTemp)dat.GetEnum(typeof(DRATEREX.Tools.ColorTemp)); break;
                case ProjectorCommand.ColorMode: this.ColorMode = (DRATEREX.Tools.ColorMode)dat.GetEnum(typeof(DRATEREX.Tools.ColorMode)); break;
                case ProjectorCommand.ColorMax: this.ColorMax = (DRATEREX.Tools.ColorMax1)dat.GetEnum(typeof(DRATEREX.Tools.ColorMax1)); break;

                case ProjectorCommand.RedGain: this.RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain: this.GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain: this.BlueGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.RedLift: this.RedLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift: this.GreenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift: this.BlueLift = dat.GetIntegerValue(); break;

                // Gamut table values are read with GetValueP7 into the fixed-size arrays. The
                // index follows the same layout that GetCommandValue uses.
                case ProjectorCommand.UserMCGDGX: this.McgdData[0] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDGY: this.McgdData[1] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDRX: this.McgdData[2] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDRY: this.McgdData[3] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDBX: this.McgdData[4] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDBY: this.McgdData[5] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDWX: this.McgdData[6] = dat.GetValueP7(); break;
                case ProjectorCommand.UserMCGDWY: this.McgdData[7] = dat.GetValueP7(); break;

                case ProjectorCommand.UserTCGDGX: this.Tcgd1Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDGY: this.Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRX: this.Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRY: this.Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBX: this.Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBY: this.Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWX: this.Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWY: this.Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMX: this.Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMY: this.Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYX: this.Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYY: this.Tcgd1Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCX: this.Tcgd1Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCY: this.Tcgd1Data[13] = dat.GetValueP7(); break;

                case ProjectorCommand.UserTCGDGX2: this.Tcgd2Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDGY2: this.Tcgd2Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRX2: this.Tcgd2Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDRY2: this.Tcgd2Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBX2: this.Tcgd2Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDBY2: this.Tcgd2Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWX2: this.Tcgd2Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDWY2: this.Tcgd2Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMX2: this.Tcgd2Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDMY2: this.Tcgd2Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYX2: this.Tcgd2Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDYY2: this.Tcgd2Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCX2: this.Tcgd2Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.UserTCGDCY2: this.Tcgd2Data[13] = dat.GetValueP7(); break;

                case ProjectorCommand.HSGHueRed: this._hsgHueRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueGreen: this._hsgHueGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueBlue: this._hsgHueBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueCyan: this._hsgHueCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueMagenta: this._hsgHueMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueYellow: this._hsgHueYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationRed: this._hsgSaturationRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationGreen: this._hsgSaturationGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationBlue: this._hsgSaturationBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationCyan: this._hsgSaturationCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationMagenta: this._hsgSaturationMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationYellow: this._hsgSaturationYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainRed: this._hsgGainRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainGreen: this._hsgGainGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainBlue: this._hsgGainBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainCyan: this._hsgGainCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainMagenta: this._hsgGainMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainYellow: this._hsgGainYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceRed: this._hsgWhiteBalanceRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: this._hsgWhiteBalanceGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: this._hsgWhiteBalanceBlue = dat.GetIntegerValue(); break;
                //// End HSG AVCT part

                // PQ
                case ProjectorCommand.Brightness: this.Brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Contrast: this.Contrast = dat.GetIntegerValue(); break;
                // Gamma is cast straight from GetIntegerValue instead of going through GetEnum
                // like most enums here. Any integer becomes a Gamma1 value, whether or not a
                // member has it.
                case ProjectorCommand.Gamma: this.Gamma = (DRATEREX.Tools.Gamma1)dat.GetIntegerValue(); break;
                case ProjectorCommand.Hue: this.Hue = dat.GetIntegerValue(); break;
                case ProjectorCommand.Saturation: this.Saturation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Freeze: this._freeze = dat.GetBoolValue(); break;
                case ProjectorCommand.DynamicBlack: this._dynamicBlack = dat.GetBoolValue(); break;

                // Laser
                case ProjectorCommand.LaserMode: this.LaserMode = (DRATEREX.Tools.LaserMode)dat.GetEnum(typeof(DRATEREX.Tools.LaserMode)); break;
                case ProjectorCommand.LaserPower: this.LaserPower = dat.GetIntegerValue(); break;
                // LaserHours and LaserStatus can only be set from replies. GetCommandValue has no
                // case for them, so they are not written back out.
                case ProjectorCommand.LaserHours: this.LaserHours = dat.GetStringValue(); break;
                case ProjectorCommand.LaserStatus: this._laserStatus = dat.GetIntegerValue(); break;

                case ProjectorCommand.Overscan: this.OverScan = (DRATEREX.Tools.Overscan)dat.GetEnum(typeof(DRATEREX.Tools.Overscan)); break;
                case ProjectorCommand.AspectRatio: this.AspectRatio = (DRATEREX.Tools.AspectRatio)dat.GetEnum(typeof(DRATEREX.Tools.AspectRatio)); break;

                // Zoom
                case ProjectorCommand.DigitalZoom: this._digitalZoom = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalZoomPan: this._digitalZoomPan = dat.GetIntegerValue(); break;
                // One bounds packet carries both limits. High and low are taken from the same
                // packet, so they always update as a pair.
                case ProjectorCommand.DigitalPanBounds:
                    this._digitalZoomPanBoundsHigh = dat.GetDigiHighValue();
                    this._digitalZoomPanBoundsLow = dat.GetDigiLowValue();
                    break;
                case ProjectorCommand.DigitalZoomScan: this._digitalZoomScan = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalScanBounds:
                    this._digitalZoomScanBoundsHigh = dat.GetDigiHighValue();
                    this._digitalZoomScanBoundsLow = dat.GetDigiLowValue();
                    break;

                case ProjectorCommand.VGATracking: this._vgaTracking = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGASyncLevel: this._vgaSyncLevel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGAPhase: this._vgaPhase = dat.GetIntegerValue(); break;

                case ProjectorCommand.HPosition: this.HorzPosition = dat.GetIntegerValue(); break;
                case ProjectorCommand.VPosition: this.VertPosition = dat.GetIntegerValue(); break;

                case ProjectorCommand.ActiveWarp: this.ActiveWarp = (DRATEREX.Tools.WarpMode)dat.GetEnum(typeof(DRATEREX.Tools.WarpMode)); break;

                // Geometry
                case ProjectorCommand.HorzKeystone: this.HorzKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.VertKeystone: this.VertKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.HorzPinBarrel: this.HorzPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.VertPinBarrel: this.VertPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.Rotation: this.Rotation = dat.GetIntegerValue(); break;
                // The corner cases assign X or Y on the private Point fields directly. That works
                // on fields; through the Corner4* properties it would not compile, because Point
                // is a struct returned by value.
                case ProjectorCommand.Corner4ULX: this._4cornerUL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4ULY: this._4cornerUL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URX: this._4cornerUR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URY: this._4cornerUR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLX: this._4cornerLL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLY: this._4cornerLL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRX: this._4cornerLR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRY: this._4cornerLR.Y = dat.GetIntegerValue(); break;

                case ProjectorCommand.Format3D: this.Format3D = (DRATEREX.Tools.Format3D)dat.GetEnum(typeof(DRATEREX.Tools.Format3D)); break;
                case ProjectorCommand.DarkTime3D: this.DarkTime3D = (DRATEREX.Tools.DarkTime3D)dat.GetEnum(typeof(DRATEREX.Tools.DarkTime3D)); break;
                case ProjectorCommand.Dominance3D: this.Dominance3D = (DRATEREX.Tools.Dominance3D)dat.GetEnum(typeof(DRATEREX.Tools.Dominance3D)); break;
                case ProjectorCommand.SynchOffset3D: this.SynchOffset3D = dat.GetIntegerValue(); break;
                case ProjectorCommand.SyncRef3D: this.SyncRef3D = (DRATEREX.Tools.SyncRef3D)dat.GetEnum(typeof(DRATEREX.Tools.SyncRef3D)); break;

                // Edge Blend
                case ProjectorCommand.EdgeBlendStatus: this.EdgeBlendStatus = dat.GetBoolValue(); break;
                case ProjectorCommand.EdgeBlendAlignPattern: this.EdgeBlendAlignPattern = dat.GetBoolValue(); break;
                // EB*Start packets go into EdgeBlendLeft, Top, Right and Bottom, mirroring the
                // outgoing mapping, while EdgeBlend*Start packets fill the separate *Start
                // properties.
                case ProjectorCommand.EBLeftStart: this.EdgeBlendLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EBTopStart: this.EdgeBlendTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EBRightStart: this.EdgeBlendRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EBBottomStart: this.EdgeBlendBottom = dat.GetIntegerValue(); break;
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
                case ProjectorCommand.EdgeBlendGammaAdjust: this.EdgeBlendGammaAdjust = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUGammaAdjust: this.EdgeBlendBluGammaAdjust = dat.GetIntegerValue(); break;

                // Image
                case ProjectorCommand.Sharpness: this.Sharpness = dat.GetIntegerValue(); break;
                case ProjectorCommand.TemporalNoiseReduction: this.TemporalNoiseReduction = (DRATEREX.Tools.NoiseReduction)dat.GetEnum(typeof(DRATEREX.Tools.NoiseReduction)); break;
                case ProjectorCommand.BlockNoiseReduction: this.BlockNoiseReduction = (DRATEREX.Tools.NoiseReduction)dat.GetEnum(typeof(DRATEREX.Tools.NoiseReduction)); break;
                case ProjectorCommand.MosquitoNoiseReduction: this.MosquitoNoiseReduction = (DRATEREX.Tools.NoiseReduction)dat.GetEnum(typeof(DRATEREX.Tools.NoiseReduction)); break;
                case ProjectorCommand.HorizontalNoiseReduction: this.HorizontalNoiseReduction = (DRATEREX.Tools.NoiseReduction)dat.GetEnum(typeof(DRATEREX.Tools.NoiseReduction)); break;
                case ProjectorCommand.VerticalNoiseReduction: this.VerticalNoiseReduction = (DRATEREX.Tools.NoiseReduction)dat.GetEnum(typeof(DRATEREX.Tools.NoiseReduction)); break;

                // Blanking
                case ProjectorCommand.BlankingTop: this.BlankingTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingBottom: this.BlankingBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingLeft: this.BlankingLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingRight: this.BlankingRight = dat.GetIntegerValue(); break;

                // Setup
                case ProjectorCommand.RecallPreset: this.RecallPreset = (DRATEREX.Tools.MemoryPreset)dat.GetIntegerValue(); break;

                // OSD
                case ProjectorCommand.OSDLanguage: this.OSDLanguage = (DRATEREX.Tools.OSDLanguage2)dat.GetEnum(typeof(DRATEREX.Tools.OSDLanguage2)); break;
                case ProjectorCommand.OSDMenuPos: this.OSDMenuPos = (DRATEREX.Tools.OSDMenuPosition)dat.GetEnum(typeof(DRATEREX.Tools.OSDMenuPosition)); break;
                case ProjectorCommand.OSDTransparency: this.OSDTransparency = (DRATEREX.Tools.OSDTransparency)dat.GetEnum(typeof(DRATEREX.Tools.OSDTransparency)); break;
                case ProjectorCommand.OSDTimer: this.OSDTimer = (DRATEREX.Tools.OSDTimer)dat.GetEnum(typeof(DRATEREX.Tools.OSDTimer)); break;
                case ProjectorCommand.OSDMessageBox: this.OSDMessageBox = dat.GetBoolValue(); break;
                case ProjectorCommand.Orientation: this.Orientation = (DRATEREX.Tools.Orientation1)dat.GetEnum(typeof(DRATEREX.Tools.Orientation1)); break;
                case ProjectorCommand.StartupLogo: this.StartupLogo = dat.GetBoolValue(); break;
                case ProjectorCommand.BlankScreen: this.BlankScreen = (DRATEREX.Tools.BlankScreen1)dat.GetEnum(typeof(DRATEREX.Tools.BlankScreen1)); break;
                case ProjectorCommand.Trigger1: this.Trigger1 = (DRATEREX.Tools.Trigger)dat.GetEnum(typeof(DRATEREX.Tools.Trigger)); break;
                case ProjectorCommand.Trigger2: this.Trigger2 = (DRATEREX.Tools.Trigger)dat.GetEnum(typeof(DRATEREX.Tools.Trigger)); break;
                case ProjectorCommand.AutoSource: this.AutoSource = dat.GetBoolValue(); break;
                // The three warp settings read here are written back by the matching cases in
                // GetCommandValue.
                case ProjectorCommand.WarpCustomMode: this.WarpCustomMode = (DRATEREX.Tools.WarpCustomMode2)dat.GetEnum(typeof(DRATEREX.Tools.WarpCustomMode2)); break; //// warpRobustOption 0
                case ProjectorCommand.WarpDB9Mode: this._warpDB9Mode = (DRATEREX.Projector.Warp.WarpDB9Mode)dat.GetEnum(typeof(DRATEREX.Projector.Warp.WarpDB9Mode)); break; //// warpDB9MSetting 0
                case ProjectorCommand.WarpChipSelect: this._warpChipSelect = (DRATEREX.Projector.Warp.WarpChipSelect)dat.GetEnum(typeof(DRATEREX.Projector.Warp.WarpChipSelect)); break; //// warpDB9MChipSelect 0
                case ProjectorCommand.ScreenSetting: this.ScreenSetting = (DRATEREX.Tools.ScreenSetting1)dat.GetEnum(typeof(DRATEREX.Tools.ScreenSetting1)); break;
                case ProjectorCommand.Altitude1: this.HighAltitude = (DRATEREX.Tools.Altitude1)dat.GetEnum(typeof(DRATEREX.Tools.Altitude1)); break;
                case ProjectorCommand.CustomMask: this.CustomMask = (DRATEREX.Tools.CustomMask)dat.GetEnum(typeof(DRATEREX.Tools.CustomMask)); break;

                // Network
                case ProjectorCommand.LanMode: this.NetworkMode = (DRATEREX.Tools.NetworkMode)dat.GetEnum(typeof(DRATEREX.Tools.NetworkMode)); break;
                // LAN address strings are stored as received. ConnectionIP returns LanIP, so a new
                // LanIP also changes the warp endpoint.
                case ProjectorCommand.LanIP: this.LanIP = dat.GetStringValue(); break;
                case ProjectorCommand.LanSubnet: this.LanSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.LanGateway: this.LanGateway = dat.GetStringValue(); break;
                case ProjectorCommand.LanDNS: this.LanDNS = dat.GetStringValue(); break;
                case ProjectorCommand.LanDHCP: this.LanDHCP = dat.GetBoolValue(); break;
                case ProjectorCommand.LanAmxControl: this._lanAmxControl = dat.GetBoolValue(); break;
                case ProjectorCommand.LanPower: this._lanPower = dat.GetBoolValue(); break;

                // FactoryReset is accepted and counted as handled, but no model value changes.
                case ProjectorCommand.FactoryReset: break; //// lanReset

                // Powersave
                case ProjectorCommand.Shutter: this.Shutter = dat.GetBoolValue(); break;
                case ProjectorCommand.Power: this.Power = dat.GetBoolValue(); break;

                // Version and SoftVersion share one case, so both reply types update SoftVersion.
                case ProjectorCommand.Version:
                case ProjectorCommand.SoftVersion:
                    this.SoftVersion = dat.GetStringValue();
                    break;

                case ProjectorCommand.ActiveSource: this.ActiveSource = dat.GetStringValue(); break;
                case ProjectorCommand.Signal: this.Signal = dat.GetStringValue(); break;
                case ProjectorCommand.HRefresh: this.HRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.VRefresh: this.VRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.PixelClock: this.PixelClock = dat.GetStringValue(); break;
                case ProjectorCommand.TotalHours: this.TotalHours = dat.GetIntegerValue(); break;
                case ProjectorCommand.ACVoltage: this.ACVoltage = dat.GetStringValue(); break;
                case ProjectorCommand.AtmosphereAltitude: this.AtmosAltitude = dat.GetStringValue(); break;
                case ProjectorCommand.AtmospherePressure: this.AtmosPressure = dat.GetStringValue(); break;

                // Status
                case ProjectorCommand.AltitudeInfo: this.AltitudeInfo = (DRATEREX.Tools.AltitudeInfo)dat.GetEnum(typeof(DRATEREX.Tools.AltitudeInfo)); break;
                // Status readings land in private fields that only have getters or plain
                // properties; none is sent back out.
                case ProjectorCommand.LaserPowerInfo: this._laserPowerInfo = dat.GetIntegerValue(); break;
                case ProjectorCommand.PowerInTemperature: this._powerInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.DMDTemp: this._dmdTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.FanSpeedInfo: this._fanSpeedInfo = dat.GetStringValue(); break;

                // Status
                case ProjectorCommand.ErrorStatus: this.ErrorStatus = (DRATEREX.Tools.ErrorStatus)dat.GetEnum(typeof(DRATEREX.Tools.ErrorStatus)); if (this.ErrorStatus != ErrorStatus.Error) this.ErrorCode = 0; break;
                // The ErrorStatus case just above resets ErrorCode to 0 whenever the new status is
                // anything but Error. So a code survives only while the status stays Error, and an
                // ErrorCode packet that arrives later still sets it.
                case ProjectorCommand.ErrorCode: this.ErrorCode = dat.GetIntegerValue(); break;

                // Edit IR
                case ProjectorCommand.IREnable: this._irEnable = dat.GetBoolValue(); break;
                case ProjectorCommand.IRCode: this._irCode = dat.GetIntegerValue(); break;

                // PIP
                case ProjectorCommand.PipMode: this.PipMode = dat.GetBoolValue(); break;
                case ProjectorCommand.PipInput: this.PipInput = (DRATEREX.Tools.PipInputEV)dat.GetEnum(typeof(DRATEREX.Tools.PipInputEV)); break;
                case ProjectorCommand.PipPosition: this.PipPosition = (DRATEREX.Tools.PipPosition)dat.GetEnum(typeof(DRATEREX.Tools.PipPosition)); break;

                // Power
                case ProjectorCommand.AutoPowerOn: this._autoPowerOn = dat.GetBoolValue(); break;
                case ProjectorCommand.AutoPowerOff: this._autoPowerOff = dat.GetBoolValue(); break;

                //// Schedule
                case ProjectorCommand.SchedulePower: this._schedulePower = dat.GetBoolValue();break;
                // GetDaysValue and GetTimeValue can return null. The ?? keeps the previous
                // schedule string in that case instead of clearing it.
                case ProjectorCommand.Schedule1OnDay: this.Schedule1OnDay = dat.GetDaysValue() ?? this.Schedule1OnDay; break;
                case ProjectorCommand.Schedule1OnTime: this.Schedule1OnTime = dat.GetTimeValue() ?? this.Schedule1OnTime; break;
                case ProjectorCommand.Schedule1OffDay: this.Schedule1OffDay = dat.GetDaysValue() ?? this.Schedule1OffDay; break;
                case ProjectorCommand.Schedule1OffTime: this.Schedule1OffTime = dat.GetTimeValue() ?? this.Schedule1OffTime; break;
                case ProjectorCommand.Schedule2OnDay: this.Schedule2OnDay = dat.GetDaysValue() ?? this.Schedule2OnDay; break;
                case ProjectorCommand.Schedule2OnTime: this.Schedule2OnTime = dat.GetTimeValue() ?? this.Schedule2OnTime; break;
                case ProjectorCommand.Schedule2OffDay: this.Schedule2OffDay = dat.GetDaysValue() ?? this.Schedule2OffDay; break;
                case ProjectorCommand.Schedule2OffTime: this.Schedule2OffTime = dat.GetTimeValue() ?? this.Schedule2OffTime; break;

                // Clock
                case ProjectorCommand.Date:this._date = dat.GetDateValue() ?? this._date;break;
                // Date above falls back to its previous value on a null parse. Time takes
                // GetTimeValue's result as is, with no ?? fallback.
                case ProjectorCommand.Time:this._time = dat.GetTimeValue();break;
                case ProjectorCommand.TimeZone: this._timeZone = dat.GetIntegerValue();break;

                // Action commands count as handled; any other unknown command returns false.
                // Unlike GetCommandValue, there is no assert and the packet's command is left
                // unchanged.
                default:
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;
                    }

                    handled = false;
                    break;
            }

            return handled;
        }

        /// <summary>
        /// ExeCommandOnly
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            // Handles command-only packets. A null packet returns false; every other packet
            // returns true.
            if (packet == null)
                return false;
            packet.ResetParseError();
            bool handled = true;

            // Only two commands change state, and both affect ErrorStatus and Signal together.
            // Other commands pass through unchanged before the packet is given an empty value.
            switch (packet.Command)
            {
                // A Signal command sets the status to Warmup and stores a fixed signal
                // description.
                case ProjectorCommand.Signal:
                    this.ErrorStatus = ErrorStatus.Warmup;
                    this.Signal = "1920x1200@60Hz RB";
                    break;
                // ErrorReset returns the status to OK and clears Signal, undoing the Signal case
                // above. ErrorCode is not touched here.
                case ProjectorCommand.ErrorReset:
                    this.ErrorStatus = ErrorStatus.OK;
                    this.Signal = string.Empty;
                    break;
            }

            //// Dummy setting of value to avoid writing support for the command
            packet.SetValue(string.Empty);

            // handled is never set to false in this method, so every non-null packet reports
            // success.
            return handled;
        }

        /// <summary>
        /// OnCommandSent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only successful data replies are applied to the model. Error or non-data responses
            // reach the base handler untouched.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                this.SetCommandValue(e.Response);
            }

            // The base handler runs after the model update, so whatever it does with the response
            // sees the new values.
            base.OnCommandSent(sender, e);
        }
        #region Models
        /// <summary>
        /// ResetDefaults
        /// </summary>
        public void ResetDefaults()
        {
            //// These variables are not saved, but need to be initiated sometimes to avoid null pointers.
            //// In all cases, if the projector parameters are referenced, they are valid and should be used.
            this._laserStatus = 0; //// not saved but initiated to avoid null reference
            // Resets only the private fields, mostly from ProjectorParameters defaults. The public
            // auto-properties such as Brightness, Input and the edge-blend values keep their
            // current values.
            this._vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;	//// saved 
            this._vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;	//// saved 
            this._vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;	//// saved 

            // Convert.ToBoolean maps a zero default to false and any nonzero default to true.
            this._autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default); //// saved 
            this._autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);

            this._irEnable = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.IREnable].Default);
            this._irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;

            this._lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
            this._freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);

            this._digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            // The pan default comes from the DigitalPan entry and the scan default from
            // DigitalScan. The packets that update these fields use DigitalZoomPan and
            // DigitalZoomScan.
            this._digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            this._digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
            this._dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
            this._lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
            this._lanPower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanPower].Default);

            this._laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LaserPowerInfo].Default;
            this._powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.PowerInTemperature].Default;
            this._dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DMDTemp].Default;

            // HSG defaults are taken from the Color* parameter entries, one per field, in the same
            // hue, saturation, gain and white-balance order as the fields.
            this._hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.ColorRedHue].Default;
            this._hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorGreenHue].Default;
            this._hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorBlueHue].Default;
            this._hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.ColorCyanHue].Default;
            this._hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.ColorMagentaHue].Default;
            this._hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.ColorYellowHue].Default;

            this._hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.ColorRedSaturation].Default;
            this._hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorGreenSaturation].Default;
            this._hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorBlueSaturation].Default;
            this._hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.ColorCyanSaturation].Default;
            this._hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.ColorMagentaSaturation].Default;
            this._hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.ColorYellowSaturation].Default;

            this._hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.ColorRedGain].Default;
            this._hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorGreenGain].Default;
            this._hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorBlueGain].Default;
            this._hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.ColorCyanGain].Default;
            this._hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.ColorMagentaGain].Default;
            this._hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.ColorYellowGain].Default;

            this._hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.ColorWhiteBalanceRed].Default;
            this._hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorWhiteBalanceGreen].Default;
            this._hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorWhiteBalanceBlue].Default;

            this._timeZone = ProjectorParameters.Parameters[ProjectorCommand.TimeZone].Default;
            
            //// Schedule
            this._schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.SchedulePower].Default);


            // The strings are only replaced when null. A reset after a Date, Time or FanSpeedInfo
            // reply keeps the received text.
            if (this._fanSpeedInfo == null)
                this._fanSpeedInfo = string.Empty;
            if (this._date == null)
                this._date = string.Empty;
            if (this._time == null)
                this._time = string.Empty;

            // The pan and scan limits are fixed numbers, not parameter defaults. They hold until a
            // DigitalPanBounds or DigitalScanBounds packet replaces them.
            this._digitalZoomPanBoundsLow = -320;
            this._digitalZoomPanBoundsHigh = 320;
            this._digitalZoomScanBoundsLow = -200;
            this._digitalZoomScanBoundsHigh = 200;
        }

        /// <summary>
        /// GetCategoryParameters
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Starts as null. Only the Polling branch can leave it null; every other branch
            // assigns a list.
            List<ProjectorCommand> categoryparameters = null;

            if (category == CommandCategory.Polling)
            {
                // Polling covers just input, edge-blend status and 3D format, and only while
                // GetPowerStatus is true. When both Power and LanPower are false, the method
                // returns null rather than an empty list.
                if (GetPowerStatus())
                {
                    categoryparameters = new List<ProjectorCommand>(new ProjectorCommand[]{
                        ProjectorCommand.Input,
                        ProjectorCommand.EBStatus,	  // 206
                        ProjectorCommand.Format3D});            // 83
                }
            }

            else if (category == CommandCategory.PictureQuality)
            {
                categoryparameters = ProjectorParameters.GetParameters(CommandCategory.PictureQuality);
            }
            else if (category == CommandCategory.PictureQualityA)
            {
                // PictureQualityA is the full PictureQuality list with the PictureQualityA entries
                // appended, so it is a superset of the plain category.
                categoryparameters = ProjectorParameters.GetParameters(CommandCategory.PictureQuality);
                categoryparameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.PictureQualityA));
            }
            else if (category == CommandCategory.EdgeBlend)
            {
                categoryparameters = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
                // Edge blend uses its category list minus EdgeBlendBLUAll.
                categoryparameters.Remove(ProjectorCommand.EdgeBlendBLUAll);           // 208
            }
            else if (category == CommandCategory.Zoom)
            {
                categoryparameters = ProjectorParameters.GetParameters(CommandCategory.Zoom);
                // Zoom drops ErrorCode from its category list.
                categoryparameters.Remove(ProjectorCommand.ErrorCode);       // 455
            }
            else if (category == CommandCategory.ImageControls)
            {
                // ImageControls ignores the category table and returns a list holding LensLock
                // alone.
                categoryparameters = new List<ProjectorCommand>(new ProjectorCommand[]{
                        ProjectorCommand.LensLock});            // 195
            }
            else if (category == CommandCategory.TCGD)
            {
                categoryparameters = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                // TCGD returns its own parameters plus the full EdgeBlend and QualityPI lists.
                // EdgeBlendBLUAll is not removed here, unlike in the EdgeBlend branch.
                categoryparameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                categoryparameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.QualityPI));
            }
            else if (category == CommandCategory.Network)
            {
                categoryparameters = ProjectorParameters.GetParameters(CommandCategory.Network);
                // In Service network mode, AMX control and DHCP are removed from the network list.
                // Other modes return the full category.
                if (this.NetworkMode == NetworkMode.Service)
                {
                    categoryparameters.Remove(ProjectorCommand.LanAmxControl);             // 306
                    categoryparameters.Remove(ProjectorCommand.LanDHCP);                // 299
                }
            }
            else
                categoryparameters = ProjectorParameters.GetParameters(category);

            // Callers must allow for null when the category is Polling.
            return categoryparameters;
        }

        /// <summary>
        /// GetParameters
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Passed straight through to ProjectorParameters with no model-specific filtering,
            // unlike GetCategoryParameters.
            List<ProjectorCommand> parameters = ProjectorParameters.GetParameters(flags);
            return parameters;
        }

        /// <summary>
        /// CreateReadPackets
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one read request per readable parameter, each addressed with this projector's
            // MAC. The values are left empty for the device to fill.
            var packetList = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                var pi = ProjectorParameters.Parameters[parameters[i]];
                // Write-only parameters are skipped silently. For an input of three commands where
                // one is WriteOnly, the result holds two packets.
                if (pi.WriteOnly == true)
                {
                    continue;
                }

                // Looks each command up in ProjectorParameters.Parameters, so every requested
                // command needs an entry there.
                packetList.Add(new DataPacket(pi.Command, this.MAC));
            }

            return packetList.ToArray();
        }

        /// <summary>
        /// CreateWritePackets
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            var packetList = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // Builds a write packet per parameter and fills its value from the model through
                // GetCommandValue.
                var pi = ProjectorParameters.Parameters[parameters[i]];
                if (pi.ReadOnly == true)
                {
                    // Read-only parameters trigger a debug assert and are skipped, so they never
                    // reach the device.
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + pi.Command.ToString());
                    continue;
                }

                DataPacket dat = new DataPacket(pi.Command, this.MAC);
                // The return value is ignored. Whether the packet is kept depends only on whether
                // GetCommandValue marked it Invalid.
                this.GetCommandValue(dat);
                // Only a non-virtual projector marks unknown commands Invalid. For a virtual
                // projector, an unknown command is kept with no value set.
                if (dat.Command != ProjectorCommand.Invalid)
                    packetList.Add(dat);
            }

            return packetList.ToArray();
        }
        #endregion

        #region Save and Restore
        /// <summary>
        /// SaveSettings
        /// </summary>
        /// <param name="fileName"></param>
        public override void SaveSettings(string fileName)
        {
            // Saving is delegated to ProjectorBackupFile, which reads the settings from this
            // instance.
            ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);
            pbf.SaveSettings(this);
        }

        /// <summary>
        /// RestoreSettings
        /// </summary>
        /// <param name="fileName"></param>
        public override void RestoreSettings(string fileName)
        {
            // Restoring is delegated the same way: ProjectorBackupFile writes the values from the
            // file back into this instance.
            ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);
            pbf.RestoreSettings(this);
        }

        /// <summary>
        /// GetStatusSettings
        /// </summary>
        /// <param name="status"></param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            //// Mute is not available on Highlite series
            this.Power = status.Power;
            // Only Power and Shutter are copied from the status object; nothing else in it is
            // applied here.
            this.Shutter = status.Shutter;
        }
        #endregion Save and Restore

        /// <summary>
        /// GetPowerStatus
        /// </summary>
        /// <returns></returns>
        public bool GetPowerStatus()
        {
            // Counts as powered when either Power or LanPower is true. GetCategoryParameters uses
            // this to decide whether polling returns commands.
            return (this.Power || this.LanPower);
        }

        /// <summary>
        /// Gets the mask mode property
        /// </summary>
        public ResFormat MaskMode { get => this.DPWarpType; }

        /// <summary>
        /// LampCount
        /// </summary>
        public override int LampCount { get => this.Information.Status.LampCount; }

        #region Hidden properties
        /// <summary>
        /// Gets the 4 corner UL point
        /// </summary>
        public Point Corner4UL { get => this._4cornerUL; set => this._4cornerUL = value; }

        /// <summary>
        /// Gets the 4 corner UR point
        /// </summary>
        public Point Corner4UR { get => this._4cornerUR; set => this._4cornerUR = value; }

        /// <summary>
        /// Gets the 4 corner LL point
        /// </summary>
        public Point Corner4LL { get => this._4cornerLL; set => this._4cornerLL = value; }

        /// <summary>
        /// Gets the 4 corner LR point
        /// </summary>
        public Point Corner4LR { get => this._4cornerLR; set => this._4cornerLR = value; }

        /// <summary>
        /// Gets or sets the VgaPhase property
        /// </summary>
        public int VGAPhase 
        {
            // Same field that VGAPhase packets read and write, so a change here goes out in the
            // next write packet.
            get => this._vgaPhase;
            set { this._vgaPhase = value; }
        }

        /// <summary>
        /// Gets or sets the VgaTracking property
        /// </summary>
        public int VGATracking 
        {
            get => this._vgaTracking;
            set { this._vgaTracking = value; }
        }

        /// <summary>
        /// Gets or sets the VgaSyncLevel property
        /// </summary>
        public int VGASyncLevel
        {
            get => this._vgaSyncLevel;
            set { this._vgaSyncLevel = value; }
        }

        /// <summary>
        /// Gets or sets the AutoPowerOn property
        /// </summary>
        public bool AutoPowerOn
        {
            get => this._autoPowerOn;
            set { this._autoPowerOn = value; }
        }

        /// <summary>
        /// Gets or sets the AutoPowerOff property
        /// </summary>
        public bool AutoPowerOff
        {
            get => this._autoPowerOff;
            set { this._autoPowerOff = value; }
        }

        /// <summary>
        /// Gets or sets the IREnable property
        /// </summary>
        public bool IREnable
        {
            get => this._irEnable;
            set { this._irEnable = value; }
        }

        /// <summary>
        /// Gets or sets the IRCode property
        /// </summary>
        public int IRCode
        {
            get => this._irCode;
            set { this._irCode = value; }
        }

        /// <summary>
        /// Gets or sets the WarpDB9Mode property
        /// </summary>
        public WarpDB9Mode WarpDB9Mode
        {
            // Exposes the DB9 mode field that WarpDB9Mode packets also update.
            get => this._warpDB9Mode;
            set { this._warpDB9Mode = value; }
        }

        /// <summary>
        /// Gets or sets the LensLock property
        /// </summary>
        public bool LensLock
        {
            get => this._lensLock;
            set { this._lensLock = value; }
        }

        /// <summary>
        /// Gets or sets the freeze property
        /// </summary>
        public bool Freeze
        {
            get => this._freeze;
            set { this._freeze = value; }
        }

        /// <summary>
        /// Gets or sets the DigitalZoom property
        /// </summary>
        public int DigitalZoom
        {
            // Shares its field with DigitalZoom packets; GetCommandValue reads it through this
            // property.
            get => this._digitalZoom;
            set { this._digitalZoom = value; }
        }

        /// <summary>
        /// Gets or sets the DigitalZoomPan property
        /// </summary>
        public int DigitalZoomPan
        {
            get => this._digitalZoomPan;
            set { this._digitalZoomPan = value; }
        }

        /// <summary>
        /// Gets or sets the DigitalZoomScan property
        /// </summary>
        public int DigitalZoomScan
        {
            get => this._digitalZoomScan;
            set { this._digitalZoomScan = value; }
        }

        /// <summary>
        /// Gets or sets the DynamicBlack property
        /// </summary>
        public bool DynamicBlack
        {
            get { return this._dynamicBlack; }
            set { this._dynamicBlack = value; }
        }

        /// <summary>
        /// Gets or sets the LANAMXControl property
        /// </summary>
        public bool LanAmxControl
        {
            get { return this._lanAmxControl; }
            set { this._lanAmxControl = value; }
        }

        /// <summary>
        /// Gets or sets the LanPower property
        /// </summary>
        public bool LanPower
        {
            // Writing true here also makes GetPowerStatus report powered.
            get { return this._lanPower; }
            set { this._lanPower = value; }
        }

        /// <summary>
        /// Gets the laserpower info
        /// </summary>
        public int LaserPowerInfo
        {
            // Also settable from LaserPowerInfo replies; no packet sends it back.
            get => this._laserPowerInfo;
            set { this._laserPowerInfo = value;}
        }

        /// <summary>
        /// Gets the powerintemp property
        /// </summary>
        public int PowerInTemp { get => this._powerInTemp; }

        /// <summary>
        /// Gets the DMDTemp property
        /// </summary>
        public int DMDTemp { get => this._dmdTemp; }

        /// <summary>
        /// Gets the Fan speed info property
        /// </summary>
        public string FanSpeedInfo { get => this._fanSpeedInfo; }

        /// <summary>
        /// Gets or sets the HSG hue red property
        /// </summary>
        public int HSGHueRed
        {
            // Each HSG property wraps the field that its HSG* packets read and write, so either
            // path sees the other's change.
            get => this._hsgHueRed;
            set { this._hsgHueRed = value; }
        }

        /// <summary>
        /// Gets or sets the HSGHueGreen property
        /// </summary>
        public int HSGHueGreen
        {
            get => this._hsgHueGreen;
            set { this._hsgHueGreen = value; }
        }

        /// <summary>
        /// Gets or sets the HSGHueBlue property
        /// </summary>
        public int HSGHueBlue 
        {
            get => this._hsgHueBlue;
            set { this._hsgHueBlue = value; }
        }

        /// <summary>
        /// Gets or sets the HSGHueCyan property
        /// </summary>
        public int HSGHueCyan 
        {
            get => this._hsgHueCyan;
            set { this._hsgHueCyan = value; }
        }

        /// <summary>
        /// Gets or sets the HSGHueMagenta property
        /// </summary>
        public int HSGHueMagenta 
        {
            get => this._hsgHueMagenta;
            set { this._hsgHueMagenta = value; }
        }

        /// <summary>
        /// Gets or sets the HSGHueYellow property
        /// </summary>
        public int HSGHueYellow 
        {
            get => this._hsgHueYellow;
            set { this._hsgHueYellow = value; }
        }

        /// <summary>
        /// Gets or sets the HSGSaturationRed property
        /// </summary>
        public int HSGSaturationRed 
        {
            get => this._hsgSaturationRed;
            set { this._hsgSaturationRed = value; }
        }

        /// <summary>
        /// Gets or sets the HSGSaturationGreen property
        /// </summary>
        public int HSGSaturationGreen 
        {
            get => this._hsgSaturationGreen;
            set { this._hsgSaturationGreen = value; }
        }

        /// <summary>
        /// Gets or sets the HSGSaturationBlue property
        /// </summary>
        public int HSGSaturationBlue 
        {
            get => this._hsgSaturationBlue;
            set { this._hsgSaturationBlue = value; }
        }

        /// <summary>
        /// Gets or sets the HSGSaturationCyan property
        /// </summary>
        public int HSGSaturationCyan 
        {
            get => this._hsgSaturationCyan;
            set { this._hsgSaturationCyan = value; }
        }

        /// <summary>
        /// Gets or sets the HSGSaturationMagenta property
        /// </summary>
        public int HSGSaturationMagenta 
        {
            get => this._hsgSaturationMagenta;
            set { this._hsgSaturationMagenta = value; }
        }

        /// <summary>
        /// Gets or sets the HSGSaturationYellow property
        /// </summary>
        public int HSGSaturationYellow 
        {
            get => this._hsgSaturationYellow;
            set { this._hsgSaturationYellow = value; }
        }

        /// <summary>
        /// Gets or sets the HSGGainRed property
        /// </summary>
        public int HSGGainRed 
        {
            get => this._hsgGainRed;
            set { this._hsgGainRed = value; }
        }

        /// <summary>
        /// Gets or sets the HSGGainGreen property
        /// </summary>
        public int HSGGainGreen 
        {
            get => this._hsgGainGreen;
            set { this._hsgGainGreen = value; }
        }

        /// <summary>
        /// Gets or sets the HSGGainBlue property
        /// </summary>
        public int HSGGainBlue 
        {
            get => this._hsgGainBlue;
            set { this._hsgGainBlue = value; }
        }

        /// <summary>
        /// Gets or sets the HSGGainCyan property
        /// </summary>
        public int HSGGainCyan 
        {
            get => this._hsgGainCyan;
            set { this._hsgGainCyan = value; }
        }

        /// <summary>
        /// Gets or sets the HSGGainMagenta property
        /// </summary>
        public int HSGGainMagenta 
        {
            get => this._hsgGainMagenta;
            set { this._hsgGainMagenta = value; }
        }

        /// <summary>
        /// Gets or sets the HSGGainYellow property
        /// </summary>
        public int HSGGainYellow 
        {
            get => this._hsgGainYellow;
            set { this._hsgGainYellow = value; }
        }

        /// <summary>
        /// Gets or sets the HSGWhiteBalanceRed property
        /// </summary>
        public int HSGWhiteBalanceRed 
        {
            get => this._hsgWhiteBalanceRed;
            set { this._hsgWhiteBalanceRed = value; }
        }

        /// <summary>
        /// Gets or sets the HSGWhiteBalanceGreen property
        /// </summary>
        public int HSGWhiteBalanceGreen 
        {
            get => this._hsgWhiteBalanceGreen;
            set { this._hsgWhiteBalanceGreen = value; }
        }

        /// <summary>
        /// Gets or sets the HSGWhiteBalanceBlue property
        /// </summary>
        public int HSGWhiteBalanceBlue 
        {
            get => this._hsgWhiteBalanceBlue;
            set { this._hsgWhiteBalanceBlue = value; }
        }

        /// <summary>
        /// Gets or sets the DigitalZoomPanBoundsLow property
        /// </summary>
        public int DigitalZoomPanBoundsLow
        {
            // The four bound properties start at the fixed values set in ResetDefaults until a
            // bounds packet or a setter replaces them.
            get => this._digitalZoomPanBoundsLow;
            set { this._digitalZoomPanBoundsLow = value; }
        }

        /// <summary>
        /// Gets or sets the DigitalZoomPanBoundsHigh property
        /// </summary>
        public int DigitalZoomPanBoundsHigh
        {
            get => this._digitalZoomPanBoundsHigh;
            set { this._digitalZoomPanBoundsHigh = value; }
        }

        /// <summary>
        /// Gets or sets the DigitalZoomScanBoundsLow property
        /// </summary>
        public int DigitalZoomScanBoundsLow
        {
            get => this._digitalZoomScanBoundsLow;
            set { this._digitalZoomScanBoundsLow = value; }
        }

        /// <summary>
        /// Gets or sets the DigitalZoomScanBoundsHigh property
        /// </summary>
        public int DigitalZoomScanBoundsHigh
        {
            get => this._digitalZoomScanBoundsHigh;
            set { this._digitalZoomScanBoundsHigh = value; }
        }

        /// <summary>
        /// Gets or sets the date property
        /// </summary>
        public string Date
        {
            // Holds the text from Date replies, or empty after a reset; a Date packet that parses
            // to null keeps it.
            get => this._date;
            set { this._date = value; }
        }

        /// <summary>
        /// Gets or sets the Time property
        /// </summary>
        public string Time
        {
            // Holds whatever the last Time packet produced, including a null result, since that
            // case has no fallback.
            get => this._time;
            set { this._time = value; }
        }

        /// <summary>
        /// Gets or sets the time zone property
        /// </summary>
        public int TimeZone
        {
            get => this._timeZone;
            set { this._timeZone = value; }
        }

        /// <summary>
        /// Gets or sets the schedule power property
        /// </summary>
        public bool SchedulePower
        {
            get => this._schedulePower;
            set { this._schedulePower = value; }
        }
        #endregion

        #region IWarpProjector
        /// <summary>
        /// Gets the DPWarpType property
        /// </summary>
        public ResFormat DPWarpType { get => ResFormat.FHD; }
        #endregion

        #region IGamutData
        /// <summary>
        /// Lan Mode property
        /// </summary>
        public int LanMode
        {
            // Exposes NetworkMode as an int. The setter casts any integer without a range check,
            // and that value then drives the Service-mode filtering in GetCategoryParameters.
            get { return (int)this.NetworkMode; }
            set { this.NetworkMode = (DRATEREX.Tools.NetworkMode)value; }
        }
        #endregion

        #region Slot properties
        /// <summary>
        /// Gets the WarpSlotID property
        /// </summary>
        public override int WarpSlotID { get => (int)this.WarpCustomMode; }

        /// <summary>
        /// Gets the MaskSlotID property
        /// </summary>
        public override int MaskSlotID { get => (int)this.CustomMask; }

        /// <summary>
        /// Gets a value indicating whether can set IP UDP property
        /// </summary>
        public override bool CanSetIPByUDP { get => true; }
        #endregion
    }
}
