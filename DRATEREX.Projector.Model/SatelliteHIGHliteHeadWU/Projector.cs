/*
 * Keeps every setting and status value of one projector model as plain properties and converts
 * them to and from DataPacket values keyed by ProjectorCommand. SetCommandValue parses a packet
 * into the matching property, and GetCommandValue writes a property back into a packet.
 * OnCommandSent passes each successful device reply through SetCommandValue, so local state
 * follows the device, and CreateWritePackets fills outgoing packets by calling GetCommandValue.
 * Both packet builders look each command up in the shared ProjectorParameters.Parameters table so
 * they can skip write-only or read-only entries. The IGroupProjector operations map group-level
 * orientation, colour temperature and gamut choices onto Orientation and GamutTable; the group
 * operations this model lacks do nothing or return -1. Power is stored through base.Power and
 * PictureMute through Shutter, and setting Power also runs UpdateStatus.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
  /// <summary>
  /// The IGroupProjector members below are implemented explicitly, so callers reach them only
  /// through an IGroupProjector reference and never as public members of this class. Property state
  /// lives partly here and partly in the base Projector: Power, Shutter, the LAN values, MAC,
  /// ModelName and SerialNo all come from the base.
  /// </summary>
  public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead, IPicMuteProjector
  {
    #region Private constants
    /// <summary>
    /// Number of floats in CSCMatrix. The CSCMatrix write case copies at most this many parsed
    /// values, and the read case formats exactly this many entries, indexes 0 to 11.
    /// </summary>
    const int CSC_TABLE_SIZE = 12;
    /// <summary>
    /// Length of McgdData. The eight commands McgdData1 to McgdData8 address indexes 0 to 7, so
    /// command N always uses index N - 1.
    /// </summary>
    const int MCGD_TABLE_SIZE = 8;
    /// <summary>
    /// Length of each of Tcgd1Data and Tcgd2Data. Each table is reached through fourteen commands
    /// that address indexes 0 to 13.
    /// </summary>
    const int TCGD_TABLE_SIZE = 14;
    #endregion

    #region Public constants
    public const int COLTGT_TABLE_SIZE = 6;
    public const int COLSEN_TABLE_SIZE = 3;
    #endregion

    #region Public properties
    public int TcgdCount
        {
        get
            {
            // Satellite HIGHlite Head WU has 1 Tcgd table.
            return 1;
            }
        }

    // Setting the power also refreshes the status.
    public bool Power
      {
      get { return base.Power; }
      // base.Power is stored before UpdateStatus runs, so anything UpdateStatus reads from Power
      // already sees the new value. SetCommandValue and GetStatusSettings both assign through this
      // setter, so a parsed Power reply and an applied status object each trigger a status update
      // as well.
      set 
        {
        base.Power = value;
        UpdateStatus(null);
        }
      }
    #endregion

    #region MLS Head Projector specific properties
    /// <summary>
    /// Reading or writing PictureMute reads or writes Shutter, so the PictureMute command,
    /// GetStatusSettings and any other code that changes Shutter all act on the same state. Unlike
    /// Power, setting it does not call UpdateStatus.
    /// </summary>
    public bool PictureMute
    {
        get { return Shutter; }
        set { Shutter = value; }
    }
    #endregion

    #region public properties that come from commands in ProjectorCommands.cs

    /// <summary>
    /// These initial values are what a new instance reports until SetCommandValue or a settings
    /// restore overwrites them. GetCommandValue sends each enum property as its underlying integer,
    /// and SetCommandValue casts the parsed number back to the enum.
    /// </summary>
    public InputMLS4K Input { get; set; } = InputMLS4K.HDMI;
    public TestPatternMLS4K TestPattern { get; set; } = TestPatternMLS4K.Off;
    public bool AutoSource { get; set; } = false;
    public EdidModeHdmi EdidModeHdmi { get; set; } = EdidModeHdmi.Auto;
    /// <summary>
    /// The DisplayPort EDID mode uses the EdidModeHdmi enum type, the same type as the HDMI mode,
    /// both when it is parsed and when it is sent.
    /// </summary>
    public EdidModeHdmi EdidModeDp { get; set; } = EdidModeHdmi.Auto;
    public EdidModeHdbt EdidModeHdbt { get; set; } = EdidModeHdbt.Auto;
    public bool LensLock { get; set; } = false;
    public Gamma2 Gamma { get; set; } = Gamma2.Gamma2_2;
    public Hdr Hdr { get; set; } = Hdr.Off;
    public int Brightness { get; set; } = 0;                // Brightness Value - Range: (-100 to 100)
    public int Contrast { get; set; } = 0;                // Contrast Value - Range: (-100 to 100)
    public int Saturation { get; set; } = 0;                // Saturation Value - Range: (-100 to 100)
    public int Hue { get; set; } = 0;                // Hue Value - Range: (-100 to 100)
    public int Sharpness { get; set; } = 0;                // Sharpness Value - Range: (-100 to 100)
    public NoiseReduction NoiseReductionLevel { get; set; } = NoiseReduction.NR_0;    
    public bool Freeze { get; set; } = false;
    /// <summary>
    /// The property is named BrightCorrection while its command is BrightnessCorrection. Both
    /// converters map that command to this property.
    /// </summary>
    public BrightnessCorrection BrightCorrection { get; set; } = BrightnessCorrection.Off;
    public bool DynamicBlack { get; set; } = false;
    public LightOffTimer LightOffTimer { get; set; } = LightOffTimer.DISABLE;
    public ColorSpace ColorSpace { get; set; } = ColorSpace.RGBPC;

    public ColorMode ColorMode { get; set; } = ColorMode.Normal;
    public ColorMax2 ColorMax { get; set; } = ColorMax2.REC709;

    public ColorTemp ColorTemp { get; set; } = ColorTemp.C6500K;
    /// <summary>
    /// Every HSG hue, saturation, gain and white-balance value starts at 500. ResetHSG writes 500
    /// back, so a reset returns these values to their state at construction.
    /// </summary>
    public int HSGHueRed { get; set; } = 500;
    public int HSGHueGreen { get; set; } = 500;
    public int HSGHueBlue { get; set; } = 500;
    public int HSGHueCyan { get; set; } = 500;
    public int HSGHueMagenta { get; set; } = 500;
    public int HSGHueYellow { get; set; } = 500;
    public int HSGSaturationRed { get; set; } = 500;
    public int HSGSaturationGreen { get; set; } = 500;
    public int HSGSaturationBlue { get; set; } = 500;
    public int HSGSaturationCyan { get; set; } = 500;
    public int HSGSaturationMagenta { get; set; } = 500;
    public int HSGSaturationYellow { get; set; } = 500;
    public int HSGGainRed { get; set; } = 500;
    public int HSGGainGreen { get; set; } = 500;
    public int HSGGainBlue { get; set; } = 500;
    public int HSGGainCyan { get; set; } = 500;
    public int HSGGainMagenta { get; set; } = 500;
    public int HSGGainYellow { get; set; } = 500;
    public int HSGWhiteBalanceRed { get; set; } = 500;
    public int HSGWhiteBalanceGreen { get; set; } = 500;
    public int HSGWhiteBalanceBlue { get; set; } = 500;

    /// <summary>
    /// The array is allocated once with MCGD_TABLE_SIZE entries and then filled one element at a
    /// time by SetCommandValue. Because of that, a reference to it held elsewhere sees later
    /// changes. The protected setter stops outside code from swapping in a different array.
    /// </summary>
    public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];

    /// <summary>
    /// Tcgd1Data and Tcgd2Data share one layout. Indexes 2 and 3 are reached through the RedX and
    /// RedY commands of that table, and every other index through a DataN command that uses index N
    /// - 1. For example, Tcgd2Data9 writes index 8.
    /// </summary>
    public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
    public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

    /// <summary>
    /// Lift and gain values start at 0, which is the value ResetGainsLifts writes back.
    /// </summary>
    public int RedLift { get; set; } = 0;                // Red Lift Value - Range: (-100 to 100)
    public int GreenLift { get; set; } = 0;                // Green Lift Value - Range: (-100 to 100)
    public int BlueLift { get; set; } = 0;                // Blue Lift Value - Range: (-100 to 100)
    public int RedGain { get; set; } = 0;                // Red Gain Value - Range: (-100 to 100)
    public int GreenGain { get; set; } = 0;                // Green Gain Value - Range: (-100 to 100)
    public int BlueGain { get; set; } = 0;                // Blue Gain Value - Range: (-100 to 100)
    /// <summary>
    /// Besides the Gamut command, the group colour temperature and group gamut setters write here
    /// as well. Whichever of these assignments runs last decides the value.
    /// </summary>
    public GamutMLS GamutTable { get; set; } = GamutMLS.User;      
    
/// <summary>
/// The setter is public, but GetCommandValue reads indexes 0 to 11 of whatever array is held here.
/// Any array assigned must therefore have at least CSC_TABLE_SIZE entries.
/// </summary>
public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];
        
/// <summary>
/// GetCommandValue sends the preset as the member's name through ToString, while SetCommandValue
/// parses it with GetEnumValue. All the other enum properties go out as numbers.
/// </summary>
public CSCPresetMLS CSCPreset { get; set; } = CSCPresetMLS.user;
    public AspectRatio AspectRatio { get; set; } = AspectRatio.A169;
    public Overscan Overscan { get; set; } = Overscan.Off;
    /// <summary>
    /// Zoom, pan and scan start at 0, the values ResetDigiZoom restores.
    /// </summary>
    public int DigitalZoom { get; set; } = 0;
    public int DigitalZoomPan { get; set; } = 0;
    public int DigitalZoomScan { get; set; } = 0;
    /// <summary>
    /// All four blanking edges start at 0, the values ResetBlanking restores.
    /// </summary>
    public int BlankingT { get; set; } = 0;
    public int BlankingB { get; set; } = 0;
    public int BlankingL { get; set; } = 0;
    public int BlankingR { get; set; } = 0;
    public Orientation Orientation { get; set; } = Orientation.FrontAuto;
    public Altitude3 Altitude { get; set; } = Altitude3.Off;
    public StartupLogo StartupLogo { get; set; } = StartupLogo.Original;
    public BlankScreen1 BlankScreen { get; set; } = BlankScreen1.Black;      

    public SmearReduction SmearReduction { get; set; } = SmearReduction.ms10;      


    public OutputFramerate OutputFramerate { get; set; } = OutputFramerate.Auto;      
    public HdmiEQ HdmiEQ { get; set; } = HdmiEQ.Low;      
    /// <summary>
    /// SetCommandValue and GetCommandValue store and echo this value. PictureMute does not consult
    /// it anywhere in this class.
    /// </summary>
    public PicMuteConfig PicMuteConfig { get; set; } = PicMuteConfig.PictureMute;      
    public ScreenSetting ScreenSetting { get; set; } = ScreenSetting.A1610;      
    public StandbyPeriod StandbyPeriod { get; set; } = StandbyPeriod.Off;      
    public bool InstantStartup { get; set; } = false;
    public bool KeyBacklight { get; set; } = true;
    public ProjectorColor ProjectorColor { get; set; } = ProjectorColor.All;      
    /// <summary>
    /// Resolution and the status values further down are kept as the text that arrives in the
    /// packet, with no conversion to numbers.
    /// </summary>
    public string ResolutionX { get; set; } = string.Empty;                // Horizontal resolution 
    public string ResolutionY { get; set; } = string.Empty;                // Vertical resolution
    public AutoPowerOff AutoPowerOff { get; set; } = AutoPowerOff.Off;      
    public bool AutoPowerOn { get; set; } = false;
    public bool SchedulePower { get; set; } = false;
    public string Schedule1OnDay { get; set; } = string.Empty;             // Schedule 1 ON Day - Format: 12 character string consisting of only 1s and 0s
    public string Schedule1OnTime { get; set; } = string.Empty;            // Schedule 1 ON Time - Format: HH:MM where HH is 00-23 and MM is 00-59
    public string Schedule1OffDay { get; set; } = string.Empty;            // Schedule 1 OFF Day - Format: 12 character string consisting of only 1s and 0s
    public string Schedule1OffTime { get; set; } = string.Empty;           // Schedule 1 OFF Time - Format: HH:MM where HH is 00-23 and MM is 00-59
    public string Schedule2OnDay { get; set; } = string.Empty;             // Schedule 2 ON Day - Format: 12 character string consisting of only 1s and 0s
    public string Schedule2OnTime { get; set; } = string.Empty;            // Schedule 2 ON Time - Format: HH:MM where HH is 00-23 and MM is 00-59
    public string Schedule2OffDay { get; set; } = string.Empty;            // Schedule 2 OFF Day - Format: 12 character string consisting of only 1s and 0s
    public string Schedule2OffTime { get; set; } = string.Empty;           // Schedule 2 OFF Time - Format: HH:MM where HH is 00-23 and MM is 00-59
    public string Date { get; set; } = string.Empty;                       // Date - Format: MM/DD/YYYY where MM is 01-12 and DD is 01-31
    public string Time { get; set; } = string.Empty;                       // Time - Format: HH:MM where HH is 00-23 and MM is 00-59
    public int TimeZone { get; set; } = 0;                // Time-Zone setting (-11 to +13 hours). A value of 50 represents 30 minutes.
    /// <summary>
    /// IR control starts disabled with code 0. ResetIR restores exactly these two values.
    /// </summary>
    public bool IREnable { get; set; } = false;
    public int IRCode { get; set; } = 0;                // IR Code - Range: (0 to 10) 
    public HotKey HotKey1 { get; set; } = HotKey.Info;      
    public HotKey HotKey2 { get; set; } = HotKey.Info;      
    public HotKey HotKey3 { get; set; } = HotKey.Info;      
    public OSDLanguageUFT OSDLanguageUFT { get; set; } = OSDLanguageUFT.English;      
    public OSDMenuPosition OSDMenuPosition { get; set; } = OSDMenuPosition.Center;      
    public OSDTimer OSDTimer { get; set; } = OSDTimer.On;      
    public OSDRotation OSDRotation { get; set; } = OSDRotation.Off;      
    /// <summary>
    /// Recall and save presets are plain stored values here. Setting them only changes the property
    /// and starts no recall or save.
    /// </summary>
    public MemoryPreset RecallPreset { get; set; } = MemoryPreset.PresetOff;      
    public MemoryPreset SavePreset { get; set; } = MemoryPreset.PresetOff;      
    /// <summary>
    /// This class only ever reads the value. GetCommandValue sends it with SetValueTF, and
    /// SetCommandValue has no case for it, so a FactoryProtect reply reaches that method's default
    /// branch.
    /// </summary>
    public bool FactoryProtect { get; set; } = true;

    /// <summary>
    /// The status strings below are filled from device replies through SetCommandValue, or by
    /// InitVirtualProjector when no device answers.
    /// </summary>
    public string SoftwareVer { get; set; } = string.Empty;               // Software Version - Format: Product dependent
    public string SoftwareVer1 { get; set; } = string.Empty;               // Software Version1
    public string SoftwareVer2 { get; set; } = string.Empty;               // Software Version2
    public string SoftwareVer3 { get; set; } = string.Empty;               // Software Version3
    public string ActiveSource { get; set; } = string.Empty;               // Active source
    public string Signal { get; set; } = string.Empty;                           // Video resolution
    public string HRefresh { get; set; } = string.Empty;                      // Horizontal refresh rate
    public string VRefresh { get; set; } = string.Empty;                        // Vertical refresh rate
    public string PixelClock { get; set; } = string.Empty;                       // Pixel clock rate
    public string ColorFormat { get; set; } = string.Empty;                        // Color encoding format
    public string HdrFormat { get; set; } = string.Empty;                            // Hdr transfer function
    public string AtmosAltitude { get; set; } = string.Empty;             // Atmospheric altitude - Format: 3 ASCII characters representing the number of meters the projector is located above sea level
    public string AtmosPressure { get; set; } = string.Empty;             // Atmospheric air pressure - Format: 3 ASCII characters representing the atmospheric air pressure in Torr
    public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Normal;        // Altitude information
    public string LaserPowerInfo { get; set; } = string.Empty;        // Laser power information
    public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.None;        // Error status
    public int ErrorCode { get; set; } = 0;                // Error code - Magnitude less than or equal to 999 with error source in hundreds place.
    public string PowerInTemp { get; set; } = string.Empty;           // Power input board temperature
    public string DmdTemp { get; set; } = string.Empty;           // DMD temperature
    public string Pump1Speed { get; set; } = string.Empty;           // Pump 1 speed
    public string Pump2Speed { get; set; } = string.Empty;           // Pump 2 speed
    public string Pump3Speed { get; set; } = string.Empty;           // Pump 3 speed


    #endregion

    #region Constructors
    /// <summary>
    /// Both constructors finish by calling InitModel with this model's type after the base
    /// constructor has run. The second one first hands the information object to the base.
    /// </summary>
    public Projector() : base()
      {
      InitModel(ModelType.SatelliteHIGHliteHeadWU);
      }
    public Projector(ProjectorInformation information) : base(information)
      {
      InitModel(ModelType.SatelliteHIGHliteHeadWU);
      }
    #endregion

    #region Override functions
    /// <summary>
    /// Gives the status strings, both resolutions, AltitudeInfo and three LAN settings fixed
    /// values. Reads of those parameters on a virtual projector then return these values instead of
    /// empty strings.
    /// </summary>
    public override void InitVirtualProjector()
      {
      //-- Set software version strings to known values
      SoftwareVer = "Version 49.43 sp6";
      SoftwareVer1 = "Sw1";
      SoftwareVer2 = "Sw2";
      SoftwareVer3 = "Sw3";
      ActiveSource = "active source ..";
      Signal = "signale..";
      HRefresh = "20";
      VRefresh = "30";
      PixelClock = "0.01(5120)";
      ColorFormat = "color format ..";
      HdrFormat = "hdr format ..";
      // ResolutionX and ResolutionY are string properties, so their numbers are set as text, in
      // the same form a parsed reply would store.
      ResolutionX = "1920";
      ResolutionY = "1080";
      AltitudeInfo = AltitudeInfo.Normal;
      AtmosAltitude = "altitude..";
      AtmosPressure = "pressure..";
      LaserPowerInfo = "laser power..";
      PowerInTemp = "60";
      DmdTemp = "43";
      Pump1Speed = "12";
      Pump2Speed = "24";
      Pump3Speed = "36";
      // LanDHCP, LanIP and LanSubnet are base-class properties. LanGateway and LanDNS are not
      // touched and keep their current values.
      LanDHCP = true;
      LanIP = "0.0.0.1";
      LanSubnet = "255.255.255.0";
      }
    #endregion

    #region Utility functions
    /// <summary>
    /// Sets all 21 HSG values back to 500: six hue, six saturation, six gain and three white
    /// balance. This matches their starting values. GetCommandValue calls it when it handles
    /// HSGReset.
    /// </summary>
    private void ResetHSG()
      {
      HSGHueRed = 500;
      HSGSaturationRed = 500;
      HSGGainRed = 500;
      
      HSGHueGreen = 500;
      HSGSaturationGreen = 500;
      HSGGainGreen = 500;

      HSGHueBlue = 500;
      HSGSaturationBlue = 500;
      HSGGainBlue = 500;

      HSGHueCyan = 500;
      HSGSaturationCyan = 500;
      HSGGainCyan = 500;

      HSGHueMagenta = 500;
      HSGSaturationMagenta = 500;
      HSGGainMagenta = 500;

      HSGHueYellow = 500;
      HSGSaturationYellow = 500;
      HSGGainYellow = 500;

      HSGWhiteBalanceRed = 500;
      HSGWhiteBalanceGreen = 500;
      HSGWhiteBalanceBlue = 500;
      }

    /// <summary>
    /// Zeroes the three lift and three gain values. GetCommandValue runs it on LiftGainReset.
    /// </summary>
    private void ResetGainsLifts()
      {
      RedLift = 0;
      GreenLift = 0;
      BlueLift = 0;
      RedGain = 0;
      GreenGain = 0;
      BlueGain = 0;
      }

    /// <summary>
    /// Zeroes zoom, pan and scan. GetCommandValue runs it on DigitalZoomReset.
    /// </summary>
    private void ResetDigiZoom()
      {
      DigitalZoom = 0;
      DigitalZoomPan = 0;
      DigitalZoomScan = 0;
      }

    /// <summary>
    /// Zeroes the top, bottom, left and right blanking. GetCommandValue runs it on BlankingReset.
    /// </summary>
    private void ResetBlanking()
      {
      BlankingT = 0;
      BlankingB = 0;
      BlankingL = 0;
      BlankingR = 0;
      }

    /// <summary>
    /// Disables IR and sets the IR code to 0. GetCommandValue runs it on ResetIRCode.
    /// </summary>
    private void ResetIR()
      {
      IREnable = false;
      IRCode = 0;
      }
    #endregion

    #region GroupParameter interface functions
    /// <summary>
    /// Each unsupported group setter in this region returns without changing any state. Each
    /// unsupported group getter returns -1, the value used throughout this region to mean no value.
    /// </summary>
    void IGroupProjector.SetGroup3DEnable(bool b)
      {
      //-- Not implemented on HeadWU
      }

    void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
      {
      //-- GroupTestPattern is not supported on HeadWU
      }

    int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
      {
      //-- GroupTestPattern is not supported on HeadWU
      return -1;
      }

    void IGroupProjector.SetGroupParameter(GroupInput parameter)
      {
      //-- Not implemented on HeadWU
      }

    int IGroupProjector.GetGroupParameter(GroupInput parameter)
      {
      //-- Not implemented on HeadWU
      return -1;
      }

    /// <summary>
    /// Maps the four group placements to this model's Orientation members; any other value leaves
    /// Orientation unchanged. For example, CeilingRear sets Orientation.RearCeiling, and
    /// DesktopFront sets FrontTableTop.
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
    /// Returns the Orientation number that the given group choice maps to. The result is computed
    /// from the argument alone, not from the current Orientation, so two calls with the same
    /// argument always agree. Any value outside the four placements gives -1.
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

    void IGroupProjector.SetGroupParameter(GroupGamma parameter)
      {
      //-- Not implemented on HeadWU
      }

    int IGroupProjector.GetGroupParameter(GroupGamma parameter)
      {
      //-- Not implemented on HeadWU
      return -1;
      }

    /// <summary>
    /// Colour temperature choices are applied as gamut tables. Each of the five temperatures
    /// selects the GamutMLS member of the same name, so GamutTable changes and ColorTemp stays as
    /// it was. Any other value leaves GamutTable unchanged.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
      {
      switch (parameter)
        {
        case GroupColorTemp.C3200K:
          GamutTable = GamutMLS.C3200K;
          break;
        case GroupColorTemp.C5400K:
          GamutTable = GamutMLS.C5400K;
          break;
        case GroupColorTemp.C6500K:
          GamutTable = GamutMLS.C6500K;
          break;
        case GroupColorTemp.C8000K:
          GamutTable = GamutMLS.C8000K;
          break;
        case GroupColorTemp.C9000K:
          GamutTable = GamutMLS.C9000K;
          break;
        }
      }

    /// <summary>
    /// Like the orientation getter, this returns the GamutMLS number for the requested temperature,
    /// whatever the current state is. For example, C8000K gives (int)GamutMLS.C8000K even while
    /// GamutTable holds Peak. Unlisted values give -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
      {
      switch (parameter)
        {
        case GroupColorTemp.C3200K:
          return (int)GamutMLS.C3200K;
        case GroupColorTemp.C5400K:
          return (int)GamutMLS.C5400K;
        case GroupColorTemp.C6500K:
          return (int)GamutMLS.C6500K;
        case GroupColorTemp.C8000K:
          return (int)GamutMLS.C8000K;
        case GroupColorTemp.C9000K:
          return (int)GamutMLS.C9000K;
        }
      return -1;
      }

    /// <summary>
    /// Eight group gamuts map to GamutMLS members: Peak, the five temperatures, Rec601 and Rec709.
    /// The SMPTE_C, EBU, HDTV, SDTV, C5500K and C7500K cases are matched but assign nothing, and
    /// any value not listed also leaves GamutTable unchanged.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupGamut parameter)
      {
      switch (parameter)
        {
        case GroupGamut.Peak:
          GamutTable = GamutMLS.Peak;
          break;
        case GroupGamut.C3200K:
          GamutTable = GamutMLS.C3200K;
          break;
        case GroupGamut.C5400K:
          GamutTable = GamutMLS.C5400K;
          break;
        case GroupGamut.C6500K:
          GamutTable = GamutMLS.C6500K;
          break;
        case GroupGamut.C8000K:
          GamutTable = GamutMLS.C8000K;
          break;
        case GroupGamut.C9000K:
          GamutTable = GamutMLS.C9000K;
          break;
        case GroupGamut.REC601:
          GamutTable = GamutMLS.Rec601;
          break;
        case GroupGamut.REC709:
          GamutTable = GamutMLS.Rec709;
          break;
        case GroupGamut.SMPTE_C:
          break;
        case GroupGamut.EBU:
          break;
        case GroupGamut.HDTV:
          break;
        case GroupGamut.SDTV:
          break;
        case GroupGamut.C5500K:
          break;
        case GroupGamut.C7500K:
          break;
        }
      }

    /// <summary>
    /// Only Peak and the temperature and Rec entries produce a gamut number. User tables and the
    /// other unlisted choices fall through to -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupGamut parameter)
      {
      switch (parameter)
        {
        case GroupGamut.Peak:
          return (int)GamutMLS.Peak;
        case GroupGamut.C3200K:
          return (int)GamutMLS.C3200K;
        case GroupGamut.C5400K:
          return (int)GamutMLS.C5400K;
        case GroupGamut.C6500K:
          return (int)GamutMLS.C6500K;
        case GroupGamut.C8000K:
          return (int)GamutMLS.C8000K;
        case GroupGamut.C9000K:
          return (int)GamutMLS.C9000K;
        case GroupGamut.REC601:
          return (int)GamutMLS.Rec601;
        case GroupGamut.REC709:
          return (int)GamutMLS.Rec709;
        case GroupGamut.C5500K:
          break;
        case GroupGamut.C7500K:
          break;
        case GroupGamut.C9300K:
          break;
        case GroupGamut.User1:
          break;
        case GroupGamut.User2:
          break;
        default:
          break;
        }
      return -1;
      }

    void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
      {
      //-- Not implemented on HeadWU
      }

    int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
      {
      //-- Not implemented on HeadWU
      return -1;
      }

    void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
      {
      //-- Not implemented on HeadWU
      }

    int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
      {
      //-- Not implemented on HeadWU
      return -1;
      }

    void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
      {
      //-- Not implemented on HeadWU
      }

    int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
      {
      //-- Not implemented on HeadWU
      return -1;
      }

    void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
      {
      //-- Not implemented on HeadWU
      }

    int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
      {
      //-- Not implemented on HeadWU
      return -1;
      }
    #endregion

    #region Parameter functions

    /// <summary>
    /// Parses one packet into the property named by its command. It returns false for a null
    /// packet, and for any command that is neither handled below nor an action. Every handled
    /// command returns true whether or not its value parsed, because rc is cleared only in the
    /// default branch.
    /// </summary>
    public override bool SetCommandValue(DataPacket dat)
      {
      if (dat == null)
          return false;

      // Clears any parse error left from earlier use of this packet, so an error seen after this
      // call comes from the parse below.
      dat.ResetParseError();
      var rc = true;  // Assume ok...

      switch (dat.Command)
        {
        case ProjectorCommand.Input:
          // Each enum case casts the parsed number directly to the property's enum type. The cast
          // itself does no range check, so whatever number GetEnumValue yields is stored.
          Input = (InputMLS4K)dat.GetEnumValue(typeof(InputMLS4K), false);
          break;

        case ProjectorCommand.TestPattern:
          TestPattern = (TestPatternMLS4K)dat.GetEnumValue(typeof(TestPatternMLS4K), false);
          break;

        case ProjectorCommand.AutoSource:
          // Every boolean setting is parsed with GetBoolValue, whichever encoding GetCommandValue
          // later uses to send it back.
          AutoSource = dat.GetBoolValue();
          break;

        case ProjectorCommand.EdidModeHdmi:
          EdidModeHdmi = (EdidModeHdmi)dat.GetEnumValue(typeof(EdidModeHdmi), false);
          break;

        case ProjectorCommand.EdidModeDp:
          EdidModeDp = (EdidModeHdmi)dat.GetEnumValue(typeof(EdidModeHdmi), false);
          break;

        case ProjectorCommand.EdidModeHdbt:
          EdidModeHdbt = (EdidModeHdbt)dat.GetEnumValue(typeof(EdidModeHdbt), false);
          break;

        case ProjectorCommand.LensLock:
          LensLock = dat.GetBoolValue();
          break;

        case ProjectorCommand.GAMMA:
          Gamma = (Gamma2)dat.GetEnumValue(typeof(Gamma2), false);
          break;

        case ProjectorCommand.Hdr:
          Hdr = (Hdr)dat.GetEnumValue(typeof(Hdr), false);
          break;

        case ProjectorCommand.Brightness:
          // Integer settings are stored without clamping, and the ranges in the property comments
          // are not checked here. For example, a reply of 150 for Brightness is stored as 150.
          Brightness = dat.GetIntegerValue();
          break;

        case ProjectorCommand.Contrast:
          Contrast = dat.GetIntegerValue();
          break;

        case ProjectorCommand.Saturation:
          Saturation = dat.GetIntegerValue();
          break;

        case ProjectorCommand.Hue:
          Hue = dat.GetIntegerValue();
          break;

        case ProjectorCommand.Sharpness:
          Sharpness = dat.GetIntegerValue();
          break;

        case ProjectorCommand.NoiseReductionLevel:
          NoiseReductionLevel = (NoiseReduction)dat.GetEnumValue(typeof(NoiseReduction), false);
          break;

        case ProjectorCommand.Freeze:
          Freeze = dat.GetBoolValue();
          break;

        case ProjectorCommand.DynamicBlack:
          DynamicBlack = dat.GetBoolValue();
          break;

        case ProjectorCommand.BrightnessCorrection:
          BrightCorrection = (BrightnessCorrection)dat.GetEnumValue(typeof(BrightnessCorrection), false);
          break;

        case ProjectorCommand.LightOffTimer:
          LightOffTimer = (LightOffTimer)dat.GetEnumValue(typeof(LightOffTimer), false);
          break;

        case ProjectorCommand.ColorSpace:
          ColorSpace = (ColorSpace)dat.GetEnumValue(typeof(ColorSpace), false);
          break;

        case ProjectorCommand.ColorMode:
          ColorMode = (ColorMode)dat.GetEnumValue(typeof(ColorMode), false);
          break;

        case ProjectorCommand.ColorMax:
          ColorMax = (ColorMax2)dat.GetEnumValue(typeof(ColorMax2), false);
          break;

        case ProjectorCommand.ColorTemp:
          ColorTemp = (ColorTemp)dat.GetEnumValue(typeof(ColorTemp), false);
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

        case ProjectorCommand.LiftRed:
          RedLift = dat.GetIntegerValue();
          break;

        case ProjectorCommand.LiftGreen:
          GreenLift = dat.GetIntegerValue();
          break;

        case ProjectorCommand.LiftBlue:
          BlueLift = dat.GetIntegerValue();
          break;

        case ProjectorCommand.GainRed:
          RedGain = dat.GetIntegerValue();
          break;

        case ProjectorCommand.GainGreen:
          GreenGain = dat.GetIntegerValue();
          break;

        case ProjectorCommand.GainBlue:
          BlueGain = dat.GetIntegerValue();
          break;

        case ProjectorCommand.McgdData1:
          // Mcgd and Tcgd entries are parsed as floats with GetValueP7. McgdDataN writes index N -
          // 1, so McgdData8 writes McgdData[7], the last entry of the eight.
          McgdData[0] = dat.GetValueP7();
          break;

        case ProjectorCommand.McgdData2:
          McgdData[1] = dat.GetValueP7();
          break;

        case ProjectorCommand.McgdData3:
          McgdData[2] = dat.GetValueP7();
          break;

        case ProjectorCommand.McgdData4:
          McgdData[3] = dat.GetValueP7();
          break;

        case ProjectorCommand.McgdData5:
          McgdData[4] = dat.GetValueP7();
          break;

        case ProjectorCommand.McgdData6:
          McgdData[5] = dat.GetValueP7();
          break;

        case ProjectorCommand.McgdData7:
          McgdData[6] = dat.GetValueP7();
          break;

        case ProjectorCommand.McgdData8:
          McgdData[7] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data1:
          Tcgd1Data[0] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data2:
          Tcgd1Data[1] = dat.GetValueP7();
          break;

        case ProjectorCommand.TCGD1RedX:
          // The red x and y commands fill indexes 2 and 3 of the first table, between Tcgd1Data2
          // at index 1 and Tcgd1Data5 at index 4.
          Tcgd1Data[2] = dat.GetValueP7();
          break;

        case ProjectorCommand.TCGD1RedY:
          Tcgd1Data[3] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data5:
          Tcgd1Data[4] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data6:
          Tcgd1Data[5] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data7:
          Tcgd1Data[6] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data8:
          Tcgd1Data[7] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data9:
          Tcgd1Data[8] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data10:
          Tcgd1Data[9] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data11:
          Tcgd1Data[10] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data12:
          Tcgd1Data[11] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data13:
          Tcgd1Data[12] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd1Data14:
          Tcgd1Data[13] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data1:
          Tcgd2Data[0] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data2:
          Tcgd2Data[1] = dat.GetValueP7();
          break;

        case ProjectorCommand.TCGD2RedX:
          // The second table uses the same slots: TCGD2RedX and TCGD2RedY fill indexes 2 and 3.
          Tcgd2Data[2] = dat.GetValueP7();
          break;

        case ProjectorCommand.TCGD2RedY:
          Tcgd2Data[3] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data5:
          Tcgd2Data[4] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data6:
          Tcgd2Data[5] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data7:
          Tcgd2Data[6] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data8:
          Tcgd2Data[7] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data9:
          Tcgd2Data[8] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data10:
          Tcgd2Data[9] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data11:
          Tcgd2Data[10] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data12:
          Tcgd2Data[11] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data13:
          Tcgd2Data[12] = dat.GetValueP7();
          break;

        case ProjectorCommand.Tcgd2Data14:
          Tcgd2Data[13] = dat.GetValueP7();
          break;

        case ProjectorCommand.AspectRatio:
          AspectRatio = (AspectRatio)dat.GetEnumValue(typeof(AspectRatio), false);
          break;

        case ProjectorCommand.Overscan:
          Overscan = (Overscan)dat.GetEnumValue(typeof(Overscan), false);
          break;

        case ProjectorCommand.DigitalZoom:
          DigitalZoom = dat.GetIntegerValue();
          break;

        case ProjectorCommand.DigZoomPan:
          DigitalZoomPan = dat.GetIntegerValue();
          break;

        case ProjectorCommand.DigZoomScan:
          DigitalZoomScan = dat.GetIntegerValue();
          break;

        case ProjectorCommand.BlankingTop:
          BlankingT = dat.GetIntegerValue();
          break;

        case ProjectorCommand.BlankingBottom:
          BlankingB = dat.GetIntegerValue();
          break;

        case ProjectorCommand.BlankingLeft:
          BlankingL = dat.GetIntegerValue();
          break;

        case ProjectorCommand.BlankingRight:
          BlankingR = dat.GetIntegerValue();
          break;

        // The group orientation setter also writes Orientation, and the value from the later call
        // remains.
        case ProjectorCommand.Orientation:
          Orientation = (Orientation)dat.GetEnumValue(typeof(Orientation), false);
          break;

        case ProjectorCommand.HighAltitude:
          Altitude = (Altitude3)dat.GetEnumValue(typeof(Altitude3), false);
          break;

        case ProjectorCommand.StartupLogo:
          StartupLogo = (StartupLogo)dat.GetEnumValue(typeof(StartupLogo), false);
          break;

        case ProjectorCommand.BlankScreen:
          BlankScreen = (BlankScreen1)dat.GetEnumValue(typeof(BlankScreen1), false);
          break;

        case ProjectorCommand.SmearReduction:
          SmearReduction = (SmearReduction)dat.GetEnumValue(typeof(SmearReduction), false);
          break;

        case ProjectorCommand.Framerate:
          OutputFramerate = (OutputFramerate)dat.GetEnumValue(typeof(OutputFramerate), false);
          break;

        case ProjectorCommand.HdmiEQ:
          HdmiEQ = (HdmiEQ)dat.GetEnumValue(typeof(HdmiEQ), false);
          break;

        case ProjectorCommand.ScreenSetting:
          ScreenSetting = (ScreenSetting)dat.GetEnumValue(typeof(ScreenSetting), false);
          break;

        case ProjectorCommand.StandbyPeriod:
          StandbyPeriod = (StandbyPeriod)dat.GetEnumValue(typeof(StandbyPeriod), false);
          break;

        case ProjectorCommand.InstantStartup:
          InstantStartup = dat.GetBoolValue();
          break;

        case ProjectorCommand.KeyBacklight:
          KeyBacklight = dat.GetBoolValue();
          break;

        case ProjectorCommand.ProjectorColor:
          ProjectorColor = (ProjectorColor)dat.GetEnumValue(typeof(ProjectorColor), false);
          break;

        // This goes through the Power property, so a parsed Power reply stores the value through
        // base.Power and also runs UpdateStatus.
        case ProjectorCommand.Power:
          Power = dat.GetBoolValue();
          break;

        // This goes through PictureMute, so the parsed value ends up in Shutter.
        case ProjectorCommand.PictureMute:
          PictureMute = dat.GetBoolValue();
          break;

        case ProjectorCommand.PicMuteConfig:
          PicMuteConfig = (PicMuteConfig)dat.GetEnumValue(typeof(PicMuteConfig), false);
          break;

        case ProjectorCommand.AutoPowerOn:
          AutoPowerOn = dat.GetBoolValue();
          break;

        case ProjectorCommand.AutoPowerOff:
          AutoPowerOff = (AutoPowerOff)dat.GetEnumValue(typeof(AutoPowerOff), false);
          break;

        case ProjectorCommand.SchedulePower:
          SchedulePower = dat.GetBoolValue();
          break;

        case ProjectorCommand.Schedule1OnDay:
          // If GetDaysValue returns null, the current day string is kept rather than overwritten
          // with null. The same ?? pattern guards every schedule, date and time case below, so
          // those properties never become null through this method.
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
          // The time zone is stored as the raw integer in the encoding described on the property,
          // with no range check.
          TimeZone = dat.GetIntegerValue();
          break;

        case ProjectorCommand.IREnable:
          IREnable = dat.GetBoolValue();
          break;

        case ProjectorCommand.IRCode:
          // The IR code is stored as parsed; the 0 to 10 range is not enforced here.
          IRCode = dat.GetIntegerValue();
          break;

        case ProjectorCommand.Hotkey1:
          HotKey1 = (HotKey)dat.GetEnumValue(typeof(HotKey), false);
          break;

        case ProjectorCommand.Hotkey2:
          HotKey2 = (HotKey)dat.GetEnumValue(typeof(HotKey), false);
          break;

        case ProjectorCommand.Hotkey3:
          HotKey3 = (HotKey)dat.GetEnumValue(typeof(HotKey), false);
          break;

        case ProjectorCommand.OSDLanguage:
          OSDLanguageUFT = (OSDLanguageUFT)dat.GetEnumValue(typeof(OSDLanguageUFT), false);
          break;

        case ProjectorCommand.OSDMenuPos:
          OSDMenuPosition = (OSDMenuPosition)dat.GetEnumValue(typeof(OSDMenuPosition), false);
          break;

        case ProjectorCommand.OSDTimer:
          OSDTimer = (OSDTimer)dat.GetEnumValue(typeof(OSDTimer), false);
          break;

        case ProjectorCommand.OSDRotation:
          OSDRotation = (OSDRotation)dat.GetEnumValue(typeof(OSDRotation), false);
          break;

        case ProjectorCommand.RecallPreset:
          RecallPreset = (MemoryPreset)dat.GetEnumValue(typeof(MemoryPreset), false);
          break;

        case ProjectorCommand.SavePreset:
          SavePreset = (MemoryPreset)dat.GetEnumValue(typeof(MemoryPreset), false);
          break;

        case ProjectorCommand.LanDHCP:
          // The LAN values are base-class properties. The addresses are stored as the packet's
          // text with no format check.
          LanDHCP = dat.GetBoolValue();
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

        case ProjectorCommand.SoftwareVersion:
          // Version and status strings from here on are copied exactly as GetStringValue returns
          // them.
          SoftwareVer = dat.GetStringValue();
          break;

        case ProjectorCommand.SoftwareVersion1:
          SoftwareVer1 = dat.GetStringValue();
          break;

        case ProjectorCommand.SoftwareVersion2:
          SoftwareVer2 = dat.GetStringValue();
          break;

        case ProjectorCommand.SoftwareVersion3:
          SoftwareVer3 = dat.GetStringValue();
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

        case ProjectorCommand.ColorFormat:
          ColorFormat = dat.GetStringValue();
          break;

        case ProjectorCommand.HdrFormat:
          HdrFormat = dat.GetStringValue();
          break;

        case ProjectorCommand.AtmosphereAltitude:
          AtmosAltitude = dat.GetStringValue();
          break;

        case ProjectorCommand.AtmospherePressure:
          AtmosPressure = dat.GetStringValue();
          break;

        case ProjectorCommand.AltitudeInfo:
          // AltitudeInfo is parsed as an enum, unlike the altitude and pressure strings next to
          // it.
          AltitudeInfo = (AltitudeInfo)dat.GetEnumValue(typeof(AltitudeInfo), false);
          break;

        case ProjectorCommand.LaserPowerInfo:
          LaserPowerInfo = dat.GetStringValue();
          break;

        case ProjectorCommand.ResolutionX:
          ResolutionX = dat.GetStringValue();
          break;
        
        case ProjectorCommand.ResolutionY:
          ResolutionY = dat.GetStringValue();
          break;

        case ProjectorCommand.PowerInTemperature:
          PowerInTemp = dat.GetStringValue();
          break;

        case ProjectorCommand.DMDTemp:
          DmdTemp = dat.GetStringValue();
          break;

        case ProjectorCommand.WaterPumpSpeed:
          // The three pump commands map in order: WaterPumpSpeed to Pump1Speed, WaterPumpSpeed2 to
          // Pump2Speed and WaterPumpSpeed3 to Pump3Speed.
          Pump1Speed = dat.GetStringValue();
          break;

        case ProjectorCommand.WaterPumpSpeed2:
          Pump2Speed = dat.GetStringValue();
          break;

        case ProjectorCommand.WaterPumpSpeed3:
          Pump3Speed = dat.GetStringValue();
          break;

        case ProjectorCommand.ErrorStatus:
          ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false);
          break;
        
        case ProjectorCommand.ErrorCode:
          ErrorCode = dat.GetIntegerValue();
          break;

        case ProjectorCommand.Gamut:
          // Gamut is the only case here parsed with GetEnum instead of GetEnumValue.
          GamutTable = (GamutMLS)dat.GetEnum(typeof(GamutMLS));
          break;

        case ProjectorCommand.ColorspacePresets:
          CSCPreset = (CSCPresetMLS)dat.GetEnumValue(typeof(CSCPresetMLS), false);
          break;

        case ProjectorCommand.CSCMatrix:
          {
          // The values are split on commas. This is why GetCommandValue formats the matrix with
          // the invariant culture: under a culture with a decimal comma, each number would split
          // into two separate values.
          var cscDatum = dat.GetFloatValues(',');
          // At most CSC_TABLE_SIZE (12) parsed values are copied: fewer fill the leading entries
          // only, and values past the twelfth are ignored.
          Array.Copy(cscDatum, CSCMatrix, Math.Min(cscDatum.Length, CSC_TABLE_SIZE));
          }
          break;

        default:
          // Action commands carry no stored value, so they count as handled and return true.
          // Anything else is unknown to this model and returns false with all properties
          // untouched; this method raises no assertion for it.
          if (ProjectorCommands.IsAction(dat.Command))
              break;

          rc = false;

          break;
        }
      return rc;
      }

    /// <summary>
    /// Writes the property named by the packet's command into the packet. It returns false for a
    /// null packet and for unknown commands. For an unknown command on a real projector, the
    /// packet's command is also set to Invalid, which CreateWritePackets checks to drop it.
    /// </summary>
    public override bool GetCommandValue(DataPacket packet)
      {
      if (packet == null)
          return false;

      packet.ResetParseError();
      var rc = true; // Assume ok...

      switch (packet.Command)
        {
        case ProjectorCommand.Input:
          // Enums go out as their underlying integer, the same number SetCommandValue casts back
          // when it parses a reply.
          packet.SetValue((int)Input);
          break;

        case ProjectorCommand.TestPattern:
          packet.SetValue((int)TestPattern);
          break;

        case ProjectorCommand.AutoSource:
          // Most booleans are written with SetValue01. Freeze, DynamicBlack, IREnable and LanDHCP
          // use the bool overload of SetValue, and FactoryProtect uses SetValueTF, so each of
          // these keeps its own encoding.
          packet.SetValue01(AutoSource);
          break;

        case ProjectorCommand.EdidModeHdmi:
          packet.SetValue((int)EdidModeHdmi);
          break;

        case ProjectorCommand.EdidModeDp:
          packet.SetValue((int)EdidModeDp);
          break;

        case ProjectorCommand.EdidModeHdbt:
          packet.SetValue((int)EdidModeHdbt);
          break;

        case ProjectorCommand.LensLock:
          packet.SetValue01(LensLock);
          break;

        case ProjectorCommand.GAMMA:
          packet.SetValue((int)Gamma);
          break;

        case ProjectorCommand.Hdr:
          packet.SetValue((int)Hdr);
          break;

        case ProjectorCommand.Brightness:
          packet.SetValue(Brightness);
          break;

        case ProjectorCommand.Contrast:
          packet.SetValue(Contrast);
          break;

        case ProjectorCommand.Saturation:
          packet.SetValue(Saturation);
          break;

        case ProjectorCommand.Hue:
          packet.SetValue(Hue);
          break;

        case ProjectorCommand.Sharpness:
          packet.SetValue(Sharpness);
          break;

        case ProjectorCommand.NoiseReductionLevel:
          packet.SetValue((int)NoiseReductionLevel);
          break;

        case ProjectorCommand.Freeze:
          packet.SetValue(Freeze);
          break;

        case ProjectorCommand.BrightnessCorrection:
          packet.SetValue((int)BrightCorrection);
          break;

        case ProjectorCommand.DynamicBlack:
          packet.SetValue(DynamicBlack);
          break;

        case ProjectorCommand.LightOffTimer:
          packet.SetValue((int)LightOffTimer);
          break;

        case ProjectorCommand.ColorSpace:
          packet.SetValue((int)ColorSpace);
          break;

        case ProjectorCommand.ColorMode:
          packet.SetValue((int)ColorMode);
          break;

        case ProjectorCommand.ColorMax:
          packet.SetValue((int)ColorMax);
          break;

        case ProjectorCommand.ColorTemp:
          packet.SetValue((int)ColorTemp);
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

        case ProjectorCommand.LiftRed:
          packet.SetValue(RedLift);
          break;

        case ProjectorCommand.LiftGreen:
          packet.SetValue(GreenLift);
          break;

        case ProjectorCommand.LiftBlue:
          packet.SetValue(BlueLift);
          break;

        case ProjectorCommand.GainRed:
          packet.SetValue(RedGain);
          break;

        case ProjectorCommand.GainGreen:
          packet.SetValue(GreenGain);
          break;

        case ProjectorCommand.GainBlue:
          packet.SetValue(BlueGain);
          break;

        case ProjectorCommand.McgdData1:
          // SetValueP7 is the counterpart of GetValueP7 in SetCommandValue. The index mapping is
          // the same: McgdDataN reads index N - 1.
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

        case ProjectorCommand.Tcgd1Data1:
          packet.SetValueP7(Tcgd1Data[0]);
          break;

        case ProjectorCommand.Tcgd1Data2:
          packet.SetValueP7(Tcgd1Data[1]);
          break;

        case ProjectorCommand.TCGD1RedX:
          packet.SetValueP7(Tcgd1Data[2]);
          break;

        case ProjectorCommand.TCGD1RedY:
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

        case ProjectorCommand.Tcgd2Data1:
          packet.SetValueP7(Tcgd2Data[0]);
          break;

        case ProjectorCommand.Tcgd2Data2:
          packet.SetValueP7(Tcgd2Data[1]);
          break;

        case ProjectorCommand.TCGD2RedX:
          packet.SetValueP7(Tcgd2Data[2]);
          break;

        case ProjectorCommand.TCGD2RedY:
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

        case ProjectorCommand.AspectRatio:
          packet.SetValue((int)AspectRatio);
          break;

        case ProjectorCommand.Overscan:
          packet.SetValue((int)Overscan);
          break;

        case ProjectorCommand.DigitalZoom:
          packet.SetValue(DigitalZoom);
          break;

        case ProjectorCommand.DigZoomPan:
          packet.SetValue(DigitalZoomPan);
          break;

        case ProjectorCommand.DigZoomScan:
          packet.SetValue(DigitalZoomScan);
          break;

        case ProjectorCommand.BlankingTop:
          packet.SetValue(BlankingT);
          break;

        case ProjectorCommand.BlankingBottom:
          packet.SetValue(BlankingB);
          break;

        case ProjectorCommand.BlankingLeft:
          packet.SetValue(BlankingL);
          break;

        case ProjectorCommand.BlankingRight:
          packet.SetValue(BlankingR);
          break;

        case ProjectorCommand.Orientation:
          packet.SetValue((int)Orientation);
          break;

        case ProjectorCommand.HighAltitude:
          packet.SetValue((int)Altitude);
          break;

        case ProjectorCommand.StartupLogo:
          packet.SetValue((int)StartupLogo);
          break;

        case ProjectorCommand.BlankScreen:
          packet.SetValue((int)BlankScreen);
          break;

        case ProjectorCommand.SmearReduction:
          packet.SetValue((int)SmearReduction);
          break;

        case ProjectorCommand.Framerate:
          packet.SetValue((int)OutputFramerate);
          break;

        case ProjectorCommand.HdmiEQ:
          packet.SetValue((int)HdmiEQ);
          break;

        case ProjectorCommand.ScreenSetting:
          packet.SetValue((int)ScreenSetting);
          break;

        case ProjectorCommand.StandbyPeriod:
          packet.SetValue((int)StandbyPeriod);
          break;

        case ProjectorCommand.InstantStartup:
          packet.SetValue01(InstantStartup);
          break;

        case ProjectorCommand.KeyBacklight:
          packet.SetValue01(KeyBacklight);
          break;

        case ProjectorCommand.ProjectorColor:
          packet.SetValue((int)ProjectorColor);
          break;

        case ProjectorCommand.AutoPowerOn:
          packet.SetValue01(AutoPowerOn);
          break;

        case ProjectorCommand.AutoPowerOff:
          packet.SetValue((int)AutoPowerOff);
          break;

        case ProjectorCommand.SchedulePower:
          packet.SetValue01(SchedulePower);
          break;

        case ProjectorCommand.Schedule1OnDay:
          // Schedule days, schedule times and the date use their own setters, matching the
          // dedicated parsers in SetCommandValue.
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

        case ProjectorCommand.IREnable:
          packet.SetValue(IREnable);
          break;

        case ProjectorCommand.IRCode:
          packet.SetValue(IRCode);
          break;

        case ProjectorCommand.Hotkey1:
          packet.SetValue((int)HotKey1);
          break;

        case ProjectorCommand.Hotkey2:
          packet.SetValue((int)HotKey2);
          break;

        case ProjectorCommand.Hotkey3:
          packet.SetValue((int)HotKey3);
          break;

        case ProjectorCommand.OSDLanguage:
          packet.SetValue((int)OSDLanguageUFT);
          break;

        case ProjectorCommand.OSDMenuPos:
          packet.SetValue((int)OSDMenuPosition);
          break;

        case ProjectorCommand.OSDTimer:
          packet.SetValue((int)OSDTimer);
          break;

        case ProjectorCommand.OSDRotation:
          packet.SetValue((int)OSDRotation);
          break;

        case ProjectorCommand.RecallPreset:
          packet.SetValue((int)RecallPreset);
          break;

        case ProjectorCommand.SavePreset:
          packet.SetValue((int)SavePreset);
          break;

        case ProjectorCommand.LanDHCP:
          packet.SetValue(LanDHCP);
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

        case ProjectorCommand.LanMac:
          // MAC, ModelName and SerialNo come from base state and are only read in this class;
          // SetCommandValue has no case for them.
          packet.SetValue(MAC);
          break;

        case ProjectorCommand.ModelName:
          packet.SetValue(ModelName);
          break;

        case ProjectorCommand.SerialNo:
          packet.SetValue(SerialNo);
          break;

        case ProjectorCommand.SoftwareVersion:
          packet.SetValue(SoftwareVer);
          break;

        case ProjectorCommand.SoftwareVersion1:
          packet.SetValue(SoftwareVer1);
          break;

        case ProjectorCommand.SoftwareVersion2:
          packet.SetValue(SoftwareVer2);
          break;

        case ProjectorCommand.SoftwareVersion3:
          packet.SetValue(SoftwareVer3);
          break;

        case ProjectorCommand.Signal:
          packet.SetValue(Signal);
          break;

        case ProjectorCommand.ActiveSource:
          packet.SetValue(ActiveSource);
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

        case ProjectorCommand.ColorFormat:
          packet.SetValue(ColorFormat);
          break;

        case ProjectorCommand.HdrFormat:
          packet.SetValue(HdrFormat);
          break;

        case ProjectorCommand.AtmosphereAltitude:
          packet.SetValue(AtmosAltitude);
          break;

        case ProjectorCommand.AtmospherePressure:
          packet.SetValue(AtmosPressure);
          break;

        case ProjectorCommand.AltitudeInfo:
          packet.SetValue((int)AltitudeInfo);
          break;

        case ProjectorCommand.LaserPowerInfo:
          packet.SetValue(LaserPowerInfo);
          break;

        case ProjectorCommand.ResolutionX:
          packet.SetValue(ResolutionX);
          break;

        case ProjectorCommand.ResolutionY:
          packet.SetValue(ResolutionY);
          break;

        case ProjectorCommand.Power:
          // This reads through the Power property, which returns base.Power.
          packet.SetValue01(Power);
          break;

        case ProjectorCommand.PictureMute:
          packet.SetValue01(PictureMute);
          break;

        case ProjectorCommand.PicMuteConfig:
          packet.SetValue((int)PicMuteConfig);
          break;

        case ProjectorCommand.FactoryProtect:
          packet.SetValueTF(FactoryProtect);
          break;

        case ProjectorCommand.Gamut:
          // GamutTable goes out as its integer, although the incoming value is parsed with
          // GetEnum.
          packet.SetValue((int)GamutTable);
          break;

        case ProjectorCommand.ColorspacePresets:
          // The preset is sent as its member name, not as a number like the other enums.
          packet.SetValue(CSCPreset.ToString());
          break;

        case ProjectorCommand.CSCMatrix:
          {
          // The invariant culture keeps a period as the decimal mark, so the commas only separate
          // entries. The first nine entries get four decimals. The last three become whole numbers
          // through Convert.ToInt32, which rounds to the nearest integer with halves going to
          // even. For example, 1.23456 at index 0 gives "1.2346", and 2.5 at index 9 gives "2".
          var cscDatum = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
          CSCMatrix[0],
          CSCMatrix[1],
          CSCMatrix[2],
          CSCMatrix[3],
          CSCMatrix[4],
          CSCMatrix[5],
          CSCMatrix[6],
          CSCMatrix[7],
          CSCMatrix[8],
          Convert.ToInt32(CSCMatrix[9]),
          Convert.ToInt32(CSCMatrix[10]),
          Convert.ToInt32(CSCMatrix[11]));

          packet.SetValue(cscDatum);
          }
          break;

        case ProjectorCommand.PowerInTemperature:
          packet.SetValue(PowerInTemp);
          break;

        case ProjectorCommand.DMDTemp:
          packet.SetValue(DmdTemp);
          break;

        case ProjectorCommand.WaterPumpSpeed:
          packet.SetValue(Pump1Speed);
          break;

        case ProjectorCommand.WaterPumpSpeed2:
          packet.SetValue(Pump2Speed);
          break;

        case ProjectorCommand.WaterPumpSpeed3:
          packet.SetValue(Pump3Speed);
          break;

        case ProjectorCommand.ErrorStatus:
          packet.SetValue((int)ErrorStatus);
          break;

        case ProjectorCommand.ErrorCode:
          packet.SetValue(ErrorCode);
          break;

        case ProjectorCommand.LiftGainReset:
          // Reading a reset command clears the related settings through the matching Reset helper
          // and writes no value into the packet. Because CreateWritePackets also calls this
          // method, building a write packet for a reset command performs the reset locally as
          // well.
          ResetGainsLifts();
          break;

        case ProjectorCommand.HSGReset:
          ResetHSG();
          break;

        case ProjectorCommand.DigitalZoomReset:
          ResetDigiZoom();
          break;

        case ProjectorCommand.BlankingReset:
          ResetBlanking();
          break;

        case ProjectorCommand.ResetIRCode:
          ResetIR();
          break;

        default:
          // Action commands return true with no value. Any other unmatched command fails. On a
          // real projector it also raises a debug assertion and marks the packet Invalid; on a
          // virtual projector the packet's command is left unchanged.
          if (ProjectorCommands.IsAction(packet.Command))
              break;

          if (!this.IsVirtualProjector)
            {
            Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
            packet.Command = ProjectorCommand.Invalid;
            }
          rc = false;
          break;
        }
      return rc;
      }

    /// <summary>
    /// Keeps local state in line with the device. Each reply that is a data packet and not an error
    /// is parsed through SetCommandValue before the base handler runs, so the base handler already
    /// sees the updated properties. Error replies and non-data responses change no property here.
    /// </summary>
    protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
      {
        if (e.Response.IsDataPacket && !e.Response.IsError)
            this.SetCommandValue(e.Response);

        base.OnCommandSent(sender, e);
      }

    /// <summary>
    /// Returns the shared ProjectorParameters.Parameters table, the same one the packet builders
    /// below index by command.
    /// </summary>
    public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
      {
      return ProjectorParameters.Parameters;
      }

    /// <summary>
    /// Delegates to ProjectorParameters. The null starting value is replaced at once by the result
    /// of the lookup.
    /// </summary>
    public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
      {
      List<ProjectorCommand> categoryParameters = null;

      categoryParameters = ProjectorParameters.GetParameters(category);

      return categoryParameters;
      }

    /// <summary>
    /// Filters the shared parameter table by flags through ProjectorParameters.
    /// </summary>
    public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
      {
      return ProjectorParameters.GetParameters(flags);
      }

    /// <summary>
    /// Builds one query packet for each readable parameter, addressed with this projector's MAC;
    /// write-only parameters are skipped and the packets carry no value. A command missing from the
    /// Dictionary makes its indexer throw KeyNotFoundException.
    /// </summary>
    protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
      {
      var packets = new List<DataPacket>();

      for (var i = 0; i < parameters.Length; i++)
        {
        var info = ProjectorParameters.Parameters[parameters[i]];
        if (!info.WriteOnly)
            packets.Add(new DataPacket(info.Command, this.MAC));
        }

      return packets.ToArray();
      }

    /// <summary>
    /// Builds one packet for each writable parameter, filled with the current property value by
    /// GetCommandValue. Read-only parameters are never added, and in debug builds they also trip an
    /// assertion. A packet that GetCommandValue marks Invalid is dropped, so the result can be
    /// shorter than the input. For example, three parameters with one read-only give at most two
    /// packets.
    /// </summary>
    protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
      {
      var packets = new List<DataPacket>();

      for (var i = 0; i < parameters.Length; i++)
        {
        var info = ProjectorParameters.Parameters[parameters[i]];

        if (info.ReadOnly)
          Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
        else
          {
          var packet = new DataPacket(info.Command, this.MAC);

          GetCommandValue(packet);

          if (packet.Command != ProjectorCommand.Invalid)
              packets.Add(packet);
          }
        }

      return packets.ToArray();
      }
    #endregion

    #region Save and Restore Settings
    /// <summary>
    /// A backup file object for the given name reads or writes this instance's settings.
    /// SaveSettings and RestoreSettings differ only in which backup call they make.
    /// </summary>
    public override void SaveSettings(string fileName)
      {
      var backupFile = new ProjectorBackupFile(fileName);

      backupFile.SaveSettings(this);
      }

    public override void RestoreSettings(string fileName)
      {
      var backupFile = new ProjectorBackupFile(fileName);

      backupFile.RestoreSettings(this);
      }
    #endregion

    #region Status functions
    /// <summary>
    /// Copies power and shutter state from a status object. Power goes through its setter, so this
    /// also calls UpdateStatus(null). Shutter is assigned afterwards, which also changes
    /// PictureMute.
    /// </summary>
    protected override void GetStatusSettings(ProjectorStatus status)
      {
      this.Power = status.Power;
      this.Shutter = status.Shutter;
      }
    #endregion

    /// <summary>
    /// Returns a one-character head status that ProjectorStatusMLS computes from Power alone.
    /// </summary>
    public char GetStatus()
        {
        return ProjectorStatusMLS.GetHeadStatus(this.Power);
        }

    #region Public properties
    /// <summary>
    /// Fixed traits of this model: it reports itself as an MLS head projector, with no lamps and
    /// with a router installed.
    /// </summary>
    public override bool IsMLSHeadProjector
      {
      get { return true; }
      }

    public override int LampCount
      {
      get { return 0; }
      }

    public override bool HasRouterInstalled
      {
      get { return true; }
      }
    #endregion
    }
}
