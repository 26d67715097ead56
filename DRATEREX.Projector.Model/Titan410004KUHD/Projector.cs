/*
 * Models one projector of this model type as typed settings that mirror the device's parameters,
 * and converts those settings to and from DataPacket values. Device replies reach SetCommandValue
 * through OnCommandSent. That method reads the packet's ProjectorCommand, parses the value and
 * stores it in the matching property or backing field. GetCommandValue does the reverse, filling a
 * packet from the stored value, and CreateWritePackets builds outgoing writes from it. Group
 * requests arriving through IGroupProjector are translated into this model's own enums, and the
 * warp members report connection details taken from the LAN settings. Both constructors call
 * InitModel and then ResetDefaults, and InitVirtualProjector loads fixed values for a simulated
 * device.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    /// <summary>
    /// Projector class that implements the parameters and commands for the Titan 4K UHD model type
    /// Note: WarpEnabled is a private variable per proejctor since control needs individual state
    /// </summary>
    [AutoTestingSupport()]
    [Description("DRATEREX.Tools.LaserProjectorBase")]
    [PriorityStandard(PriorityType.Medium)]
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPOmnitekWarpProjector, IPicMuteProjector, IEdgeBlendData
    {
        #region Private Constants

        /// <summary>
        /// Matches the length of McgdData: eight slots, filled one at a time by the commands
        /// MCGDData through McgdData8 in SetCommandValue and read back by the same commands in
        /// GetCommandValue.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Matches the length of Tcgd1Data and Tcgd2Data: fourteen slots each. TCGD1Data fills slot
        /// 0 and Tcgd1Data2 to Tcgd1Data14 fill slots 1 to 13, and the second table follows the
        /// same pattern.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// TCP port returned by IWarpProjector.ConnectionPort. It is paired with LanIP in
        /// ConnectionIP, so the warp endpoint follows whatever LanIP last received while the port
        /// stays fixed.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;

        #endregion

        #region Private Variables

        /// <summary>
        /// Per-instance warp flag, read and written only through the explicit
        /// IWarpProjector.WarpEnabled member. Because it is an instance field, each projector in a
        /// group keeps its own state, and every new instance starts with it false.
        /// </summary>
        private bool _warpEnabled = false;
        /// <summary>
        /// Backing store for the read-only SyncRefStatus3D. The SynchRefStatus reply writes it, and
        /// ResetDefaults seeds it from the parameter-table default stored under Sync3DRef2.
        /// </summary>
        private int _3dSyncRefStatus;
        /// <summary>
        /// Firmware text shared by the Version and FwVersion replies, both of which write here.
        /// ResetDefaults replaces null with an empty string but keeps any text already stored.
        /// </summary>
        private string _softVersion;
        /// <summary>
        /// Laser hours kept as the raw reply string from the LaserHours command. It is exposed only
        /// through the read-only LaserHours property.
        /// </summary>
        private string _laserHours;
        /// <summary>
        /// MAC text written by the LanMac reply or the LanMac setter. ResetDefaults does not touch
        /// it, so it stays null until one of those runs.
        /// </summary>
        private string _lanMac;
        /// <summary>
        /// Signal description. The Signal property has no setter, so SetCommandValue,
        /// InitVirtualProjector and the signal actions in ExeCommandOnly all write this field
        /// directly.
        /// </summary>
        private string _signal;
        /// <summary>
        /// Horizontal refresh text from the HRefresh reply; ResetDefaults replaces null with an
        /// empty string.
        /// </summary>
        private string _hRefresh;
        /// <summary>
        /// Vertical refresh text from the VRefresh reply; ResetDefaults replaces null with an empty
        /// string.
        /// </summary>
        private string _vRefresh;
        /// <summary>
        /// Pixel clock text from the PixelClock reply; ResetDefaults replaces null with an empty
        /// string.
        /// </summary>
        private string _pixelClock;
        /// <summary>
        /// Serial port name stored through IWarpProjector.ComPort. This class reads it back only
        /// through the same member and reports the TcpIP connection type regardless of its value.
        /// </summary>
        private string _warpComPort;
        /// <summary>
        /// Service LAN address, reachable only through ServiceLanIP. No command case in this class
        /// writes it, so it stays null until that setter runs.
        /// </summary>
        private string _serviceLanIP;
        /// <summary>
        /// Service LAN subnet, reachable only through ServiceLanSubnet; it stays null until that
        /// setter runs.
        /// </summary>
        private string _serviceLanSubnet;
        /// <summary>
        /// Service LAN gateway, reachable only through ServiceLanGateway; it stays null until that
        /// setter runs.
        /// </summary>
        private string _serviceLanGateway;
        /// <summary>
        /// Service LAN DNS, reachable only through ServiceLanDNS; it stays null until that setter
        /// runs.
        /// </summary>
        private string _serviceLanDNS;
        /// <summary>
        /// Service LAN MAC, reachable only through ServiceLanMac; it stays null until that setter
        /// runs.
        /// </summary>
        private string _serviceLanMac;
        /// <summary>
        /// Altitude text from the AtmosphereAltitude reply or the AtmosAltitude setter;
        /// ResetDefaults replaces null with an empty string.
        /// </summary>
        private string _atmosAltitude;
        /// <summary>
        /// Pressure text from the AtmospherePressure reply or the AtmosPressure setter, kept
        /// exactly as received.
        /// </summary>
        private string _atmosPressure;
        /// <summary>
        /// Mains voltage text from the ACVoltage reply or the ACVoltage setter; ResetDefaults
        /// replaces null with an empty string.
        /// </summary>
        private string _acVoltage;
        /// <summary>
        /// Active source text from the ActiveSource reply. The ActiveSource property is read-only,
        /// so only SetCommandValue writes it.
        /// </summary>
        private string _activeSource;
        /// <summary>
        /// Laser state code behind the read-only LaserStatus. ResetDefaults sets it to the literal
        /// 0 rather than reading the parameter table, and the LaserStatus reply overwrites it.
        /// </summary>
        private int _laserStatus;
        /// <summary>
        /// Backing store for SynchOffset3D, written by the Sync3DRef reply and seeded in
        /// ResetDefaults from the Sync3DOffset default.
        /// </summary>
        private int _3dSynchOffset;
        /// <summary>
        /// Brightness backing store, seeded from the parameter-table default and shared by the
        /// Brightness property and the Brightness command.
        /// </summary>
        private int _brightness;
        /// <summary>
        /// Contrast backing store, seeded from the parameter-table default and shared by the
        /// Contrast property and the Contrast command.
        /// </summary>
        private int _contrast;
        /// <summary>
        /// Hue backing store, seeded from the parameter-table default and shared by the Hue
        /// property and the Hue command.
        /// </summary>
        private int _hue;
        /// <summary>
        /// Saturation backing store, seeded from the parameter-table default and shared by the
        /// Saturation property and the Saturation command.
        /// </summary>
        private int _saturation;
        /// <summary>
        /// Sharpness backing store, seeded from the parameter-table default and shared by the
        /// Sharpness property and the Sharpness command.
        /// </summary>
        private int _sharpness;
        /// <summary>
        /// Phase value shared by VGAPhase and the VGAPhase command, seeded from the VGAPhase
        /// default.
        /// </summary>
        private int _vgaPhase;
        /// <summary>
        /// Laser power level shared by LaserPower and the LaserPower command, seeded from the
        /// LaserPower default.
        /// </summary>
        private int _laserPower;
        /// <summary>
        /// Tracking value shared by VGATracking and the VGATracking command. ResetDefaults seeds it
        /// from the default stored under TrackingAdjust, a different key from the one the command
        /// uses.
        /// </summary>
        private int _vgaTracking;
        /// <summary>
        /// Sync level shared by VGASyncLevel and the VGASyncLevel command. ResetDefaults seeds it
        /// from the default stored under Sync_Level.
        /// </summary>
        private int _vgaSyncLevel;
        /// <summary>
        /// Digital zoom value shared by DigitalZoom and its command, seeded from the DigitalZoom
        /// default.
        /// </summary>
        private int _digitalZoom;
        /// <summary>
        /// Digital pan value shared by DigitalZoomPan and its command. ResetDefaults seeds it from
        /// the default stored under DigitalPan.
        /// </summary>
        private int _digitalZoomPan;
        /// <summary>
        /// Digital scan value shared by DigitalZoomScan and its command. ResetDefaults seeds it
        /// from the default stored under Digital_shift.
        /// </summary>
        private int _digitalZoomScan;
        /// <summary>
        /// Running hours shared by TotalHours and the TotalHours command; InitVirtualProjector
        /// overwrites it with a fixed count.
        /// </summary>
        private int _totalHours;
        /// <summary>
        /// Laser power reading from the LaserPowerInfo reply. ResetDefaults seeds it from the
        /// SensorLaserPower default.
        /// </summary>
        private int _laserPowerInfo;
        /// <summary>
        /// Temperature reading behind the read-only PowerInTemp, seeded from the SensorPowerIn
        /// default.
        /// </summary>
        private int _powerInTemp;
        /// <summary>
        /// Temperature reading behind the read-only RadiatorInTemp, seeded from the
        /// SensorRadiatorIn default.
        /// </summary>
        private int _radiatorInTemp;
        /// <summary>
        /// Temperature reading behind the read-only DMDTemp, seeded from the SensorDmd default.
        /// </summary>
        private int _dmdTemp;
        /// <summary>
        /// Temperature reading behind the read-only LaserBank1Temp, seeded from the SensorBank1
        /// default.
        /// </summary>
        private int _laserBank1Temp;
        /// <summary>
        /// Temperature reading behind the read-only LaserBank2Temp, seeded from the SensorBank2
        /// default.
        /// </summary>
        private int _laserBank2Temp;
        /// <summary>
        /// Pump speed reading behind the read-only WaterPumpSpeed, seeded from the SensorPumpSpeed
        /// default.
        /// </summary>
        private int _waterPumpSpeed;
        /// <summary>
        /// Target value behind ConstantBrightnessTarget. ResetDefaults does not touch it, so a new
        /// instance holds 0 until a reply or the setter changes it.
        /// </summary>
        private int _constantBrightnessTarget;
        /// <summary>
        /// Group number behind MubcGroup, seeded from the MubcGroup default.
        /// </summary>
        private int _mubcGroup;
        /// <summary>
        /// Refresh time behind MubcRefreshTime, seeded from the MubcRefreshTime default.
        /// </summary>
        private int _mubcRefreshTime;
        /// <summary>
        /// Corner positions are Point fields rather than properties. Point is a struct, and only a
        /// field lets SetCommandValue assign X and Y in place as each axis arrives in its own
        /// reply.
        /// </summary>
        private Point _4cornerUL = Point.Empty;
        private Point _4cornerUR = Point.Empty;
        private Point _4cornerLL = Point.Empty;
        private Point _4cornerLR = Point.Empty;

        #endregion

        #region Protected Properties

        // these save values that are colour temp related setting (gamut)
        [Browsable(true)]
        [DefaultValue(new float[8]{0,0,0,0,0,0,0,0})]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.FloatArray)]
        [CommandByPath(ProjectorCommand.MCGDData)]
        [PriorityStandard(PriorityType.Low)]
        public float[] McgdData
        {
            // Eight MCGD values starting as zeros. SetCommandValue writes one slot per reply into
            // this same array, MCGDData into slot 0 up to McgdData8 into slot 7, and
            // GetCommandValue reads the matching slot back.
            get;
            protected set;
        } = new float[8];

        /// <summary>
        /// First TCGD table of 14 values, starting as zeros. The command suffix n selects slot n
        /// minus 1, so Tcgd1Data9 lands in slot 8, and TCGD1Data lands in slot 0.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(new float[14] { 0, 0, 0, 0, 0, 0, -36, -9, 0, 3, 33, 32, -4, 0 })]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.FloatArray)]
        [CommandByPath(ProjectorCommand.TCGD1Data)]
        [PriorityStandard(PriorityType.Low)]
        public float[] Tcgd1Data
        {
            get;
            protected set;
        } = new float[14];

        /// <summary>
        /// Second TCGD table, filled the same way from TCGD2Data and Tcgd2Data2 to Tcgd2Data14.
        /// TcgdCount reports 2 to match these two tables.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(new float[14] { 0, 0, 0, 0, 0, 0, -37, -9, 0, -1, 40, 44, 0, 0, })]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.FloatArray)]
        [CommandByPath(ProjectorCommand.TCGD2Data)]
        [PriorityStandard(PriorityType.Low)]
        public float[] Tcgd2Data
        {
            get;
            protected set;
        } = new float[14];

        #endregion

        #region Public Properties

        /// <summary>
        /// Laser operating mode; a new instance holds LaserMode.Cinema. Replies set it from the
        /// packet's enum, and GetCommandValue sends it back as its integer value.
        /// </summary>
        [PriorityStandard(PriorityType.High)]
        [Browsable(false)]
        [DefaultValue(LaserMode.Auto)]
        [Category(TitanParameterNames.Images.Group.Laser)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.LaserMode)]
        public LaserMode LaserMode
        {
            get;
            set;
        } = LaserMode.Cinema;

        /// <summary>
        /// 3D input format. Besides the Format3D command, SetGroup3DEnable and the GroupFormat3D
        /// overload of SetGroupParameter write it.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(Format3D4K.Off)]
        [Category(TitanParameterNames.View3D.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Format3D)]
        [PriorityStandard(PriorityType.Medium)]
        public Format3D4K Format3D
        {
            get;
            set;
        } = Format3D4K.Off;

        /// <summary>
        /// 3D dark time. The group values for 650, 1300 and 1950 microseconds map one to one onto
        /// this enum in the GroupDarkTime3D overloads.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(DarkTime3D.t650us)]
        [Category(TitanParameterNames.View3D.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.DarkTime)]
        [PriorityStandard(PriorityType.Low)]
        public DarkTime3D DarkTime3D
        {
            get;
            set;
        } = DarkTime3D.t650us;

        /// <summary>
        /// Eye dominance for 3D, set by the Dominance reply or by the group Left and Right values.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(Dominance3D.Left)]
        [Category(TitanParameterNames.View3D.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Dominance)]
        [PriorityStandard(PriorityType.Low)]
        public Dominance3D Dominance3D
        {
            get;
            set;
        } = Dominance3D.Left;

        /// <summary>
        /// Selected 3D sync reference. This is separate from SyncRefStatus3D, which holds the
        /// status the device reports for that link.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(SyncRef3D.DLP_LINK)]
        [Category(TitanParameterNames.View3D.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.SyncRef)]
        [PriorityStandard(PriorityType.Low)]
        public SyncRef3D SyncRef3D
        {
            get;
            set;
        } = SyncRef3D.DLP_LINK;

        /// <summary>
        /// Selected input. Group requests map five sources here, and any other GroupInput value
        /// leaves the input unchanged. While power is on, Input is the first entry of the
        /// ImportantBand list.
        /// </summary>
        [PriorityStandard(PriorityType.High)]
        [Browsable(true)]
        [DefaultValue(InputTitan.HDMI1)]
        [Category(TitanParameterNames.Source.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Input)]
        public InputTitan Input
        {
            get;
            set;
        } = InputTitan.HDMI1;

        /// <summary>
        /// Displayed test pattern, written by replies and by group pattern requests;
        /// GroupTestPattern.AlignmentGrid selects TestPattern1.Crosshatch.
        /// </summary>
        [PriorityStandard(PriorityType.High)]
        [Browsable(true)]
        [DefaultValue(TestPattern1.Off)]
        [Category(TitanParameterNames.Images.Group.Dmd)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.TestPattern)]
        public TestPattern1 TestPattern
        {
            get;
            set;
        } = TestPattern1.Off;

        /// <summary>
        /// Colour temperature; a new instance holds ColorTemp.Native. Every group request that
        /// writes it first sets ColorMode to D3200Min.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(ColorTemp.C6500K)]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.ColorTemp)]
        [PriorityStandard(PriorityType.Medium)]
        public ColorTemp ColorTemp
        {
            get;
            set;
        } = ColorTemp.Native;

        /// <summary>
        /// Colour mode. Group gamut requests set it to D3200Min on the colour-temperature path and
        /// to Color on the ColorMax path.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(ColorMode.Color)]
        [Category(TitanParameterNames.Gamut.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.ColorMode)]
        [PriorityStandard(PriorityType.Medium)]
        public ColorMode ColorMode
        {
            get;
            set;
        } = ColorMode.Color;

        /// <summary>
        /// Colour gamut choice used with ColorMode.Color. Group gamut Peak selects DCI, EBU selects
        /// D65 and SMPTE_C selects D3200Min.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(ColorMax1.REC709)]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.ColorMax)]
        [PriorityStandard(PriorityType.Medium)]
        public ColorMax1 ColorMax
        {
            get;
            set;
        } = ColorMax1.REC709;

        /// <summary>
        /// Aspect ratio, exchanged with the device as the enum's integer value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(AspectRatio.Native)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.AspectRatio)]
        [PriorityStandard(PriorityType.Medium)]
        public AspectRatio AspectRatio
        {
            get;
            set;
        } = AspectRatio.Native;

        /// <summary>
        /// Mounting orientation; a new instance holds FrontAuto. Group requests map only to the
        /// four fixed front or rear, table or ceiling values.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(Orientation.RearTableTop)]
        [Category(TitanParameterNames.Images.Group.Orientation)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Orientation)]
        [PriorityStandard(PriorityType.High)]
        public Orientation Orientation
        {
            get;
            set;
        } = Orientation.FrontAuto;

        /// <summary>
        /// Gamma curve, starting at G22. The group value G235 is stored as Gamma2.Film.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(Gamma2.G22)]
        [Category(TitanParameterNames.Images.Group.Zonal)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Gamma)]
        public Gamma2 Gamma
        {
            get;
            set;
        } = Gamma2.G22;

        /// <summary>
        /// HDR mode, exchanged as the enum's integer value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(Hdr.Off)]
        [Category(TitanParameterNames.Source.Group.Hdr)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Hdr)]
        [PriorityStandard(PriorityType.High)]
        public Hdr Hdr
        {
            get;
            set;
        } = Hdr.Off;

        /// <summary>
        /// Lift and gain values declare a range of 0 to 200 and start at 100. The auto-setters
        /// store any integer a reply carries, because the Range attribute is not checked in this
        /// class.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(100)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.RedLift)]
        [PriorityStandard(PriorityType.Low)]
        public int RedLift
        {
            get;
            set;
        } = 100;

        /// <summary>
        /// Green lift, same range and starting value as RedLift.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(100)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.GreenLift)]
        [PriorityStandard(PriorityType.Low)]
        public int GreenLift
        {
            get;
            set;
        } = 100;

        /// <summary>
        /// Blue lift, same range and starting value as RedLift.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(100)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.BlueLift)]
        [PriorityStandard(PriorityType.Low)]
        public int BlueLift
        {
            get;
            set;
        } = 100;

        /// <summary>
        /// Red gain, same range and starting value as the lift values, set from the RedGain reply.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(100)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.RedGain)]
        [PriorityStandard(PriorityType.Low)]
        public int RedGain
        {
            get;
            set;
        } = 100;

        /// <summary>
        /// Green gain, same range and starting value as RedGain.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(100)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.GreenGain)]
        [PriorityStandard(PriorityType.Low)]
        public int GreenGain
        {
            get;
            set;
        } = 100;

        /// <summary>
        /// Blue gain, same range and starting value as RedGain.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(100)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Gamut.Group.Manual)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.BlueGain)]
        [PriorityStandard(PriorityType.Low)]
        public int BlueGain
        {
            get;
            set;
        } = 100;

        /// <summary>
        /// Horizontal keystone, declared from -40 to 40 with 0 as no correction.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-40, 40)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HorzKeystone)]
        [PriorityStandard(PriorityType.Medium)]
        public int HorzKeystone
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Vertical keystone, declared from -40 to 40 with 0 as no correction.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-40, 40)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.VertKeystone)]
        [PriorityStandard(PriorityType.Medium)]
        public int VertKeystone
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Horizontal pin or barrel correction, declared from -40 to 40.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-40, 40)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HorzPinBarrel)]
        [PriorityStandard(PriorityType.Low)]
        public int HorzPinBarrel
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Vertical pin or barrel correction, declared from -40 to 40.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-40, 40)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.VertPinBarrel)]
        [PriorityStandard(PriorityType.Low)]
        public int VertPinBarrel
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Rotation correction, hidden from property browsing and declared from -40 to 40.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(-40, 40)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Rotation)]
        public int Rotation
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Keystone rotation uses a much wider declared range, -3200 to 3200, than the plain
        /// keystone values.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-3200, 3200)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.KeyStoneRotation)]
        [PriorityStandard(PriorityType.Medium)]
        public int KeystoneRotation
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Horizontal pin or barrel keystone, declared from -3200 to 3200.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-3200, 3200)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.PinBarrelKeystoneH)]
        [PriorityStandard(PriorityType.Low)]
        public int PinBarrelKeystoneH
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Vertical pin or barrel keystone, declared from -3200 to 3200.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-3200, 3200)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.PinBarrelKeystoneV)]
        [PriorityStandard(PriorityType.Low)]
        public int PinBarrelKeystoneV
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Pin or barrel rotation, declared from -3200 to 3200.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-3200, 3200)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.PinBarrelRotation)]
        [PriorityStandard(PriorityType.Low)]
        public int PinBarrelRotation
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Edge blend widths for the four sides are declared from 0 to 60. Their commands are among
        /// those kept by EdgeBlendProjectorParameterInfoTable.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_Top)]
        public int EdgeBlendTop
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Bottom edge blend width, declared from 0 to 60.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_Bottom)]
        public int EdgeBlendBottom
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Left edge blend width, declared from 0 to 60.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_Left)]
        public int EdgeBlendLeft
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Right edge blend width, declared from 0 to 60.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_Right)]
        public int EdgeBlendRight
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// The four Blu side values share the 0 to 60 range of the blend widths and are read and
        /// written by their own Eblend_Blu commands.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BluTop)]
        public int EdgeBlendBluTop
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Blu value for the bottom side, declared from 0 to 60.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BluBottom)]
        public int EdgeBlendBluBottom
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Blu value for the left side, declared from 0 to 60.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BluLeft)]
        public int EdgeBlendBluLeft
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Blu value for the right side, declared from 0 to 60.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BluRight)]
        public int EdgeBlendBluRight
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Per-colour Blu values are signed, declared from -30 to 30, unlike the side values.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-30, 30)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BluRed)]
        public int EdgeBlendBluRed
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Blue component of the Blu colour values, declared from -30 to 30.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-30, 30)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BluBlue)]
        public int EdgeBlendBluBlue
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Green component of the Blu colour values, declared from -30 to 30.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-30, 30)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BluGreen)]
        public int EdgeBlendBluGreen
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Start positions for each blend side, declared from 0 to 60 and kept in the edge blend
        /// lookup table.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_TopStart)]
        public int EdgeBlendTopStart
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Bottom blend start position, declared from 0 to 60.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BottomStart)]
        public int EdgeBlendBottomStart
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Left blend start position, declared from 0 to 60.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_LeftStart)]
        public int EdgeBlendLeftStart
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Right blend start position, declared from 0 to 60.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_RightStart)]
        public int EdgeBlendRightStart
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Combined Blu value, hidden from browsing but still kept by the edge blend lookup table
        /// switch.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(0, 60)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BluAll)]
        public int EdgeBlendBluAll
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Blend gamma adjustment, declared from -11 to 11. Its command is not among those kept by
        /// EdgeBlendProjectorParameterInfoTable.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(-11, 11)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_GammaAdjust)]
        public int EdgeBlendGammaAdjust
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Blu gamma adjustment, declared from -11 to 11. Like EdgeBlendGammaAdjust, it is left out
        /// of the edge blend lookup table.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(-11, 11)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Eblend_BluGammaAdjust)]
        public int EdgeBlendBluGammaAdjust
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Overscan mode, written by the Overscan reply.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(Overscan.Auto)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Overscan)]
        [PriorityStandard(PriorityType.Medium)]
        public Overscan OverScan
        {
            get;
            set;
        } = Overscan.Auto;

        /// <summary>
        /// Blanking amounts for each side are declared from 0 to 200, with 0 as no blanking.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.BlankingTop)]
        [PriorityStandard(PriorityType.Medium)]
        public int BlankingTop
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Bottom blanking, declared from 0 to 200.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.BlankingBottom)]
        [PriorityStandard(PriorityType.Medium)]
        public int BlankingBottom
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Left blanking, declared from 0 to 200.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.BlankingLeft)]
        [PriorityStandard(PriorityType.Medium)]
        public int BlankingLeft
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Right blanking, declared from 0 to 200.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.BlankingRight)]
        [PriorityStandard(PriorityType.Medium)]
        public int BlankingRight
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Colour space. The group gamut Auto request writes only this property and leaves
        /// ColorMode, ColorTemp and ColorMax as they were.
        /// </summary>
        [PriorityStandard(PriorityType.High)]
        [Browsable(true)]
        [DefaultValue(ColorSpace.Auto)]
        [Category(TitanParameterNames.Gamut.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.ColorSpace)]
        public ColorSpace ColorSpace
        {
            get;
            set;
        } = ColorSpace.Auto;

        /// <summary>
        /// Edge blend on or off, exchanged with the device as 0 or 1. While power is on, it is part
        /// of the ImportantBand list.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.Eblend_Status)]
        public bool EdgeBlendStatus
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Blend alignment pattern on or off, exchanged as 0 or 1.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.Eblend_AlignPattern)]
        public bool EdgeBlendAlignPattern
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Altitude setting. The RequestAltitude reply writes it, while the separate AltitudeInfo
        /// reply writes AltitudeInfo.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(Altitude2.Auto)]
        [Category(TitanParameterNames.Setup.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.RequestAltitude)]
        [PriorityStandard(PriorityType.Low)]
        public Altitude2 HighAltitude
        {
            get;
            set;
        } = Altitude2.Auto;

        /// <summary>
        /// Screen setting preset, exchanged as the enum's integer value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(ScreenSetting1.Name1)]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.ScreenSetting)]
        public ScreenSetting1 ScreenSetting
        {
            get;
            set;
        } = ScreenSetting1.Name1;

        /// <summary>
        /// Auto power on flag, exchanged as 0 or 1.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Setup.Group.General)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.AutoPowerOn)]
        [PriorityStandard(PriorityType.Low)]
        public bool AutoPowerOn
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Auto power off flag, exchanged as 0 or 1.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Setup.Group.General)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.AutoPowerOff)]
        [PriorityStandard(PriorityType.Low)]
        public bool AutoPowerOff
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Startup logo choice, exchanged as the enum's integer value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(StartupLogo.Off)]
        [Category(TitanParameterNames.Setup.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.StartupLogo)]
        [PriorityStandard(PriorityType.Low)]
        public StartupLogo StartupLogo
        {
            get;
            set;
        } = StartupLogo.Off;

        /// <summary>
        /// Blank screen colour; a new instance holds BlankScreen1.Blue.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(BlankScreen1.Black)]
        [Category(TitanParameterNames.Setup.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.BlankScreen)]
        [PriorityStandard(PriorityType.Low)]
        public BlankScreen1 BlankScreen
        {
            get;
            set;
        } = BlankScreen1.Blue;

        /// <summary>
        /// Trigger output 1 mode; Trigger2 is independent and set by its own command.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(Trigger.Off)]
        [Category(TitanParameterNames.Setup.Group.Trigger)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Trigger1)]
        [PriorityStandard(PriorityType.Low)]
        public Trigger Trigger1
        {
            get;
            set;
        } = Trigger.Off;

        /// <summary>
        /// Trigger output 2 mode.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(Trigger.Off)]
        [Category(TitanParameterNames.Setup.Group.Trigger)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Trigger2)]
        [PriorityStandard(PriorityType.Low)]
        public Trigger Trigger2
        {
            get;
            set;
        } = Trigger.Off;

        /// <summary>
        /// Automatic source search flag, exchanged as 0 or 1.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Source.Group.General)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.AutoSource)]
        [PriorityStandard(PriorityType.Low)]
        public bool AutoSource
        {
            get;
            set;
        } = false;

        /// <summary>
        /// IR remote enable, starting true.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [Category(TitanParameterNames.Setup.Group.General)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.IREnable)]
        [PriorityStandard(PriorityType.Low)]
        public bool IREnable
        {
            get;
            set;
        } = true;

        /// <summary>
        /// IR code, declared from 0 to 5.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 5)]
        [Category(TitanParameterNames.Setup.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.IRCode)]
        [PriorityStandard(PriorityType.Low)]
        public int IRCode
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// On-screen menu language, exchanged as the enum's integer value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(OSDLanguage.English)]
        [Category(TitanParameterNames.Setup.Group.Osd)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.OSDLanguage)]
        [PriorityStandard(PriorityType.Low)]
        public OSDLanguage OSDLanguage
        {
            get;
            set;
        } = OSDLanguage.English;

        /// <summary>
        /// On-screen menu position, starting at Center.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(OSDMenuPosition.Center)]
        [Category(TitanParameterNames.Setup.Group.Osd)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.OSDMenuPos)]
        [PriorityStandard(PriorityType.Low)]
        public OSDMenuPosition OSDMenuPos
        {
            get;
            set;
        } = OSDMenuPosition.Center;

        /// <summary>
        /// On-screen menu transparency, starting Opaque.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(OSDTransparency.Opaque)]
        [Category(TitanParameterNames.Setup.Group.Osd)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.OSDTransparency)]
        [PriorityStandard(PriorityType.Low)]
        public OSDTransparency OSDTransparency
        {
            get;
            set;
        } = OSDTransparency.Opaque;

        /// <summary>
        /// On-screen menu timeout choice, starting at the n15 value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(OSDTimer.n15)]
        [Category(TitanParameterNames.Setup.Group.Osd)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.OSDTimer)]
        [PriorityStandard(PriorityType.Low)]
        public OSDTimer OSDTimer
        {
            get;
            set;
        } = OSDTimer.n15;

        /// <summary>
        /// On-screen menu rotation, starting Off.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(OSDRotation.Off)]
        [Category(TitanParameterNames.Setup.Group.Osd)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.OSDRotation)]
        [PriorityStandard(PriorityType.Low)]
        public OSDRotation OSDRotation
        {
            get;
            set;
        } = OSDRotation.Off;

        /// <summary>
        /// On-screen message box flag, starting true.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [Category(TitanParameterNames.Setup.Group.Osd)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.OSDMessageBox)]
        [PriorityStandard(PriorityType.Low)]
        public bool OSDMessageBox
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Memory preset to recall, starting at None and exchanged as an integer.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(MemoryPreset.None)]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.RecallPreset)]
        [PriorityStandard(PriorityType.Medium)]
        public MemoryPreset RecallPreset
        {
            get;
            set;
        } = MemoryPreset.None;

        /// <summary>
        /// Lens lock flag, listed first in the Lens category.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Images.Group.Lens)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.LensLock)]
        [PriorityStandard(PriorityType.Low)]
        public bool LensLock
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Image freeze flag, exchanged as 0 or 1.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.Freeze)]
        [PriorityStandard(PriorityType.Medium)]
        public bool Freeze
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Automatic test pattern flag, hidden from browsing.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.AutoTestPattern)]
        [PriorityStandard(PriorityType.Medium)]
        public bool AutoTestPattern
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Active warp mode. The ActiveCustomMode command sets it, and GetWarpMode returns it.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(WarpMode.Off)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.ActiveCustomMode)]
        [PriorityStandard(PriorityType.Low)]
        public WarpMode ActiveWarp
        {
            get;
            set;
        } = WarpMode.Off;

        /// <summary>
        /// Warp slot selection. The Warp command sets it, and WarpSlotID returns its integer value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(WarpCustomMode2.Off)]
        [Category(TitanParameterNames.Analyse.Group.DistortionImageProcessing)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Warp)]
        [PriorityStandard(PriorityType.Low)]
        public WarpCustomMode2 WarpCustomModeEx
        {
            get;
            set;
        } = WarpCustomMode2.Off;

        /// <summary>
        /// Lens type. It is in the Lens category and, while power is on, in the ImportantBand list.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(LensType1.Normal1)]
        [Category(TitanParameterNames.Images.Group.Lens)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.LensType)]
        public LensType1 LensType
        {
            get;
            set;
        } = LensType1.Normal1;

        /// <summary>
        /// Lens throw. It is declared with a fractional range but stored as int, so replies pass
        /// through GetIntegerValue.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0.0)]
        [Range(0, 10.0)]
        [Category(TitanParameterNames.Images.Group.Lens)]
        [Description("Set Projector lens throw value")]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.LensThrow)]
        public int LensThrow
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Keystone lens throw. GetCommandValue reports it for KeystoneLensThrow, but no case in
        /// SetCommandValue writes it, so only the setter changes it.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Description("Set Projector KEYSTONE Lens throw value as part of calibration process")]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.KeystoneLensThrow)]
        public int KeystoneLensThrow
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Pin or barrel lens throw, reported under the PinCushionLensThrow command; only the
        /// setter changes it.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Description("Set Projector KEYSTONE Lens throw value as part of calibration process")]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.PinCushionLensThrow)]
        public int PinBarrelLensThrow
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Dynamic black flag, exchanged as 0 or 1.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.DynamicBlack)]
        [PriorityStandard(PriorityType.Medium)]
        public bool DynamicBlack
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Noise reduction level, starting at Medium.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(NoiseReduction.Medium)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.NoiseReductionLevel)]
        [PriorityStandard(PriorityType.Low)]
        public NoiseReduction NoiseReductionLevel
        {
            get;
            set;
        } = NoiseReduction.Medium;

        /// <summary>
        /// Picture-in-picture on or off.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Images.Group.Picture)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.PipMode)]
        [PriorityStandard(PriorityType.Low)]
        public bool PipMode
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Source shown in the picture-in-picture window.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(PipInput.HDMI1)]
        [Category(TitanParameterNames.Images.Group.Picture)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.PipInput)]
        [PriorityStandard(PriorityType.Low)]
        public PipInput PipInput
        {
            get;
            set;
        } = PipInput.HDMI1;

        /// <summary>
        /// Picture-in-picture window position, starting TopLeft.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(PipPosition.TopLeft)]
        [Category(TitanParameterNames.Images.Group.Picture)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.PipPosition)]
        [PriorityStandard(PriorityType.Low)]
        public PipPosition PipPosition
        {
            get;
            set;
        } = PipPosition.TopLeft;

        /// <summary>
        /// LAN control option flag, starting true and exchanged as 0 or 1.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [Category(TitanParameterNames.Setup.Group.Lan)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.LanAmxControl)]
        [PriorityStandard(PriorityType.Low)]
        public bool LanAmxControl
        {
            get;
            set;
        } = true;

        // status
        [Browsable(true)]
        [DefaultValue(ErrorStatus.OK)]
        [Category(TitanParameterNames.Analyse.Group.ErrorStatus)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.ErrorStatus)]
        public ErrorStatus ErrorStatus
        {
            get;
            set;
        } = ErrorStatus.OK;

        /// <summary>
        /// Error code, declared from 0 to 9. It keeps its value only while ErrorStatus is Error; a
        /// later non-Error status reply resets it.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 9)]
        [Category(TitanParameterNames.Analyse.Group.ErrorStatus)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.ErrorCode)]
        public int ErrorCode
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Altitude condition reported by the AltitudeInfo reply; the command sent to request it
        /// differs from the one named in its attribute.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(AltitudeInfo.Normal)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.RequestAltitude)]
        public AltitudeInfo AltitudeInfo
        {
            get;
            set;
        } = AltitudeInfo.Normal;

        /// <summary>
        /// Fan speed text with a private setter. Only the FanSpeed reply and InitVirtualProjector
        /// change it.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("")]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.String)]
        [CommandByPath(ProjectorCommand.FanSpeed)]
        [PriorityStandard(PriorityType.Low)]
        public string FanSpeedInfo { get; private set; } = string.Empty;

        #region Advanced IP parameters

        /// <summary>
        /// Hue, saturation, gain and white-balance values per colour are declared from 0 to 500 and
        /// start at 250, the middle of that range. Each one maps one to one onto its HSG command in
        /// both directions.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGHueRed)]
        public int HSGHueRed
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Green hue, same 0 to 500 range as HSGHueRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGHueGreen)]
        public int HSGHueGreen
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Blue hue, same 0 to 500 range as HSGHueRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGHueBlue)]
        public int HSGHueBlue
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Cyan hue, same 0 to 500 range as HSGHueRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGHueCyan)]
        public int HSGHueCyan
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Magenta hue, same 0 to 500 range as HSGHueRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGHueMagenta)]
        public int HSGHueMagenta
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Yellow hue, same 0 to 500 range as HSGHueRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGHueYellow)]
        public int HSGHueYellow
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Saturation values per colour follow the same 0 to 500 range, starting at 250.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGSaturationRed)]
        public int HSGSaturationRed
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Green saturation, same range as HSGSaturationRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGSaturationGreen)]
        public int HSGSaturationGreen
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Blue saturation, same range as HSGSaturationRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGSaturationBlue)]
        public int HSGSaturationBlue
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Cyan saturation, same range as HSGSaturationRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGSaturationCyan)]
        public int HSGSaturationCyan
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Magenta saturation, same range as HSGSaturationRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGSaturationMagenta)]
        public int HSGSaturationMagenta
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Yellow saturation, same range as HSGSaturationRed.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGSaturationYellow)]
        public int HSGSaturationYellow
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Gain values per colour follow the same 0 to 500 range, starting at 250.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGGainRed)]
        public int HSGGainRed
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Green gain in the HSG set.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGGainGreen)]
        public int HSGGainGreen
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Blue gain in the HSG set.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGGainBlue)]
        public int HSGGainBlue
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Cyan gain in the HSG set.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGGainCyan)]
        public int HSGGainCyan
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Magenta gain in the HSG set.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGGainMagenta)]
        public int HSGGainMagenta
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Yellow gain in the HSG set.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGGainYellow)]
        public int HSGGainYellow
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// White balance per primary colour, same 0 to 500 range, starting at 250.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGWhiteBalanceRed)]
        public int HSGWhiteBalanceRed
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Green white balance in the HSG set.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGWhiteBalanceGreen)]
        public int HSGWhiteBalanceGreen
        {
            get;
            set;
        } = 250;

        /// <summary>
        /// Blue white balance in the HSG set.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(250)]
        [Range(0, 500)]
        [Category(TitanParameterNames.Gamut.Group.HSG)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HSGWhiteBalanceBlue)]
        public int HSGWhiteBalanceBlue
        {
            get;
            set;
        } = 250;
        #endregion

        #region Schedule

        /// <summary>
        /// Date as string d/m/y where the d day will be 01-31, m month 01-12, y year from 0 to 99
        /// </summary>
        [Browsable(true)]
        [DefaultValue("0")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Date)]
        [CommandByPath(ProjectorCommand.Date)]
        public string Date
        {
            // Starts empty. When GetDateValue yields null, SetCommandValue keeps the previous
            // string, so a malformed reply does not wipe a stored date.
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// Time as string H:M:S where the H Hour will be 00-23, M Minute 0-59 and S Second 0-59
        /// </summary>
        [Browsable(true)]
        [DefaultValue("0")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Time)]
        [CommandByPath(ProjectorCommand.Time)]
        public string Time
        {
            // Starts empty. When GetTimeValue yields null, the previous string is kept.
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// Time zone index, declared from 0 to 24.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 24)]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.TimeZone)]
        [PriorityStandard(PriorityType.Low)]
        public int TimeZone
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Gets or sets whether the scheduled power on/off is enabled
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.SchedulePower)]
        [PriorityStandard(PriorityType.Low)]
        public bool SchedulePower
        {
            // Exchanged as 0 or 1. The day and time fields below keep their values whether this
            // flag is on or off.
            get;
            set;
        } = false;
        /// <summary>
        /// First schedule on day
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Day)]
        [CommandByPath(ProjectorCommand.Schedule1OnDay)]
        [PriorityStandard(PriorityType.Low)]
        public string Schedule1OnDay
        {
            // Day set for the first power-on; a null parse result from GetDaysValue keeps the
            // previous value.
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// First schedule on time as string hh:mm:ss (hour, minutes and seconds)
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Time)]
        [CommandByPath(ProjectorCommand.Schedule1OnTime)]
        [PriorityStandard(PriorityType.Low)]
        public string Schedule1OnTime
        {
            // Time for the first power-on; a null parse result keeps the previous value.
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// First schedule off day
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Day)]
        [CommandByPath(ProjectorCommand.Schedule1OffDay)]
        [PriorityStandard(PriorityType.Low)]
        public string Schedule1OffDay
        {
            // Day set for the first power-off; a null parse result keeps the previous value.
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// First schedule off time as string hh:mm:ss (hour, minutes and seconds)
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Time)]
        [CommandByPath(ProjectorCommand.Schedule1OffTime)]
        [PriorityStandard(PriorityType.Low)]
        public string Schedule1OffTime
        {
            // Time for the first power-off; a null parse result keeps the previous value.
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// Second schedule on day
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Day)]
        [CommandByPath(ProjectorCommand.Schedule2OnDay)]
        [PriorityStandard(PriorityType.Low)]
        public string Schedule2OnDay
        {
            // Day set for the second power-on, handled like the first schedule.
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// Second schedule on time as string hh:mm:ss (hour, minutes and seconds)
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Time)]
        [CommandByPath(ProjectorCommand.Schedule2OnTime)]
        [PriorityStandard(PriorityType.Low)]
        public string Schedule2OnTime
        {
            // Time for the second power-on, handled like the first schedule.
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// Second schedule off day
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Day)]
        [CommandByPath(ProjectorCommand.Schedule2OffDay)]
        [PriorityStandard(PriorityType.Low)]
        public string Schedule2OffDay
        {
            // Day set for the second power-off, handled like the first schedule.
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// Second schedule off time as string hh:mm:ss (hour, minutes and seconds)
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Time)]
        [CommandByPath(ProjectorCommand.Schedule2OffTime)]
        [PriorityStandard(PriorityType.Low)]
        public string Schedule2OffTime
        {
            // Time for the second power-off, handled like the first schedule.
            get;
            set;
        } = string.Empty;
        #endregion


        #region Misc settings

        /// <summary>
        /// Arc corrections for each side are hidden from browsing and declared from 0 to 255.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(0, 255)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.ArcTop)]
        public int ArcTop
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Bottom arc correction, declared from 0 to 255.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(0, 255)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.ArcBottom)]
        public int ArcBottom
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Left arc correction, declared from 0 to 255.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(0, 255)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.ArcLeft)]
        public int ArcLeft
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Right arc correction, declared from 0 to 255.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(0, 255)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.ArcRight)]
        public int ArcRight
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Brightness correction mode, starting Auto.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(BrightnessCorrection.Auto)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.BrightnessCorrection)]
        [PriorityStandard(PriorityType.Medium)]
        public BrightnessCorrection BrightnessCorrection { get; set; } = BrightnessCorrection.Auto;

        /// <summary>
        /// Smoothing mode. DPWarpType derives its resolution format from this value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(SmoothPicture.Off)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.SmoothPicture)]
        [PriorityStandard(PriorityType.Medium)]
        public SmoothPicture SmoothPicture { get; set; } = SmoothPicture.Off;

        /// <summary>
        /// Light-off timer choice, starting DISABLE.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(LightOffTimer.DISABLE)]
        [Category(TitanParameterNames.Setup.Group.LightOff)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.LightOffTimer)]
        [PriorityStandard(PriorityType.Medium)]
        public LightOffTimer LightOffTimer { get; set; } = LightOffTimer.DISABLE;

        /// <summary>
        /// Carries no parameter attributes; only the ConstantBrightness reply and direct assignment
        /// change it, and it is sent back as 0 or 1.
        /// </summary>
        public bool ConstantBrightness { get; set; } = false;

        /// <summary>
        /// Reported state of constant brightness, also without parameter attributes and exchanged
        /// as 0 or 1.
        /// </summary>
        public bool ConstantBrightnessState { get; set; } = false;

        /// <summary>
        /// MUBC enable setting, starting Off.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(MubcEnable.Off)]
        [Category(TitanParameterNames.Gamut.Group.Mubc)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.MubcEnable)]
        [PriorityStandard(PriorityType.Medium)]
        public MubcEnable MubcEnable { get; set; } = MubcEnable.Off;

        /// <summary>
        /// Instant startup flag, exchanged as 0 or 1.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.InstantStartup)]
        [PriorityStandard(PriorityType.Medium)]
        public bool InstantStartup { get; set; } = false;

        /// <summary>
        /// Standby power mode, starting Eco. GetCategoryParameters appends its command to the
        /// Schedule category.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(StandbyPower.Eco)]
        [Category(TitanParameterNames.Reliability.Group.EcoMode)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.StandbyPower)]
        [PriorityStandard(PriorityType.Medium)]
        public StandbyPower StandbyPower { get; set; } = StandbyPower.Eco;

        /// <summary>
        /// Standby period choice, starting Off.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(StandbyPeriod.Off)]
        [Category(TitanParameterNames.Reliability.Group.EcoMode)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.StandbyPeriod)]
        [PriorityStandard(PriorityType.Medium)]
        public StandbyPeriod StandbyPeriod { get; set; } = StandbyPeriod.Off;

        /// <summary>
        /// Hot key assignments all start at HotKey1.PictureMode, and each has its own command.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(HotKey1.PictureMode)]
        [Category(TitanParameterNames.Setup.Group.HotKey)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Hotkey1)]
        [PriorityStandard(PriorityType.Medium)]
        public HotKey1 Hotkey1 { get; set; } = HotKey1.PictureMode;

        /// <summary>
        /// Second hot key assignment.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(HotKey1.PictureMode)]
        [Category(TitanParameterNames.Setup.Group.HotKey)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Hotkey2)]
        [PriorityStandard(PriorityType.Medium)]
        public HotKey1 Hotkey2 { get; set; } = HotKey1.PictureMode;

        /// <summary>
        /// Third hot key assignment.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(HotKey1.PictureMode)]
        [Category(TitanParameterNames.Setup.Group.HotKey)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.Hotkey3)]
        [PriorityStandard(PriorityType.Medium)]
        public HotKey1 Hotkey3 { get; set; } = HotKey1.PictureMode;

        /// <summary>
        /// Keypad backlight flag, starting true.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [Category(TitanParameterNames.Setup.Group.Installation)]
        [ParameterType(PType.Boolean)]
        [CommandByPath(ProjectorCommand.KeyBacklight)]
        [PriorityStandard(PriorityType.Medium)]
        public bool KeyBacklight { get; set; } = true;

        /// <summary>
        /// Smear reduction mode, starting Off.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(SmearReduction.Off)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.SmearReduction)]
        [PriorityStandard(PriorityType.Medium)]
        public SmearReduction SmearReduction { get; set; } = SmearReduction.Off;

        /// <summary>
        /// Output frame rate choice, starting None.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(OutputFramerate.None)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.OutputFramerate)]
        [PriorityStandard(PriorityType.Medium)]
        public OutputFramerate OutputFramerate { get; set; } = OutputFramerate.None;

        /// <summary>
        /// Picture mute configuration, starting BlackOnly.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(PicMuteConfig.BlackOnly)]
        [Category(TitanParameterNames.Setup.Group.PicMute)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.PicMuteConfig)]
        [PriorityStandard(PriorityType.Medium)]
        public PicMuteConfig PicMuteConfig { get; set; } = PicMuteConfig.BlackOnly;

        /// <summary>
        /// Fade used when the picture mute turns on.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(PicMuteFade.Off)]
        [Category(TitanParameterNames.Setup.Group.PicMute)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.PicMuteFadeIn)]
        [PriorityStandard(PriorityType.Medium)]
        public PicMuteFade PicMuteFadeIn { get; set; } = PicMuteFade.Off;

        /// <summary>
        /// Fade used when the picture mute turns off.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(PicMuteFade.Off)]
        [Category(TitanParameterNames.Setup.Group.PicMute)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.PicMuteFadeOut)]
        [PriorityStandard(PriorityType.Medium)]
        public PicMuteFade PicMuteFadeOut { get; set; } = PicMuteFade.Off;
        /// <summary>
        /// input EDID settings
        /// </summary>
        [Browsable(true)]
        [DefaultValue(EdidModeHdmi.Auto)]
        [Category(TitanParameterNames.Setup.Group.EdidMode)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.EdidModeHDMI1)]
        [PriorityStandard(PriorityType.Low)]
        public EdidModeHdmi EdidModeHdmi1 { get; set; } = EdidModeHdmi.Auto;

        /// <summary>
        /// EDID mode for the second input, sharing the EdidModeHdmi enum with the first input and
        /// EdidModeDp.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(EdidModeHdmi.Auto)]
        [Category(TitanParameterNames.Setup.Group.EdidMode)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.EdidModeHdmi2)]
        [PriorityStandard(PriorityType.Low)]
        public EdidModeHdmi EdidModeHdmi2 { get; set; } = EdidModeHdmi.Auto;

        /// <summary>
        /// The third and fourth inputs use the separate EdidModeHdmi3D enum.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(EdidModeHdmi3D.Auto)]
        [Category(TitanParameterNames.Setup.Group.EdidMode)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.EdidModeHdmi3)]
        [PriorityStandard(PriorityType.Low)]
        public EdidModeHdmi3D EdidModeHdmi3 { get; set; } = EdidModeHdmi3D.Auto;
        /// <summary>
        /// EDID mode for the fourth input, using EdidModeHdmi3D.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(EdidModeHdmi3D.Auto)]
        [Category(TitanParameterNames.Setup.Group.EdidMode)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.EdidModeHdmi4)]
        [PriorityStandard(PriorityType.Low)]
        public EdidModeHdmi3D EdidModeHdmi4 { get; set; } = EdidModeHdmi3D.Auto;
        /// <summary>
        /// EDID mode stored with the EdidModeHdmi enum and exchanged through the EdidModeDp
        /// command.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(EdidModeHdmi.Auto)]
        [Category(TitanParameterNames.Setup.Group.EdidMode)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.EdidModeDp)]
        [PriorityStandard(PriorityType.Low)]
        public EdidModeHdmi EdidModeDp { get; set; } = EdidModeHdmi.Auto;

        /// <summary>
        /// EDID mode for the HDBaseT input, using its own enum.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(EdidModeHdbt.Auto)]
        [Category(TitanParameterNames.Setup.Group.EdidMode)]
        [ParameterType(PType.BasicConverter)]
        [CommandByPath(ProjectorCommand.EdidModeHdbt)]
        [PriorityStandard(PriorityType.Low)]
        public EdidModeHdbt EdidModeHdbt { get; set; } = EdidModeHdbt.Auto;
        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public Projector()
        {
            // Runs after the base class's default constructor.
            Init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="information">ProjectorInformation type, containing description of projector model type and netwrok I/P addresses etc.</param>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // Runs after the base constructor has received the information object, so anything
            // InitModel needs from it is already present.
            Init();
        }

        /// <summary>
        /// Common Projector constructor, used to ensure base class has proper enum value for the projector model
        /// </summary>
        private void Init()
        {
            // Declares this model's type to the base class before any defaults are read.
            InitModel(ModelType.Titan410004KUHD);
            // Seeds the backing fields from the shared parameter table; auto-properties keep their
            // initializer values.
            ResetDefaults();
        }

        /// <summary>
        /// Used to initialse projecor model paramters on constructor
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Fills fixed readings for a simulated device. Values without setters are written
            // through their backing fields, as with _signal here.
            AtmosAltitude = "30";
            AtmosPressure = "0.01(5120)";
            // Signal has no setter, so the field is written directly; ExeCommandOnly later
            // replaces or clears it through the signal actions.
            _signal = "3840x2160@60Hz";
            ACVoltage = "50";
            FanSpeedInfo = "fs1;info";
            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";
            TotalHours = 12345;
            // A simulated device starts reporting ErrorStatus.Detected, matching the state
            // ActionSignalEnable sets.
            ErrorStatus = ErrorStatus.Detected;
        }
        #endregion

        #region IProjector Members

        #region From IGroupProjector

        /// <summary>
        /// Enabling keeps any 3D format that is already on and turns Off into Auto; disabling
        /// always forces Off. For example, Sequential stays Sequential when enabled, and becomes
        /// Off when disabled.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            if (enabled)
            {
                if (Format3D == Format3D4K.Off)
                    Format3D = Format3D4K.Auto;
            }
            else
            {
                Format3D = Format3D4K.Off;
            }
        }

        /// <summary>
        /// Converts a group pattern to this model's enum. Values outside the eight listed cases
        /// leave TestPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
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
                    TestPattern = TestPattern1.GrayHorizontal;
                    break;
                case GroupTestPattern.GreyVertical:
                    TestPattern = TestPattern1.GrayVertical;
                    break;
                case GroupTestPattern.White:
                    TestPattern = TestPattern1.White;
                    break;
                case GroupTestPattern.Off:
                    TestPattern = TestPattern1.Off;
                    break;
                case GroupTestPattern.AlignmentGrid:
                    TestPattern = TestPattern1.Crosshatch;
                    break;
            }
        }

        /// <summary>
        /// Returns the integer of the model pattern that corresponds to the group value, not the
        /// pattern currently shown. For example, AlignmentGrid gives (int)TestPattern1.Crosshatch
        /// whatever TestPattern holds.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    return (int)TestPattern1.Black;
                case GroupTestPattern.CheckerBoard:
                    return (int)TestPattern1.ANSICheckBoard;
                case GroupTestPattern.ColourBar:
                    return (int)TestPattern1.ColorBar;
                case GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern1.GrayHorizontal;
                case GroupTestPattern.GreyVertical:
                    return (int)TestPattern1.GrayVertical;
                case GroupTestPattern.White:
                    return (int)TestPattern1.White;
                case GroupTestPattern.Off:
                    return (int)TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern1.Crosshatch;
            }
            // Signals that the group value has no counterpart on this model.
            return -1;
        }


        /// <summary>
        /// Five group inputs have a mapping; GroupInput.SDI3G becomes InputTitan.ThreeGSDI, and
        /// other values change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    Input = InputTitan.HDMI1;
                    break;
                case GroupInput.HDMI2:
                    Input = InputTitan.HDMI2;
                    break;
                case GroupInput.HDBaseT:
                    Input = InputTitan.HDBaseT;
                    break;
                case GroupInput.SDI3G:
                    Input = InputTitan.ThreeGSDI;
                    break;
                case GroupInput.DisplayPort1:
                    Input = InputTitan.DisplayPort;
                    break;
            }
        }

        /// <summary>
        /// Converts a group input to this model's input integer, or -1 when there is no mapping,
        /// without reading Input.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    return (int)InputTitan.HDMI1;
                case GroupInput.HDMI2:
                    return (int)InputTitan.HDMI2;
                case GroupInput.HDBaseT:
                    return (int)InputTitan.HDBaseT;
                case GroupInput.SDI3G:
                    return (int)InputTitan.ThreeGSDI;
                case GroupInput.DisplayPort1:
                    return (int)InputTitan.DisplayPort;
            }
            return -1;
        }


        /// <summary>
        /// Maps the four desktop and ceiling group orientations to the fixed front or rear values;
        /// other group values change nothing.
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
        /// Converts a group orientation to this model's orientation integer, or -1 when there is no
        /// mapping.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Orientation.FrontTableTop;
                case GroupOrientation.DesktopRear:
                    return (int)Orientation.RearTableTop;
                case GroupOrientation.CeilingFront:
                    return (int)Orientation.FrontCeiling;
                case GroupOrientation.CeilingRear:
                    return (int)Orientation.RearCeiling;
            }
            return -1;
        }


        /// <summary>
        /// Maps the six group gamma values. G235 is the one whose target name differs, becoming
        /// Gamma2.Film.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    Gamma = Gamma2.G10;
                    break;
                case GroupGamma.G18:
                    Gamma = Gamma2.G18;
                    break;
                case GroupGamma.G20:
                    Gamma = Gamma2.G20;
                    break;
                case GroupGamma.G22:
                    Gamma = Gamma2.G22;
                    break;
                case GroupGamma.G235:
                    Gamma = Gamma2.Film;
                    break;
                case GroupGamma.G25:
                    Gamma = Gamma2.G25;
                    break;
            }
        }

        /// <summary>
        /// Mirrors the setter's mapping as integers, including G235 to Gamma2.Film, and returns -1
        /// for other values.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    return (int)Gamma2.G10;
                case GroupGamma.G18:
                    return (int)Gamma2.G18;
                case GroupGamma.G20:
                    return (int)Gamma2.G20;
                case GroupGamma.G22:
                    return (int)Gamma2.G22;
                case GroupGamma.G235:
                    return (int)Gamma2.Film;
                case GroupGamma.G25:
                    return (int)Gamma2.G25;
            }
            return -1;
        }


        /// <summary>
        /// Every case sets ColorMode to D3200Min before ColorTemp, so a temperature request also
        /// leaves the ColorMax path.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.C3200K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C7500K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Returns only the ColorTemp integer for the group value; the ColorMode the setter also
        /// writes is not reflected.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    return (int)ColorTemp.Native;
                case GroupColorTemp.C3200K:
                    return (int)ColorTemp.C3200K;
                case GroupColorTemp.C5400K:
                    return (int)ColorTemp.C5400K;
                case GroupColorTemp.C6500K:
                    return (int)ColorTemp.C6500K;
                case GroupColorTemp.C7500K:
                    return (int)ColorTemp.C7500K;
                case GroupColorTemp.C9300K:
                    return (int)ColorTemp.C9300K;
            }
            return -1;
        }


        /// <summary>
        /// Gamut requests follow three paths: Auto writes ColorSpace only; Native and the five
        /// temperatures set ColorMode to D3200Min plus ColorTemp; the rest set ColorMode to Color
        /// plus a ColorMax choice.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto:
                    ColorSpace = ColorSpace.Auto;
                    break;
                case GroupGamut.Native:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.Native;
                    break;
                // Group names and model names differ on this path: Peak selects DCI, EBU selects
                // D65 and SMPTE_C selects D3200Min.
                case GroupGamut.Peak:
                    ColorMode = ColorMode.Color;
                    ColorMax = ColorMax1.DCI;
                    break;
                case GroupGamut.User1:
                    ColorMode = ColorMode.Color;
                    ColorMax = ColorMax1.User1;
                    break;
                case GroupGamut.User2:
                    ColorMode = ColorMode.Color;
                    ColorMax = ColorMax1.User2;
                    break;
                case GroupGamut.REC709:
                    ColorMode = ColorMode.Color;
                    ColorMax = ColorMax1.REC709;
                    break;
                case GroupGamut.EBU:
                    ColorMode = ColorMode.Color;
                    ColorMax = ColorMax1.D65;
                    break;
                case GroupGamut.SMPTE_C:
                    ColorMode = ColorMode.Color;
                    ColorMax = ColorMax1.D3200Min;
                    break;
                case GroupGamut.C3200K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupGamut.C5400K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupGamut.C6500K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupGamut.C7500K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    ColorMode = ColorMode.D3200Min;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Only Native and the five colour temperatures have a return value here. Auto, Peak,
        /// User1, User2, REC709, EBU and SMPTE_C fall through to -1 even though the setter handles
        /// them.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    return (int)ColorTemp.C3200K;
                case GroupGamut.C5400K:
                    return (int)ColorTemp.C5400K;
                case GroupGamut.C6500K:
                    return (int)ColorTemp.C6500K;
                case GroupGamut.C7500K:
                    return (int)ColorTemp.C7500K;
                case GroupGamut.C9300K:
                    return (int)ColorTemp.C9300K;
                case GroupGamut.Native:
                    return (int)ColorTemp.Native;
            }
            return -1;
        }


        /// <summary>
        /// Group dual-pipe becomes Format3D4K.Auto and sequential stays Sequential; other group
        /// formats leave Format3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe:
                    Format3D = Format3D4K.Auto;
                    break;
                case GroupFormat3D.Sequential:
                    Format3D = Format3D4K.Sequential;
                    break;
            }
        }

        /// <summary>
        /// Converts the two supported group 3D formats to integers, or -1 for any other.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe:
                    return (int)Format3D4K.Auto;
                case GroupFormat3D.Sequential:
                    return (int)Format3D4K.Sequential;
            }
            return -1;
        }


        /// <summary>
        /// Accepts the call and changes nothing, so a group frame-rate request has no effect on
        /// this model.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            // not currently supported in Firmware
        }

        /// <summary>
        /// Reports -1 for every frame-rate value, the same result as an unmapped value in the other
        /// overloads.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // not currently supported in Firmware
            return -1;
        }


        /// <summary>
        /// Maps the three group dark times one to one; other values leave DarkTime3D unchanged.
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
        /// Converts the three dark-time group values to integers, or -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs:
                    return (int)DarkTime3D.t650us;
                case GroupDarkTime3D.t1300µs:
                    return (int)DarkTime3D.t1300us;
                case GroupDarkTime3D.t1950µs:
                    return (int)DarkTime3D.t1950us;
            }
            return -1;
        }


        /// <summary>
        /// Maps left and right dominance; other values leave Dominance3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    Dominance3D = Dominance3D.Left;
                    break;
                case GroupDominance3D.Right:
                    Dominance3D = Dominance3D.Right;
                    break;
            }
        }

        /// <summary>
        /// Converts the two dominance values to integers, or -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
            }
            return -1;
        }

        #endregion

        #region From IGamutData

        /// <summary>
        /// Edge Blend parameters lookup table to create the dialog box
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            // Builds a new dictionary on every read. The lookup is not cached, so each call
            // queries the parameter table again.
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> lookupTable = new Dictionary<ProjectorCommand, ParameterInfo>();
                try
                {
                    // Starts from every ParameterInfo in the EdgeBlend category and filters it
                    // down to the commands listed in the switch below.
                    ParameterInfo[] pi = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);
                    ProjectorCommand command = ProjectorCommand.None;
                    bool cmdFound = false;
                    // Each listed command is stored under its own value. Commands not listed, such
                    // as the corner or gamma adjust entries if the category holds them, are
                    // skipped.
                    foreach (ParameterInfo item in pi)
                    {
                        switch (item.Command)
                        {
                            case ProjectorCommand.Eblend_Status:
                                command = ProjectorCommand.Eblend_Status;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_AlignPattern:
                                command = ProjectorCommand.Eblend_AlignPattern;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_Top:
                                command = ProjectorCommand.Eblend_Top;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_Bottom:
                                command = ProjectorCommand.Eblend_Bottom;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_Left:
                                command = ProjectorCommand.Eblend_Left;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_Right:
                                command = ProjectorCommand.Eblend_Right;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_BluTop:
                                command = ProjectorCommand.Eblend_BluTop;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_BluBottom:
                                command = ProjectorCommand.Eblend_BluBottom;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_BluLeft:
                                command = ProjectorCommand.Eblend_BluLeft;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_BluRight:
                                command = ProjectorCommand.Eblend_BluRight;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_BluRed:
                                command = ProjectorCommand.Eblend_BluRed;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_BluBlue:
                                command = ProjectorCommand.Eblend_BluBlue;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_BluGreen:
                                command = ProjectorCommand.Eblend_BluGreen;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_BluAll:
                                command = ProjectorCommand.Eblend_BluAll;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_LeftStart:
                                command = ProjectorCommand.Eblend_LeftStart;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_RightStart:
                                command = ProjectorCommand.Eblend_RightStart;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_TopStart:
                                command = ProjectorCommand.Eblend_TopStart;
                                cmdFound = true;
                                break;
                            case ProjectorCommand.Eblend_BottomStart:
                                command = ProjectorCommand.Eblend_BottomStart;
                                cmdFound = true;
                                break;
                            // Clearing the flag here keeps an unlisted command from reusing the
                            // previous item's key.
                            default:
                                command = ProjectorCommand.None;
                                cmdFound = false;
                                break;
                        }
                        if (cmdFound)
                        {
                            // The indexer overwrites rather than throws, so if the category lists
                            // a command twice, the later ParameterInfo wins.
                            lookupTable[command] = item;
                        }
                    }
                }
                catch (Exception) { }
                // When the parameter lookup throws, the empty catch swallows it and whatever
                // entries were added so far are returned, possibly none.
                return lookupTable;
            }
        }
        #endregion

        /// <summary>
        /// Titan410004KUHDProjector also support TCGD - Manual CGD
        /// </summary>
        public int TcgdCount
        {
            // Fixed at 2, the number of TCGD tables, Tcgd1Data and Tcgd2Data.
            get { return 2; }
        }
        #endregion

        #region IDPOmnitekWarpProjector Members

        /// <summary>
        /// Explicit interface member, so the flag is reachable only through an IWarpProjector
        /// reference; it reads and writes the per-instance _warpEnabled.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get
            {
                return _warpEnabled;
            }

            set
            {
                _warpEnabled = value;
            }
        }

        /// <summary>
        /// Reports this model's fixed warp processor value.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get
            {
                return WarpProcessor.Titan;
            }
        }

        /// <summary>
        /// Fixed to TCP/IP, which is why ConnectionIP and ConnectionPort matter and ComPort is only
        /// stored.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get
            {
                return WarpConnectionType.TcpIP;
            }
        }

        /// <summary>
        /// Fixed to false.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Reuses LanIP, so a LanIP reply handled by SetCommandValue also moves the warp connection
        /// address.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get
            {
                return LanIP;
            }
        }

        /// <summary>
        /// Fixed to WARP_IP_PORTNO for every instance.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get
            {
                return WARP_IP_PORTNO;
            }
        }

        /// <summary>
        /// Reads and writes _warpComPort without validation.
        /// </summary>
        string IWarpProjector.ComPort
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

        #endregion

        #region Public Methods
        /// <summary>
        /// Sets the value of the projector parameter corresponding to the ProjectorCommand
        /// </summary>
        /// <param name="dat">Value to be set returned in the DataPacket</param>
        /// <returns>True if parameter set else false</returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet is rejected before any state changes.
            if (dat == null)
                return false;

            // Clears any earlier parse error on the packet, so the Get helpers below start from a
            // clean state.
            dat.ResetParseError();
            // Stays true for every handled command and for actions; only the unknown-command path
            // clears it.
            bool isCommand = true;

            // Each case parses the reply with the getter that matches the property's type and
            // stores the result. Read-only properties are updated through their backing fields.
            switch (dat.Command)
            {
                case ProjectorCommand.Input:
                    // The enum cases cast the object from GetEnum to the property's enum type;
                    // other enum cases follow the same pattern.
                    Input = (InputTitan)dat.GetEnum(typeof(InputTitan));
                    break;
                case ProjectorCommand.TestPattern:
                    TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1));
                    break;
                case ProjectorCommand.AutoTestPattern:
                    AutoTestPattern = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LensLock:
                    LensLock = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LensType:
                    LensType = (LensType1)dat.GetEnum(typeof(LensType1));
                    break;
                case ProjectorCommand.LensThrow:
                    LensThrow = dat.GetIntegerValue();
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
                    ColorMax = (ColorMax1)dat.GetEnum(typeof(ColorMax1));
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
                // now values saved when values are set in Firmware
                case ProjectorCommand.MCGDData:
                    // captures multiple values (double values sent as string) that correspond to the MCGD values
                    McgdData[0] = dat.GetValueP7();
                    break;
                // Each MCGD or TCGD reply carries one value, so a full table arrives as a series
                // of packets, each writing only its own slot. For example, McgdData5 writes slot
                // 4.
                case ProjectorCommand.McgdData2:
                    // captures multiple values (double values sent as string) that correspond to the MCGD values
                    McgdData[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdData3:
                    // captures multiple values (double values sent as string) that correspond to the MCGD values
                    McgdData[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdData4:
                    // captures multiple values (double values sent as string) that correspond to the MCGD values
                    McgdData[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdData5:
                    // captures multiple values (double values sent as string) that correspond to the MCGD values
                    McgdData[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdData6:
                    // captures multiple values (double values sent as string) that correspond to the MCGD values
                    McgdData[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdData7:
                    // captures multiple values (double values sent as string) that correspond to the MCGD values
                    McgdData[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.McgdData8:
                    // captures multiple values (double values sent as string) that correspond to the MCGD values
                    McgdData[7] = dat.GetValueP7();
                    break;

                // TCGD1Data is slot 0; from Tcgd1Data2 on, the numeric suffix minus one gives the
                // slot.
                case ProjectorCommand.TCGD1Data:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data2:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data3:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data4:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data5:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data6:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data7:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data8:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data9:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data10:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data11:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data12:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data13:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd1Data14:
                    // captures multiple values (double values sent as string) that correspond to the TGCD1 values
                    Tcgd1Data[13] = dat.GetValueP7();
                    break;

                // The second table repeats the same command-to-slot pattern as the first.
                case ProjectorCommand.TCGD2Data:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data2:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data3:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data4:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data5:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data6:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data7:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data8:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data9:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data10:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data11:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data12:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data13:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
                    Tcgd2Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.Tcgd2Data14:
                    // captures multiple values (double values sent as string) that correspond to the TGCD2 values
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
                // Properties that wrap a private field are written here through the field, so any
                // logic in a property setter is bypassed; these setters are plain assignments.
                case ProjectorCommand.Brightness:
                    _brightness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Contrast:
                    _contrast = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Gamma:
                    Gamma = (Gamma2)dat.GetEnum(typeof(Gamma2));
                    break;
                case ProjectorCommand.Hue:
                    _hue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Hdr:
                    Hdr = (Hdr)dat.GetEnum(typeof(Hdr));
                    break;
                case ProjectorCommand.Saturation:
                    _saturation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Freeze:
                    Freeze = dat.GetBoolValue();
                    break;
                case ProjectorCommand.DynamicBlack:
                    DynamicBlack = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BrightnessCorrection:
                    BrightnessCorrection = (BrightnessCorrection)dat.GetEnum(typeof(BrightnessCorrection));
                    break;
                case ProjectorCommand.SmoothPicture:
                    SmoothPicture = (SmoothPicture)dat.GetEnum(typeof(SmoothPicture));
                    break;
                case ProjectorCommand.LightOffTimer:
                    LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer));
                    break;
                case ProjectorCommand.LaserMode:
                    LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode));
                    break;
                case ProjectorCommand.LaserPower:
                    _laserPower = dat.GetIntegerValue();
                    break;
                // Laser hours stay as the raw reply string, with no conversion to a number.
                case ProjectorCommand.LaserHours:
                    _laserHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserStatus:
                    _laserStatus = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ConstantBrightness:
                    ConstantBrightness = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    ConstantBrightnessState = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ConstantBrightnessTarget:
                    _constantBrightnessTarget = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.MubcEnable:
                    MubcEnable = (MubcEnable)dat.GetEnum(typeof(MubcEnable));
                    break;
                case ProjectorCommand.MubcGroup:
                    _mubcGroup = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.MubcRefreshTime:
                    _mubcRefreshTime = dat.GetIntegerValue();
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
                    _digitalZoom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalZoomPan:
                    _digitalZoomPan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalZoomScan:
                    _digitalZoomScan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGATracking:
                    _vgaTracking = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGASyncLevel:
                    _vgaSyncLevel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGAPhase:
                    _vgaPhase = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ActiveCustomMode:
                    ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode));
                    break;
                case ProjectorCommand.Warp:
                    WarpCustomModeEx = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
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
                // Each corner axis has its own command and is assigned in place on the Point
                // field. Until both replies arrive, a corner can hold one new and one old
                // coordinate.
                case ProjectorCommand.Eblend_4CornerUL_X:
                    _4cornerUL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_4CornerUL_Y:
                    _4cornerUL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_4CornerUR_X:
                    _4cornerUR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_4CornerUR_Y:
                    _4cornerUR.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_4CornerLL_X:
                    _4cornerLL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_4CornerLL_Y:
                    _4cornerLL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_4CornerLR_X:
                    _4cornerLR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_4CornerLR_Y:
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
                    Format3D = (Format3D4K)dat.GetEnum(typeof(Format3D4K));
                    break;
                case ProjectorCommand.DarkTime:
                    DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D));
                    break;
                case ProjectorCommand.Dominance:
                    Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D));
                    break;
                case ProjectorCommand.SyncRef:
                    SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D));
                    break;
                case ProjectorCommand.Sync3DRef:
                    _3dSynchOffset = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SynchRefStatus:
                    _3dSyncRefStatus = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_Status:
                    EdgeBlendStatus = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Eblend_AlignPattern:
                    EdgeBlendAlignPattern = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Eblend_Left:
                    EdgeBlendLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_Top:
                    EdgeBlendTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_Right:
                    EdgeBlendRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_Bottom:
                    EdgeBlendBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_BluTop:
                    EdgeBlendBluTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_BluBottom:
                    EdgeBlendBluBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_BluLeft:
                    EdgeBlendBluLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_BluRight:
                    EdgeBlendBluRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_BluRed:
                    EdgeBlendBluRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_BluGreen:
                    EdgeBlendBluGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_BluBlue:
                    EdgeBlendBluBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_BluAll:
                    EdgeBlendBluAll = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_LeftStart:
                    EdgeBlendLeftStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_RightStart:
                    EdgeBlendRightStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_TopStart:
                    EdgeBlendTopStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Eblend_BottomStart:
                    EdgeBlendBottomStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Sharpness:
                    _sharpness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.NoiseReductionLevel:
                    NoiseReductionLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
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
                case ProjectorCommand.OSDMessageBox:
                    OSDMessageBox = dat.GetBoolValue();
                    break;
                case ProjectorCommand.OSDRotation:
                    OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation));
                    break;
                case ProjectorCommand.Orientation:
                    Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
                    break;
                case ProjectorCommand.StartupLogo:
                    StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo));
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
                // The altitude request reply fills HighAltitude; AltitudeInfo is filled by its own
                // case further down.
                case ProjectorCommand.RequestAltitude:
                    HighAltitude = (Altitude2)dat.GetEnum(typeof(Altitude2));
                    break;
                case ProjectorCommand.StandbyPower:
                    StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower));
                    break;
                case ProjectorCommand.StandbyPeriod:
                    StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod));
                    break;
                case ProjectorCommand.KeyBacklight:
                    KeyBacklight = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SmearReduction:
                    SmearReduction = (SmearReduction)dat.GetEnum(typeof(SmearReduction));
                    break;
                case ProjectorCommand.OutputFramerate:
                    OutputFramerate = (OutputFramerate)dat.GetEnum(typeof(OutputFramerate));
                    break;
                // LanIP also feeds IWarpProjector.ConnectionIP, so this reply retargets the warp
                // connection.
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
                case ProjectorCommand.LanMac:
                    _lanMac = dat.GetStringValue();
                    break;
                // Both picture-mute commands land in PictureMute, which forwards to the base
                // Shutter state.
                case ProjectorCommand.PictureMuteOn:
                case ProjectorCommand.PictureMuteOn2:
                    PictureMute = dat.GetBoolValue();
                    break;
                case ProjectorCommand.PowerOn:
                    Power = dat.GetBoolValue();
                    break;
                // Both version commands share one field, so the later reply wins.
                case ProjectorCommand.Version:
                case ProjectorCommand.FwVersion:
                    _softVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.ActiveSource:
                    _activeSource = dat.GetStringValue();
                    break;
                case ProjectorCommand.Signal:
                    _signal = dat.GetStringValue();
                    break;
                case ProjectorCommand.HRefresh:
                    _hRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.VRefresh:
                    _vRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.PixelClock:
                    _pixelClock = dat.GetStringValue();
                    break;
                case ProjectorCommand.TotalHours:
                    _totalHours = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ACVoltage:
                    _acVoltage = dat.GetStringValue();
                    break;
                case ProjectorCommand.AtmosphereAltitude:
                    _atmosAltitude = dat.GetStringValue();
                    break;
                case ProjectorCommand.AtmospherePressure:
                    _atmosPressure = dat.GetStringValue();
                    break;
                case ProjectorCommand.AltitudeInfo:
                    AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo));
                    break;
                case ProjectorCommand.LaserPowerInfo:
                    _laserPowerInfo = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestPowerInTemp:
                    _powerInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestRadiatorInTemp:
                    _radiatorInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DMDTemp:
                    _dmdTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestLaserBank1Temp:
                    _laserBank1Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestLaserBank2Temp:
                    _laserBank2Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    _waterPumpSpeed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.FanSpeed:
                    FanSpeedInfo = dat.GetStringValue();
                    break;
                // For example, an ErrorStatus.OK or Detected reply sets ErrorCode to 0, while an
                // Error reply leaves the last reported code in place. A code received before a
                // non-Error status reply is therefore cleared.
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
                    PipInput = (PipInput)dat.GetEnum(typeof(PipInput));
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
                // The ?? operator keeps the previous string when the parsed value is null; this
                // repeats for every schedule, date and time case.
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
                case ProjectorCommand.Hotkey1:
                    Hotkey1 = (HotKey1)dat.GetEnum(typeof(HotKey1));
                    break;
                case ProjectorCommand.Hotkey2:
                    Hotkey2 = (HotKey1)dat.GetEnum(typeof(HotKey1));
                    break;
                case ProjectorCommand.Hotkey3:
                    Hotkey3 = (HotKey1)dat.GetEnum(typeof(HotKey1));
                    break;
                case ProjectorCommand.PicMuteConfig:
                    PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig));
                    break;
                case ProjectorCommand.PicMuteFadeIn:
                    PicMuteFadeIn = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade));
                    break;
                case ProjectorCommand.PicMuteFadeOut:
                    PicMuteFadeOut = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade));
                    break;
                case ProjectorCommand.EdidModeHDMI1:
                    EdidModeHdmi1 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi));
                    break;
                case ProjectorCommand.EdidModeHdmi2:
                    EdidModeHdmi2 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi));
                    break;
                case ProjectorCommand.EdidModeHdmi3:
                    EdidModeHdmi3 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D));
                    break;
                case ProjectorCommand.EdidModeHdmi4:
                    EdidModeHdmi4 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D));
                    break;
                case ProjectorCommand.EdidModeDp:
                    EdidModeDp = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi));
                    break;
                case ProjectorCommand.EdidModeHdbt:
                    EdidModeHdbt = (EdidModeHdbt)dat.GetEnum(typeof(EdidModeHdbt));
                    break;
                // Actions have no value to store but still count as handled; any other unknown
                // command returns false and changes nothing.
                default:
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        // no data value for actions
                    }
                    else
                    {
                        isCommand = false;
                    }
                    break;
            }
            // True means the command was recognised, not that parsing succeeded; parse problems
            // are left on the packet through its parse-error state.
            return isCommand;
        }
        /// <summary>                                        
        /// Returns the current projector parameter value of the command within the data packet passed
        /// </summary>
        /// <param name="packet">DataPacket that contains the command to fet, on return value is set to the current value (or NotSupported / Undefined)</param>
        /// <returns>True on successfully retrieving the requested parameter value</returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet returns false without touching state.
            if (packet == null)
                return false;
            // Clears any earlier parse error before a value is written into the packet.
            packet.ResetParseError();
            bool isCommand = true;
            // Each case writes the stored value into the packet: enums as their integer, flags
            // through SetValue01, and table slots through SetValueP7.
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
                case ProjectorCommand.LensThrow:
                    packet.SetValue(LensThrow);
                    break;
                case ProjectorCommand.Brightness:
                    packet.SetValue(_brightness);
                    break;
                case ProjectorCommand.Contrast:
                    packet.SetValue(_contrast);
                    break;
                case ProjectorCommand.Gamma:
                    packet.SetValue((int)Gamma);
                    break;
                case ProjectorCommand.Hdr:
                    packet.SetValue((int)Hdr);
                    break;
                case ProjectorCommand.Hue:
                    packet.SetValue(_hue);
                    break;
                case ProjectorCommand.Saturation:
                    packet.SetValue(_saturation);
                    break;
                case ProjectorCommand.Freeze:
                    packet.SetValue01(Freeze);
                    break;
                case ProjectorCommand.DynamicBlack:
                    packet.SetValue01(DynamicBlack);
                    break;
                case ProjectorCommand.BrightnessCorrection:
                    packet.SetValue((int)BrightnessCorrection);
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
                // Table slots are read with the same command-to-index mapping that SetCommandValue
                // uses, so a reply and a later write round-trip to the same slot.
                case ProjectorCommand.MCGDData:
                    packet.SetValueP7(McgdData[0]);
                    break;
                case ProjectorCommand.McgdData2:
                    packet.SetValueP7(McgdData[1]);
                    break;
                case ProjectorCommand.McgdData3:
                    packet.SetValueP7(McgdData[2]);
                    break;
                case ProjectorCommand.McgdData4:
                    packet.SetValueP7(McgdData[3]);
                    break;
                case ProjectorCommand.McgdData5:
                    packet.SetValueP7(McgdData[4]);
                    break;
                case ProjectorCommand.McgdData6:
                    packet.SetValueP7(McgdData[5]);
                    break;
                case ProjectorCommand.McgdData7:
                    packet.SetValueP7(McgdData[6]);
                    break;
                case ProjectorCommand.McgdData8:
                    packet.SetValueP7(McgdData[7]);
                    break;
                case ProjectorCommand.TCGD1Data:
                    packet.SetValueP7(Tcgd1Data[0]);
                    break;
                case ProjectorCommand.Tcgd1Data2:
                    packet.SetValueP7(Tcgd1Data[1]);
                    break;
                case ProjectorCommand.Tcgd1Data3:
                    packet.SetValueP7(Tcgd1Data[2]);
                    break;
                case ProjectorCommand.Tcgd1Data4:
                    packet.SetValueP7(Tcgd1Data[3]);
                    break;
                case ProjectorCommand.Tcgd1Data5:
                    packet.SetValueP7(Tcgd1Data[4]);
                    break;
                case ProjectorCommand.Tcgd1Data6:
                    packet.SetValueP7(Tcgd1Data[5]);
                    break;
                case ProjectorCommand.Tcgd1Data7:
                    packet.SetValueP7(Tcgd1Data[6]);
                    break;
                case ProjectorCommand.Tcgd1Data8:
                    packet.SetValueP7(Tcgd1Data[7]);
                    break;
                case ProjectorCommand.Tcgd1Data9:
                    packet.SetValueP7(Tcgd1Data[8]);
                    break;
                case ProjectorCommand.Tcgd1Data10:
                    packet.SetValueP7(Tcgd1Data[9]);
                    break;
                case ProjectorCommand.Tcgd1Data11:
                    packet.SetValueP7(Tcgd1Data[10]);
                    break;
                case ProjectorCommand.Tcgd1Data12:
                    packet.SetValueP7(Tcgd1Data[11]);
                    break;
                case ProjectorCommand.Tcgd1Data13:
                    packet.SetValueP7(Tcgd1Data[12]);
                    break;
                case ProjectorCommand.Tcgd1Data14:
                    packet.SetValueP7(Tcgd1Data[13]);
                    break;

                case ProjectorCommand.TCGD2Data:
                    packet.SetValueP7(Tcgd2Data[0]);
                    break;
                case ProjectorCommand.Tcgd2Data2:
                    packet.SetValueP7(Tcgd2Data[1]);
                    break;
                case ProjectorCommand.Tcgd2Data3:
                    packet.SetValueP7(Tcgd2Data[2]);
                    break;
                case ProjectorCommand.Tcgd2Data4:
                    packet.SetValueP7(Tcgd2Data[3]);
                    break;
                case ProjectorCommand.Tcgd2Data5:
                    packet.SetValueP7(Tcgd2Data[4]);
                    break;
                case ProjectorCommand.Tcgd2Data6:
                    packet.SetValueP7(Tcgd2Data[5]);
                    break;
                case ProjectorCommand.Tcgd2Data7:
                    packet.SetValueP7(Tcgd2Data[6]);
                    break;
                case ProjectorCommand.Tcgd2Data8:
                    packet.SetValueP7(Tcgd2Data[7]);
                    break;
                case ProjectorCommand.Tcgd2Data9:
                    packet.SetValueP7(Tcgd2Data[8]);
                    break;
                case ProjectorCommand.Tcgd2Data10:
                    packet.SetValueP7(Tcgd2Data[9]);
                    break;
                case ProjectorCommand.Tcgd2Data11:
                    packet.SetValueP7(Tcgd2Data[10]);
                    break;
                case ProjectorCommand.Tcgd2Data12:
                    packet.SetValueP7(Tcgd2Data[11]);
                    break;
                case ProjectorCommand.Tcgd2Data13:
                    packet.SetValueP7(Tcgd2Data[12]);
                    break;
                case ProjectorCommand.Tcgd2Data14:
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
                    packet.SetValue(_digitalZoom);
                    break;
                case ProjectorCommand.DigitalZoomPan:
                    packet.SetValue(_digitalZoomPan);
                    break;
                case ProjectorCommand.DigitalZoomScan:
                    packet.SetValue(_digitalZoomScan);
                    break;
                case ProjectorCommand.ActiveCustomMode:
                    packet.SetValue((int)ActiveWarp);
                    break;
                case ProjectorCommand.Warp:
                    packet.SetValue((int)WarpCustomModeEx);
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
                case ProjectorCommand.PinCushionLensThrow:
                    packet.SetValue(PinBarrelLensThrow);
                    break;
                case ProjectorCommand.KeystoneLensThrow:
                    packet.SetValue(KeystoneLensThrow);
                    break;
                // Corner axes are sent one coordinate per command, matching how they are received.
                case ProjectorCommand.Eblend_4CornerUL_X:
                    packet.SetValue(_4cornerUL.X);
                    break;
                case ProjectorCommand.Eblend_4CornerUL_Y:
                    packet.SetValue(_4cornerUL.Y);
                    break;
                case ProjectorCommand.Eblend_4CornerUR_X:
                    packet.SetValue(_4cornerUR.X);
                    break;
                case ProjectorCommand.Eblend_4CornerUR_Y:
                    packet.SetValue(_4cornerUR.Y);
                    break;
                case ProjectorCommand.Eblend_4CornerLL_X:
                    packet.SetValue(_4cornerLL.X);
                    break;
                case ProjectorCommand.Eblend_4CornerLL_Y:
                    packet.SetValue(_4cornerLL.Y);
                    break;
                case ProjectorCommand.Eblend_4CornerLR_X:
                    packet.SetValue(_4cornerLR.X);
                    break;
                case ProjectorCommand.Eblend_4CornerLR_Y:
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
                    packet.SetValue(_sharpness);
                    break;
                case ProjectorCommand.NoiseReductionLevel:
                    packet.SetValue((int)NoiseReductionLevel);
                    break;
                case ProjectorCommand.Format3D:
                    packet.SetValue((int)Format3D);
                    break;
                case ProjectorCommand.DarkTime:
                    packet.SetValue((int)DarkTime3D);
                    break;
                case ProjectorCommand.Dominance:
                    packet.SetValue((int)Dominance3D);
                    break;
                case ProjectorCommand.SyncRef:
                    packet.SetValue((int)SyncRef3D);
                    break;
                case ProjectorCommand.Sync3DRef:
                    packet.SetValue(_3dSynchOffset);
                    break;
                case ProjectorCommand.SynchRefStatus:
                    packet.SetValue(_3dSyncRefStatus);
                    break;
                case ProjectorCommand.LaserMode:
                    packet.SetValue((int)LaserMode);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(_laserPower);
                    break;
                case ProjectorCommand.ConstantBrightness:
                    packet.SetValue01(ConstantBrightness);
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    packet.SetValue01(ConstantBrightnessState);
                    break;
                case ProjectorCommand.ConstantBrightnessTarget:
                    packet.SetValue(_constantBrightnessTarget);
                    break;
                case ProjectorCommand.MubcEnable:
                    packet.SetValue((int)MubcEnable);
                    break;
                case ProjectorCommand.MubcGroup:
                    packet.SetValue(_mubcGroup);
                        break;
                case ProjectorCommand.MubcRefreshTime:
                    packet.SetValue(_mubcRefreshTime);
                        break;
                case ProjectorCommand.InstantStartup:
                    packet.SetValue01(InstantStartup);
                    break;
                case ProjectorCommand.Eblend_Status:
                    packet.SetValue01(EdgeBlendStatus);
                    break;
                case ProjectorCommand.Eblend_AlignPattern:
                    packet.SetValue01(EdgeBlendAlignPattern);
                    break;
                case ProjectorCommand.Eblend_Left:
                    packet.SetValue(EdgeBlendLeft);
                    break;
                case ProjectorCommand.Eblend_Top:
                    packet.SetValue(EdgeBlendTop);
                    break;
                case ProjectorCommand.Eblend_Right:
                    packet.SetValue(EdgeBlendRight);
                    break;
                case ProjectorCommand.Eblend_Bottom:
                    packet.SetValue(EdgeBlendBottom);
                    break;
                case ProjectorCommand.Eblend_BluTop:
                    packet.SetValue(EdgeBlendBluTop);
                    break;
                case ProjectorCommand.Eblend_BluBottom:
                    packet.SetValue(EdgeBlendBluBottom);
                    break;
                case ProjectorCommand.Eblend_BluLeft:
                    packet.SetValue(EdgeBlendBluLeft);
                    break;
                case ProjectorCommand.Eblend_BluRight:
                    packet.SetValue(EdgeBlendBluRight);
                    break;
                case ProjectorCommand.Eblend_BluRed:
                    packet.SetValue(EdgeBlendBluRed);
                    break;
                case ProjectorCommand.Eblend_BluGreen:
                    packet.SetValue(EdgeBlendBluGreen);
                    break;
                case ProjectorCommand.Eblend_BluBlue:
                    packet.SetValue(EdgeBlendBluBlue);
                    break;
                case ProjectorCommand.Eblend_BluAll:
                    packet.SetValue(EdgeBlendBluAll);
                    break;
                case ProjectorCommand.Eblend_LeftStart:
                    packet.SetValue(EdgeBlendLeftStart);
                    break;
                case ProjectorCommand.Eblend_RightStart:
                    packet.SetValue(EdgeBlendRightStart);
                    break;
                case ProjectorCommand.Eblend_TopStart:
                    packet.SetValue(EdgeBlendTopStart);
                    break;
                case ProjectorCommand.Eblend_BottomStart:
                    packet.SetValue(EdgeBlendBottomStart);
                    break;
                // Both picture-mute commands report the same Shutter-backed value.
                case ProjectorCommand.PictureMuteOn2:
                case ProjectorCommand.PictureMuteOn:
                    packet.SetValue01(PictureMute);
                    break;
                case ProjectorCommand.PowerOn:
                    packet.SetValue01(Power);
                    break;
                case ProjectorCommand.VGATracking:
                    packet.SetValue(_vgaTracking);
                    break;
                case ProjectorCommand.VGASyncLevel:
                    packet.SetValue(_vgaSyncLevel);
                    break;
                case ProjectorCommand.VGAPhase:
                    packet.SetValue(_vgaPhase);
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
                case ProjectorCommand.ScreenSetting:
                    packet.SetValue((int)ScreenSetting);
                    break;
                case ProjectorCommand.RequestAltitude:
                    packet.SetValue((int)HighAltitude);
                    break;
                case ProjectorCommand.StandbyPower:
                    packet.SetValue((int)StandbyPower);
                    break;
                case ProjectorCommand.StandbyPeriod:
                    packet.SetValue((int)StandbyPeriod);
                    break;
                case ProjectorCommand.KeyBacklight:
                    packet.SetValue01(KeyBacklight);
                    break;
                case ProjectorCommand.SmearReduction:
                    packet.SetValue((int)SmearReduction);
                    break;
                case ProjectorCommand.OutputFramerate:
                    packet.SetValue((int)OutputFramerate);
                    break;
                case ProjectorCommand.RecallPreset:
                    packet.SetValue((int)RecallPreset);
                    break;
                // Recognised but given no value, so the method returns true with the packet's
                // value untouched.
                case ProjectorCommand.SetBackground:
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
                case ProjectorCommand.OSDRotation:
                    packet.SetValue((int)OSDRotation);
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
                    packet.SetValue(_lanMac);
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
                case ProjectorCommand.Hotkey1:
                    packet.SetValue((int)Hotkey1);
                    break;
                case ProjectorCommand.Hotkey2:
                    packet.SetValue((int)Hotkey2);
                    break;
                case ProjectorCommand.Hotkey3:
                    packet.SetValue((int)Hotkey3);
                    break;
                case ProjectorCommand.PicMuteConfig:
                    packet.SetValue((int)PicMuteConfig);
                    break;
                case ProjectorCommand.PicMuteFadeIn:
                    packet.SetValue((int)PicMuteFadeIn);
                    break;
                case ProjectorCommand.PicMuteFadeOut:
                    packet.SetValue((int)PicMuteFadeOut);
                    break;
                case ProjectorCommand.EdidModeHDMI1:
                    packet.SetValue((int)EdidModeHdmi1);
                    break;
                case ProjectorCommand.EdidModeHdmi2:
                    packet.SetValue((int)EdidModeHdmi2);
                    break;
                case ProjectorCommand.EdidModeHdmi3:
                    packet.SetValue((int)EdidModeHdmi3);
                    break;
                case ProjectorCommand.EdidModeHdmi4:
                    packet.SetValue((int)EdidModeHdmi4);
                    break;
                case ProjectorCommand.EdidModeHdbt:
                    packet.SetValue((int)EdidModeHdbt);
                    break;
                case ProjectorCommand.EdidModeDp:
                    packet.SetValue((int)EdidModeDp);
                    break;
                // The model name and serial number come from base-class data, not from values
                // received through SetCommandValue.
                case ProjectorCommand.ModelName:
                    packet.SetValue(ProjectorName);
                    break;
                case ProjectorCommand.SerialNo:
                    packet.SetValue(Information.SerialNo);
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(ErrorCode);
                    break;
                // String readings are sent through their read-only properties, which return the
                // backing fields as they stand.
                case ProjectorCommand.Signal:
                    packet.SetValue(Signal);
                    break;
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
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
                // Actions are recognised without a value. Any other unmatched command falls
                // through to the non-action handling below.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        // no data value for actions
                        break;
                    }
                    // On a real device the packet's command is cleared to None, which is the
                    // marker CreateWritePackets uses to drop it. On a virtual projector the
                    // command is left as it was.
                    if (!IsVirtualProjector)
                    {
                        // Debug.Assert only fires in builds with DEBUG defined, so release builds
                        // go straight to clearing the command.
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.None;
                    }
                    // False for every unmatched non-action command, on virtual and real devices
                    // alike.
                    isCommand = false;
                    break;
            }
            return isCommand;
        }

        /// <summary>
        /// executes a method/function within the projector through the command provided
        /// </summary>
        /// <param name="packet">DataPacket that contains the command to adjust</param>
        /// <returns>True on successfully exec</returns>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            // A null packet returns false; any other packet returns true whatever its command.
            if (packet == null)
                return false;
            packet.ResetParseError();
            bool isCommand = true;
            switch (packet.Command)
            {
                // for virtual projector these commands are in our execute actions and should
                // update signal status and error status
                case ProjectorCommand.ActionSignalEnable:
                    // On the simulated device, enabling the signal sets the fixed resolution
                    // string and moves ErrorStatus to Detected.
                    ErrorStatus = ErrorStatus.Detected;
                    _signal = "3840x2160@60Hz";
                    break;
                // Disabling the signal empties Signal and returns ErrorStatus to OK.
                case ProjectorCommand.ActionSignalDisable:
                    ErrorStatus = ErrorStatus.OK;
                    _signal = string.Empty;
                    break;
            }
            // Every non-null packet gets an empty-string value, including commands the switch does
            // not list.
            packet.SetValue(string.Empty);
            return isCommand;
        }

        /// <summary>
        /// Called after a command response has been sent (without error) from device
        /// </summary>
        /// <param name="sender">Projector type</param>
        /// <param name="e">ConnectionDataEventArgs</param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only data-bearing, error-free responses update the model, so acknowledgements and
            // error replies leave stored values as they were.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // The return value is ignored here; unknown commands in a response are simply not
                // stored.
                SetCommandValue(e.Response);
            }
            // The base handler runs after the local update, so the stored values already reflect
            // the response by then.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// This method resets all variables containing current values from
        /// the Projector to default ones in project
        /// Used for simulation projector
        /// </summary>
        public void ResetDefaults()
        {
            // Only the backing fields listed here are reset; auto-properties such as Input or the
            // edge blend values keep what they hold.
            _laserStatus = 0;                                                                              
            // Each default is read through the Dictionary indexer, which throws
            // KeyNotFoundException if the table lacks the key. Some keys differ from the commands
            // that later update the field, such as Sync3DRef2 here.
            _3dSyncRefStatus = ProjectorParameters.Parameters[ProjectorCommand.Sync3DRef2].Default;
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.Sync3DOffset].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            _hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            _saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
            _laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
            // The tracking default comes from TrackingAdjust while the VGATracking command updates
            // the field; the next few lines pair keys the same way.
            _vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.TrackingAdjust].Default;
            _vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.Sync_Level].Default;
            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.Digital_shift].Default;
            _totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;
            _laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.SensorLaserPower].Default;
            _powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.SensorPowerIn].Default;
            _radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.SensorRadiatorIn].Default;
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.SensorDmd].Default;
            _laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.SensorBank1].Default;
            _laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.SensorBank2].Default;
            _waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.SensorPumpSpeed].Default;
            _mubcGroup = ProjectorParameters.Parameters[ProjectorCommand.MubcGroup].Default;
            _mubcRefreshTime = ProjectorParameters.Parameters[ProjectorCommand.MubcRefreshTime].Default;
            // String fields are only filled when null, so text already stored survives a reset and
            // the getters never return null afterwards.
            if (_signal == null) _signal = string.Empty;
            if (_hRefresh == null) _hRefresh = string.Empty;
            if (_vRefresh == null) _vRefresh = string.Empty; 
            if (_pixelClock == null) _pixelClock = string.Empty;
            if (_softVersion == null) _softVersion = string.Empty;
            if (_laserHours == null) _laserHours = string.Empty;
            if (_atmosAltitude == null) _atmosAltitude = string.Empty;
            if (_atmosPressure == null) _atmosPressure = string.Empty;
            if (_acVoltage == null) _acVoltage = string.Empty;
            if (_activeSource == null) _activeSource = string.Empty;
        }

        /// <summary>
        /// Returns the Dictionary corresponding to the parameter table defined by the ProjectorParameters._parameters table
        /// that is good for all the model types
        /// </summary>
        /// <returns>Dictionary related to parameter information of the ProjectorCommand key</returns>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            // Returns the table shared by all model types rather than one built for this model.
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Returns the list of ProjectorCommand corresponding to the specified CommandCategory
        /// </summary>
        /// <param name="category">CommandCategory to be found in the ProjectorCommand list</param>
        /// <returns>List of ProjectorCommand items of the specified category</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Stays null when nothing below assigns it, which happens for ImportantBand while
            // power is off.
            List<ProjectorCommand> cmds = null;

            // re-order the constant parameter in the important band 
            if (category == CommandCategory.ImportantBand)
            {
                // Power comes from the cached Power flag, not a fresh device query. While on,
                // ImportantBand is the fixed list of four commands.
                if (GetPowerStatus())
                {
                    // on
                    cmds = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.Eblend_Status, ProjectorCommand.PictureMuteOn, ProjectorCommand.LensType});
                }
                // else off none so nothing dynamic
            }
            else if (category == CommandCategory.Data)
            {
                // Data uses the category list unchanged.
                cmds = ProjectorParameters.GetParameters(CommandCategory.Data);
            }
            else if (category == CommandCategory.Analyse)
            {
                // Analyse returns the Data commands followed by the Analyse commands.
                cmds = ProjectorParameters.GetParameters(CommandCategory.Data);
                cmds.AddRange(ProjectorParameters.GetParameters(CommandCategory.Analyse));
            }
            else if (category == CommandCategory.EdgeBlend)
            {
                cmds = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
            }
            else if (category == CommandCategory.NetworkStatus)
            {
                // NetworkStatus is the category list without ErrorCode; List.Remove does nothing
                // if ErrorCode is absent.
                cmds = ProjectorParameters.GetParameters(CommandCategory.NetworkStatus);
                cmds.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.Lens)
            {
                // Lens is a fixed list of three commands rather than the category's own list.
                cmds = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.LensLock, ProjectorCommand.LensType, ProjectorCommand.LensThrow });
            }
            else if (category == CommandCategory.TCGD)
            {
                // Asking for TCGD also returns the EdgeBlend and MCGD commands, in that order
                // after the TCGD ones.
                cmds = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                cmds.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                cmds.AddRange(ProjectorParameters.GetParameters(CommandCategory.MCGD));
            }
            else if (category == CommandCategory.Schedule)
            {
                // Schedule gets StandbyPower appended at the end.
                cmds = ProjectorParameters.GetParameters(CommandCategory.Schedule);
                cmds.Add(ProjectorCommand.StandbyPower);
            }
            else if (category == CommandCategory.Advance)
            {
                // Advance is followed by the TCGD commands.
                cmds = ProjectorParameters.GetParameters(category);
                cmds.AddRange(ProjectorParameters.GetParameters(CommandCategory.TCGD));
            }
            else
                cmds = ProjectorParameters.GetParameters(category);
            // Callers must handle null for ImportantBand while power is off; every other branch
            // returns a list.
            return cmds;
        }

        /// <summary>
        /// Returns a list of parameter commands based on all relevant flags in their ParameterInfo details
        /// </summary>
        /// <param name="flags">Some combination of the Parameter flags, true test causes match (includes .Any)</param>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Delegates flag matching to the shared parameter table.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Create read packets
        /// </summary>
        /// <returns>Returns List of DataPackets corresponding to various command Read requests</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // An empty input array gives an empty packet array.
            List<DataPacket> packets = new List<DataPacket>();
            for (int p = 0; p < parameters.Length; p++)
            {
                // Throws KeyNotFoundException if a requested command is missing from the parameter
                // table.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[p]];
                // Write-only parameters cannot be read, so they are skipped; for example, a list
                // of five with one write-only entry yields four packets.
                if (!pi.WriteOnly)    // only get this parameter if not write only...
                {
                    // The packet uses the command stored in the ParameterInfo and the base class's
                    // MAC value, with no value attached.
                    packets.Add(new DataPacket(pi.Command, MAC)); // add the packet to collection..
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Create write packets
        /// </summary>
        /// <returns>Returns List of DataPackets corresponding to various command write requests</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // An empty input array gives an empty packet array.
            List<DataPacket> packets = new List<DataPacket>();
            for (int p = 0; p < parameters.Length; p++)
            {
                // The same table lookup as for reads, so an unknown command throws here too.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[p]];
                // Read-only parameters such as sensor readings are skipped, since the device would
                // not accept a write.
                if (!pi.ReadOnly)    // only set this parameter if not read only...
                {
                    DataPacket packet = new DataPacket(pi.Command, MAC);  // add the packet to collection..
                    // GetCommandValue fills the packet from the current stored value; for
                    // unmatched commands on a real device it sets the command to None.
                    GetCommandValue(packet);                              // get the value associated with the packet...if available
                    // Packets whose command became None are dropped. On a virtual projector an
                    // unmatched command keeps its value, so that packet is still added without a
                    // value.
                    if (packet.Command != ProjectorCommand.None) // if command value has a match
                        packets.Add(packet);
                }
            }
            return packets.ToArray();
        }

        #region Backup restore settings
        /// <summary>
        /// Saves settings to a file
        /// </summary>
        /// <param name="fileName">Filename to save the settings to</param>
        public override void SaveSettings(string fileName)
        {
            // The backup file object handles both the file format and which settings are read from
            // this projector.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <summary>
        /// Restores settings from a file
        /// </summary>
        /// <param name="fileName">Filename to restore the settings from</param>
        public override void RestoreSettings(string fileName)
        {
            // Restoring writes back through the same backup file type that SaveSettings uses.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        #endregion       

        /// <summary>
        /// Retrieves and sets the Power and AV Mute states from the projector
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Copies the polled power state into the base Power flag that GetPowerStatus and the
            // ImportantBand list read.
            Power = status.Power;
            // Shutter is the store behind PictureMute, so the polled state also updates picture
            // mute.
            Shutter = status.Shutter;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets whether the projector is auto shuttering
        /// </summary>
        [Browsable(false)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Boolean)]
        public bool PictureMute
        {
            // Returns the base Shutter flag unchanged; PictureMute has no separate storage.
            get
            {
                return Shutter;
            } 
            // Writes straight through to Shutter, so the PictureMuteOn replies and
            // GetStatusSettings change the same value.
            set
            {
                Shutter = value;
            }
        }

        /// <summary>
        /// Retrieves the power status of the projector though the virtual power and shutter
        /// </summary>
        public bool GetPowerStatus()
        {
            // Returns the cached Power flag, last set by a PowerOn reply or a status poll.
            return Power;
        }

        /// <summary>
        /// Gets the lamp count
        /// </summary>
        [Browsable(false)]
        public override int LampCount
        {
            // Comes from the status in the base Information object, not from any command handled
            // here.
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Gets the Laser status (0 Off, 1 Running Up, 2 On, 3 Running Down)
        /// </summary>
        [Browsable(true)]
        [Range(0, int.MaxValue)]
        [DefaultValue(0)]
        [Category(TitanParameterNames.Images.Group.Laser)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.LaserStatus)]
        public int LaserStatus
        {
            // Read-only; only the LaserStatus reply and ResetDefaults change the value.
            get { return _laserStatus; }
        }

        /// <summary>
        /// Gets or set the laser power level percentage -
        /// supports only some parameter enables in case of laser enabled display
        /// </summary>
        [Browsable(true)]
        [Range(10, 100)]
        [DefaultValue(100)]
        [Category(TitanParameterNames.Images.Group.Laser)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.LaserPower)]
        [PriorityStandard(PriorityType.Medium)]
        public int LaserPower
        {
            // Plain pass-through to _laserPower; the 10 to 100 range in the attribute is not
            // enforced.
            get { return _laserPower; }
            set { _laserPower = value; }
        }

        /// <summary>
        /// Gets the laser hours of use
        /// </summary>
        [Browsable(true)]
        [Category(TitanParameterNames.Images.Group.Laser)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.LaserHours)]
        public string LaserHours
        {
            // Returns the raw text from the LaserHours reply, empty after ResetDefaults if nothing
            // has arrived.
            get { return _laserHours; }
        }

        /// <summary>
        /// Gets or sets L/R Sequence now this is implemented as a non zero float value 
        /// where 0.0 is Auto and 1.00 s a value set through stored internaly when AutoNotSet is not equal to 0.0
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(-2160, 2160)]
        [Category(TitanParameterNames.View3D.Group.Advanced)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Sync3DRef)]
        [PriorityStandard(PriorityType.Low)]
        public int SynchOffset3D
        {
            // Plain pass-through to _3dSynchOffset, which the Sync3DRef reply also writes.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Gets the 3D SyncRef Status, valid on use and depends on the 3D Sync Ref
        /// use (0-no sync, 1 Sync, 2 Invert, 3 Inactive link) matches 
        /// ['PlP?;st' Command, Response: 'PlP;st0'- No Sync), 'PlP;st1' - Sync, 'PlP;st2' - Invert 'PlP;st3' - Link Inactive)]
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        [Range(0, 3)]
        [Category(TitanParameterNames.View3D.Group.Advanced)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.SynchRefStatus)]
        [PriorityStandard(PriorityType.Low)]
        public int SyncRefStatus3D
        {
            // Read-only; the SynchRefStatus reply is the only runtime writer.
            get { return _3dSyncRefStatus; }
        }

        /// <summary>
        /// Gets or sets the position of the left up (x,y) corner position
        /// </summary>
        [Browsable(false)]
        [Description("Sets the position of the left up (x,y) corner position."), DefaultValue(typeof(Point), "0,0")]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Point)]
        public Point Corner4UL
        {
            // Assigning a whole Point replaces both coordinates at once, unlike the per-axis
            // commands.
            get { return _4cornerUL; }
            set
            {
                _4cornerUL = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of the right up (x,y) corner position
        /// </summary>
        [Browsable(false)]
        [Description("Sets the position of the right up (x,y) corner position"), DefaultValue(typeof(Point), "0,0")]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Point)]
        public Point Corner4UR
        {
            // Same whole-Point replacement for the upper right corner.
            get { return _4cornerUR; }
            set
            {
                _4cornerUR = value;
            }
        }

        /// <summary>
        /// Gets or sets  the position of the left low (x,y) corner position
        /// </summary>
        [Browsable(false)]
        [Description("Sets the position of the left low (x,y) corner position"), DefaultValue(typeof(Point), "0,0")]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Point)]
        public Point Corner4LL
        {
            // Same whole-Point replacement for the lower left corner.
            get { return _4cornerLL; }
            set
            {
                _4cornerLL = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of the right low (x,y) corner position
        /// </summary>
        [Browsable(false)]
        [Description("Sets the position of the right low (x,y) corner position"), DefaultValue(typeof(Point), "0,0")]
        [Category(TitanParameterNames.Images.Group.Warp)]
        [ParameterType(PType.Point)]
        public Point Corner4LR
        {
            // Same whole-Point replacement for the lower right corner.
            get { return _4cornerLR; }
            set
            {
                _4cornerLR = value;
            }
        }

        /// <summary>
        /// Gets or sets the projector brightness
        /// </summary>
        [Browsable(true)]
        [Range(0, 100)]
        [DefaultValue(50)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Brightness)]
        [PriorityStandard(PriorityType.Medium)]
        public int Brightness
        {
            // Plain pass-through to _brightness with no clamping to the declared 0 to 100.
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Gets or sets the projector contrast
        /// </summary>
        [Browsable(true)]
        [Range(0, 100)]
        [DefaultValue(50)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Contrast)]
        [PriorityStandard(PriorityType.Medium)]
        public int Contrast
        {
            // Plain pass-through to _contrast with no clamping.
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gets or sets the projector hue
        /// </summary>
        [Browsable(false)]
        [Range(0, 100)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Hue)]
        [PriorityStandard(PriorityType.Low)]
        public int Hue
        {
            // Plain pass-through to _hue with no clamping.
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Gets or sets the projector saturation
        /// </summary>
        [Browsable(false)]
        [Range(0, 100)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Saturation)]
        [PriorityStandard(PriorityType.Low)]
        public int Saturation
        {
            // Plain pass-through to _saturation with no clamping.
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Gets or sets the projector sharpness
        /// </summary>
        [Browsable(true)]
        [Range(0, 30)]
        [DefaultValue(15)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.Sharpness)]
        [PriorityStandard(PriorityType.Medium)]
        public int Sharpness
        {
            // Plain pass-through to _sharpness with no clamping to the declared 0 to 30.
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Get the projector software version
        /// </summary>
        [Browsable(true)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.FwVersion)]
        public string SoftVersion
        {
            // Returns whichever of the Version or FwVersion replies arrived last.
            get { return _softVersion; }
        }

        /// <summary>
        /// Gets or sets the Computer VGA projector phase
        /// </summary>
        [Browsable(true)]
        [DefaultValue(84)]
        [Range(0, 167)]
        [Category(TitanParameterNames.Source.Group.Vga)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.VGAPhase)]
        [PriorityStandard(PriorityType.Low)]
        public int VGAPhase
        {
            // Plain pass-through to _vgaPhase.
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Gets or sets the Computer VGA projector tracking
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-20, 20)]
        [Category(TitanParameterNames.Source.Group.Vga)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.VGATracking)]
        [PriorityStandard(PriorityType.Low)]
        public int VGATracking
        {
            // Plain pass-through to _vgaTracking.
            get { return _vgaTracking; }
            set { _vgaTracking = value; }
        }

        /// <summary>
        /// Gets or sets the Computer VGA projector sync level (95U and less)
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(-5, 5)]
        [Category(TitanParameterNames.Source.Group.Vga)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.VGASyncLevel)]
        [PriorityStandard(PriorityType.Low)]
        public int VGASyncLevel
        {
            // Plain pass-through to _vgaSyncLevel.
            get { return _vgaSyncLevel; }
            set { _vgaSyncLevel = value; }
        }

        /// <summary>
        /// Gets the projectoes active source (route) e.g. VGA1, HDMI2,...
        /// </summary>
        [Browsable(false)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Text)]
        [CommandByPath(ProjectorCommand.ActiveSource)]
        public string ActiveSource
        {
            // Text as received from the ActiveSource reply, empty after ResetDefaults.
            get { return _activeSource; }
        }

        /// <summary>
        /// Gets the signal info for the current source, e.g. PAL 50 Hz 4:3 or Componetn 576 50 Hz 16:9
        /// </summary>
        [Browsable(true)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Text)]
        [CommandByPath(ProjectorCommand.Signal)]
        public string Signal
        {
            // Set by replies, by InitVirtualProjector and by the signal actions; empty after
            // ActionSignalDisable.
            get { return _signal; }
        }

        /// <summary>
        /// Gets the horizontal signal info for the current source, e.g. PAL 50 Hz 4:3 or Componetn 576 50 Hz 16:9
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(1, 60000)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.HRefresh)]
        [PriorityStandard(PriorityType.Medium)]
        public string HRefresh
        {
            // Returned as text exactly as received, although the attributes declare an integer
            // range.
            get { return _hRefresh; }
        }

        /// <summary>
        /// Gets the vertical signal info for the current source, e.g. PAL 50 Hz 4:3 or Componetn 576 50 Hz 16:9
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(1, 10000)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.VRefresh)]
        [PriorityStandard(PriorityType.Medium)]
        public string VRefresh
        {
            // Returned as text exactly as received.
            get { return _vRefresh; }
        }

        /// <summary>
        /// Gets or sets the PixelClock valueto DD.D return value is in pixel per clock (ppc)
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(35, 33700)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.PixelClock)]
        [PriorityStandard(PriorityType.Medium)]
        public string PixelClock
        {
            // Returned as text exactly as received.
            get { return _pixelClock; }
        }

        /// <summary>
        /// Gets or sets the projector digital zoom
        /// </summary>
        [Browsable(true)]
        [DefaultValue(50)]
        [Range(0, 100)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.DigitalZoom)]
        [PriorityStandard(PriorityType.Medium)]
        public int DigitalZoom
        {
            // Plain pass-through to _digitalZoom.
            get { return _digitalZoom; }
            set { _digitalZoom = value; }
        }
        /// <summary>
        /// Gets or sets the projector digital zoom pan
        /// </summary>
        [Browsable(true)]
        [DefaultValue(50)]
        [Range(0, 100)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.DigitalZoomPan)]
        [PriorityStandard(PriorityType.Low)]
        public int DigitalZoomPan
        {
            // Plain pass-through to _digitalZoomPan.
            get { return _digitalZoomPan; }
            set { _digitalZoomPan = value; }
        }

        /// <summary>
        /// Gets or sets the projector digital zoom scan
        /// </summary>
        [Browsable(true)]
        [DefaultValue(50)]
        [Range(0, 100)]
        [Category(TitanParameterNames.Images.Group.Image)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.DigitalZoomScan)]
        [PriorityStandard(PriorityType.Low)]
        public int DigitalZoomScan
        {
            // Plain pass-through to _digitalZoomScan.
            get { return _digitalZoomScan; }
            set { _digitalZoomScan = value; }
        }

        /// <summary>
        /// Gets the projector's active warp mode (WarpMode.Off, WarpMode.Warp0-2)
        /// </summary>
        public WarpMode GetWarpMode()
        {
            // Returns ActiveWarp, the value last set by the ActiveCustomMode reply or its setter.
            return ActiveWarp;
        }

        /// <summary>
        /// Gets the projector's active warp slot
        /// </summary>
        public override int WarpSlotID
        {
            get
            {
                // The slot number is the integer value of WarpCustomModeEx, so it changes whenever
                // a Warp reply arrives.
                return (int)WarpCustomModeEx;
            }
        }
        #endregion

        #region Public Properties that store values in LAN board if requested

        /// <summary>
        /// Gets the Lan MAC address
        /// </summary>
        [Browsable(true)]
        [Category(TitanParameterNames.Setup.Group.Lan)]
        [ParameterType(PType.Text)]
        [CommandByPath(ProjectorCommand.LanMac)]
        [PriorityStandard(PriorityType.Medium)]
        public string LanMac
        {
            // Plain pass-through to _lanMac, which the LanMac reply also writes.
            get { return _lanMac; }
            set { _lanMac = value; }
        }

        /// <summary>
        /// Gets current working service IP address of the Lan board
        /// </summary>
        [Browsable(true)]
        [ParameterType(PType.Text)]
        [PriorityStandard(PriorityType.Low)]
        public string ServiceLanIP
        {
            // Only this setter fills _serviceLanIP; the service LAN getters return null until set.
            get { return _serviceLanIP; }
            set { _serviceLanIP = value; }
        }

        /// <summary>
        /// Gets current working service Lan subnet mask of the Lan board
        /// </summary>
        [Browsable(true)]
        [ParameterType(PType.Text)]
        [PriorityStandard(PriorityType.Low)]
        public string ServiceLanSubnet
        {
            // Plain pass-through to _serviceLanSubnet.
            get { return _serviceLanSubnet; }
            set { _serviceLanSubnet = value; }
        }

        /// <summary>
        /// Gets current working service Lan gateway of the Lan board
        /// </summary>
        [Browsable(true)]
        [ParameterType(PType.Text)]
        [PriorityStandard(PriorityType.Low)]
        public string ServiceLanGateway
        {
            // Plain pass-through to _serviceLanGateway.
            get { return _serviceLanGateway; }
            set { _serviceLanGateway = value; }
        }

        /// <summary>
        /// Gets current working service Lan DNS address of the Lan board
        /// </summary>
        [Browsable(true)]
        [ParameterType(PType.Text)]
        [PriorityStandard(PriorityType.Low)]
        public string ServiceLanDNS
        {
            // Plain pass-through to _serviceLanDNS.
            get { return _serviceLanDNS; }
            set { _serviceLanDNS = value; }
        }

        /// <summary>
        /// Gets current working service Lan MAC number of the Lan board
        /// </summary>
        [Browsable(true)]
        [ParameterType(PType.Text)]
        [PriorityStandard(PriorityType.Low)]
        public string ServiceLanMac
        {
            // Plain pass-through to _serviceLanMac.
            get { return _serviceLanMac; }
            set { _serviceLanMac = value; }
        }

        /// <summary>
        /// Voltage text shared by this setter, the ACVoltage reply and InitVirtualProjector.
        /// </summary>
        [Browsable(true)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.ACVoltage)]
        public string ACVoltage
        {
            get { return _acVoltage; }
            set { _acVoltage = value; }
        }


        /// <summary>
        /// Altitude text shared by this setter, the AtmosphereAltitude reply and
        /// InitVirtualProjector.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("0.01")]
        [Range(0, 5500)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.AtmosphereAltitude)]
        public string AtmosAltitude
        {
            get { return _atmosAltitude; }
            set { _atmosAltitude = value; }
        }

        /// <summary>
        /// Pressure text shared by this setter and the AtmospherePressure reply, stored exactly as
        /// received.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("1000.01 hPa (3000.01 m)")]
        [Range(0.01, 5520.01)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Float)]
        [CommandByPath(ProjectorCommand.AtmospherePressure)]
        public string AtmosPressure
        {
            get { return _atmosPressure; }
            set { _atmosPressure = value; }
        }

        /// <summary>
        /// Running hours shared with the TotalHours reply and sent back as an integer.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, int.MaxValue)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.TotalHours)]
        public int TotalHours
        {
            get { return _totalHours; }
            set { _totalHours = value; }
        }

        /// <summary>
        /// Laser power reading that the LaserPowerInfo reply also writes.
        /// </summary>
        [Browsable(true)]
        [Range(0, 100)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.LaserPowerInfo)]
        [PriorityStandard(PriorityType.Low)]
        public int LaserPowerInfo
        {
            get { return _laserPowerInfo; }
            set { _laserPowerInfo = value; }
        }

        /// <summary>
        /// The temperature readings below are read-only and change only through their replies or
        /// ResetDefaults.
        /// </summary>
        [Browsable(true)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Celsius)]
        [CommandByPath(ProjectorCommand.RequestPowerInTemp)]
        [PriorityStandard(PriorityType.Low)]
        public int PowerInTemp
        {
            get { return _powerInTemp; }
        }

        /// <summary>
        /// Radiator inlet reading from RequestRadiatorInTemp.
        /// </summary>
        [Browsable(true)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.RequestRadiatorInTemp)]
        [PriorityStandard(PriorityType.Low)]
        public int RadiatorInTemp
        {
            get { return _radiatorInTemp; }
        }

        /// <summary>
        /// Reading from the DMDTemp reply.
        /// </summary>
        [Browsable(true)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Celsius)]
        [CommandByPath(ProjectorCommand.DMDTemp)]
        [PriorityStandard(PriorityType.Low)]
        public int DMDTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// First laser bank reading from RequestLaserBank1Temp.
        /// </summary>
        [Browsable(true)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Celsius)]
        [CommandByPath(ProjectorCommand.RequestLaserBank1Temp)]
        [PriorityStandard(PriorityType.Low)]
        public int LaserBank1Temp
        {
            get { return _laserBank1Temp; }
        }

        /// <summary>
        /// Second laser bank reading from RequestLaserBank2Temp.
        /// </summary>
        [Browsable(true)]
        [Range(0, 200)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Celsius)]
        [CommandByPath(ProjectorCommand.RequestLaserBank2Temp)]
        [PriorityStandard(PriorityType.Low)]
        public int LaserBank2Temp
        {
            get { return _laserBank2Temp; }
        }

        /// <summary>
        /// Pump speed reading, declared from 0 to 20000.
        /// </summary>
        [Browsable(true)]
        [Range(0, 20000)]
        [Category(TitanParameterNames.Analyse.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.WaterPumpSpeed)]
        [PriorityStandard(PriorityType.Low)]
        public int WaterPumpSpeed
        {
            get { return _waterPumpSpeed; }
        }

        #endregion

        #region IDpOmnitekWarpProjector Members

        /// <summary>
        /// Derived on each read from SmoothPicture rather than stored.
        /// </summary>
        public ResFormat DPWarpType
        {
            get
            {
                // Off maps to ResFormat.Off and Auto4KVideo to the 4096 by 2160 format; every
                // other smoothing value yields Unknown.
                switch (SmoothPicture)
                {
                    case SmoothPicture.Off:
                        return ResFormat.Off;
                    case SmoothPicture.Auto4KVideo:
                        return ResFormat.Res_4096_2160;
                    default:
                        return ResFormat.Unknown;

                }
            }
        }

        /// <summary>
        /// Declared default 750, but the backing field is not seeded by ResetDefaults, so a new
        /// instance holds 0.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(750)]
        [Category(TitanParameterNames.Gamut.Group.Mubc)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.ConstantBrightnessTarget)]
        [PriorityStandard(PriorityType.Low)]
        public int ConstantBrightnessTarget
        {
            // Returns the value from the last ConstantBrightnessTarget reply or setter call.
            get
            {
                return _constantBrightnessTarget;
            }
            set
            {
                _constantBrightnessTarget = value;
            }
        }
        /// <summary>
        /// Gets or sets the projector constant brightness group settings
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 8)]
        [Category(TitanParameterNames.Gamut.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.MubcGroup)]
        [PriorityStandard(PriorityType.Low)]
        public int MubcGroup
        {
            // Plain pass-through to _mubcGroup, declared from 0 to 8.
            get
            {
                return _mubcGroup;
            }
            set
            {
                _mubcGroup = value;
            }
        }
        /// <summary>
        /// Gets or sets the projector Mubc Refresh Time projector parameters
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        [Range(0, 5999)]
        [Category(TitanParameterNames.Gamut.Group.General)]
        [ParameterType(PType.Integer)]
        [CommandByPath(ProjectorCommand.MubcRefreshTime)]
        [PriorityStandard(PriorityType.Low)]
        public int MubcRefreshTime
        {
            // Plain pass-through to _mubcRefreshTime, declared from 0 to 5999.
            get
            {
                return _mubcRefreshTime;
            }
            set
            {
                _mubcRefreshTime = value;
            }
        }

        #endregion

        #region IDpUdpProjector Members

        /// <summary>
        /// Gets a value indicating whether this projector can be setwith just MAC and IP
        /// </summary>
        public override bool CanSetIPByUDP { get { return true; } }
        #endregion
    }
}
