/*
 * Keeps a local mirror of one projector's settings and translates it to and from command packets.
 * Reads go out through CreateReadPackets, which builds one packet per readable parameter. Replies
 * come back through OnCommandSent, which decodes each successful data reply into the matching
 * field. Writes go out through CreateWritePackets, which encodes whatever the fields hold at that
 * moment, so a caller must change a property first and only then request the write. ResetDefaults
 * fills the mirror from the ProjectorParameters default table and needs the gamut arrays to exist
 * already. The group, warp and gamut interfaces read and change the same fields, and every packet
 * carries the stored MAC.
 */
using System;
using System.Net.Sockets;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using DRATEREX.Projector;
using DRATEREX.Projector.Aspect;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Input;
using DRATEREX.Projector.Lens;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.HighLiteLaser2
{
    /// <summary>
    /// One sealed driver serves all the implemented interfaces over a single set of private fields,
    /// so a value set through a group or warp interface member is the same value CreateWritePackets
    /// later encodes. Setting any property here only changes the mirror. The change reaches the
    /// projector only when its parameter is passed to CreateWritePackets and the resulting packet
    /// is sent.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGEOWarpProjector, IWarpProjector, IGamutData, IDPWarpProjector
    {
        #region Local data

        /// <summary>
        /// Set only by the constructor that takes ProjectorInformation and exposed through
        /// ModelType. No reply case and no ResetDefaults entry touch it, so the default constructor
        /// leaves it at the enum's zero value.
        /// </summary>
        private ModelType                   _modelType;
        /// <summary>
        /// Each enum-typed setting below follows the same cycle. ResetDefaults seeds it from the
        /// parameter table's Default, OnCommandSent replaces it by casting the reply integer, and
        /// CreateWritePackets casts it back to int. The enum member values are therefore exactly
        /// the numbers exchanged with the projector.
        /// </summary>
        private Dominance3D                 _3dDominance;
        private Format3D                    _3dFormat;
        private DarkTime3D                  _3dDarkTime;
        private EmitterOutControl3D         _3dSyncRef;
        private TestPattern                 _testPattern;
        private ColorTemp                   _colorTemp;
        private ColorMode                   _colorMode;
        private ColorMax                    _colorMax;
        private AspectRatio                 _aspectRatio;
        private Orientation                 _orientation;
        private Overscan                    _overScan;
        private ColorSpace                  _colorSpace;
        private Display24P3DMode            _mode24p3D;
        private BlankScreen                 _blankScreen;
        /// <summary>
        /// Recall and save presets are separate fields. _recallPreset is refreshed from
        /// RecallPreset replies and seeded by ResetDefaults, while _savePreset has no reply case,
        /// no default and only a setter, so it holds whatever a caller last chose to send with
        /// SavePreset.
        /// </summary>
        private MemoryPreset                _recallPreset;
        private MemoryPreset                _savePreset;
        /// <summary>
        /// Both triggers use the same enum but are separate commands. Each is refreshed only from
        /// its own Trigger1 or Trigger2 reply.
        /// </summary>
        private Trigger                     _trigger1;
        private Trigger                     _trigger2;
        private Input                       _input;
        private LaserMode                   _laserMode;
        /// <summary>
        /// Warp mode fields use the fully qualified Warp namespace types. _warpCustomMode and
        /// _warpChipSelect are also read and written through the IGEOWarpProjector properties, so a
        /// change made there is what the WarpSel and WarpCS write packets send.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpCustomMode            _warpCustomMode;
        private DRATEREX.Projector.Warp.WarpDB9Mode               _warpDB9Mode;
        private DRATEREX.Projector.Warp.WarpChipSelect            _warpChipSelect;
        private OSDLanguage                 _osdLanguage;
        private OSDMenuPosition             _osdMenuPos;
        private OSDTransparency             _osdTransparency;
        private OSDTimer                    _osdTimer;
        /// <summary>
        /// The warp selection that GetWarpMode and ActiveWarp report. A WarpMode reply fills it and
        /// the ActiveWarp parameter writes it.
        /// </summary>
        private WarpMode                    _activeWarp;
        private Altitude                    _highAltitude;
        /// <summary>
        /// The five noise reduction settings are written with Convert.ToInt32 of the enum, which
        /// yields the same integer as a cast.
        /// </summary>
        private NoiseReduction              _nrTemporal;
        private NoiseReduction              _nrBlock;
        private NoiseReduction              _nrMosquito;
        private NoiseReduction              _nrHorz;
        private NoiseReduction              _nrVert;
        private ScreenSetting               _screenSetting;
        private PipInput                    _pipInput;
        private PipPosition                 _pipPosition;
        private LanMode                     _lanMode;
        /// <summary>
        /// Works as a pair with _errorCode. An ErrorStatus reply that is not ErrorStatus.Error
        /// clears _errorCode to 0, so a stale code does not outlive the error it belonged to.
        /// </summary>
        private ErrorStatus                 _errorStatus;
        private AltitudeInfo                _altitudeInfo;

        /// <summary>
        /// The identity strings are taken from constructor information or from replies.
        /// ResetDefaults only replaces them when they are null, so values set before a reset
        /// survive it.
        /// </summary>
        private string                      _softVersion;
        private string                      _modelName;
        private string                      _serialNo;

        /// <summary>
        /// Laser hours are kept as the reply's raw string, not parsed to a number.
        /// </summary>
        private string                      _laserHours;
        /// <summary>
        /// Besides the LAN settings page, this address is also what IWarpProjector.ConnectionIP
        /// hands to warp tooling. It stays empty after ResetDefaults until a LanIP reply arrives or
        /// a caller sets LanIP.
        /// </summary>
        private string                      _lanIP;
        private string                      _lanSubnet;
        private string                      _lanGateway;
        private string                      _lanDNS;
        private string                      _lanMac;

        /// <summary>
        /// Reached only through the IWarpProjector.ComPort property. No reply, packet or reset
        /// touches it.
        /// </summary>
        private string                      _warpComPort;
        /// <summary>
        /// The service LAN strings have no reply case and no write packet, and ResetDefaults does
        /// not touch them. They hold only what a caller assigns through the ServiceLan properties
        /// and remain null until then.
        /// </summary>
        private string                      _serviceLanIP;
        private string                      _serviceLanSubnet;
        private string                      _serviceLanGateway;
        private string                      _serviceLanDNS;
        private string                      _serviceLanMac;
        /// <summary>
        /// The atmospheric and fan readings are stored verbatim from their replies and start as
        /// empty strings.
        /// </summary>
        private string                      _atmosAltitude;
        private string                      _atmosPressure;
        private string                      _fanSpeedInfo;
        /// <summary>
        /// Held in a colon form built by DatePacketToData. A reply "A/B/C" is stored as "C:B:A",
        /// with C and B padded to two digits and A padded to four. DateDataToPacket reverses this
        /// when writing.
        /// </summary>
        private string                      _date;
        private string                      _time;
        /// <summary>
        /// The schedule day fields hold an eight-or-more character string of '0' and '1' digits,
        /// one per bit of the projector's hex day mask, produced by ScheduleDaysPacketToData.
        /// ScheduleDaysDataToPacket turns the string back into hex.
        /// </summary>
        private string                      _schedule1OnDay;
        /// <summary>
        /// The schedule time fields hold "HH:MM" with both parts zero-padded. The packet form drops
        /// the padding again.
        /// </summary>
        private string                      _schedule1OnTime;
        private string                      _schedule1OffDay;
        private string                      _schedule1OffTime;
        private string                      _schedule2OnDay;
        private string                      _schedule2OnTime;
        private string                      _schedule2OffDay;
        private string                      _schedule2OffTime;
        private string                      _acVoltage;

        /// <summary>
        /// Reset to 0 by ResetDefaults and refreshed from LaserStatus replies. It is exposed
        /// read-only.
        /// </summary>
        private int                         _laserStatus;
        /// <summary>
        /// The corner points are mutable structs held as fields, so OnCommandSent can assign .X and
        /// .Y separately as each axis reply arrives. The same assignment through the Corner4
        /// properties would not compile, because a property returns a copy.
        /// </summary>
        private Point                       _4cornerUL, _4cornerUR, _4cornerLL, _4cornerLR;
        /// <summary>
        /// Integer picture and geometry settings are sent exactly as stored. No range check is done
        /// here, so a caller must keep values within what the parameter table allows.
        /// </summary>
        private int                         _3dSynchOffset;
        private int                         _brightness;
        private int                         _contrast;
        private int                         _hue;
        private int                         _saturation;
        private int                         _sharpness;
        /// <summary>
        /// Lift and gain per channel. Each value is filled from its own reply and written back
        /// unchanged.
        /// </summary>
        private int                         _redLift;
        private int                         _greenLift;
        private int                         _blueLift;
        private int                         _redGain;
        private int                         _greenGain;
        private int                         _blueGain;
        private int                         _horzPosition;
        private int                         _vertPosition;
        private int                         _horzKeystone;
        private int                         _vertKeystone;
        private int                         _horzPinBarrel;
        private int                         _vertPinBarrel;
        private int                         _rotation;
        /// <summary>
        /// VGA phase, tracking and sync level come from the parameter table defaults and are
        /// refreshed from the matching VGA replies.
        /// </summary>
        private int                         _vgaPhase;
        /// <summary>
        /// The signal description strings are read-only mirrors, set only from replies and never
        /// written to the projector.
        /// </summary>
        private string                      _signal;
        private string                      _hRefresh;
        private string                      _vRefresh;
        private string                      _pixelClock;
        /// <summary>
        /// Holds the gamma index that the group mapping also uses, from 0 for PD through 5 for
        /// L709. Gamma3D replies overwrite it directly.
        /// </summary>
        private int                         _gamma;
        /// <summary>
        /// Every read and write packet is built with this MAC. It comes only from the constructor
        /// that takes ProjectorInformation and is never reset.
        /// </summary>
        private string                      _mac;
        private int                         _laserPower;
        /// <summary>
        /// The four edge blend widths also drive GetEdgeBlendMode, which looks only at whether each
        /// width is zero or nonzero.
        /// </summary>
        private int                         _edgeBlendT;
        private int                         _edgeBlendB;
        private int                         _edgeBlendL;
        private int                         _edgeBlendR;
        /// <summary>
        /// The EdgeBlu fields are filled from the EdgeBlu replies and written back through the
        /// EdgeBlu parameters with no conversion.
        /// </summary>
        private int                         _edgeBlendBluT;
        private int                         _edgeBlendBluB;
        private int                         _edgeBlendBluL;
        private int                         _edgeBlendBluR;
        private int                         _edgeBlendBluRed;
        private int                         _edgeBlendBluGreen;
        private int                         _edgeBlendBluBlue;
        /// <summary>
        /// The blanking widths have no ResetDefaults entry. They start at 0 and keep their last
        /// value across a reset until a Blanking reply changes them.
        /// </summary>
        private int                         _blankingT;
        private int                         _blankingB;
        private int                         _blankingL;
        private int                         _blankingR;
        private int                         _vgaTracking;
        private int                         _vgaSyncLevel;
        /// <summary>
        /// Digital zoom, pan and scan positions. The pan and scan values are paired with the bounds
        /// fields below.
        /// </summary>
        private int                         _digitalZoom;
        private int                         _digitalZoomPan;
        /// <summary>
        /// The bounds start at fixed values in ResetDefaults and are replaced when a
        /// DigitalZoomPanBounds or DigitalZoomScanBounds reply is split by GetDigiBoundsLow and
        /// GetDigiBoundsHigh.
        /// </summary>
        private int                         _digitalZoomPanBoundsLow;
        private int                         _digitalZoomPanBoundsHigh;
        private int                         _digitalZoomScan;
        private int                         _digitalZoomScanBoundsLow;
        private int                         _digitalZoomScanBoundsHigh;
        /// <summary>
        /// The IR code is sent with Convert.ToInt32 even though it is already an int, so it goes
        /// out unchanged.
        /// </summary>
        private int                         _irCode;
        /// <summary>
        /// Service readings such as hours, error code, laser power and temperatures are filled only
        /// from replies. Only some of them are in ResetDefaults: _powerInTemp and _dmdTemp are, for
        /// example, while there is no write case for any of them.
        /// </summary>
        private int                         _totalHours;
        private int                         _errorCode;
        private int                         _laserPowerInfo;
        private int                         _powerInTemp;
        private int                         _dmdTemp;
        /// <summary>
        /// The HSG values form six colors times hue, saturation and gain, plus three white balance
        /// values. Each has its own reply case, write case, table default and property, so adding a
        /// color means touching all four places.
        /// </summary>
        private int                         _hsgHueRed;
        private int                         _hsgHueGreen;
        private int                         _hsgHueBlue;
        private int                         _hsgHueCyan;
        private int                         _hsgHueMagenta;
        private int                         _hsgHueYellow;
        private int                         _hsgSaturationRed;
        private int                         _hsgSaturationGreen;
        private int                         _hsgSaturationBlue;
        private int                         _hsgSaturationCyan;
        private int                         _hsgSaturationMagenta;
        private int                         _hsgSaturationYellow;
        private int                         _hsgGainRed;
        private int                         _hsgGainGreen;
        private int                         _hsgGainBlue;
        private int                         _hsgGainCyan;
        private int                         _hsgGainMagenta;
        private int                         _hsgGainYellow;
        private int                         _hsgWhiteBalanceRed;
        private int                         _hsgWhiteBalanceGreen;
        private int                         _hsgWhiteBalanceBlue;
        private int                         _timeZone;

        /// <summary>
        /// Boolean settings are decoded with GetBoolValue and encoded with Convert.ToInt32, which
        /// maps true to 1 and false to 0.
        /// </summary>
        private bool                        _edgeBlendStatus;
        private bool                        _edgeBlendAlignPattern;
        private bool                        _power;
        private bool                        _pictureMute;
        private bool                        _autoPowerOff;
        private bool                        _autoPowerOn;
        private bool                        _startupLogo;
        private bool                        _autoSource;
        private bool                        _lanDHCP;
        private bool                        _irEnable;
        /// <summary>
        /// _lanStandby has no ResetDefaults entry, so it keeps its value across a reset.
        /// </summary>
        private bool                        _lanStandby;
        private bool                        _osdMessageBox;
        /// <summary>
        /// Changed only through IWarpProjector.WarpEnabled. It has no reply or write case.
        /// </summary>
        private bool                        _warpEnabled;
        private bool                        _lensLock;
        private bool                        _freeze;
        private bool                        _dynamicBlack;
        private bool                        _pipMode;
        private bool                        _lanAmxControl;
        /// <summary>
        /// Besides its own LanPower setting, a true value here makes GetPowerStatus report the
        /// projector as powered.
        /// </summary>
        private bool                        _lanPower;
        private bool                        _schedulePower;

        /// <summary>
        /// Not seeded by ResetDefaults, so ActiveSource returns null until an ActiveSource reply
        /// arrives.
        /// </summary>
        private string                      _activeSource;
        /// <summary>
        /// The gamut tables are allocated once in the constructors and cleared, not reallocated, by
        /// ResetDefaults. References handed out by the IGamutData properties therefore stay valid
        /// across a reset.
        /// </summary>
        private float[]                     _mcgdData;
        private float[]                     _tcgd1Data;
        private float[]                     _tcgd2Data;

        /// <summary>
        /// Gamut values travel as integers scaled by 1000. A reply of 312 is stored as 0.312. A
        /// stored 0.312 is sent as Convert.ToInt32(0.312 * 1000) = 312, rounding to the nearest
        /// integer.
        /// </summary>
        private const float                 P7_SCALE_FACTOR     = 1000f;
        /// <summary>
        /// The sizes must cover the highest index the reply and write switches use. That is indices
        /// 0 to 7 for the white table, and 0 to 13 for each primary table (three primaries times
        /// four values plus two native white values).
        /// </summary>
        private const int                   MCGD_TABLE_SIZE     = 8;
        private const int                   TCGD_TABLE_SIZE     = 14;
        private const int                   UDP_DISCOVERY_PORT  = 30718;
        private const int                   UDP_RESPONSE_PORT   = 30717;
        private const int                   UDP_SEND_TIMEOUT    = 5000;       // 5 seconds
        /// <summary>
        /// Reported as IWarpProjector.ConnectionPort, together with the LAN IP, to whatever
        /// connects to the warp processor.
        /// </summary>
        private const int                   WARP_IP_PORTNO      = 8000;

        /// <summary>
        /// Builds an unaddressed mirror. _mac, _modelType and the LAN fields keep their type
        /// defaults, and ResetDefaults turns the null identity strings into empty ones.
        /// </summary>
        public Projector()
            : base()
        {
            // The arrays must exist before ResetDefaults runs, because it calls Array.Clear on
            // them, and Array.Clear throws on a null array.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }

        /// <summary>
        /// Builds a mirror for a discovered projector. The identity values are copied before
        /// ResetDefaults, which only replaces null strings, so the serial number and model name
        /// survive it.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            _mac            = information.MAC;
            _serialNo       = information.SerialNo;
            // The model name starts as the ModelID enum's text and is later replaced by the
            // projector's own text from a ModelName reply.
            _modelName      = information.ModelID.ToString();
            _modelType      = information.ModelID;
            // Allocated before ResetDefaults for the same Array.Clear reason as in the default
            // constructor.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }

        #endregion

        #region IGroupProjector implementation

        /// <summary>
        /// Enabling 3D through a group selects automatic format detection. Disabling it turns 3D
        /// off, which also makes Is3DWarp false.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dFormat = (enabled) ? Format3D.Auto : Format3D.Off;
        }

        /// <summary>
        /// Group test patterns map onto this projector's TestPattern values. Grey25 and Grey50 map
        /// to HBurst and VBurst. An unmatched group value leaves _testPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:        _testPattern = TestPattern.Black;           break;
                case GroupTestPattern.Checkerboard: _testPattern = TestPattern.ANSICheckBoard;  break;
                case GroupTestPattern.ColorBars:    _testPattern = TestPattern.ColorBar;        break;
                case GroupTestPattern.Grey25:       _testPattern = TestPattern.HBurst;          break;
                case GroupTestPattern.Grey50:       _testPattern = TestPattern.VBurst;          break;
                case GroupTestPattern.White:        _testPattern = TestPattern.White;           break;
                case GroupTestPattern.NoPattern:    _testPattern = TestPattern.Off;             break;
                case GroupTestPattern.Crosshatch:   _testPattern = TestPattern.Crosshatch;      break;
            }
        }

        /// <summary>
        /// Mirrors the setter's pairs and returns the TestPattern value as an int. An unmatched
        /// group value returns -1, so the setter and the getter must be changed together.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:        return (int)TestPattern.Black;
                case GroupTestPattern.Checkerboard: return (int)TestPattern.ANSICheckBoard;
                case GroupTestPattern.ColorBars:    return (int)TestPattern.ColorBar;
                case GroupTestPattern.Grey25:       return (int)TestPattern.HBurst;
                case GroupTestPattern.Grey50:       return (int)TestPattern.VBurst;
                case GroupTestPattern.White:        return (int)TestPattern.White;
                case GroupTestPattern.NoPattern:    return (int)TestPattern.Off;
                case GroupTestPattern.Crosshatch:   return (int)TestPattern.Crosshatch;
                default: return -1;
            }
        }

        /// <summary>
        /// Group inputs map onto this projector's inputs, with RGB to VGA and RGBHV to Component. A
        /// group input not listed leaves _input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:          _input = Input.HDMI1;          break;
                case GroupInput.HDMI2:          _input = Input.HDMI2;          break;
                case GroupInput.HDBaseT:        _input = Input.HDBaseT;        break;
                case GroupInput.RGB:            _input = Input.VGA;            break;
                case GroupInput.RGBHV:          _input = Input.Component;      break;
                case GroupInput.ThreeGSDI:      _input = Input.ThreeGSDI;      break;
                case GroupInput.DisplayPort:    _input = Input.DisplayPort;    break;
            }
        }

        /// <summary>
        /// Returns the Input value for the same pairs as the setter, or -1 when the group input has
        /// no counterpart.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:          return (int)(Input.HDMI1);
                case GroupInput.HDMI2:          return (int)(Input.HDMI2);
                case GroupInput.HDBaseT:        return (int)(Input.HDBaseT);
                case GroupInput.RGB:            return (int)(Input.VGA);
                case GroupInput.RGBHV:          return (int)(Input.Component);
                case GroupInput.ThreeGSDI:      return (int)(Input.ThreeGSDI);
                case GroupInput.DisplayPort:    return (int)(Input.DisplayPort);
                default: return -1;
            }
        }

        /// <summary>
        /// Desk positions map to the table-top orientations. Any other group value leaves
        /// _orientation unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.FrontDesk:    _orientation = Orientation.FrontTableTop;    break;
                case GroupOrientation.RearDesk:     _orientation = Orientation.RearTableTop;     break;
                case GroupOrientation.FrontCeiling: _orientation = Orientation.FrontCeiling;    break;
                case GroupOrientation.RearCeiling:  _orientation = Orientation.RearCeiling;     break;
            }
        }

        /// <summary>
        /// Returns the Orientation code for the mapped positions, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.FrontDesk:    return (int)(Orientation.FrontTableTop);
                case GroupOrientation.RearDesk:     return (int)(Orientation.RearTableTop);
                case GroupOrientation.FrontCeiling: return (int)(Orientation.FrontCeiling);
                case GroupOrientation.RearCeiling:  return (int)(Orientation.RearCeiling);
                default: return -1;
            }
        }

        /// <summary>
        /// Gamma is stored as a bare index rather than an enum: PD is 0, the four power curves are
        /// 1 to 4, and L709 is 5. The Gamma parameter writes this index unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.PD:     _gamma = 0;     break;
                case GroupGamma.Gamma22:_gamma = 1;     break;
                case GroupGamma.Gamma24:_gamma = 2;     break;
                case GroupGamma.Gamma26:_gamma = 3;     break;
                case GroupGamma.Gamma28:_gamma = 4;     break;
                case GroupGamma.L709:   _gamma = 5;     break;
            }
        }

        /// <summary>
        /// Returns the same indices the setter stores, or -1 for an unlisted group gamma.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.PD:     return 0;
                case GroupGamma.Gamma22:return 1;
                case GroupGamma.Gamma24:return 2;
                case GroupGamma.Gamma26:return 3;
                case GroupGamma.Gamma28:return 4;
                case GroupGamma.L709:   return 5;
                default: return -1;
            }
        }

        /// <summary>
        /// Choosing a group color temperature also forces _colorMode to ColorTemperature. Writing
        /// only the ColorTemperature parameter may not be enough; ColorMode must go out as well for
        /// the mode switch to reach the projector.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.Native;  break;
                case GroupColorTemp.D3200K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C3200K;  break;
                case GroupColorTemp.D5400K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C5400K;  break;
                case GroupColorTemp.D6500K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C6500K;  break;
                case GroupColorTemp.D7500K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C7500K;  break;
                case GroupColorTemp.D9300K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C9300K;  break;
            }
        }

        /// <summary>
        /// Returns fixed indices, with D3200K as 0 through D9300K as 4 and Native as 5, rather than
        /// casting the ColorTemp enum as the input and pattern getters do.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: return 5;
                case GroupColorTemp.D3200K: return 0;
                case GroupColorTemp.D5400K: return 1;
                case GroupColorTemp.D6500K: return 2;
                case GroupColorTemp.D7500K: return 3;
                case GroupColorTemp.D9300K: return 4;
                default: return -1;
            }
        }

        /// <summary>
        /// The gamut choice can change three fields. Auto changes only _colorSpace; Native and the
        /// D-temperatures switch to ColorTemperature mode with a temperature; the named and custom
        /// gamuts switch to ColorMax mode with a gamut. Group values not listed change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                // Auto leaves _colorMode, _colorTemp and _colorMax untouched.
                case GroupGamut.Auto:   _colorSpace = ColorSpace.Auto;  break;

                case GroupGamut.Native: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.Native; break;
                // The named gamuts and the two custom ones set the mode and the gamut together, so
                // ColorMode and ColorGamut writes are both needed.
                case GroupGamut.REC709: _colorMode = ColorMode.ColorMax; _colorMax = ColorMax.REC709;   break;
                case GroupGamut.EBU:    _colorMode = ColorMode.ColorMax; _colorMax = ColorMax.EBU;      break;
                case GroupGamut.SMPTE:  _colorMode = ColorMode.ColorMax; _colorMax = ColorMax.SMPTE;    break;
                case GroupGamut.Peak:   _colorMode = ColorMode.ColorMax; _colorMax = ColorMax.Peak;     break;
                case GroupGamut.Custom1:_colorMode = ColorMode.ColorMax; _colorMax = ColorMax.User1;    break;
                case GroupGamut.Custom2:_colorMode = ColorMode.ColorMax; _colorMax = ColorMax.User2;    break;

                case GroupGamut.D3200K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C3200K;  break;
                case GroupGamut.D5400K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C5400K;  break;
                case GroupGamut.D6500K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C6500K;  break;
                case GroupGamut.D7500K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C7500K;  break;
                case GroupGamut.D9300K: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C9300K;  break;
            }
        }

        /// <summary>
        /// Only the temperature-type gamuts have a code, using the same 0 to 5 indices as the color
        /// temperature getter. REC709, EBU, SMPTE, Peak, the custom gamuts and Auto all return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.D3200K:     return 0;
                case GroupGamut.D5400K:     return 1;
                case GroupGamut.D6500K:     return 2;
                case GroupGamut.D7500K:     return 3;
                case GroupGamut.D9300K:     return 4;
                case GroupGamut.Native:     return 5;
                default: return -1;
            }
        }

        /// <summary>
        /// Group 3D formats map one-to-one onto Format3D. Any other value leaves _3dFormat
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.AutoDetect:      _3dFormat = Format3D.Auto;              break;
                case GroupFormat3D.SideBySide:      _3dFormat = Format3D.SideBySide;        break;
                case GroupFormat3D.TopAndBottom:    _3dFormat = Format3D.TopAndBottom;      break;
                case GroupFormat3D.DualPipe:        _3dFormat = Format3D.DualPipe;          break;
                case GroupFormat3D.FrameSequential: _3dFormat = Format3D.FrameSequential;   break;
            }
        }

        /// <summary>
        /// Returns the Format3D code for the same pairs, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.AutoDetect:      return (int)Format3D.Auto;
                case GroupFormat3D.SideBySide:      return (int)(Format3D.SideBySide);
                case GroupFormat3D.TopAndBottom:    return (int)(Format3D.TopAndBottom);
                case GroupFormat3D.DualPipe:        return (int)(Format3D.DualPipe);
                case GroupFormat3D.FrameSequential: return (int)(Format3D.FrameSequential);
                default: return -1;
            }
        }

        /// <summary>
        /// 3D frame rate is not a setting of this projector's model here, so the group value is
        /// ignored.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            return;
        }

        /// <summary>
        /// Always -1, the same value the other getters use for no match.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }

        /// <summary>
        /// Group dark times map onto DarkTime3D, which OnCommandSent fills from IRPattern3D
        /// replies. Unlisted values change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.d650us:    _3dDarkTime = DarkTime3D.t650us;    break;
                case GroupDarkTime3D.d1300us:   _3dDarkTime = DarkTime3D.t1300us;   break;
                case GroupDarkTime3D.d1950us:   _3dDarkTime = DarkTime3D.t1950us;   break;
            }
        }

        /// <summary>
        /// Returns 0, 1 or 2 in the order 650, 1300 and 1950 microseconds, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.d650us:    return 0;
                case GroupDarkTime3D.d1300us:   return 1;
                case GroupDarkTime3D.d1950us:   return 2;
                default: return -1;
            }
        }

        /// <summary>
        /// Left-eye dominance is stored as Normal and right-eye as Reverse. The ThreeDPhaseInvert
        /// parameter writes this value.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.LeftEye:  _3dDominance = Dominance3D.Normal;      break;
                case GroupDominance3D.RightEye: _3dDominance = Dominance3D.Reverse;     break;
            }
        }

        /// <summary>
        /// Returns 0 for left eye and 1 for right eye, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.LeftEye:  return 0;
                case GroupDominance3D.RightEye: return 1;
                default: return -1;
            }
        }

        #endregion

        #region IGamutData implementation

        /// <summary>
        /// Fixed at 2, matching the two primary tables exposed below.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy. A caller that edits elements changes what the WhiteG
        /// write packets send, and a later reply overwrites those edits.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// The same live-array rule applies to both primary tables. Index 0 to 3 are red, 4 to 7
        /// green, 8 to 11 blue, and 12 to 13 native white.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        #endregion

        #region Interface IProjectorWarp implementation

        /// <summary>
        /// Only a local flag. No reply or packet reads or writes it.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// Fixed processor and IP connection type. The warp tooling reaches the projector at
        /// ConnectionIP and ConnectionPort.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.Warp4KUltraPlus2; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.IP; }
        }

        /// <summary>
        /// Overlay is reported as unsupported for this model.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        /// <summary>
        /// Uses the projector's own LAN address, so it is empty until a LanIP reply or an
        /// assignment fills _lanIP.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return _lanIP; }
        }

        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// Stored only for callers of the warp interface. The IP connection above does not use it.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return _warpComPort; }
            set { _warpComPort = value; }
        }

        #endregion

        #region IGEOWarpProjector implementation

        /// <summary>
        /// True for every 3D format except Off, including Auto, so any 3D setting switches warping
        /// to 3D.
        /// </summary>
        public bool Is3DWarp
        {
            get { return (_3dFormat != Format3D.Off); }
        }

        /// <summary>
        /// This is the same field a WarpCS reply fills and the WarpCS parameter writes.
        /// </summary>
        public WarpChipSelect WarpChipSelect
        {
            get { return _warpChipSelect;}
            set { _warpChipSelect = value;}
        }

        /// <summary>
        /// This is the same field a WarpSel reply fills and the WarpSel parameter writes.
        /// </summary>
        public WarpCustomMode WarpCustomMode
        {
            get { return _warpCustomMode; }
            set { _warpCustomMode = value;}
        }

        #endregion

        /// <summary>
        /// Event handler to handle data sent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnCommandSent(object sender, DRATEREX.Projector.ConnectionDataEventArgs e)
        {
            // Only successful data replies update the mirror. Error replies and non-data packets
            // leave every field as it was, but they still reach the base handler below.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // The reply's command selects the field. A command with no case is ignored here,
                // so a new readable parameter needs a case or its replies are dropped.
                ProjectorCommand command = e.Response.Command;

                // Store the returned value for future reference
                switch (command)
                {
                    // Enum fields take the reply integer by cast. An integer with no matching
                    // member is still stored, as a plain numeric enum value.
                    case ProjectorCommand.Input:                    _input              = (Input)e.Response.GetIntegerValue();                          break;
                    case ProjectorCommand.TestPattern:              _testPattern        = (TestPattern)e.Response.GetIntegerValue();                    break;
                    case ProjectorCommand.LensLock:                 _lensLock           = e.Response.GetBoolValue();                                    break;
                    case ProjectorCommand.EoTF:                     _colorSpace         = (ColorSpace)e.Response.GetIntegerValue();                     break;
                    case ProjectorCommand.ColorTemp:                _colorTemp          = (ColorTemp)e.Response.GetIntegerValue();                      break;
                    case ProjectorCommand.ColorMode:                _colorMode          = (ColorMode)e.Response.GetIntegerValue();                      break;
                    case ProjectorCommand.ColorMax:                 _colorMax           = (ColorMax)e.Response.GetIntegerValue();                       break;
                    case ProjectorCommand.RedGain:                  _redGain            = e.Response.GetIntegerValue();                                 break;
                    case ProjectorCommand.GreenGain:                _greenGain          = e.Response.GetIntegerValue();                                 break;
                    case ProjectorCommand.BlueGain:                 _blueGain           = e.Response.GetIntegerValue();                                 break;
                    case ProjectorCommand.RedLift:                  _redLift            = e.Response.GetIntegerValue();                                 break;
                    case ProjectorCommand.GreenLift:                _greenLift          = e.Response.GetIntegerValue();                                 break;
                    case ProjectorCommand.BlueLift:                 _blueLift           = e.Response.GetIntegerValue();                                 break;
                    // White table values are divided by P7_SCALE_FACTOR on arrival. A reply of 312
                    // becomes 0.312. Slot 0 to 3 is the first white point and slot 4 to 7 the
                    // second, which must match the indices CreateWritePackets reads.
                    case ProjectorCommand.WhiteG1:                  _mcgdData[0]        = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.WhiteG1x:                 _mcgdData[1]        = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.WhiteG1y:                 _mcgdData[2]        = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.WhiteG1Y:                 _mcgdData[3]        = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.WhiteG2:                  _mcgdData[4]        = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.WhiteG2x:                 _mcgdData[5]        = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.WhiteG2y:                 _mcgdData[6]        = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.WhiteG2Y:                 _mcgdData[7]        = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;

                    // Each primary table stores value, x, y and Y for red, green and blue in slots
                    // 0 to 11, then native white and its Y in slots 12 and 13. Table 2 uses the
                    // same layout.
                    case ProjectorCommand.TCGD1_PrimaryRed:         _tcgd1Data[0]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryRed_x:       _tcgd1Data[1]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryRed_y:       _tcgd1Data[2]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryRed_Y:       _tcgd1Data[3]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryGreen:       _tcgd1Data[4]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryGreen_x:     _tcgd1Data[5]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryGreen_y:     _tcgd1Data[6]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryGreen_Y:     _tcgd1Data[7]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryBlue:        _tcgd1Data[8]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryBlue_x:      _tcgd1Data[9]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryBlue_y:      _tcgd1Data[10]      = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_PrimaryBlue_Y:      _tcgd1Data[11]      = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_NativeWhite:        _tcgd1Data[12]      = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD1_NativeWhite_Y:      _tcgd1Data[13]      = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;

                    case ProjectorCommand.TCGD2_PrimaryRed:         _tcgd2Data[0]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryRed_x:       _tcgd2Data[1]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryRed_y:       _tcgd2Data[2]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryRed_Y:       _tcgd2Data[3]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryGreen:       _tcgd2Data[4]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryGreen_x:     _tcgd2Data[5]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryGreen_y:     _tcgd2Data[6]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryGreen_Y:     _tcgd2Data[7]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryBlue:        _tcgd2Data[8]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryBlue_x:      _tcgd2Data[9]       = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryBlue_y:      _tcgd2Data[10]      = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_PrimaryBlue_Y:      _tcgd2Data[11]      = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_NativeWhite:        _tcgd2Data[12]      = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;
                    case ProjectorCommand.TCGD2_NativeWhite_Y:      _tcgd2Data[13]      = e.Response.GetFloatValue()/P7_SCALE_FACTOR;                   break;

                    // HSG replies are stored as plain integers, one field each, with no scaling.
                    case ProjectorCommand.HSGHuePrimaryRed:         _hsgHueRed=             e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGHuePrimaryGreen:       _hsgHueGreen =          e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGHuePrimaryBlue:        _hsgHueBlue =           e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGHuePrimaryCyan:        _hsgHueCyan =           e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGHuePrimaryMagenta:     _hsgHueMagenta =        e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGHuePrimaryYellow:      _hsgHueYellow =         e.Response.GetIntegerValue();                           break;

                    case ProjectorCommand.HSGSaturationPrimaryRed:      _hsgSaturationRed =     e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.HSGSaturationPrimaryGreen:    _hsgSaturationGreen =   e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.HSGSaturationPrimaryBlue:     _hsgSaturationBlue =    e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.HSGSaturationPrimaryCyan:     _hsgSaturationCyan =    e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.HSGSaturationPrimaryMagenta:  _hsgSaturationMagenta = e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.HSGSaturationPrimaryYellow:   _hsgSaturationYellow =  e.Response.GetIntegerValue();                   break;

                    case ProjectorCommand.HSGGainPrimaryRed:        _hsgGainRed =           e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGGainPrimaryGreen:      _hsgGainGreen =         e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGGainPrimaryBlue:       _hsgGainBlue =          e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGGainPrimaryCyan:       _hsgGainCyan =          e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGGainPrimaryMagenta:    _hsgGainMagenta =       e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGGainPrimaryYellow:     _hsgGainYellow =        e.Response.GetIntegerValue();                           break;

                    case ProjectorCommand.HSGWhiteBalanceRed:       _hsgWhiteBalanceRed =   e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGWhiteBalanceGreen:     _hsgWhiteBalanceGreen = e.Response.GetIntegerValue();                           break;
                    case ProjectorCommand.HSGWhiteBalanceBlue:      _hsgWhiteBalanceBlue =  e.Response.GetIntegerValue();                           break;

                    case ProjectorCommand.Brightness:               _brightness         = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Contrast:                 _contrast           = e.Response.GetIntegerValue();                             break;
                    // These replies fill _gamma, _hue and _saturation, the same fields the Gamma,
                    // Hue and Saturation parameters write.
                    case ProjectorCommand.Gamma3D:                  _gamma              = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Hue3D:                    _hue                = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Saturation3D:             _saturation         = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Freeze:                   _freeze             = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.DynamicBlack:             _dynamicBlack       = e.Response.GetBoolValue();                                break;

                    case ProjectorCommand.LaserMode:                _laserMode          = (LaserMode)e.Response.GetIntegerValue();                  break;
                    case ProjectorCommand.LaserPower:               _laserPower         = e.Response.GetIntegerValue();                             break;
                    // Laser hours arrive and stay as text, while laser power and status are
                    // integers.
                    case ProjectorCommand.LaserHours:               _laserHours         = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.LaserStatus:              _laserStatus        = e.Response.GetIntegerValue();                             break;

                    case ProjectorCommand.Overscan:                 _overScan           = (Overscan)e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.AspectRatio:              _aspectRatio        = (AspectRatio)e.Response.GetIntegerValue();                break;

                    case ProjectorCommand.DigitalZoom:              _digitalZoom        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.DigitalZoomPan:           _digitalZoomPan     = e.Response.GetIntegerValue();                             break;
                    // The bounds reply is one string parsed twice. For "-100/100",
                    // GetDigiBoundsHigh yields 100 and GetDigiBoundsLow yields -100. Without a
                    // slash both bounds get the same number, and a parse failure gives 0.
                    case ProjectorCommand.DigitalZoomPanBounds:     _digitalZoomPanBoundsHigh = GetDigiBoundsHigh(e.Response.GetStringValue());
                                                                    _digitalZoomPanBoundsLow = GetDigiBoundsLow(e.Response.GetStringValue());   break;
                    case ProjectorCommand.DigitalZoomScan:          _digitalZoomScan    = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.DigitalZoomScanBounds:    _digitalZoomScanBoundsHigh = GetDigiBoundsHigh(e.Response.GetStringValue());
                                                                    _digitalZoomScanBoundsLow = GetDigiBoundsLow(e.Response.GetStringValue());  break;

                    case ProjectorCommand.VGATracking:              _vgaTracking        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.VGASyncLevel:             _vgaSyncLevel       = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.VGAPhase:                 _vgaPhase           = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.HPosition:                _horzPosition       = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.VPosition:                _vertPosition       = e.Response.GetIntegerValue();                             break;
                    // The WarpMode reply fills _activeWarp, which the ActiveWarp parameter writes
                    // back.
                    case ProjectorCommand.WarpMode:                 _activeWarp         = (WarpMode)e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.HKeystone:                _horzKeystone       = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.VKeystone:                _vertKeystone       = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.HPinBarrel:               _horzPinBarrel      = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.VPinBarrel:               _vertPinBarrel      = e.Response.GetIntegerValue();                             break;
                    // Each corner axis arrives separately. The assignment works only because the
                    // Points are fields, so each reply updates one coordinate in place.
                    case ProjectorCommand.Corner4UL_X:              _4cornerUL.X        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Corner4UL_Y:              _4cornerUL.Y        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Corner4UR_X:              _4cornerUR.X        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Corner4UR_Y:              _4cornerUR.Y        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Corner4LL_X:              _4cornerLL.X        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Corner4LL_Y:              _4cornerLL.Y        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Corner4LR_X:              _4cornerLR.X        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Corner4LR_Y:              _4cornerLR.Y        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Rotation:                 _rotation           = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Sharpness:                _sharpness          = e.Response.GetIntegerValue();                             break;
                    // Noise reduction replies are cast to the shared NoiseReduction enum, one
                    // field per filter.
                    case ProjectorCommand.NRTemporal:               _nrTemporal         = (NoiseReduction)e.Response.GetIntegerValue();             break;
                    case ProjectorCommand.NRBlock:                  _nrBlock            = (NoiseReduction)e.Response.GetIntegerValue();             break;
                    case ProjectorCommand.NRMosquito:               _nrMosquito         = (NoiseReduction)e.Response.GetIntegerValue();             break;
                    case ProjectorCommand.NRHorizontal:             _nrHorz             = (NoiseReduction)e.Response.GetIntegerValue();             break;
                    case ProjectorCommand.NRVertical:               _nrVert             = (NoiseReduction)e.Response.GetIntegerValue();             break;

                    // Mode3D fills _3dFormat, which Is3DWarp and the group 3D members also read.
                    case ProjectorCommand.Mode3D:                   _3dFormat           = (Format3D)e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.IRPattern3D:              _3dDarkTime         = (DarkTime3D)e.Response.GetIntegerValue();                 break;
                    case ProjectorCommand.PhaseInvert3D:            _3dDominance        = (Dominance3D)e.Response.GetIntegerValue();                break;
                    case ProjectorCommand.SyncDelay:                _3dSynchOffset      = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Mode24p3D:                _mode24p3D          = (Display24P3DMode)e.Response.GetIntegerValue();           break;
                    case ProjectorCommand.EmitterSelect:            _3dSyncRef          = (EmitterOutControl3D)e.Response.GetIntegerValue();        break;

                    // Edge blend widths stored here feed GetEdgeBlendMode on the next call.
                    case ProjectorCommand.EdgeBlendStatus:          _edgeBlendStatus    = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.EdgeBlendAlignPattern:    _edgeBlendAlignPattern  = e.Response.GetBoolValue();                            break;
                    case ProjectorCommand.EdgeBlendL:               _edgeBlendL         = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.EdgeBlendT:               _edgeBlendT         = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.EdgeBlendR:               _edgeBlendR         = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.EdgeBlendB:               _edgeBlendB         = e.Response.GetIntegerValue();                             break;

                    case ProjectorCommand.EdgeBluL:                 _edgeBlendBluL      = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.EdgeBluT:                 _edgeBlendBluT      = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.EdgeBluR:                 _edgeBlendBluR      = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.EdgeBluB:                 _edgeBlendBluB      = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.EdgeBluRed:               _edgeBlendBluRed    = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.EdgeBluGreen:             _edgeBlendBluGreen  = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.EdgeBluBlue:              _edgeBlendBluBlue   = e.Response.GetIntegerValue();                             break;

                    case ProjectorCommand.Blanking_T:               _blankingT          = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Blanking_B:               _blankingB          = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Blanking_L:               _blankingL          = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.Blanking_R:               _blankingR          = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.RecallPreset:             _recallPreset       = (MemoryPreset)e.Response.GetIntegerValue();               break;

                    // OSD replies map onto their own enums, except the message box setting, which
                    // is a boolean.
                    case ProjectorCommand.OSDLanguage:              _osdLanguage        = (OSDLanguage)e.Response.GetIntegerValue();               break;
                    case ProjectorCommand.OSDMenuPos:               _osdMenuPos         = (OSDMenuPosition)e.Response.GetIntegerValue();            break;
                    case ProjectorCommand.OSDTransparency:          _osdTransparency    = (OSDTransparency)e.Response.GetIntegerValue();            break;
                    case ProjectorCommand.OSDTimer:                 _osdTimer           = (OSDTimer)e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.OSDMessageBox:            _osdMessageBox      = e.Response.GetBoolValue();                                break;

                    case ProjectorCommand.Orientation:              _orientation        = (Orientation)e.Response.GetIntegerValue();                break;
                    case ProjectorCommand.LogoMode:                 _startupLogo        = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.BlankMode:                _blankScreen        = (BlankScreen)e.Response.GetIntegerValue();                break;
                    case ProjectorCommand.Trigger1:                 _trigger1           = (Trigger)e.Response.GetIntegerValue();                    break;
                    case ProjectorCommand.Trigger2:                 _trigger2           = (Trigger)e.Response.GetIntegerValue();                    break;
                    case ProjectorCommand.AutoSource:               _autoSource         = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.LanStandby:               _lanStandby         = e.Response.GetBoolValue();                                break;
                    // The warp selection replies update the fields the IGEOWarpProjector
                    // properties expose.
                    case ProjectorCommand.WarpSel:                  _warpCustomMode     = (WarpCustomMode)e.Response.GetIntegerValue();             break;
                    case ProjectorCommand.WarpDB9Mode:              _warpDB9Mode        = (WarpDB9Mode)e.Response.GetIntegerValue();                break;
                    case ProjectorCommand.WarpCS:                   _warpChipSelect     = (WarpChipSelect)e.Response.GetIntegerValue();             break;
                    case ProjectorCommand.ScreenSET:                _screenSetting      = (ScreenSetting)e.Response.GetIntegerValue();              break;
                    case ProjectorCommand.AltitudeSEL:              _highAltitude       = (Altitude)e.Response.GetIntegerValue();                   break;

                    // LAN address strings are stored exactly as the projector reports them and are
                    // written back unchanged.
                    case ProjectorCommand.LanMode:                  _lanMode            = (LanMode)e.Response.GetIntegerValue();                    break;
                    case ProjectorCommand.LanIP:                    _lanIP              = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.LanSubnet:                _lanSubnet          = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.LanGateway:               _lanGateway         = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.LanDNS:                   _lanDNS             = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.LanDHCP:                  _lanDHCP            = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.LanAmxControl:            _lanAmxControl      = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.LanPower:                 _lanPower           = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.LanMAC:                   _lanMac             = e.Response.GetStringValue();                              break;

                    // The Shutter reply fills _pictureMute, which the Shutter property exposes.
                    case ProjectorCommand.Shutter:                  _pictureMute        = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.Power:                    _power              = e.Response.GetBoolValue();                                break;

                    // Replies replace the constructor's identity values.
                    case ProjectorCommand.ModelName:                _modelName          = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.SerialNo:                 _serialNo           = e.Response.GetStringValue();                              break;

                    case ProjectorCommand.LampHours:                                                                                            break;
                    case ProjectorCommand.SoftVer:                  _softVersion        = e.Response.GetStringValue();                              break;

                    // Source and signal details are display-only text that is never written back.
                    case ProjectorCommand.ActiveSource:             _activeSource       = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.Signal:                   _signal             = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.HRefresh:                 _hRefresh           = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.VRefresh:                 _vRefresh           = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.PixelClock:               _pixelClock         = e.Response.GetStringValue();                              break;

                    case ProjectorCommand.TotalHours:               _totalHours         = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.ACVoltage:                _acVoltage          = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.AtmosAltitude:            _atmosAltitude      = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.AtmosPressure:            _atmosPressure      = e.Response.GetStringValue();                              break;
                    case ProjectorCommand.AltitudeInfo:             _altitudeInfo       = (AltitudeInfo)e.Response.GetIntegerValue();               break;
                    case ProjectorCommand.LaserPowerInfo:           _laserPowerInfo     = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.PowerInTemp:              _powerInTemp        = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.DMDTemp:                  _dmdTemp            = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.FanSpeedInfo:             _fanSpeedInfo       = e.Response.GetStringValue();                              break;
                    // A non-error status clears any previously stored error code. An Error status
                    // keeps the code until an ErrorCode reply replaces it.
                    case ProjectorCommand.ErrorStatus:              _errorStatus        = (ErrorStatus)e.Response.GetIntegerValue();
                                                                    if (_errorStatus != ErrorStatus.Error) _errorCode = 0;                          break;
                    case ProjectorCommand.ErrorCode:                _errorCode          = e.Response.GetIntegerValue();                             break;

                    case ProjectorCommand.IREnable:                 _irEnable           = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.IRCode:                   _irCode             = e.Response.GetIntegerValue();                             break;
                    case ProjectorCommand.PIPMode:                  _pipMode            = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.PIPInput:                 _pipInput           = (PipInput)e.Response.GetIntegerValue();                   break;
                    case ProjectorCommand.PipPosition:              _pipPosition        = (PipPosition)e.Response.GetIntegerValue();                break;
                    case ProjectorCommand.AutoOn:                   _autoPowerOn        = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.AutoOff:                  _autoPowerOff       = e.Response.GetBoolValue();                                break;
                    case ProjectorCommand.SchedulePower:            _schedulePower      = e.Response.GetBoolValue();                                break;
                    // A schedule reply that fails to convert yields null, and ?? then keeps the
                    // previous value, so a malformed reply never blanks a schedule field.
                    case ProjectorCommand.ScheduleOnDays_1:         _schedule1OnDay     = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule1OnDay;   break;
                    case ProjectorCommand.ScheduleOnTime_1:         _schedule1OnTime    = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule1OnTime;  break;
                    case ProjectorCommand.ScheduleOffDays_1:        _schedule1OffDay    = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule1OffDay;  break;
                    case ProjectorCommand.ScheduleOffTime_1:        _schedule1OffTime   = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule1OffTime; break;
                    case ProjectorCommand.ScheduleOnDays_2:         _schedule2OnDay     = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule2OnDay;   break;
                    case ProjectorCommand.ScheduleOnTime_2:         _schedule2OnTime    = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule2OnTime;  break;
                    case ProjectorCommand.ScheduleOffDays_2:        _schedule2OffDay    = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule2OffDay;  break;
                    case ProjectorCommand.ScheduleOffTime_2:        _schedule2OffTime   = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule2OffTime; break;
                    // Converted to the colon form. A failed conversion keeps the old date.
                    case ProjectorCommand.Date:                     _date               = DatePacketToData(e.Response.GetStringValue()) ?? _date;                     break;
                    case ProjectorCommand.Time:                     _time               = ScheduleTimePacketToData(e.Response.GetStringValue());    break;
                    case ProjectorCommand.TimeZone:                 _timeZone           = e.Response.GetIntegerValue();                             break;
                } // end of switch statement
            }

            // Runs after the switch for every packet, including errors, so the base handler always
            // sees the mirror already updated.
            base.OnCommandSent(sender, e);
        }


        /// <summary>
        /// Returns the mirror to table defaults without touching identity, MAC, warp port, service
        /// LAN or any string that already holds a value. It clears the gamut tables in place and
        /// restores fixed zoom bounds. Both constructors call it last.
        /// </summary>
        public void ResetDefaults()
        {

            // Laser status has no table entry and is simply zeroed.
            _laserStatus            = 0;

            // All four corners return to (0, 0).
            _4cornerUL              = Point.Empty;
            _4cornerUR              = Point.Empty;
            _4cornerLL              = Point.Empty;
            _4cornerLR              = Point.Empty;

            // Each default is an integer from the parameter table, cast to the field's enum. The
            // table entry for every parameter named here must exist.
            _3dDominance            = (Dominance3D)ProjectorParameters.Parameters[ProjectorParameter.ThreeDPhaseInvert].Default;
            _3dFormat               = (Format3D)ProjectorParameters.Parameters[ProjectorParameter.ThreeDMode].Default;
            _3dDarkTime             = (DarkTime3D)ProjectorParameters.Parameters[ProjectorParameter.ThreeDIRPattern].Default;
            _3dSyncRef              = (EmitterOutControl3D)ProjectorParameters.Parameters[ProjectorParameter.ThreeDEmitterSelection].Default;
            _testPattern            = (TestPattern)ProjectorParameters.Parameters[ProjectorParameter.TestPattern].Default;
            _colorTemp              = (ColorTemp)ProjectorParameters.Parameters[ProjectorParameter.ColorTemperature].Default;
            _colorMode              = (ColorMode)ProjectorParameters.Parameters[ProjectorParameter.ColorMode].Default;
            _colorMax               = (ColorMax)ProjectorParameters.Parameters[ProjectorParameter.ColorGamut].Default;
            _aspectRatio            = (AspectRatio)ProjectorParameters.Parameters[ProjectorParameter.AspectRatio].Default;
            _orientation            = (Orientation)ProjectorParameters.Parameters[ProjectorParameter.Orientation].Default;
            _overScan               = (Overscan)ProjectorParameters.Parameters[ProjectorParameter.Overscan].Default;
            _input                  = (Input)ProjectorParameters.Parameters[ProjectorParameter.Source].Default;
            _laserMode              = (LaserMode)ProjectorParameters.Parameters[ProjectorParameter.LaserMode].Default;
            _3dSynchOffset          = ProjectorParameters.Parameters[ProjectorParameter.ThreeDSynchOffset].Default;
            _brightness             = ProjectorParameters.Parameters[ProjectorParameter.Brightness].Default;
            _contrast               = ProjectorParameters.Parameters[ProjectorParameter.Contrast].Default;
            _gamma                  = ProjectorParameters.Parameters[ProjectorParameter.Gamma].Default;
            _hue                    = ProjectorParameters.Parameters[ProjectorParameter.Hue].Default;
            _saturation             = ProjectorParameters.Parameters[ProjectorParameter.Saturation].Default;
            _sharpness              = ProjectorParameters.Parameters[ProjectorParameter.Sharpness].Default;
            _redLift                = ProjectorParameters.Parameters[ProjectorParameter.RedLift].Default;
            _greenLift              = ProjectorParameters.Parameters[ProjectorParameter.GreenLift].Default;
            _blueLift               = ProjectorParameters.Parameters[ProjectorParameter.BlueLift].Default;
            _redGain                = ProjectorParameters.Parameters[ProjectorParameter.RedGain].Default;
            _greenGain              = ProjectorParameters.Parameters[ProjectorParameter.GreenGain].Default;
            _blueGain               = ProjectorParameters.Parameters[ProjectorParameter.BlueGain].Default;
            _horzPosition           = ProjectorParameters.Parameters[ProjectorParameter.HPosition].Default;
            _vertPosition           = ProjectorParameters.Parameters[ProjectorParameter.VPosition].Default;
            _horzKeystone           = ProjectorParameters.Parameters[ProjectorParameter.HKeystone].Default;
            _vertKeystone           = ProjectorParameters.Parameters[ProjectorParameter.VKeystone].Default;
            _horzPinBarrel          = ProjectorParameters.Parameters[ProjectorParameter.HPinBarrel].Default;
            _vertPinBarrel          = ProjectorParameters.Parameters[ProjectorParameter.VPinBarrel].Default;
            _rotation               = ProjectorParameters.Parameters[ProjectorParameter.Rotation].Default;
            _vgaPhase               = ProjectorParameters.Parameters[ProjectorParameter.VGAPhase].Default;
            _laserPower             = ProjectorParameters.Parameters[ProjectorParameter.LaserPower].Default;

            _edgeBlendT             = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendT].Default;
            _edgeBlendB             = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendB].Default;
            _edgeBlendL             = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendL].Default;
            _edgeBlendR             = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendR].Default;
            _edgeBlendBluT          = ProjectorParameters.Parameters[ProjectorParameter.EdgeBluT].Default;
            _edgeBlendBluL          = ProjectorParameters.Parameters[ProjectorParameter.EdgeBluL].Default;
            _edgeBlendBluR          = ProjectorParameters.Parameters[ProjectorParameter.EdgeBluR].Default;
            _edgeBlendBluB          = ProjectorParameters.Parameters[ProjectorParameter.EdgeBluB].Default;
            _vgaTracking            = ProjectorParameters.Parameters[ProjectorParameter.VGATracking].Default;
            _vgaSyncLevel           = ProjectorParameters.Parameters[ProjectorParameter.VGASyncLevel].Default;
            _colorSpace             = (ColorSpace)ProjectorParameters.Parameters[ProjectorParameter.ColorSpace].Default;

            // Integer defaults become booleans through Convert.ToBoolean, where any nonzero value
            // is true.
            _edgeBlendStatus        = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendStatus].Default);
            _edgeBlendAlignPattern  = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendAlignPattern].Default);
            _edgeBlendBluRed        = ProjectorParameters.Parameters[ProjectorParameter.EdgeBluRed].Default;
            _edgeBlendBluGreen      = ProjectorParameters.Parameters[ProjectorParameter.EdgeBluGreen].Default;
            _edgeBlendBluBlue       = ProjectorParameters.Parameters[ProjectorParameter.EdgeBluBlue].Default;
            _highAltitude           = (Altitude)ProjectorParameters.Parameters[ProjectorParameter.AltitudeSEL].Default;
            _autoPowerOn            = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoOn].Default);
            _autoPowerOff           = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoOff].Default);
            _startupLogo            = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.LogoMode].Default);
            _blankScreen            = (BlankScreen)ProjectorParameters.Parameters[ProjectorParameter.BlankMode].Default;
            _trigger1               = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger1].Default;
            _trigger2               = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger2].Default;
            _autoSource             = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoSource].Default);
            _irEnable               = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.IREnable].Default);
            _irCode                 = ProjectorParameters.Parameters[ProjectorParameter.IRCode].Default;
            _lanDHCP                = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.LanDHCP].Default);

            _recallPreset           = (MemoryPreset)ProjectorParameters.Parameters[ProjectorParameter.RecallPreset].Default;
            _osdLanguage            = (OSDLanguage)ProjectorParameters.Parameters[ProjectorParameter.OSDLanguage].Default;
            _osdMenuPos             = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorParameter.OSDMenuPos].Default;
            _osdTransparency        = (OSDTransparency)ProjectorParameters.Parameters[ProjectorParameter.OSDTransparency].Default;
            _osdTimer               = (OSDTimer)ProjectorParameters.Parameters[ProjectorParameter.OSDTimer].Default;
            _osdMessageBox          = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.OSDMessageBox].Default);
            _lensLock               = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.LensLock].Default);
            _freeze                 = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.Freeze].Default);
            _digitalZoom            = ProjectorParameters.Parameters[ProjectorParameter.DigitalZoom].Default;
            _digitalZoomPan         = ProjectorParameters.Parameters[ProjectorParameter.DigitalZoomPan].Default;
            _digitalZoomScan        = ProjectorParameters.Parameters[ProjectorParameter.DigitalZoomScan].Default;
            _activeWarp             = (WarpMode)ProjectorParameters.Parameters[ProjectorParameter.ActiveWarp].Default;
            _dynamicBlack           = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.DynamicBlack].Default);
            _nrTemporal             = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.NRTemporal].Default;
            _nrBlock                = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.NRBlock].Default;
            _nrMosquito             = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.NRMosquito].Default;
            _nrHorz                 = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.NRHorizontal].Default;
            _nrVert                 = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.NRVertical].Default;
            _screenSetting          = (ScreenSetting)ProjectorParameters.Parameters[ProjectorParameter.ScreenSetting].Default;
            _pipMode                = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.PIPMode].Default);
            _pipInput               = (PipInput)ProjectorParameters.Parameters[ProjectorParameter.PIPInput].Default;
            _pipPosition            = (PipPosition)ProjectorParameters.Parameters[ProjectorParameter.PipPosition].Default;
            _lanMode                = (LanMode)ProjectorParameters.Parameters[ProjectorParameter.LanMode].Default;
            _lanAmxControl          = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.LanAmxControl].Default);
            _lanPower               = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.LanPower].Default);
            _totalHours             = ProjectorParameters.Parameters[ProjectorParameter.TotalHours].Default;
            _errorStatus            = (ErrorStatus)ProjectorParameters.Parameters[ProjectorParameter.ErrorStatus].Default;
            _errorCode              = ProjectorParameters.Parameters[ProjectorParameter.ErrorCode].Default;
            _altitudeInfo           = (AltitudeInfo)ProjectorParameters.Parameters[ProjectorParameter.AltitudeInfo].Default;
            _laserPowerInfo         = ProjectorParameters.Parameters[ProjectorParameter.LaserPowerInfo].Default;
            _powerInTemp            = ProjectorParameters.Parameters[ProjectorParameter.PowerInTemp].Default;
            _dmdTemp                = ProjectorParameters.Parameters[ProjectorParameter.DMDTemp].Default;
            _hsgHueRed              = ProjectorParameters.Parameters[ProjectorParameter.HSGHuePrimaryRed].Default;
            _hsgHueGreen            = ProjectorParameters.Parameters[ProjectorParameter.HSGHuePrimaryGreen].Default;
            _hsgHueBlue             = ProjectorParameters.Parameters[ProjectorParameter.HSGHuePrimaryBlue].Default;
            _hsgHueCyan             = ProjectorParameters.Parameters[ProjectorParameter.HSGHuePrimaryCyan].Default;
            _hsgHueMagenta          = ProjectorParameters.Parameters[ProjectorParameter.HSGHuePrimaryMagenta].Default;
            _hsgHueYellow           = ProjectorParameters.Parameters[ProjectorParameter.HSGHuePrimaryYellow].Default;
            _hsgSaturationRed       = ProjectorParameters.Parameters[ProjectorParameter.HSGSaturationPrimaryRed].Default;
            _hsgSaturationGreen     = ProjectorParameters.Parameters[ProjectorParameter.HSGSaturationPrimaryGreen].Default;
            _hsgSaturationBlue      = ProjectorParameters.Parameters[ProjectorParameter.HSGSaturationPrimaryBlue].Default;
            _hsgSaturationCyan      = ProjectorParameters.Parameters[ProjectorParameter.HSGSaturationPrimaryCyan].Default;
            _hsgSaturationMagenta   = ProjectorParameters.Parameters[ProjectorParameter.HSGSaturationPrimaryMagenta].Default;
            _hsgSaturationYellow    = ProjectorParameters.Parameters[ProjectorParameter.HSGSaturationPrimaryYellow].Default;
            _hsgGainRed             = ProjectorParameters.Parameters[ProjectorParameter.HSGGainPrimaryRed].Default;
            _hsgGainGreen           = ProjectorParameters.Parameters[ProjectorParameter.HSGGainPrimaryGreen].Default;
            _hsgGainBlue            = ProjectorParameters.Parameters[ProjectorParameter.HSGGainPrimaryBlue].Default;
            _hsgGainCyan            = ProjectorParameters.Parameters[ProjectorParameter.HSGGainPrimaryCyan].Default;
            _hsgGainMagenta         = ProjectorParameters.Parameters[ProjectorParameter.HSGGainPrimaryMagenta].Default;
            _hsgGainYellow          = ProjectorParameters.Parameters[ProjectorParameter.HSGGainPrimaryYellow].Default;
            _hsgWhiteBalanceRed     = ProjectorParameters.Parameters[ProjectorParameter.HSGWhiteBalanceRed].Default;
            _hsgWhiteBalanceGreen   = ProjectorParameters.Parameters[ProjectorParameter.HSGWhiteBalanceGreen].Default;
            _hsgWhiteBalanceBlue    = ProjectorParameters.Parameters[ProjectorParameter.HSGWhiteBalanceBlue].Default;
            _timeZone               = ProjectorParameters.Parameters[ProjectorParameter.TimeZone].Default;
            _schedulePower          = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.SchedulePower].Default);

            // Strings are replaced only when null, so text learned from replies or the constructor
            // stays in place and every listed property returns non-null text after a reset.
            if (_signal == null) _signal = string.Empty;
            if (_hRefresh == null) _hRefresh = string.Empty;
            if (_vRefresh == null) _vRefresh = string.Empty;
            if (_pixelClock == null) _pixelClock = string.Empty;
            if (_lanIP == null) _lanIP = string.Empty;
            if (_lanSubnet == null) _lanSubnet = string.Empty;
            if (_lanGateway == null) _lanGateway = string.Empty;
            if (_lanDNS == null) _lanDNS = string.Empty;
            if (_softVersion == null) _softVersion = string.Empty;
            if (_modelName == null) _modelName = string.Empty;
            if (_serialNo == null) _serialNo = string.Empty;
            if (_laserHours == null) _laserHours = string.Empty;
            if (_atmosAltitude == null) _atmosAltitude = string.Empty;
            if (_atmosPressure == null) _atmosPressure = string.Empty;
            if (_fanSpeedInfo == null) _fanSpeedInfo = string.Empty;
            if (_date == null) _date = string.Empty;
            if (_time == null) _time = string.Empty;
            if (_schedule1OnDay == null) _schedule1OnDay = string.Empty;
            if (_schedule1OnTime == null) _schedule1OnTime = string.Empty;
            if (_schedule1OffDay == null) _schedule1OffDay = string.Empty;
            if (_schedule1OffTime == null) _schedule1OffTime = string.Empty;
            if (_schedule2OnDay == null) _schedule2OnDay = string.Empty;
            if (_schedule2OnTime == null) _schedule2OnTime = string.Empty;
            if (_schedule2OffDay == null) _schedule2OffDay = string.Empty;
            if (_schedule2OffTime == null) _schedule2OffTime = string.Empty;
            if (_acVoltage == null) _acVoltage = string.Empty;

            // TCGD table
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            // The gamut tables are zeroed in place, keeping the same array objects that McgdData
            // and the Tcgd properties hand out.
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);

            // Fixed bounds hold until a bounds reply replaces them through GetDigiBoundsLow and
            // GetDigiBoundsHigh.
            _digitalZoomPanBoundsLow= -320;
            _digitalZoomPanBoundsHigh = 320;
            _digitalZoomScanBoundsLow = -200;
            _digitalZoomScanBoundsHigh = 200;
        }

        /// <summary>
        /// Chooses which parameters a category shows or refreshes. Most categories come straight
        /// from the table, while a few are narrowed or merged here.
        /// </summary>
        public override List<ProjectorParameter> GetCategoryParameters(ProjectorParameterCategory category)
        {
            List<ProjectorParameter> parameters = null;  // return this

            if (category == ProjectorParameterCategory.StatusCategory)
            {
                // The status category is empty (null) unless GetPowerStatus is true, so callers
                // must handle a null list. When powered it holds only source, edge blend status
                // and 3D mode.
                if (GetPowerStatus())
                {
                    parameters = new List<ProjectorParameter>
                                    {
                                        ProjectorParameter.Source,
                                        ProjectorParameter.EdgeBlendStatus,
                                        ProjectorParameter.ThreeDMode,
                                    };
                }
            }
            else if (category == ProjectorParameterCategory.GammaTableCategory)
            {
                parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.GammaTableCategory);
            }
            else if (category == ProjectorParameterCategory.GammaTableAdvancedCategory)
            {
                // The advanced gamma category is the basic gamma list followed by the advanced
                // one.
                parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.GammaTableCategory);
                parameters.AddRange(ProjectorParameters.GetParameters(ProjectorParameterCategory.GammaTableAdvancedCategory));
            }
            else if (category == ProjectorParameterCategory.ImageCategory)
            {
                parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.ImageCategory);
            }
            else if (category == ProjectorParameterCategory.ServiceInformationCategory)
            {
                // The error code is left out of service information.
                parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.ServiceInformationCategory);
                parameters.Remove(ProjectorParameter.ErrorCode);
            }
            else if (category == ProjectorParameterCategory.Test)
            {
                // The test category holds only lens lock.
                parameters = new List<ProjectorParameter>
                {
                    ProjectorParameter.LensLock
                };
            }
            else if (category == ProjectorParameterCategory.TwoColorGammaCategory)
            {
                // The two-color gamma list is built by appending image and color parameters to the
                // two-color gamma parameters, in that order.
                parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.TwoColorGammaCategory);
                parameters.AddRange(ProjectorParameters.GetParameters(ProjectorParameterCategory.ImageCategory));
                parameters.AddRange(ProjectorParameters.GetParameters(ProjectorParameterCategory.ColorCategory));
            }
            else
            {
                parameters = ProjectorParameters.GetParameters(category);
            }
            return parameters;
        }

        public override List<ProjectorParameter> GetParameters(ParameterFlags flags)
        {
            // Flag-based selection is delegated to the parameter table with no filtering.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one read request per parameter, in input order.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorParameter[] parameters)
        {
            List<DataPacket> packetList = new List<DataPacket>();

            for (int index = 0; index < parameters.Length; index++)
            {
                // Each parameter's command and its read and write flags come from the shared
                // table.
                ParameterInfo parameterInfo = ProjectorParameters.Parameters[parameters[index]];

                // Only create packets for readable commands
                if (parameterInfo.WriteOnly == false)
                {
                    // A read packet carries only the command and the MAC, and the projector's
                    // reply is handled later by OnCommandSent.
                    packetList.Add(new DataPacket(parameterInfo.Command, _mac));
                }
            }
            return packetList.ToArray();
        }

        /// <summary>
        /// Encodes the mirror's current values, in input order, for every parameter that is not
        /// read-only.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorParameter[] parameters)
        {
            List<DataPacket> packetList = new List<DataPacket>();

            for (int index = 0; index < parameters.Length; index++)
            {
                ParameterInfo parameterInfo = ProjectorParameters.Parameters[parameters[index]];

                // Only create packets for writable commands
                if (parameterInfo.ReadOnly == false)
                {
                    // Stays null for a writable parameter without a case below, so that parameter
                    // is silently skipped. A new writable parameter needs a case here.
                    DataPacket package = null;
                    switch (parameters[index])
                    {
                        case ProjectorParameter.Source:                 package = new DataPacket(parameterInfo.Command, (int)_input, _mac); break;
                        case ProjectorParameter.TestPattern:            package = new DataPacket(parameterInfo.Command, (int)_testPattern, _mac); break;
                        // Booleans go out as 1 or 0 through Convert.ToInt32.
                        case ProjectorParameter.LensLock:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_lensLock), _mac); break;
                        case ProjectorParameter.Brightness:             package = new DataPacket(parameterInfo.Command, _brightness, _mac); break;
                        case ProjectorParameter.Contrast:               package = new DataPacket(parameterInfo.Command, _contrast, _mac); break;
                        case ProjectorParameter.Hue:                    package = new DataPacket(parameterInfo.Command, _hue, _mac); break;
                        case ProjectorParameter.Saturation:             package = new DataPacket(parameterInfo.Command, _saturation, _mac); break;
                        case ProjectorParameter.RedGain:                package = new DataPacket(parameterInfo.Command, _redGain, _mac); break;
                        case ProjectorParameter.GreenGain:              package = new DataPacket(parameterInfo.Command, _greenGain, _mac); break;
                        case ProjectorParameter.BlueGain:               package = new DataPacket(parameterInfo.Command, _blueGain, _mac); break;
                        case ProjectorParameter.RedLift:                package = new DataPacket(parameterInfo.Command, _redLift, _mac); break;
                        case ProjectorParameter.GreenLift:              package = new DataPacket(parameterInfo.Command, _greenLift, _mac); break;
                        case ProjectorParameter.BlueLift:               package = new DataPacket(parameterInfo.Command, _blueLift, _mac); break;
                        // Gamut values are scaled back up by 1000 and rounded, not truncated. A
                        // stored 0.312 goes out as 312, and a tiny float error such as 311.99998
                        // still becomes 312. A value whose product is outside the int range makes
                        // Convert.ToInt32 throw OverflowException.
                        case ProjectorParameter.WhiteG1:                package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_mcgdData[0]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.WhiteG1x:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_mcgdData[1]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.WhiteG1y:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_mcgdData[2]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.WhiteG1Y:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_mcgdData[3]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.WhiteG2:                package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_mcgdData[4]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.WhiteG2x:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_mcgdData[5]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.WhiteG2y:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_mcgdData[6]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.WhiteG2Y:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_mcgdData[7]*P7_SCALE_FACTOR), _mac); break;

                        // The index must match the one OnCommandSent uses for the same command, or
                        // a read-then-write would move values between slots.
                        case ProjectorParameter.TCGD1_PrimaryRed:       package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[0]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryRed_x:     package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[1]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryRed_y:     package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[2]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryRed_Y:     package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[3]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryGreen:     package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[4]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryGreen_x:   package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[5]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryGreen_y:   package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[6]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryGreen_Y:   package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[7]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryBlue:      package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[8]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryBlue_x:    package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[9]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryBlue_y:    package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[10]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_PrimaryBlue_Y:    package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[11]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_NativeWhite:      package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[12]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD1_NativeWhite_Y:    package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd1Data[13]*P7_SCALE_FACTOR), _mac); break;

                        case ProjectorParameter.TCGD2_PrimaryRed:       package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[0]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryRed_x:     package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[1]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryRed_y:     package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[2]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryRed_Y:     package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[3]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryGreen:     package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[4]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryGreen_x:   package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[5]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryGreen_y:   package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[6]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryGreen_Y:   package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[7]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryBlue:      package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[8]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryBlue_x:    package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[9]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryBlue_y:    package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[10]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_PrimaryBlue_Y:    package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[11]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_NativeWhite:      package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[12]*P7_SCALE_FACTOR), _mac); break;
                        case ProjectorParameter.TCGD2_NativeWhite_Y:    package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_tcgd2Data[13]*P7_SCALE_FACTOR), _mac); break;

                        // HSG values are sent unscaled, exactly as the replies stored them.
                        case ProjectorParameter.HSGHuePrimaryRed:       package = new DataPacket(parameterInfo.Command, _hsgHueRed, _mac); break;
                        case ProjectorParameter.HSGHuePrimaryGreen:     package = new DataPacket(parameterInfo.Command, _hsgHueGreen, _mac); break;
                        case ProjectorParameter.HSGHuePrimaryBlue:      package = new DataPacket(parameterInfo.Command, _hsgHueBlue, _mac); break;
                        case ProjectorParameter.HSGHuePrimaryCyan:      package = new DataPacket(parameterInfo.Command, _hsgHueCyan, _mac); break;
                        case ProjectorParameter.HSGHuePrimaryMagenta:   package = new DataPacket(parameterInfo.Command, _hsgHueMagenta, _mac); break;
                        case ProjectorParameter.HSGHuePrimaryYellow:    package = new DataPacket(parameterInfo.Command, _hsgHueYellow, _mac); break;

                        case ProjectorParameter.HSGSaturationPrimaryRed:        package = new DataPacket(parameterInfo.Command, _hsgSaturationRed, _mac); break;
                        case ProjectorParameter.HSGSaturationPrimaryGreen:      package = new DataPacket(parameterInfo.Command, _hsgSaturationGreen, _mac); break;
                        case ProjectorParameter.HSGSaturationPrimaryBlue:       package = new DataPacket(parameterInfo.Command, _hsgSaturationBlue, _mac); break;
                        case ProjectorParameter.HSGSaturationPrimaryCyan:       package = new DataPacket(parameterInfo.Command, _hsgSaturationCyan, _mac); break;
                        case ProjectorParameter.HSGSaturationPrimaryMagenta:    package = new DataPacket(parameterInfo.Command, _hsgSaturationMagenta, _mac); break;
                        case ProjectorParameter.HSGSaturationPrimaryYellow:     package = new DataPacket(parameterInfo.Command, _hsgSaturationYellow, _mac); break;

                        case ProjectorParameter.HSGGainPrimaryRed:      package = new DataPacket(parameterInfo.Command, _hsgGainRed, _mac); break;
                        case ProjectorParameter.HSGGainPrimaryGreen:    package = new DataPacket(parameterInfo.Command, _hsgGainGreen, _mac); break;
                        case ProjectorParameter.HSGGainPrimaryBlue:     package = new DataPacket(parameterInfo.Command, _hsgGainBlue, _mac); break;
                        case ProjectorParameter.HSGGainPrimaryCyan:     package = new DataPacket(parameterInfo.Command, _hsgGainCyan, _mac); break;
                        case ProjectorParameter.HSGGainPrimaryMagenta:  package = new DataPacket(parameterInfo.Command, _hsgGainMagenta, _mac); break;
                        case ProjectorParameter.HSGGainPrimaryYellow:   package = new DataPacket(parameterInfo.Command, _hsgGainYellow, _mac); break;

                        case ProjectorParameter.HSGWhiteBalanceRed:     package = new DataPacket(parameterInfo.Command, _hsgWhiteBalanceRed, _mac); break;
                        case ProjectorParameter.HSGWhiteBalanceGreen:   package = new DataPacket(parameterInfo.Command, _hsgWhiteBalanceGreen, _mac); break;
                        case ProjectorParameter.HSGWhiteBalanceBlue:    package = new DataPacket(parameterInfo.Command, _hsgWhiteBalanceBlue, _mac); break;

                        case ProjectorParameter.AspectRatio:            package = new DataPacket(parameterInfo.Command, (int)_aspectRatio, _mac); break;
                        case ProjectorParameter.Overscan:               package = new DataPacket(parameterInfo.Command, (int)_overScan, _mac); break;
                        case ProjectorParameter.DigitalZoom:            package = new DataPacket(parameterInfo.Command, _digitalZoom, _mac); break;
                        case ProjectorParameter.DigitalZoomPan:         package = new DataPacket(parameterInfo.Command, _digitalZoomPan, _mac); break;
                        case ProjectorParameter.DigitalZoomScan:        package = new DataPacket(parameterInfo.Command, _digitalZoomScan, _mac); break;
                        case ProjectorParameter.ActiveWarp:             package = new DataPacket(parameterInfo.Command, (int)_activeWarp, _mac); break;
                        case ProjectorParameter.HKeystone:              package = new DataPacket(parameterInfo.Command, _horzKeystone, _mac); break;
                        case ProjectorParameter.VKeystone:              package = new DataPacket(parameterInfo.Command, _vertKeystone, _mac); break;
                        case ProjectorParameter.HPinBarrel:             package = new DataPacket(parameterInfo.Command, _horzPinBarrel, _mac); break;
                        case ProjectorParameter.VPinBarrel:             package = new DataPacket(parameterInfo.Command, _vertPinBarrel, _mac); break;
                        // The four corners go out as eight separate axis packets, matching the
                        // eight reply cases.
                        case ProjectorParameter.Corner4UL_X:            package = new DataPacket(parameterInfo.Command, _4cornerUL.X, _mac); break;
                        case ProjectorParameter.Corner4UL_Y:            package = new DataPacket(parameterInfo.Command, _4cornerUL.Y, _mac); break;
                        case ProjectorParameter.Corner4UR_X:            package = new DataPacket(parameterInfo.Command, _4cornerUR.X, _mac); break;
                        case ProjectorParameter.Corner4UR_Y:            package = new DataPacket(parameterInfo.Command, _4cornerUR.Y, _mac); break;
                        case ProjectorParameter.Corner4LL_X:            package = new DataPacket(parameterInfo.Command, _4cornerLL.X, _mac); break;
                        case ProjectorParameter.Corner4LL_Y:            package = new DataPacket(parameterInfo.Command, _4cornerLL.Y, _mac); break;
                        case ProjectorParameter.Corner4LR_X:            package = new DataPacket(parameterInfo.Command, _4cornerLR.X, _mac); break;
                        case ProjectorParameter.Corner4LR_Y:            package = new DataPacket(parameterInfo.Command, _4cornerLR.Y, _mac); break;
                        case ProjectorParameter.Rotation:               package = new DataPacket(parameterInfo.Command, _rotation, _mac); break;
                        case ProjectorParameter.Sharpness:              package = new DataPacket(parameterInfo.Command, _sharpness, _mac); break;
                        // Enum fields written through Convert.ToInt32 send the same number a cast
                        // would.
                        case ProjectorParameter.NRTemporal:             package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_nrTemporal), _mac); break;
                        case ProjectorParameter.NRBlock:                package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_nrBlock), _mac); break;
                        case ProjectorParameter.NRMosquito:             package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_nrMosquito), _mac); break;
                        case ProjectorParameter.NRHorizontal:           package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_nrHorz), _mac); break;
                        case ProjectorParameter.NRVertical:             package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_nrVert), _mac); break;
                        case ProjectorParameter.HPosition:              package = new DataPacket(parameterInfo.Command, _horzPosition, _mac); break;
                        case ProjectorParameter.VPosition:              package = new DataPacket(parameterInfo.Command, _vertPosition, _mac); break;

                        // 3D settings are sent by enum cast, except the synch offset, which is
                        // already an int.
                        case ProjectorParameter.ThreeDMode:             package = new DataPacket(parameterInfo.Command, (int)_3dFormat, _mac); break;
                        case ProjectorParameter.ThreeDIRPattern:        package = new DataPacket(parameterInfo.Command, (int)_3dDarkTime, _mac); break;
                        case ProjectorParameter.ThreeDSynchOffset:      package = new DataPacket(parameterInfo.Command, _3dSynchOffset, _mac); break;
                        case ProjectorParameter.ThreeDPhaseInvert:      package = new DataPacket(parameterInfo.Command, (int)_3dDominance, _mac); break;
                        case ProjectorParameter.Mode24p3D:              package = new DataPacket(parameterInfo.Command, (int)_mode24p3D, _mac); break;
                        case ProjectorParameter.ThreeDEmitterSelection: package = new DataPacket(parameterInfo.Command, (int)_3dSyncRef, _mac); break;

                        case ProjectorParameter.LaserMode:              package = new DataPacket(parameterInfo.Command, (int)_laserMode, _mac); break;
                        case ProjectorParameter.LaserPower:             package = new DataPacket(parameterInfo.Command, _laserPower, _mac); break;
                        case ProjectorParameter.EdgeBlendStatus:        package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_edgeBlendStatus), _mac); break;
                        case ProjectorParameter.EdgeBlendAlignPattern:  package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_edgeBlendAlignPattern), _mac); break;
                        case ProjectorParameter.EdgeBlendL:             package = new DataPacket(parameterInfo.Command, _edgeBlendL, _mac); break;
                        case ProjectorParameter.EdgeBlendT:             package = new DataPacket(parameterInfo.Command, _edgeBlendT, _mac); break;
                        case ProjectorParameter.EdgeBlendR:             package = new DataPacket(parameterInfo.Command, _edgeBlendR, _mac); break;
                        case ProjectorParameter.EdgeBlendB:             package = new DataPacket(parameterInfo.Command, _edgeBlendB, _mac); break;
                        case ProjectorParameter.EdgeBluT:               package = new DataPacket(parameterInfo.Command, _edgeBlendBluT, _mac); break;
                        case ProjectorParameter.EdgeBluB:               package = new DataPacket(parameterInfo.Command, _edgeBlendBluB, _mac); break;
                        case ProjectorParameter.EdgeBluL:               package = new DataPacket(parameterInfo.Command, _edgeBlendBluL, _mac); break;
                        case ProjectorParameter.EdgeBluR:               package = new DataPacket(parameterInfo.Command, _edgeBlendBluR, _mac); break;
                        case ProjectorParameter.EdgeBluRed:             package = new DataPacket(parameterInfo.Command, _edgeBlendBluRed, _mac); break;
                        case ProjectorParameter.EdgeBluGreen:           package = new DataPacket(parameterInfo.Command, _edgeBlendBluGreen, _mac); break;
                        case ProjectorParameter.EdgeBluBlue:            package = new DataPacket(parameterInfo.Command, _edgeBlendBluBlue, _mac); break;

                        case ProjectorParameter.Shutter:                package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_pictureMute), _mac); break;
                        case ProjectorParameter.Power:                  package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_power), _mac); break;
                        case ProjectorParameter.VGATracking:            package = new DataPacket(parameterInfo.Command, _vgaTracking, _mac); break;
                        case ProjectorParameter.VGASyncLevel:           package = new DataPacket(parameterInfo.Command, _vgaSyncLevel, _mac); break;
                        case ProjectorParameter.VGAPhase:               package = new DataPacket(parameterInfo.Command, _vgaPhase, _mac); break;
                        case ProjectorParameter.Blanking_T:             package = new DataPacket(parameterInfo.Command, _blankingT, _mac); break;
                        case ProjectorParameter.Blanking_B:             package = new DataPacket(parameterInfo.Command, _blankingB, _mac); break;
                        case ProjectorParameter.Blanking_L:             package = new DataPacket(parameterInfo.Command, _blankingL, _mac); break;
                        case ProjectorParameter.Blanking_R:             package = new DataPacket(parameterInfo.Command, _blankingR, _mac); break;

                        case ProjectorParameter.Orientation:            package = new DataPacket(parameterInfo.Command, (int)_orientation, _mac); break;
                        case ProjectorParameter.LogoMode:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_startupLogo), _mac); break;
                        case ProjectorParameter.BlankMode:              package = new DataPacket(parameterInfo.Command, (int)_blankScreen, _mac); break;
                        case ProjectorParameter.Trigger1:               package = new DataPacket(parameterInfo.Command, (int)_trigger1, _mac); break;
                        case ProjectorParameter.Trigger2:               package = new DataPacket(parameterInfo.Command, (int)_trigger2, _mac); break;
                        case ProjectorParameter.AutoSource:             package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_autoSource), _mac); break;
                        case ProjectorParameter.LanStandby:             package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_lanStandby), _mac); break;

                        case ProjectorParameter.WarpSel:                package = new DataPacket(parameterInfo.Command, (int)_warpCustomMode, _mac); break;
                        case ProjectorParameter.WarpDB9Mode:            package = new DataPacket(parameterInfo.Command, (int)_warpDB9Mode, _mac); break;
                        case ProjectorParameter.WarpCS:                 package = new DataPacket(parameterInfo.Command, (int)_warpChipSelect, _mac); break;
                        case ProjectorParameter.ScreenSetting:          package = new DataPacket(parameterInfo.Command, (int)_screenSetting, _mac); break;
                        case ProjectorParameter.AltitudeSEL:            package = new DataPacket(parameterInfo.Command, (int)_highAltitude, _mac); break;

                        case ProjectorParameter.RecallPreset:           package = new DataPacket(parameterInfo.Command, (int)_recallPreset, _mac); break;
                        // SavePreset has no reply case, so this always sends the last value given
                        // to the SavePreset setter.
                        case ProjectorParameter.SavePreset:             package = new DataPacket(parameterInfo.Command, (int)_savePreset, _mac); break;

                        case ProjectorParameter.OSDLanguage:            package = new DataPacket(parameterInfo.Command, (int)_osdLanguage, _mac); break;
                        case ProjectorParameter.OSDMenuPos:             package = new DataPacket(parameterInfo.Command, (int)_osdMenuPos, _mac); break;
                        case ProjectorParameter.OSDTransparency:        package = new DataPacket(parameterInfo.Command, (int)_osdTransparency, _mac); break;
                        case ProjectorParameter.OSDTimer:               package = new DataPacket(parameterInfo.Command, (int)_osdTimer, _mac); break;
                        case ProjectorParameter.OSDMessageBox:          package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_osdMessageBox), _mac); break;

                        case ProjectorParameter.LanMode:                package = new DataPacket(parameterInfo.Command, (int)_lanMode, _mac); break;
                        case ProjectorParameter.LanDHCP:                package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_lanDHCP), _mac); break;
                        // LAN strings are sent as stored, with no format check.
                        case ProjectorParameter.LanIP:                  package = new DataPacket(parameterInfo.Command, _lanIP, _mac); break;
                        case ProjectorParameter.LanSubnet:              package = new DataPacket(parameterInfo.Command, _lanSubnet, _mac); break;
                        case ProjectorParameter.LanGateway:             package = new DataPacket(parameterInfo.Command, _lanGateway, _mac); break;
                        case ProjectorParameter.LanDNS:                 package = new DataPacket(parameterInfo.Command, _lanDNS, _mac); break;
                        case ProjectorParameter.LanAmxControl:          package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_lanAmxControl), _mac); break;
                        case ProjectorParameter.LanPower:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_lanPower), _mac); break;
                        case ProjectorParameter.LanMAC:                 package = new DataPacket(parameterInfo.Command, _lanMac, _mac); break;

                        case ProjectorParameter.IREnable:               package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_irEnable), _mac); break;
                        case ProjectorParameter.IRCode:                 package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_irCode), _mac); break;
                        case ProjectorParameter.PIPMode:                package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_pipMode), _mac); break;
                        case ProjectorParameter.PIPInput:               package = new DataPacket(parameterInfo.Command, (int)_pipInput, _mac); break;
                        case ProjectorParameter.PipPosition:            package = new DataPacket(parameterInfo.Command, (int)_pipPosition, _mac); break;
                        case ProjectorParameter.AutoOn:                 package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_autoPowerOn), _mac); break;
                        case ProjectorParameter.AutoOff:                package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_autoPowerOff), _mac); break;

                        case ProjectorParameter.SchedulePower:          package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_schedulePower), _mac); break;
                        // Schedule days go out as hex text built from the stored bit string.
                        // Schedule times go out as unpadded hours and minutes.
                        case ProjectorParameter.ScheduleOnDays_1:       package = new DataPacket(parameterInfo.Command, ScheduleDaysDataToPacket(_schedule1OnDay), _mac); break;
                        case ProjectorParameter.ScheduleOnTime_1:       package = new DataPacket(parameterInfo.Command, ScheduleTimeDataToPacket(_schedule1OnTime), _mac); break;
                        case ProjectorParameter.ScheduleOffDays_1:      package = new DataPacket(parameterInfo.Command, ScheduleDaysDataToPacket(_schedule1OffDay), _mac); break;
                        case ProjectorParameter.ScheduleOffTime_1:      package = new DataPacket(parameterInfo.Command, ScheduleTimeDataToPacket(_schedule1OffTime), _mac); break;
                        case ProjectorParameter.ScheduleOnDays_2:       package = new DataPacket(parameterInfo.Command, ScheduleDaysDataToPacket(_schedule2OnDay), _mac); break;
                        case ProjectorParameter.ScheduleOnTime_2:       package = new DataPacket(parameterInfo.Command, ScheduleTimeDataToPacket(_schedule2OnTime), _mac); break;
                        case ProjectorParameter.ScheduleOffDays_2:      package = new DataPacket(parameterInfo.Command, ScheduleDaysDataToPacket(_schedule2OffDay), _mac); break;
                        case ProjectorParameter.ScheduleOffTime_2:      package = new DataPacket(parameterInfo.Command, ScheduleTimeDataToPacket(_schedule2OffTime), _mac); break;
                        // The stored colon date is reordered back to the slash form the projector
                        // uses.
                        case ProjectorParameter.Date:                   package = new DataPacket(parameterInfo.Command, DateDataToPacket(_date), _mac); break;
                        case ProjectorParameter.Time:                   package = new DataPacket(parameterInfo.Command, _time, _mac); break;
                        case ProjectorParameter.TimeZone:               package = new DataPacket(parameterInfo.Command, _timeZone, _mac); break;

                        // The color mode, temperature and gamut are three separate writes. Group
                        // setters change two of them at once, so both packets must be requested.
                        case ProjectorParameter.ColorTemperature:       package = new DataPacket(parameterInfo.Command, (int)_colorTemp, _mac); break;
                        case ProjectorParameter.ColorMode:              package = new DataPacket(parameterInfo.Command, (int)_colorMode, _mac); break;
                        case ProjectorParameter.ColorGamut:             package = new DataPacket(parameterInfo.Command, (int)_colorMax, _mac); break;
                        case ProjectorParameter.Gamma:                  package = new DataPacket(parameterInfo.Command, _gamma, _mac); break;
                        case ProjectorParameter.ColorSpace:             package = new DataPacket(parameterInfo.Command, (int)_colorSpace, _mac); break;

                        case ProjectorParameter.Freeze:                 package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_freeze), _mac); break;
                        case ProjectorParameter.DynamicBlack:           package = new DataPacket(parameterInfo.Command, Convert.ToInt32(_dynamicBlack), _mac); break;
                    }
                    // Null packets from parameters without a case are dropped here, so the result
                    // can be shorter than the writable input.
                    if (package != null)
                    {
                        packetList.Add(package);
                    }
                }
            }
            return packetList.ToArray();
        }

        /// <summary>
        /// Saving and restoring are delegated to ProjectorBackupFile, which receives this instance
        /// and works on its public settings.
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
        /// Only power and shutter are taken from a status update. Everything else waits for its own
        /// reply.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            _power      = status.Power;
            _pictureMute= status.Shutter;
        }

        /// <summary>
        /// Gets the active warp mode
        /// </summary>
        /// <returns></returns>
        public WarpMode GetWarpMode()
        {
            return _activeWarp;
        }

        /// <summary>
        /// Classifies blending from whether each width is zero or nonzero, testing the cases in
        /// order. All zero gives Off, all four gives FourSide, and any single side or one opposite
        /// pair gives BlackLevel. Anything else falls through to TwoSide, for example top and left
        /// (T=10, L=10, B=0, R=0) or any three sides. Negative widths count as nonzero.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
            {
                // no edge blend
                return EdgeBlendMode.Off;
            }
            else if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL != 0 && _edgeBlendR != 0)
            {
                // top, bottom, left and right
                return EdgeBlendMode.FourSide;
            }
            else if (_edgeBlendT != 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
            {
                // top only
                return EdgeBlendMode.BlackLevel;
            }
            else if (_edgeBlendT == 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
            {
                // bottom only
                return EdgeBlendMode.BlackLevel;
            }
            else if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR == 0)
            {
                // left only
                return EdgeBlendMode.BlackLevel;
            }
            else if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR != 0)
            {
                // right only
                return EdgeBlendMode.BlackLevel;
            }
            else if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0)
            {
                // top and bottom
                return EdgeBlendMode.BlackLevel;
            }
            else if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR != 0)
            {
                // left and right
                return EdgeBlendMode.BlackLevel;
            }
            // Reached by every combination not caught above: adjacent pairs and all four
            // three-side sets.
            return EdgeBlendMode.TwoSide;
        }

        /// <summary>
        /// Convert schedule on/off days packet to raw data
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        private string ScheduleDaysPacketToData(string days)
        {
            // Turns a hex day mask into a bit string. A reply of "0x 7F" loses its spaces and
            // prefix to become "7F", parses to 127, and becomes "1111111" in binary, which is
            // padded to "01111111". Padding never truncates, so masks wider than eight bits keep
            // every digit.
            try
            {
                return Convert.ToString(Convert.ToInt64(days.Replace(" ", "").Replace("0x", ""), 16), 2).PadLeft(8, '0');
            }
            catch
            {
                // Any failure, including a null reply that throws at Replace, returns null, so the
                // caller's ?? keeps the previous value.
                return null;
            }
        }

        /// <summary>
        /// Convert schedule on/off time packet to data
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private string ScheduleTimePacketToData(string time)
        {
            try
            {
                // Splits on the colon after removing spaces. A reply of " 7:5" becomes "07:05".
                string[] pieces = time.Replace(" ", "").Split(':');
                if (pieces.Length != 2)
                {
                    // Any piece count other than two gives "0:0", which is unpadded and so not
                    // null, meaning the ?? fallback in OnCommandSent does not apply to it.
                    return "0:0";
                }
                else
                {
                    return pieces[0].PadLeft(2, '0') + ":" + pieces[1].PadLeft(2, '0');
                }
            }
            catch
            {
                // Only an exception, such as a null input, returns null.
                return null;
            }
        }

        /// <summary>
        /// Convert date packet to data
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private string DatePacketToData(string date)
        {
            try
            {
                // Splits the slash date into three parts and reverses them. "A/B/C" becomes
                // "C:B:A", with C and B padded to two digits and A padded to four.
                string[] pieces = date.Replace(" ", "").Split('/');
                if (pieces.Length != 3)
                {
                    // A reply without exactly three parts gets a fixed default string in slash
                    // form instead of the colon form.
                    return "2001/01/01";
                }
                else
                {
                    return pieces[2].PadLeft(2, '0') + ":" + pieces[1].PadLeft(2, '0') + ":" + pieces[0].PadLeft(4, '0');
                }
            }
            catch
            {
                // Only an exception, such as a null input, returns null, so OnCommandSent keeps
                // the old date.
                return null;
            }
        }

        /// <summary>
        /// Convert schedule on/off day data to packet
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        private string ScheduleDaysDataToPacket(string days)
        {
            try
            {
                // Parses the stored bit string as binary and formats it as at least two uppercase
                // hex digits. "01111111" gives 127 and then "7F".
                string hexconvert = string.Format("{0:X2}", Convert.ToUInt64(days, 2));
                return "0x" + hexconvert;   // just add "0x" so projector can distinguish decimal and hex
            }
            catch
            {
                // A string that is not binary, or too long for 64 bits, sends an empty mask
                // instead of throwing.
                return "0x00";
            }
        }

        /// <summary>
        /// Convert schedule on/off time data to packet
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private string ScheduleTimeDataToPacket(string time)
        {
            try
            {
                // Reverses ScheduleTimePacketToData. "07:05" is split and each part parsed as
                // Int16, so it goes out as "7:5".
                string[] pieces = time.Replace(" ", "").Split(':');
                if (pieces.Length != 2)
                {
                    // A stored time without exactly one colon sends "0:0".
                    return "0:0";
                }
                else
                {
                    return Convert.ToInt16(pieces[0]).ToString() + ":" + Convert.ToInt16(pieces[1]).ToString();
                }
            }
            catch
            {
                // Non-numeric parts, or parts beyond the Int16 range, also send "0:0".
                return "0:0";
            }
        }

        /// <summary>
        /// Convert date data to packet
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private string DateDataToPacket(string date)
        {
            try
            {
                // Reverses DatePacketToData. "C:B:A" is split on colons and sent as "A/B/C", with
                // leading zeros dropped by the Int16 parse, so "03:02:0001" goes out as "1/2/3".
                string[] pieces = date.Replace(" ", "").Split(':');
                if (pieces.Length != 3)
                {
                    // A stored date without three parts, or one that fails to parse, sends the
                    // same fixed default string.
                    return "2001/01/01";
                }
                else
                {
                    return Convert.ToInt16(pieces[2]).ToString() + "/" + Convert.ToInt16(pieces[1]).ToString() + "/" + Convert.ToInt16(pieces[0]).ToString();
                }
            }
            catch
            {
                return "2001/01/01";
            }
        }

        /// <summary>
        /// Gets the digital zoom high bound
        /// </summary>
        /// <param name="bounds"></param>
        /// <returns></returns>
        private int GetDigiBoundsHigh(string bounds)
        {
            try
            {
                // The high bound is the text after the first slash. For "-100 / 100", the
                // substring "/ 100" loses its slash and spaces and gives 100. With no slash the
                // whole string is the value.
                if (bounds.Contains("/"))
                {
                    return Convert.ToInt32(bounds.Substring(bounds.IndexOf("/")).Trim('/').Trim());
                }
                else
                {
                    return Convert.ToInt32(bounds.Trim());
                }
            }
            catch
            {
                // A parse failure gives 0, as do extra slashes such as "a/b/c", because the text
                // after the first slash still contains one.
                return 0;
            }
        }

        /// <summary>
        /// Gets the digital zoom low bound
        /// </summary>
        /// <param name="bounds"></param>
        /// <returns></returns>
        private int GetDigiBoundsLow(string bounds)
        {
            try
            {
                if (bounds.Contains("/"))
                {
                    // The low bound is the text before the first slash, so "-100 / 100" gives
                    // -100. Input without a slash gives the same number as the high bound.
                    return Convert.ToInt32(bounds.Substring(0, bounds.IndexOf("/")).Trim());
                }
                else
                {
                    return Convert.ToInt32(bounds.Trim());
                }
            }
            catch
            {
                // A parse failure gives 0, which then becomes the stored bound.
                return 0;
            }
        }

        /// <summary>
        /// Counts the projector as on when either the power flag or the LAN power flag is set.
        /// GetCategoryParameters uses this to decide whether the status category is empty.
        /// </summary>
        public bool GetPowerStatus()
        {
            return (this.Power || this.LanPower);
        }

        #region Projector2 properties (abstract)

        /// <summary>
        /// Gets the MAC address of the connected (active) projector
        /// </summary>
        public override string MAC { get { return _mac; } }

        /// <summary>
        /// Changing Power or Shutter only changes the mirror. A Power or Shutter write packet is
        /// needed to reach the projector, and status updates and replies overwrite both.
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            set { _power = value; }
        }

        public override bool Shutter
        {
            get { return _pictureMute; }
            set { _pictureMute = value; }
        }

        /// <summary>
        /// This model always reports 3D and blanking support and no lamp compensation.
        /// </summary>
        public override bool Is3DProjector { get { return true; } }

        public override bool SupportsBlanking
        {
            get { return true; }
        }

        public override bool SupportsLampCompensation
        {
            get { return false; }
        }

        #endregion

        #region Projector (In alphabetical order)

        public LaserMode LaserMode
        {
            get { return _laserMode; }
            set { _laserMode = value; }
        }
        /// <summary>
        /// The lamp count comes from the base information's status, not from this mirror.
        /// </summary>
        public override int LampCount { get { return base.Information.Status.LampCount; } }

        /// <summary>
        /// Laser status and hours can only be read, since they change only from replies.
        /// </summary>
        public int LaserStatus { get { return _laserStatus; } }
        public int LaserPower { get { return _laserPower; } set { _laserPower = value; } }
        public string LaserHours { get { return _laserHours; } }

        public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }
        public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }
        public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }
        public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }
        public EmitterOutControl3D SyncRef3D { get { return _3dSyncRef; } set { _3dSyncRef = value; } }
        public Input Input { get { return _input; } set { _input = value; } }
        public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }
        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
        public ColorMode ColorMode { get { return _colorMode; } set { _colorMode = value; } }
        public ColorMax ColorMax { get { return _colorMax; } set { _colorMax = value; } }
        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }
        public override string ModelName { get { return _modelName; } }
        public override ModelType ModelType { get { return _modelType; } }
        public override string SerialNo { get { return _serialNo; } }

        /// <summary>
        /// Returns a copy of the Point, so callers must assign a whole new Point to change a
        /// corner.
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }

        public int Brightness { get { return _brightness; } set { _brightness = value; } }
        public int Contrast { get { return _contrast; } set { _contrast = value; } }
        public int Gamma { get { return _gamma; } set { _gamma = value; } }
        public int Hue { get { return _hue; } set { _hue = value; } }
        public int Saturation { get { return _saturation; } set { _saturation = value; } }
        public int Sharpness { get { return _sharpness; } set { _sharpness = value; } }

        public int RedLift { get { return _redLift; } set { _redLift = value; } }
        public int GreenLift { get { return _greenLift; } set { _greenLift = value; } }
        public int BlueLift { get { return _blueLift; } set { _blueLift = value; } }
        public int RedGain { get { return _redGain; } set { _redGain = value; } }
        public int GreenGain { get { return _greenGain; } set { _greenGain = value; } }
        public int BlueGain { get { return _blueGain; } set { _blueGain = value; } }

        public int HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }
        public int VertPosition { get { return _vertPosition; } set { _vertPosition = value; } }
        public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
        public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }

        public int HorzPinBarrel { get { return _horzPinBarrel; } set { _horzPinBarrel = value; } }
        public int VertPinBarrel { get { return _vertPinBarrel; } set { _vertPinBarrel = value; } }
        public int Rotation { get { return _rotation; } set { _rotation = value; } }

        public string SoftVersion { get { return _softVersion; } }

        /// <summary>
        /// Edge blend widths set here also change what GetEdgeBlendMode reports, immediately and
        /// before any write.
        /// </summary>
        public int EdgeBlendTop { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
        public int EdgeBlendBottom { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
        public int EdgeBlendLeft { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
        public int EdgeBlendRight { get { return _edgeBlendR; } set { _edgeBlendR = value; } }

        public int EdgeBlendBluTop { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
        public int EdgeBlendBluBottom { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
        public int EdgeBlendBluLeft { get { return _edgeBlendBluL; } set { _edgeBlendBluL = value; } }
        public int EdgeBlendBluRight { get { return _edgeBlendBluR; } set { _edgeBlendBluR = value; } }
        public int EdgeBlendBluRed { get { return _edgeBlendBluRed; } set { _edgeBlendBluRed = value; } }
        public int EdgeBlendBluBlue{ get { return _edgeBlendBluBlue; } set { _edgeBlendBluBlue= value; } }
        public int EdgeBlendBluGreen { get { return _edgeBlendBluGreen; } set { _edgeBlendBluGreen = value; } }

        public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }

        public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }

        public int BlankingTop { get { return _blankingT; } set { _blankingT = value; } }
        public int BlankingBottom { get { return _blankingB; } set { _blankingB = value; } }
        public int BlankingLeft { get { return _blankingL; } set { _blankingL = value; } }
        public int BlankingRight { get { return _blankingR; } set { _blankingR = value; } }
        public int VGATracking { get { return _vgaTracking; } set { _vgaTracking = value; } }
        public int VGASyncLevel { get { return _vgaSyncLevel; } set { _vgaSyncLevel = value; } }
        public ColorSpace ColorSpace { get { return _colorSpace; } set { _colorSpace = value; } }
        public bool EdgeBlendStatus { get { return _edgeBlendStatus; } set { _edgeBlendStatus = value; } }
        public bool EdgeBlendAlignPattern { get { return _edgeBlendAlignPattern; } set { _edgeBlendAlignPattern = value; } }
        public Display24P3DMode Mode24p3D { get { return _mode24p3D; } set { _mode24p3D = value; } }
        public Altitude HighAltitude { get { return _highAltitude; } set { _highAltitude = value; } }
        public bool AutoPowerOn { get { return _autoPowerOn; } set { _autoPowerOn = value; } }
        public bool AutoPowerOff { get { return _autoPowerOff; } set { _autoPowerOff = value; } }
        public bool StartupLogo { get { return _startupLogo; } set { _startupLogo = value; } }
        public BlankScreen BlankScreen { get { return _blankScreen; } set { _blankScreen = value; } }
        public Trigger Trigger1 { get { return _trigger1; } set { _trigger1 = value; } }
        public Trigger Trigger2 { get { return _trigger2; } set { _trigger2 = value; } }
        public bool AutoSource { get { return _autoSource; } set { _autoSource = value; } }
        public bool IREnable { get { return _irEnable; } set { _irEnable = value; } }
        public int IRCode { get { return _irCode; } set { _irCode = value; } }
        public bool LanStandby { get { return _lanStandby; } set { _lanStandby = value; } }

        public WarpDB9Mode WarpDB9Mode { get { return _warpDB9Mode; } set { _warpDB9Mode = value; } }

        public OSDLanguage OSDLanguage { get { return _osdLanguage; } set { _osdLanguage = value; } }
        public OSDMenuPosition OSDMenuPos { get { return _osdMenuPos; } set { _osdMenuPos = value; } }
        public OSDTransparency OSDTransparency { get { return _osdTransparency; } set { _osdTransparency = value; } }
        public OSDTimer OSDTimer { get { return _osdTimer; } set { _osdTimer = value; } }
        public bool OSDMessageBox { get { return _osdMessageBox; } set { _osdMessageBox = value; } }

        /// <summary>
        /// The overridden LAN members share their fields with IWarpProjector.ConnectionIP and the
        /// LanIP and LanSubnet write packets.
        /// </summary>
        public override bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP= value; } }
        public override string LanIP { get { return _lanIP; } set { _lanIP= value; } }
        public override string LanSubnet { get { return _lanSubnet; } set { _lanSubnet= value; } }
        public string LanGateway { get { return _lanGateway; } set { _lanGateway= value; } }
        public string LanDNS { get { return _lanDNS; } set { _lanDNS= value; } }

        public MemoryPreset RecallPreset { get { return _recallPreset; } set { _recallPreset = value; } }
        /// <summary>
        /// Setter only. The value is kept just for the next SavePreset write.
        /// </summary>
        public MemoryPreset SavePreset { set { _savePreset = value; } }

        /// <summary>
        /// Read-only signal details that come from replies. ActiveSource alone can be null, because
        /// ResetDefaults does not seed it.
        /// </summary>
        public string ActiveSource { get { return _activeSource; } }
        public string Signal { get { return _signal; } }
        public string HRefresh { get { return _hRefresh; } }
        public string VRefresh { get { return _vRefresh; } }
        public string PixelClock { get { return _pixelClock; } }

        public bool LensLock { get { return _lensLock; } set { _lensLock = value; } }
        public bool Freeze { get { return _freeze; } set { _freeze = value; } }
        public int DigitalZoom { get { return _digitalZoom; } set { _digitalZoom = value; } }
        public int DigitalZoomPan { get { return _digitalZoomPan; } set { _digitalZoomPan = value; } }
        public int DigitalZoomScan { get { return _digitalZoomScan; } set { _digitalZoomScan = value; } }
        public WarpMode ActiveWarp { get { return _activeWarp; } set { _activeWarp = value; } }
        public bool DynamicBlack { get { return _dynamicBlack; } set { _dynamicBlack = value; } }
        public NoiseReduction TemporalNoiseReduction { get { return _nrTemporal; } set { _nrTemporal = value; } }
        public NoiseReduction BlockNoiseReduction { get { return _nrBlock; } set { _nrBlock = value; } }
        public NoiseReduction MosquitoNoiseReduction { get { return _nrMosquito; } set { _nrMosquito = value; } }
        public NoiseReduction HorizontalNoiseReduction { get { return _nrHorz; } set { _nrHorz= value; } }
        public NoiseReduction VerticalNoiseReduction { get { return _nrVert; } set { _nrVert = value; } }
        public ScreenSetting ScreenSetting { get { return _screenSetting; } set { _screenSetting = value; } }

        public bool PipMode { get { return _pipMode; } set { _pipMode = value; } }
        public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }
        public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }

        public LanMode LanMode { get { return _lanMode; } set { _lanMode = value; } }
        public bool LanAmxControl { get { return _lanAmxControl; } set { _lanAmxControl = value; } }
        public bool LanPower { get { return _lanPower; } set { _lanPower = value; } }
        public string LanMac { get { return _lanMac; } set { _lanMac = value; } }

        public string ServiceLanIP { get { return _serviceLanIP; } set { _serviceLanIP = value; } }
        public string ServiceLanSubnet { get { return _serviceLanSubnet; } set { _serviceLanSubnet = value; } }
        public string ServiceLanGateway { get { return _serviceLanGateway; } set { _serviceLanGateway = value; } }
        public string ServiceLanDNS { get { return _serviceLanDNS; } set { _serviceLanDNS = value; } }
        public string ServiceLanMac { get { return _serviceLanMac; } set { _serviceLanMac = value; } }

        public string ACVoltage { get { return _acVoltage; } set { _acVoltage = value; } }
        public string AtmosAltitude { get { return _atmosAltitude; } set { _atmosAltitude = value; } }
        public string AtmosPressure { get { return _atmosPressure; } set { _atmosPressure = value; } }
        public int TotalHours { get { return _totalHours; } set { _totalHours = value; } }
        public ErrorStatus ErrorStatus { get { return _errorStatus; } set { _errorStatus = value; } }
        public int ErrorCode { get { return _errorCode; } set { _errorCode = value; } }
        public AltitudeInfo AltitudeInfo { get { return _altitudeInfo; } set { _altitudeInfo = value; } }
        public int LaserPowerInfo { get { return _laserPowerInfo; } set { _laserPowerInfo = value; } }
        /// <summary>
        /// Temperatures and fan speed are read-only here and change only from replies.
        /// </summary>
        public int PowerInTemp { get { return _powerInTemp; } }
        public int DMDTemp { get { return _dmdTemp; } }
        public string FanSpeedInfo { get { return _fanSpeedInfo; } }

        public int HSGHueRed { get { return _hsgHueRed; } set { _hsgHueRed = value; } }
        public int HSGHueGreen { get { return _hsgHueGreen; } set { _hsgHueGreen = value; } }
        public int HSGHueBlue { get { return _hsgHueBlue; } set { _hsgHueBlue = value; } }
        public int HSGHueCyan { get { return _hsgHueCyan; } set { _hsgHueCyan = value; } }
        public int HSGHueMagenta { get { return _hsgHueMagenta; } set { _hsgHueMagenta = value; } }
        public int HSGHueYellow { get { return _hsgHueYellow; } set { _hsgHueYellow = value; } }

        public int HSGSaturationRed { get { return _hsgSaturationRed; } set { _hsgSaturationRed = value; } }
        public int HSGSaturationGreen { get { return _hsgSaturationGreen; } set { _hsgSaturationGreen = value; } }
        public int HSGSaturationBlue { get { return _hsgSaturationBlue; } set { _hsgSaturationBlue = value; } }
        public int HSGSaturationCyan { get { return _hsgSaturationCyan; } set { _hsgSaturationCyan = value; } }
        public int HSGSaturationMagenta { get { return _hsgSaturationMagenta; } set { _hsgSaturationMagenta = value; } }
        public int HSGSaturationYellow { get { return _hsgSaturationYellow; } set { _hsgSaturationYellow = value; } }

        public int HSGGainRed { get { return _hsgGainRed; } set { _hsgGainRed = value; } }
        public int HSGGainGreen { get { return _hsgGainGreen; } set { _hsgGainGreen = value; } }
        public int HSGGainBlue { get { return _hsgGainBlue; } set { _hsgGainBlue = value; } }
        public int HSGGainCyan { get { return _hsgGainCyan; } set { _hsgGainCyan = value; } }
        public int HSGGainMagenta { get { return _hsgGainMagenta; } set { _hsgGainMagenta = value; } }
        public int HSGGainYellow { get { return _hsgGainYellow; } set { _hsgGainYellow = value; } }

        public int HSGWhiteBalanceRed { get { return _hsgWhiteBalanceRed; } set { _hsgWhiteBalanceRed = value; } }
        public int HSGWhiteBalanceGreen { get { return _hsgWhiteBalanceGreen; } set { _hsgWhiteBalanceGreen = value; } }
        public int HSGWhiteBalanceBlue { get { return _hsgWhiteBalanceBlue; } set { _hsgWhiteBalanceBlue = value; } }

        /// <summary>
        /// The zoom bounds are exposed with setters, but replies and ResetDefaults also overwrite
        /// them.
        /// </summary>
        public int DigitalZoomPanBoundsLow { get { return _digitalZoomPanBoundsLow; } set { _digitalZoomPanBoundsLow = value; } }
        public int DigitalZoomPanBoundsHigh { get { return _digitalZoomPanBoundsHigh; } set { _digitalZoomPanBoundsHigh = value; } }
        public int DigitalZoomScanBoundsLow { get { return _digitalZoomScanBoundsLow; } set { _digitalZoomScanBoundsLow = value; } }
        public int DigitalZoomScanBoundsHigh { get { return _digitalZoomScanBoundsHigh; } set { _digitalZoomScanBoundsHigh = value; } }

        /// <summary>
        /// Date uses the colon form described at _date. Setting it in slash form would not survive
        /// DateDataToPacket, which expects three colon-separated parts.
        /// </summary>
        public string Date { get { return _date; } set { _date = value; } }
        public string Time { get { return _time; } set { _time = value; } }
        public int TimeZone { get { return _timeZone; } set { _timeZone = value; } }

        public bool SchedulePower { get { return _schedulePower; } set { _schedulePower = value; } }
        /// <summary>
        /// Schedule day strings must be binary digits and times must be "H:M" text for the write
        /// conversions to produce anything other than their fallbacks.
        /// </summary>
        public string Schedule1OnDay { get { return _schedule1OnDay; } set { _schedule1OnDay = value; } }
        public string Schedule1OnTime { get { return _schedule1OnTime; } set { _schedule1OnTime = value; } }
        public string Schedule1OffDay { get { return _schedule1OffDay; } set { _schedule1OffDay = value; } }
        public string Schedule1OffTime { get { return _schedule1OffTime; } set { _schedule1OffTime = value; } }

        public string Schedule2OnDay { get { return _schedule2OnDay; } set { _schedule2OnDay = value; } }
        public string Schedule2OnTime { get { return _schedule2OnTime; } set { _schedule2OnTime = value; } }
        public string Schedule2OffDay { get { return _schedule2OffDay; } set { _schedule2OffDay = value; } }
        public string Schedule2OffTime { get { return _schedule2OffTime; } set { _schedule2OffTime = value; } }

        /// <summary>
        /// Fixed at 1 for IDPWarpProjector.
        /// </summary>
        public int DPWarpType { get { return 1; } }
        #endregion
    }
}
