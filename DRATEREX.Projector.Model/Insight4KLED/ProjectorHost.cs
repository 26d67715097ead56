/*
 * Holds the full settings state of one emulated projector and answers control packets against it.
 * OnCommandReceived is the single entry point. Its first switch copies the payload of set packets
 * into the matching field. Its second switch then builds the reply for every packet from the
 * stored fields, so a set is answered with the value now held and a query with the current value.
 * Connect must run before replies carry the device's MAC, model and serial, because it calls
 * ResetDefaults and then fills identity and lamp data. The public properties read and write the
 * same fields, and only the Shutter, Power and LampMode paths also push the status triple through
 * UpdateProjectorStatus.
 */
using System;
using System.Drawing;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KLED
{
  /// <summary>
  /// Sealed emulator built on the base ProjectorHost of the same simple name and also implementing
  /// IGamutData. Within this class, device state is held only in the private fields below. It is
  /// changed by incoming packets, by Connect, by ResetDefaults, or by the public property setters;
  /// nothing else here writes it.
  /// </summary>
  public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
  {
    #region Private Variables

    #region 3D Parameters

    /// <summary>
    /// Enum-typed settings. Each is stored from a set packet, either by casting the packet's
    /// integer or by converting through a value list, and most are replied as the enum's integer.
    /// Format3D, the 3D sync polarities, Dominance3D, SizePosScope, CompensationMode and
    /// VerticalMode reply instead with a string looked up from a value list at the enum's integer
    /// index, so those enum numberings must line up with their lists.
    /// </summary>
    private FrameMultiplier3D       _3dFrameMultiplier;
    private FormatterPattern        _formatterPattern;
    private BlackLevelOffset        _blackLevelOffset;
    private DigitalColorSpace       _digitalColorSpace;
    private DigitalRange            _digitalRange;
    private ComponentColorSpace     _componentColorSpace;
    /// <summary>
    /// Holds the value of the ComponentSyncType command and property, despite the field name.
    /// </summary>
    private ComponentSyncType       _componentMode;
    private SynchPolarity3D         _3dSyncOutPolarity;
    private SynchPolarity3D         _3dSyncInPolarity;
    /// <summary>
    /// Holds the value of the Latency command and the Latency property, despite the field name;
    /// ResetDefaults sets it to LowLatency.
    /// </summary>
    private Latency                 _displayMode;
    private EdgeBlendBlending       _edgeBlendBlending;
    /// <summary>
    /// Replied as text from the SizePosScope command value list, indexed by this enum's integer,
    /// and reset to Global.
    /// </summary>
    private SizePosScope	        _sizePosScope;
    /// <summary>
    /// Set from and replied as text from the CompensationMode value list.
    /// </summary>
    private CompensationMode        _compensationMode;
    private Dominance3D             _3dDominance;
    private Format3D                _3dFormat;
    private GeometryEngine          _geometryEngine;
    /// <summary>
    /// Set and replied as its enum integer.
    /// </summary>
    private TestPattern             _testPattern;
    private ColorTemp               _colorTemp;
    private AspectRatio             _aspectRatio;
    private Orientation             _orientation;
    private DviPort                 _dviPort;
    private Overscan                _overScan;
    private PipInput                _pipInput;
    private PipMode                 _pipMode;
    private PipSize                 _pipSize;
    private PipPosition             _pipPosition;
    private SystemConfig            _systemConfig;
    private Stream3GSDI             _3gsdiStream;
    /// <summary>
    /// Holds the Gamut command value and is exposed through the GamutTable property; ResetDefaults
    /// sets it to Peak.
    /// </summary>
    private Gamut                   _gamutTable;
    /// <summary>
    /// _ltiLevel, _ctiLevel, _trnrLevel and _mnrLevel hold the LumaSharpness, ChromaSharpness,
    /// RecursiveNR and MosquitoNR command values respectively. Each is cast from the packet
    /// integer, replied as that integer, and reset to Off.
    /// </summary>
    private LumaSharpness           _ltiLevel;
    private ChromaSharpness         _ctiLevel;
    private RecursiveNR             _trnrLevel;
    private MosquitoNR              _mnrLevel;
    /// <summary>
    /// Converted through the VerticalMode command value list on set and replied as text from that
    /// same list. ResetDefaults leaves it unchanged.
    /// </summary>
    private VerticalMode            _verticalMode;
    /// <summary>
    /// Per-lamp stage values, set by the Lamp1Status to Lamp4Status commands and reset to Off. The
    /// public properties expose them read-only.
    /// </summary>
    private LampStage               _lamp1Stage;
    private LampStage               _lamp2Stage;
    private LampStage               _lamp3Stage;
    private LampStage               _lamp4Stage;

    /// <summary>
    /// _modelID and the identity strings below are filled by Connect from ProjectorInformation.
    /// Until Connect runs, _serialNo is null and _modelName is the empty string set by the
    /// constructor.
    /// </summary>
    private ModelType               _modelID;  
    /// <summary>
    /// Version and board strings start with fixed values in the constructor and can be overwritten
    /// by set packets. ResetDefaults keeps them, because it only replaces null with an empty
    /// string. The 3D variants stay null until a reset or a set packet gives them a value.
    /// </summary>
    private string                  _swVersion;
    private string                  _fwVersion;
    private string                  _fwVersion3d;
    private string                  _romVersion;
    private string                  _lensVersion;
    private string                  _boardID;
    private string                  _boardID3d;
    private string                  _seqVersion;
    private string                  _modelName;
    private string                  _serialNo;
    /// <summary>
    /// Lamp serials and hours are strings, so they are echoed exactly as received. Connect
    /// generates them according to the lamp count, and the public properties expose them read-only.
    /// </summary>
    private string                  _lamp1SerialNo;
    private string                  _lamp2SerialNo;
    private string                  _lamp3SerialNo;
    private string                  _lamp4SerialNo;
    private string                  _lamp1Hours;
    private string                  _lamp2Hours;
    private string                  _lamp3Hours;
    private string                  _lamp4Hours;
    /// <summary>
    /// Network addresses start as fixed dotted strings in the constructor and are stored unchecked
    /// from set packets. ResetDefaults does not touch them, so they survive a reconnect.
    /// </summary>
    private string                  _controlIP;
    private string                  _controlSubnet;
    private string                  _lanIP;
    private string                  _lanSubnet;
    
    /// <summary>
    /// Corner points for four-corner geometry. Each X and Y is set and queried by its own command.
    /// Writing _4cornerUL.X directly changes the stored point, because the field is a Point struct
    /// assigned in place, not through a property copy.
    /// </summary>
    private Point                   _4cornerUL;
    private Point                   _4cornerUR;
    private Point                   _4cornerLL;
    private Point                   _4cornerLR;
    /// <summary>
    /// The four points used by the EdgeBlendBLUX1 to EdgeBlendBLUY4 commands, stored one coordinate
    /// at a time in the same way as the corners.
    /// </summary>
    private Point                   _edgeBlendBluReducedTLXY1;
    private Point                   _edgeBlendBluReducedTRXY2;
    private Point                   _edgeBlendBluReducedBLXY3;
    private Point                   _edgeBlendBluReducedBRXY4;

    /// <summary>
    /// Integer settings stored exactly as received, with no range check, and replied unchanged
    /// through the int overload of DataPacket.
    /// </summary>
    private int                     _3dDarkTime;
    private int                     _input;
    private int                     _lampMode;
    private int                     _3dSynchOffset;
    private int                     _brightness;
    private int                     _contrast;
    private int                     _gamma;
    private int                     _hue;
    private int                     _saturation;
    private int                     _sharpness;
    private int                     _redLift;
    private int                     _greenLift;
    private int                     _blueLift;
    private int                     _redGain;
    private int                     _greenGain;
    private int                     _blueGain;
    private int                     _horzPosition;
    private int                     _vertPosition;
    private int                     _horzKeystone;
    private int                     _vertKeystone;
    private int                     _pinBarrel;
    private int                     _rotation;
    private int                     _vgaSamples;
    private int                     _vgaPhase;
    private int                     _pipHposition;
    private int                     _pipVposition;
    private int                     _detail;
    private int                     _scurvePower;
    /// <summary>
    /// _inletTemp and _dmdTemp are parsed from the text before any '?'. They are replied as
    /// plain integers and start at 21 and 33.
    /// </summary>
    private int                     _inletTemp;
    private int                     _dmdTemp;
    /// <summary>
    /// Starts at 100 in both the constructor and ResetDefaults, and is changed only by the
    /// LampPower packet or property.
    /// </summary>
    private int                     _lampPower;
    /// <summary>
    /// Lamp start counts are integers, unlike the lamp hours. ResetDefaults zeroes them, and
    /// Connect then sets them according to the lamp count.
    /// </summary>
    private int                     _lamp1Starts;
    private int                     _lamp2Starts;
    private int                     _lamp3Starts;
    private int                     _lamp4Starts;
    /// <summary>
    /// Plain edge blend widths for each side, followed by the BLU level values used by the
    /// EdgeBlendBLU commands. All are zeroed on reset.
    /// </summary>
    private int                     _edgeBlendT;
    private int                     _edgeBlendB;
    private int                     _edgeBlendL;
    private int                     _edgeBlendR;
    private int                     _edgeBlendBluT;
    private int                     _edgeBlendBluTL;
    private int                     _edgeBlendBluTR;
    private int                     _edgeBlendBluB;
    private int                     _edgeBlendBluBL;
    private int                     _edgeBlendBluBR;
    private int                     _edgeBlendBluUnblended;
    private int                     _edgeBlendBluML;
    private int                     _edgeBlendBluMR;
    /// <summary>
    /// _arrayWidth and _arrayHeight default to 1, while the _arrayHSet and _arrayVSet positions
    /// default to 0.
    /// </summary>
    private int                     _arrayWidth;
    private int                     _arrayHeight;
    private int                     _arrayHSet;
    private int                     _arrayVSet;
    /// <summary>
    /// _horzSize and _vertSize are set to 100 by ResetDefaults. They stay 0 before the first reset,
    /// because the constructor does not set them.
    /// </summary>
    private int                     _horzSize;
    private int                     _vertSize;
    /// <summary>
    /// Blanking edges, the IR address and the compensation value are kept by ResetDefaults and
    /// start at 0.
    /// </summary>
    private int                     _blankingT;
    private int                     _blankingB;
    private int                     _blankingL;
    private int                     _blankingR;
    private int                     _irAddress;
    private int                     _compensation;
    /// <summary>
    /// _todGlobal through _todIR form the current five-value TOD setting. TODSetting writes and
    /// reads them together, and each TODPreset command copies them to or from one row of _todData.
    /// </summary>
    private int                     _todGlobal;
    private int                     _todRed;
    private int                     _todGreen;
    private int                     _todBlue;
    private int                     _todIR;

    /// <summary>
    /// ResetDefaults leaves _power alone, so it keeps its value across a reconnect. Together with
    /// _pictureMute and _lampMode it forms the status triple passed to UpdateProjectorStatus.
    /// </summary>
    private bool                    _power;
    /// <summary>
    /// Stored as true only when the packet's integer is exactly 1, and replied as 1 or 0 rather
    /// than through the bool overload.
    /// </summary>
    private bool                    _ccsEnabled;
    private bool                    _pictureMute;
    private bool                    _dviBoostEq;
    private bool                    _3dEnable;
    /// <summary>
    /// _redDMD, _greenDMD and _blueDMD reset to true, unlike most other flags, which reset to
    /// false.
    /// </summary>
    private bool                    _redDMD;
    private bool                    _greenDMD;
    private bool                    _blueDMD;
    /// <summary>
    /// _identify and _freeze are plain echoes of their set packets, and ResetDefaults does not
    /// change them.
    /// </summary>
    private bool                    _identify; 
    private bool                    _freeze;
    private bool                    _segmentation;
    private bool                    _sizeposEnable;
    /// <summary>
    /// Resets to true; it is set and replied through the bool overload.
    /// </summary>
    private bool	                _sizePosAspectLock;
    private bool                    _enableBlanking;
    private bool		            _conditioning;
    /// <summary>
    /// DHCP flags are independent of the address strings. Setting one changes nothing else, and
    /// ResetDefaults keeps both.
    /// </summary>
    private bool                    _controlDHCP;
    private bool                    _lanDHCP;
    private bool                    _scalerEnabled;
    private bool                    _3dSyncOutEnable;
    private bool                    _3dSyncInEnable;

    /// <summary>
    /// Colour tables allocated once in the constructor at their fixed sizes. Set packets copy into
    /// them, so the array objects never change identity, and the public properties hand out these
    /// same live arrays.
    /// </summary>
    private float[]                 _cscMatrix;
    private float[]                 _mcgdData;
    private float[]                 _tcgd1Data;
    private float[]                 _tcgd2Data;
    /// <summary>
    /// Ten rows of five integers, one row per TODPreset command, and the only storage for saved
    /// presets. Only the constructor allocates it, and ResetDefaults leaves it untouched.
    /// </summary>
    private int[,]                  _todData;
    /// <summary>
    /// Null until Connect copies it from ProjectorInformation, and passed to every reply packet as
    /// the sender identity.
    /// </summary>
    private string                  _mac;

    /// <summary>
    /// _scalerCoords and _blankingCoords are comma-separated strings stored verbatim. ResetDefaults
    /// gives them a default only while they are null, and the two video strings follow the same
    /// rule.
    /// </summary>
    private string                  _scalerCoords;
    private string                  _videoSoftwareVersion;
    private string                  _videoBoardId;
    private string                  _blankingCoords;

    /// <summary>
    /// Both the array length and the exact number of values a CSCMatrix set must carry, because
    /// Array.Copy is asked for that many elements.
    /// </summary>
    private const int CSC_TABLE_SIZE    = 12;
    /// <summary>
    /// Caps how many incoming MCGD values are copied, and fixes how many the reply formats.
    /// </summary>
    private const int MCGD_TABLE_SIZE   = 8;
    /// <summary>
    /// Caps how many TCGD values are copied. It is also the exact input length that triggers the
    /// pair swap in the TCGD1Data and TCGD2Data set handlers.
    /// </summary>
    private const int TCGD_TABLE_SIZE   = 14;
    /// <summary>
    /// TOD_TABLE_SIZE values per preset row and TOD_PRESETS rows in _todData, matching the
    /// five-value TOD setting and the ten TODPreset commands.
    /// </summary>
    private const int TOD_TABLE_SIZE    = 5;
    private const int TOD_PRESETS       = 10;

    #endregion

    #endregion

    #region Constructor

    /// <summary>
    /// Seeds the version, network, temperature, array and PIP fields and allocates the tables, so a
    /// freshly built host can answer. Most enum settings stay at their type defaults, and the lamp
    /// and coordinate strings stay null, until Connect runs ResetDefaults.
    /// </summary>
    public ProjectorHost()
    {
      _modelName        = string.Empty;
      // Fixed version and board strings, returned by the version queries until a set packet
      // replaces them. ResetDefaults keeps them because they are not null.
      _swVersion        = "Version 49.43 sp6";
      _fwVersion        = "D";
      _romVersion       = "3";
      _lensVersion      = "MR_NXP_E09";
      _boardID          = "20";
      _seqVersion       = "0.01(5120)";
      // Default network addresses used until a LanIP, LanSubnet, ControlIP or ControlSubnet set
      // arrives.
      _lanIP            = "192.168.0.100";
      _lanSubnet        = "255.255.255.0";
      _controlIP        = "192.168.0.102";
      _controlSubnet    = "255.255.255.0";
      // The same temperature, lamp power, array size and PIP position values that ResetDefaults
      // restores, so replies before and after a reset match for these fields.
      _inletTemp        = 21;
      _dmdTemp          = 33;
      _lampPower        = 100;
      _arrayWidth       = 1;
      _arrayHeight      = 1;
      _pipHposition     = 50;
      _pipVposition     = 50;

      _power = false;

      // Allocated here at their fixed sizes. The ?? fallbacks in ResetDefaults therefore take
      // effect only if one of these fields later becomes null, and _todData has no fallback at
      // all.
      _cscMatrix        = new float[CSC_TABLE_SIZE];
      _mcgdData         = new float[MCGD_TABLE_SIZE];
      _tcgd1Data        = new float[TCGD_TABLE_SIZE];
      _tcgd2Data        = new float[TCGD_TABLE_SIZE];
      _todData          = new int[TOD_PRESETS,TOD_TABLE_SIZE];
    }

    #endregion

    #region Overriden Methods

    /// <summary>
    /// Handles every incoming packet in two passes on the same event: store, then reply. Because
    /// the reply switch runs for set packets too, a client that sets Brightness to 40 receives a
    /// Brightness reply carrying 40. A query receives whatever is currently stored, and an unknown
    /// command receives an error reply.
    /// </summary>
    protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
    {
      // Only data packets carry a value to store, so queries skip straight to the reply switch.
      // Any parse exception thrown here ends the handler before a reply is built.
      if (e.Command.IsDataPacket)
      {
        switch(e.Command.Command)
        {          
          // Shutter, Power and LampMode belong to the status triple, so each one pushes _power,
          // _pictureMute and _lampMode to UpdateProjectorStatus right after storing. Unlike the
          // property setters, these cases push even when the value has not changed.
          case ProjectorCommand.Shutter:                _pictureMute        = e.Command.GetBoolValue();                                                   UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
          case ProjectorCommand.Power:                  _power              = e.Command.GetBoolValue();                                                   UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
          case ProjectorCommand.LampMode:               _lampMode           = e.Command.GetIntegerValue();                                                UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
          // Input is kept as a raw integer with no mapping to named sources, and the reply echoes
          // the same number.
          case ProjectorCommand.Input:                  _input              = e.Command.GetIntegerValue();                                                break;
          // The projector sends the test pattern as its integer code, which is cast to the
          // enum; the reply sends the enum's integer.
          case ProjectorCommand.TestPattern:            _testPattern        = (TestPattern)e.Command.GetIntegerValue();        break;
          case ProjectorCommand.Brightness:             _brightness         = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Contrast:               _contrast           = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Gamma:                  _gamma              = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Hue:                    _hue                = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Saturation:             _saturation         = e.Command.GetIntegerValue();                                                break;
          // Enum settings received as integers are cast without a range check. A number outside
          // the enum's members is stored and echoed back as that same number.
          case ProjectorCommand.BlackLevelOffset:       _blackLevelOffset   = (BlackLevelOffset)e.Command.GetIntegerValue();                              break;
          case ProjectorCommand.Sharpness:              _sharpness          = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.ColorTemp:              _colorTemp          = (ColorTemp)e.Command.GetIntegerValue();                                     break;
          case ProjectorCommand.RedLift:                _redLift            = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.GreenLift:              _greenLift          = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.BlueLift:               _blueLift           = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.RedGain:                _redGain            = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.GreenGain:              _greenGain          = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.BlueGain:               _blueGain           = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.AspectRatio:            _aspectRatio        = (AspectRatio)e.Command.GetIntegerValue();                                   break;
          case ProjectorCommand.HPosition:              _horzPosition       = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.VPosition:              _vertPosition       = e.Command.GetIntegerValue();                                                break;
          // Boolean settings are read with GetBoolValue and replied through the bool overload of
          // DataPacket.
          case ProjectorCommand.ScalerEnabled:          _scalerEnabled      = e.Command.GetBoolValue();                                                   break;
          // Coordinate strings are stored verbatim. Nothing parses or checks the four values, so
          // the reply returns exactly what was sent.
          case ProjectorCommand.ScalerCoordinates:      _scalerCoords       = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.BlankingCoordinates:    _blankingCoords     = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.GeometryEngine:         _geometryEngine     = (GeometryEngine)e.Command.GetIntegerValue();                                break;
          case ProjectorCommand.HKeyStone:              _horzKeystone       = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.VKeyStone:              _vertKeystone       = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.PinBarrel:              _pinBarrel          = e.Command.GetIntegerValue();                                                break;
          
          // Each corner coordinate arrives in its own packet, so a full four-corner update takes
          // eight sets. A single set changes only one axis of one point.
          case ProjectorCommand.Corner4ULX:             _4cornerUL.X        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Corner4ULY:             _4cornerUL.Y        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Corner4URX:             _4cornerUR.X        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Corner4URY:             _4cornerUR.Y        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Corner4LLX:             _4cornerLL.X        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Corner4LLY:             _4cornerLL.Y        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Corner4LRX:             _4cornerLR.X        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Corner4LRY:             _4cornerLR.Y        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Rotation:               _rotation           = e.Command.GetIntegerValue();                                                break;
          // Stored as a plain flag. Nothing else in this class reacts to 3D being enabled.
          case ProjectorCommand.Enable3D:               _3dEnable           = e.Command.GetBoolValue();                                                   break;                		  
          // Converted through GetParameterValues, and the reply indexes that same list by the enum
          // value. When the list and the enum agree, a set followed by a query returns the same
          // text.
          case ProjectorCommand.Format3D:               _3dFormat           = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); break;
          // The frame multiplier is cast from the packet integer and replied as that integer,
          // unlike the other 3D enums, which go through value lists.
          case ProjectorCommand.FrameMultiplier3D:      _3dFrameMultiplier  = (FrameMultiplier3D)e.Command.GetIntegerValue();                             break;
          case ProjectorCommand.DarkTime3D:             _3dDarkTime         = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.SynchOffset3D:          _3dSynchOffset      = e.Command.GetIntegerValue();                                                break;
          
          // 3D sync in and out each have an enable flag and a polarity. The flags are plain bools,
          // while the polarities convert through their parameter value lists.
          case ProjectorCommand.SyncOutEnabled3D:       _3dSyncOutEnable    = e.Command.GetBoolValue();                                                   break;                		  
          case ProjectorCommand.SyncOutPolarity3D:      _3dSyncOutPolarity  = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D)); break;		  
          case ProjectorCommand.SyncInEnabled3D:        _3dSyncInEnable     = e.Command.GetBoolValue();                                                   break;
          case ProjectorCommand.SyncInPolarity3D:       _3dSyncInPolarity   = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D)); break;		  
          case ProjectorCommand.Dominance3D:            _3dDominance        = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));      break;

          // Lamp power is stored without a range check. ResetDefaults returns it to 100.
          case ProjectorCommand.LampPower:              _lampPower          = e.Command.GetIntegerValue();                                                break;
          // Lamp hours are kept as strings and lamp starts as integers, and each is replied in the
          // same form it was received.
          case ProjectorCommand.Lamp1Hours:             _lamp1Hours         = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.Lamp2Hours:             _lamp2Hours         = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.Lamp3Hours:             _lamp3Hours         = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.Lamp4Hours:             _lamp4Hours         = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.Lamp1Starts:            _lamp1Starts        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Lamp2Starts:            _lamp2Starts        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Lamp3Starts:            _lamp3Starts        = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Lamp4Starts:            _lamp4Starts        = e.Command.GetIntegerValue();                                                break;
          // Lamp serials set by a packet replace the generated ones until the next Connect with a
          // matching lamp count.
          case ProjectorCommand.Lamp1Serial:            _lamp1SerialNo      = e.Command.GetStringValue();                                                 break;
		  case ProjectorCommand.Lamp2Serial:            _lamp2SerialNo      = e.Command.GetStringValue();                                                 break;
		  case ProjectorCommand.Lamp3Serial:            _lamp3SerialNo      = e.Command.GetStringValue();                                                 break;
		  case ProjectorCommand.Lamp4Serial:            _lamp4SerialNo      = e.Command.GetStringValue();                                                 break;

          // Signal format settings are cast from integers and replied as those integers.
          case ProjectorCommand.Orientation:            _orientation        = (Orientation)e.Command.GetIntegerValue();                                   break;
		  case ProjectorCommand.DviBoostEq:             _dviBoostEq         = e.Command.GetBoolValue();                                                   break;
		  case ProjectorCommand.DigitalColorSpace:      _digitalColorSpace  = (DigitalColorSpace)e.Command.GetIntegerValue();                             break;
		  case ProjectorCommand.DigitalRange:           _digitalRange       = (DigitalRange)e.Command.GetIntegerValue();                                  break;
		  case ProjectorCommand.DviPort:                _dviPort            = (DviPort)e.Command.GetIntegerValue();                                       break;
		  case ProjectorCommand.ComponentColorSpace:    _componentColorSpace= (ComponentColorSpace)e.Command.GetIntegerValue();                           break;
		  case ProjectorCommand.ComponentSyncType:      _componentMode      = (ComponentSyncType)e.Command.GetIntegerValue();                             break;
          case ProjectorCommand.Stream3GSDI:            _3gsdiStream        = (Stream3GSDI)e.Command.GetIntegerValue();                                   break;
          // Identity and version strings can be overwritten by set packets and are kept across
          // ResetDefaults, although Connect reassigns _modelName and _serialNo.
          case ProjectorCommand.SoftwareVersion:        _swVersion          = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.BoardID:                _boardID            = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.FirmwareVersion:        _fwVersion          = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.FactoryROMVersion:      _romVersion         = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.LensVersion:            _lensVersion        = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.BoardID3D:              _boardID3d          = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.FirmwareVersion3D:      _fwVersion3d        = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.SequenceVersion:        _seqVersion         = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.ModelName:              _modelName          = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.Serial:                 _serialNo           = e.Command.GetStringValue();                                                 break;
          // Per-colour flags for the three DMD channels, each echoed through the bool overload.
          case ProjectorCommand.RedDmd:                 _redDMD             = e.Command.GetBoolValue();                                                   break;
		  case ProjectorCommand.GreenDmd:               _greenDMD           = e.Command.GetBoolValue();                                                   break;
		  case ProjectorCommand.BlueDmd:                _blueDMD            = e.Command.GetBoolValue();                                                   break;
		  // Array.Copy is asked for exactly CSC_TABLE_SIZE elements. A set with fewer than 12
		  // comma-separated floats makes Array.Copy throw ArgumentException and leaves the matrix
		  // unchanged, and values beyond the twelfth are ignored.
		  case ProjectorCommand.CSCMatrix:              Array.Copy(e.Command.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);                            break;
          case ProjectorCommand.TODSetting:
            {
              // Expects five comma-separated integers in the order global, red, green, blue, IR.
              // With only three values, the first three fields are updated before intParm[3]
              // throws IndexOutOfRangeException, so a short set leaves a partial update. Values
              // beyond the fifth are ignored.
              int[] intParm   = e.Command.GetIntegerValues(',');
              _todGlobal      = intParm[0];
              _todRed         = intParm[1];
              _todGreen       = intParm[2];
              _todBlue        = intParm[3];
              _todIR          = intParm[4];
            }                                                                                                                                               break;

          case ProjectorCommand.MCGDData:
            {
              float[] parms   = e.Command.GetFloatValues(',');
              // Math.Min keeps the copy within both arrays. A 5-value set overwrites entries 0 to
              // 4 and leaves 5 to 7 as they were, while a 10-value set copies only the first 8.
              Array.Copy(parms, _mcgdData, Math.Min(parms.Length, MCGD_TABLE_SIZE));
            }                                                                                                                                               break;
          case ProjectorCommand.TCGD1Data:
            {
              float[] parms   = e.Command.GetFloatValues(',');
              // Only a full 14-value table is reordered: the pair at 6 and 7 is swapped with the
              // pair at 12 and 13. For input v0 to v13, the stored table becomes v0 to v5, v12,
              // v13, v8 to v11, v6, v7. Shorter input is copied unchanged into the leading
              // entries.
              if (parms.Length == TCGD_TABLE_SIZE)
              {
                float temp      = parms[12]; 
                float temp2     = parms[13];

                parms[12]       = parms[6]; 
                parms[13]       = parms[7]; 
                parms[6]        = temp;
                parms[7]        = temp2;
              }
              // The query reply sends only entries 0 to 7. After a full 14-value set, it therefore
              // returns v0 to v5 followed by the incoming last pair v12 and v13.
              Array.Copy(parms, _tcgd1Data, Math.Min(parms.Length, TCGD_TABLE_SIZE));
            }                                                                                                                                               break;
          case ProjectorCommand.TCGD2Data:
            {
              float[] parms   = e.Command.GetFloatValues(',');
              // Applies the same 14-value pair swap and bounded copy as TCGD1Data, to the second
              // table.
              if (parms.Length == TCGD_TABLE_SIZE)
              {
                float temp      = parms[12]; 
                float temp2     = parms[13];

                parms[12]       = parms[6]; 
                parms[13]       = parms[7]; 
                parms[6]        = temp;
                parms[7]        = temp2;
              }
              Array.Copy(parms, _tcgd2Data, Math.Min(parms.Length, TCGD_TABLE_SIZE));
            }                                                                                                                                               break;

          case ProjectorCommand.Gamut:                  _gamutTable         = (Gamut)e.Command.GetIntegerValue();                                         break;
          // Converted through the FormatterPattern command value list on set, but replied as the
          // enum's integer.
          case ProjectorCommand.FormatterPattern:       _formatterPattern   = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern)); break;
          case ProjectorCommand.Indentify:              _identify           = e.Command.GetBoolValue();                                                   break;
          case ProjectorCommand.Freeze:                 _freeze             = e.Command.GetBoolValue();                                                   break;

          // Reads the text up to the first '?', so "21?" stores 21. Text with no '?' is parsed
          // whole, and non-digit text before the '?' makes int.Parse
          // throw, so nothing is stored and no reply is built.
          case ProjectorCommand.InLetTemp:
            {
              string val      = e.Command.GetStringValue();
              _inletTemp      = int.Parse(val.Split('?')[0]);
            }                                                                                                                                               break;
          // Uses the same '?'-terminated parse as the inlet temperature, with the same exception
          // on input that is not numeric.
          case ProjectorCommand.DMDTemp:
            {
              string val      = e.Command.GetStringValue();
              _dmdTemp        = int.Parse(val.Split('?')[0]);
            }                                                                                                                                               break;
          // Plain edge blend widths, one per side, stored as integers.
          case ProjectorCommand.EdgeBlendLeft:          _edgeBlendL         = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendTop:           _edgeBlendT         = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendRight:         _edgeBlendR         = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendBottom:        _edgeBlendB         = e.Command.GetIntegerValue();                                                break;
          // BLU edge blend levels for each region, stored and replied as integers with no range
          // check.
          case ProjectorCommand.EdgeBlendBLUBottom:     _edgeBlendBluB      = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL     = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendBLUBottomRight:_edgeBlendBluBR     = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendBLUUnBlended:  _edgeBlendBluUnblended = e.Command.GetIntegerValue();                                             break;
          case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML     = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendBLUMiddleRight:_edgeBlendBluMR     = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendBLUTop:        _edgeBlendBluT      = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendBLUTopLeft:    _edgeBlendBluTL     = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.EdgeBlendBLUTopRight:   _edgeBlendBluTR     = e.Command.GetIntegerValue();                                                break;
          // Reduced-region points for the BLU edge blend are written one coordinate per packet
          // into the four Point fields, in the same way as the four-corner geometry.
          case ProjectorCommand.EdgeBlendBLUX1:         _edgeBlendBluReducedTLXY1.X      = e.Command.GetIntegerValue();                                 break;
          case ProjectorCommand.EdgeBlendBLUY1:         _edgeBlendBluReducedTLXY1.Y      = e.Command.GetIntegerValue();                                 break;
          case ProjectorCommand.EdgeBlendBLUX2:         _edgeBlendBluReducedTRXY2.X  = e.Command.GetIntegerValue();                                     break;
          case ProjectorCommand.EdgeBlendBLUY2:         _edgeBlendBluReducedTRXY2.Y      = e.Command.GetIntegerValue();                                 break;
          case ProjectorCommand.EdgeBlendBLUX3:         _edgeBlendBluReducedBLXY3.X      = e.Command.GetIntegerValue();                                 break;
          case ProjectorCommand.EdgeBlendBLUY3:         _edgeBlendBluReducedBLXY3.Y      = e.Command.GetIntegerValue();                                 break;
          case ProjectorCommand.EdgeBlendBLUX4:         _edgeBlendBluReducedBRXY4.X      = e.Command.GetIntegerValue();                                 break;
          case ProjectorCommand.EdgeBlendBLUY4:         _edgeBlendBluReducedBRXY4.Y      = e.Command.GetIntegerValue();                                 break;
          // Blending mode is cast from the packet integer and reset to Off.
          case ProjectorCommand.EdgeBlendBlending:      _edgeBlendBlending  = (EdgeBlendBlending)e.Command.GetIntegerValue();                            break;
		  case ProjectorCommand.Segmentation:           _segmentation       = e.Command.GetBoolValue();                                                   break ;
		  // Array dimensions and this unit's position in the array are stored independently, with
		  // no check that the set position lies inside the width and height.
		  case ProjectorCommand.ArrayHeight:            _arrayHeight        = e.Command.GetIntegerValue();                                                break;
		  case ProjectorCommand.ArrayWidth:             _arrayWidth         = e.Command.GetIntegerValue();                                                break;
		  case ProjectorCommand.ArrayHSet:              _arrayHSet          = e.Command.GetIntegerValue();                                                break;
		  case ProjectorCommand.ArrayVSet:              _arrayVSet          = e.Command.GetIntegerValue();                                                break;

		  // VGA sampling values are stored as integers. AutoVGA, handled in the reply switch, does
		  // not change them.
		  case ProjectorCommand.VGASamples:             _vgaSamples         = e.Command.GetIntegerValue();                                                break;
		  case ProjectorCommand.VGAPhase:               _vgaPhase           = e.Command.GetIntegerValue();                                                break;
		  case ProjectorCommand.Overscan:               _overScan           = (Overscan)e.Command.GetIntegerValue();                                      break;
          // PIP enums are cast from integers, while the PIP H and V positions are plain integers
          // that reset to 50.
          case ProjectorCommand.PipInput:               _pipInput           = (PipInput)e.Command.GetIntegerValue();                                      break;
          case ProjectorCommand.PipMode:                _pipMode            = (PipMode)e.Command.GetIntegerValue();                                       break;
          case ProjectorCommand.PipSize:                _pipSize            = (PipSize)e.Command.GetIntegerValue();                                       break;
          case ProjectorCommand.PipPosition:            _pipPosition        = (PipPosition)e.Command.GetIntegerValue();                                   break;
          case ProjectorCommand.PipHPosition:           _pipHposition       = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.PipVPosition:           _pipVposition       = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.SystemConfig:           _systemConfig       = (SystemConfig)e.Command.GetIntegerValue();                                  break;
          case ProjectorCommand.Detail:                 _detail             = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.LumaSharpness:          _ltiLevel           = (LumaSharpness)e.Command.GetIntegerValue();                                 break;		  
		  case ProjectorCommand.ChromaSharpness:        _ctiLevel           = (ChromaSharpness)e.Command.GetIntegerValue();                               break;
          case ProjectorCommand.RecursiveNR:            _trnrLevel          = (RecursiveNR)e.Command.GetIntegerValue();                                   break;
		  case ProjectorCommand.MosquitoNR:             _mnrLevel           = (MosquitoNR)e.Command.GetIntegerValue();                                    break;
		  // Only the integer 1 stores true. A value of 0, 2 or any other number stores false, and
		  // the reply reports 1 or 0.
		  case ProjectorCommand.CCSEnabled:             _ccsEnabled         = (e.Command.GetIntegerValue() == 1);                                         break;		  
		  case ProjectorCommand.Latency:                _displayMode        = (Latency)e.Command.GetIntegerValue();                                       break;
		  case ProjectorCommand.SCurvePower:            _scurvePower        = e.Command.GetIntegerValue();                                                break;
		  // Lamp stages can be forced by set packets, although the public properties are
		  // read-only.
		  case ProjectorCommand.Lamp1Status:            _lamp1Stage         = (LampStage)e.Command.GetIntegerValue();                                     break;
		  case ProjectorCommand.Lamp2Status:            _lamp2Stage         = (LampStage)e.Command.GetIntegerValue();                                     break;
		  case ProjectorCommand.Lamp3Status:            _lamp3Stage         = (LampStage)e.Command.GetIntegerValue();                                     break;
		  case ProjectorCommand.Lamp4Status:            _lamp4Stage         = (LampStage)e.Command.GetIntegerValue();                                     break;
          // Size and position settings: the scope is read from and replied as text from its
          // command value list.
          case ProjectorCommand.SizePosEnable:          _sizeposEnable      = e.Command.GetBoolValue();                                                   break;
          case ProjectorCommand.SizePosScope:           _sizePosScope       = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));                                  break;
          case ProjectorCommand.SizePosAspectLock:      _sizePosAspectLock  = e.Command.GetBoolValue();                                                   break;
          case ProjectorCommand.HSize:                  _horzSize           = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.VSize:                  _vertSize           = e.Command.GetIntegerValue();                                                break;
          // Blanking enable and edges are stored here, and ResetDefaults keeps them.
          case ProjectorCommand.BlankingEnable:         _enableBlanking     = e.Command.GetBoolValue();                                                   break;
          case ProjectorCommand.BlankingTop:            _blankingT          = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.BlankingBottom:         _blankingB          = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.BlankingLeft:           _blankingL          = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.BlankingRight:          _blankingR          = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.IRAddress:              _irAddress          = e.Command.GetIntegerValue();                                                break;
          // Read from the packet text, while the reply looks up text from the CompensationMode
          // command value list at that integer.
          case ProjectorCommand.CompensationMode:       _compensationMode   = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));                              break;
          case ProjectorCommand.Compensation:           _compensation       = e.Command.GetIntegerValue();                                                break;
          case ProjectorCommand.Conditioning:	        _conditioning       = e.Command.GetBoolValue();                                                   break;
          // Converted through GetCommandValues, and the reply indexes the same list, so the stored
          // value round-trips as the same text.
          case ProjectorCommand.VerticalMode:           _verticalMode       = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode)); break;
		  // Network strings are stored as sent, with no address validation and no link to the DHCP
		  // flags.
		  case ProjectorCommand.LanIP:                  _lanIP              = e.Command.GetStringValue();                                                 break;
		  case ProjectorCommand.LanSubnet:              _lanSubnet          = e.Command.GetStringValue();                                                 break;
		  case ProjectorCommand.LanDHCP:                _lanDHCP            = e.Command.GetBoolValue();                                                   break;
		  case ProjectorCommand.ControlIP:              _controlIP          = e.Command.GetStringValue();                                                 break;
		  case ProjectorCommand.ControlSubnet:          _controlSubnet      = e.Command.GetStringValue();                                                 break;
          case ProjectorCommand.ControlDHCP:            _controlDHCP        = e.Command.GetBoolValue();                                                   break;

          // Video board strings start from defaults applied in ResetDefaults and can be replaced
          // by set packets.
          case ProjectorCommand.VideoSoftwareVersion:   _videoSoftwareVersion   = e.Command.GetStringValue();                                             break;
          case ProjectorCommand.VideoBoardId:           _videoBoardId       = e.Command.GetStringValue();                                                 break;

        }
      }

      // This switch runs for every packet, set or query, and each of its branches assigns
      // e.Response. Known settings reply with the stored value and the MAC. Action commands reply
      // with a value-less acknowledgement, and anything else gets an error packet.
      switch(e.Command.Command)
      {        
        // Plain settings reply through the DataPacket overload for the field's type. Enums are
        // cast to int so the number is sent rather than the member name.
        case ProjectorCommand.Input:                e.Response = new DataPacket(e.Command.Command, _input, _mac);                           break;
        case ProjectorCommand.TestPattern:          e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);               break;
        case ProjectorCommand.Brightness:           e.Response = new DataPacket(e.Command.Command, _brightness, _mac);                      break;
        case ProjectorCommand.Contrast:             e.Response = new DataPacket(e.Command.Command, _contrast, _mac);                        break;
        case ProjectorCommand.Gamma:                e.Response = new DataPacket(e.Command.Command, _gamma, _mac);                           break;
        case ProjectorCommand.Hue:                  e.Response = new DataPacket(e.Command.Command, _hue, _mac);                             break;
        case ProjectorCommand.Saturation:           e.Response = new DataPacket(e.Command.Command, _saturation, _mac);                      break;
        case ProjectorCommand.BlackLevelOffset:     e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac);           break;
        case ProjectorCommand.Sharpness:            e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);                       break;
        case ProjectorCommand.ColorTemp:            e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);                  break;
        case ProjectorCommand.RedLift:              e.Response = new DataPacket(e.Command.Command, _redLift, _mac);                         break;
        case ProjectorCommand.GreenLift:            e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);                       break;
        case ProjectorCommand.BlueLift:             e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);                        break;
        case ProjectorCommand.RedGain:              e.Response = new DataPacket(e.Command.Command, _redGain, _mac);                         break;
        case ProjectorCommand.GreenGain:            e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);                       break;
        case ProjectorCommand.BlueGain:             e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);                        break;
        case ProjectorCommand.AspectRatio:          e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);                break;
        case ProjectorCommand.HPosition:            e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);                    break;
        case ProjectorCommand.VPosition:            e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);                    break;
        // Boolean fields use the bool overload of DataPacket, unlike Power, which sends lowercase
        // text.
        case ProjectorCommand.ScalerEnabled:        e.Response = new DataPacket(e.Command.Command, _scalerEnabled, _mac);                   break;
        case ProjectorCommand.ScalerCoordinates:    e.Response = new DataPacket(e.Command.Command, _scalerCoords, _mac);                    break;
        case ProjectorCommand.BlankingCoordinates:  e.Response = new DataPacket(e.Command.Command, _blankingCoords, _mac);                    break;
        case ProjectorCommand.GeometryEngine:       e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);             break;
        case ProjectorCommand.HKeyStone:            e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);                    break;
        case ProjectorCommand.VKeyStone:            e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);                    break;
        case ProjectorCommand.PinBarrel:            e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);                       break;
        // Each corner coordinate is replied separately, mirroring how it is set.
        case ProjectorCommand.Corner4ULX:           e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);                     break;
        case ProjectorCommand.Corner4ULY:           e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);                     break;
        case ProjectorCommand.Corner4URX:           e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);                     break;
        case ProjectorCommand.Corner4URY:           e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);                     break;
        case ProjectorCommand.Corner4LLX:           e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);                     break;
        case ProjectorCommand.Corner4LLY:           e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);                     break;
        case ProjectorCommand.Corner4LRX:           e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);                     break;
        case ProjectorCommand.Corner4LRY:           e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);                     break;
        case ProjectorCommand.Rotation:             e.Response = new DataPacket(e.Command.Command, _rotation, _mac);                        break;
        case ProjectorCommand.Enable3D:             e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);                        break;
        // Replies with the string at the enum's integer index in the Format3D parameter value
        // list. An enum value past the end of that list throws IndexOutOfRangeException, and then
        // no reply is assigned.
        case ProjectorCommand.Format3D:             string[] formatCommands = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D); e.Response = new DataPacket(e.Command.Command, formatCommands[(int)_3dFormat], _mac);      break;
        case ProjectorCommand.FrameMultiplier3D:    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);         break;
        case ProjectorCommand.DarkTime3D:           e.Response = new DataPacket(e.Command.Command, _3dDarkTime, _mac);                      break;
        case ProjectorCommand.SynchOffset3D:        e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);                   break;

        case ProjectorCommand.SyncOutEnabled3D:     e.Response = new DataPacket(e.Command.Command, _3dSyncOutEnable, _mac);                 break;
        // A local declared in a case without braces lives in the scope of the whole switch block.
        // That is why each of these cases uses a different array name, while the braced cases
        // below can all reuse the name commands.
        case ProjectorCommand.SyncOutPolarity3D:    string[] syncOutCommands = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D); e.Response = new DataPacket(e.Command.Command, syncOutCommands[(int)_3dSyncOutPolarity], _mac);      break;
        case ProjectorCommand.SyncInEnabled3D:      e.Response = new DataPacket(e.Command.Command, _3dSyncInEnable, _mac);                 break;
        case ProjectorCommand.SyncInPolarity3D:     string[] syncInCommands = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D); e.Response = new DataPacket(e.Command.Command, syncInCommands[(int)_3dSyncInPolarity], _mac);      break;
        // Replies with text from the Dominance3D parameter value list at the enum's integer index.
        case ProjectorCommand.Dominance3D:          string[] dominanceCommands = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D); e.Response = new DataPacket(e.Command.Command, dominanceCommands[(int)_3dDominance], _mac);      break;

        // A LampMode query also pushes the status triple. A LampMode set therefore pushes it
        // twice: once when stored and again here.
        case ProjectorCommand.LampMode:             e.Response = new DataPacket(e.Command.Command, _lampMode, _mac); UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
        case ProjectorCommand.LampPower:            e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);                       break;
        
        case ProjectorCommand.Orientation:          e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);                break;
	    case ProjectorCommand.DviBoostEq:           e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);                      break;
	    case ProjectorCommand.DigitalColorSpace:    e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac);          break;
	    case ProjectorCommand.DigitalRange:         e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac);               break;
        case ProjectorCommand.DviPort:              e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac);                    break;
	    case ProjectorCommand.ComponentColorSpace:  e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac);        break;
	    case ProjectorCommand.ComponentSyncType:    e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);              break;
	    case ProjectorCommand.Stream3GSDI:          e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac);                break;
        // Shutter replies through the bool overload, while Power below is sent as text.
        case ProjectorCommand.Shutter:              e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);                     break;
        // Power is sent as lowercase text: bool.ToString gives "True" or "False", so the reply
        // carries "true" or "false" instead of using the bool overload.
        case ProjectorCommand.Power:                e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);  break;
        case ProjectorCommand.RedDmd:               e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);                          break;
        case ProjectorCommand.GreenDmd:             e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);                        break;
        case ProjectorCommand.BlueDmd:              e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);                         break;
        case ProjectorCommand.Gamut:                e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);                 break;
        case ProjectorCommand.FormatterPattern:     e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);           break;
        case ProjectorCommand.Indentify:            e.Response = new DataPacket(e.Command.Command, _identify, _mac);                        break;
        case ProjectorCommand.Freeze:               e.Response = new DataPacket(e.Command.Command, _freeze, _mac);                          break;
        // Version and identity queries return the stored strings. Before the first reset these can
        // be null, for example _boardID3d.
        case ProjectorCommand.SoftwareVersion:      e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);                       break;
        case ProjectorCommand.BoardID:              e.Response = new DataPacket(e.Command.Command, _boardID, _mac);                         break;
        case ProjectorCommand.FirmwareVersion:      e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);                       break;
        case ProjectorCommand.FactoryROMVersion:    e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);                      break;
        case ProjectorCommand.LensVersion:          e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);                     break;
        case ProjectorCommand.BoardID3D:            e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);                       break;
        case ProjectorCommand.FirmwareVersion3D:    e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);                     break;
        case ProjectorCommand.SequenceVersion:      e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);                      break;
        case ProjectorCommand.ModelName:            e.Response = new DataPacket(e.Command.Command, _modelName, _mac);                       break;
        case ProjectorCommand.Serial:               e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);                        break;
        // Lamp serials and hours are replied as the stored strings, whether generated by Connect
        // or set by packets.
        case ProjectorCommand.Lamp1Serial:          e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);                   break;
		case ProjectorCommand.Lamp2Serial:          e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);                   break;
		case ProjectorCommand.Lamp3Serial:          e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);                   break;
		case ProjectorCommand.Lamp4Serial:	        e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);                   break;
        case ProjectorCommand.Lamp1Hours:           e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);                      break;
        case ProjectorCommand.Lamp2Hours:           e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);                      break;
        case ProjectorCommand.Lamp3Hours:           e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac);                      break;
        case ProjectorCommand.Lamp4Hours:           e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac);                      break;
        // Lamp start counts are replied as integers.
        case ProjectorCommand.Lamp1Starts:          e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac);                     break;
        case ProjectorCommand.Lamp2Starts:          e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac);                     break;
        case ProjectorCommand.Lamp3Starts:          e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac);                     break;
        case ProjectorCommand.Lamp4Starts:          e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac);                     break;
        // Temperatures are replied as integers, even though they are set from '?'-terminated text.
        case ProjectorCommand.InLetTemp:            e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);                       break;
        case ProjectorCommand.DMDTemp:              e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);                         break;
        // Edge blend values are replied one field per command, each matching its set case above.
        case ProjectorCommand.EdgeBlendLeft:        e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);                      break;
        case ProjectorCommand.EdgeBlendTop:         e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);                      break;
        case ProjectorCommand.EdgeBlendRight:       e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);                      break;
        case ProjectorCommand.EdgeBlendBottom:      e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);                      break;
        case ProjectorCommand.EdgeBlendBLUBottom:   e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);                   break;
        case ProjectorCommand.EdgeBlendBLUBottomLeft:        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUBottomRight:       e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUUnBlended: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUMiddleLeft:       e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUMiddleRight:       e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);            break;
        case ProjectorCommand.EdgeBlendBLUTop:     e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);                   break;
        case ProjectorCommand.EdgeBlendBLUTopLeft:   e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);                  break;
        case ProjectorCommand.EdgeBlendBLUTopRight:  e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);                  break;
        // Reduced-region blend coordinates are replied one axis at a time from the four Point
        // fields.
        case ProjectorCommand.EdgeBlendBLUX1:        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUY1:        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUX2:        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUY2:        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUX3:        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUY3:        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUX4:        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);             break;
        case ProjectorCommand.EdgeBlendBLUY4:        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);             break;

        case ProjectorCommand.EdgeBlendBlending:    e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);         break;
	    case ProjectorCommand.Segmentation:         e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);                    break;
	    // Array size and position values are replied unchanged.
	    case ProjectorCommand.ArrayHeight:          e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac);                     break;
        case ProjectorCommand.ArrayWidth:           e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac);                      break;
	    case ProjectorCommand.ArrayHSet:            e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac);                       break;
	    case ProjectorCommand.ArrayVSet:            e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac);                       break;
	    case ProjectorCommand.VGASamples:           e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);                      break;
	    case ProjectorCommand.VGAPhase:             e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);                        break;
	    case ProjectorCommand.Overscan:             e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);                   break;
	    // PIP enums are replied as integers and the PIP positions as plain numbers.
	    case ProjectorCommand.PipInput:             e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);                   break;
	    case ProjectorCommand.PipMode:              e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);                    break;
	    case ProjectorCommand.PipSize:              e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);                    break;
	    case ProjectorCommand.PipPosition:          e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);                break;
	    case ProjectorCommand.PipHPosition:         e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);                    break;
	    case ProjectorCommand.PipVPosition:         e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);                    break;
	    case ProjectorCommand.SystemConfig:         e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);               break;
	    case ProjectorCommand.Detail:               e.Response = new DataPacket(e.Command.Command, _detail, _mac);                          break;
	    case ProjectorCommand.LumaSharpness:        e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);                   break;		  
	    case ProjectorCommand.ChromaSharpness:      e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);                   break;
        case ProjectorCommand.RecursiveNR:          e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);                  break;
	    case ProjectorCommand.MosquitoNR:           e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);                   break;
        // Converts the flag back to the 1 or 0 form in which it was received.
        case ProjectorCommand.CCSEnabled:           e.Response = new DataPacket(e.Command.Command, (_ccsEnabled ? 1 : 0), _mac);            break;		  
	    case ProjectorCommand.Latency:              e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);               break;
	    case ProjectorCommand.SCurvePower:          e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);                     break;
	    case ProjectorCommand.SizePosEnable:        e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);                  break;

        // Braces give this case its own scope, so its commands local does not clash with the same
        // name in the CompensationMode and VerticalMode cases.
        case ProjectorCommand.SizePosScope:         
          {
            // Looks up the list by e.Command.Command, which here is SizePosScope, and sends the
            // text at the enum's index. Global, the reset value, is sent as whichever string sits
            // at Global's integer position.
            string[] commands = ProjectorParameters.GetCommandValues(e.Command.Command);
            e.Response = new DataPacket(e.Command.Command, commands[(int)_sizePosScope], _mac);
          }                                                                                                                             break;

        case ProjectorCommand.SizePosAspectLock:    
          {
            e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
          }                                                                                                                             break;

        case ProjectorCommand.HSize:                e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);                        break;
        case ProjectorCommand.VSize:                e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);                        break;
        // Blanking values are replied as stored, since ResetDefaults leaves them untouched.
        case ProjectorCommand.BlankingEnable:       e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);                 break;
        case ProjectorCommand.BlankingTop:          e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);                       break;
        case ProjectorCommand.BlankingBottom:       e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);                       break;
        case ProjectorCommand.BlankingLeft:         e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);                       break;
        case ProjectorCommand.BlankingRight:        e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);                       break;
        case ProjectorCommand.IRAddress:            e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);                       break;
        // Replies with text from the CompensationMode command value list at the stored integer,
        // which the set side resolved through the same list.
        case ProjectorCommand.CompensationMode:     
          {
            string[] commands = ProjectorParameters.GetCommandValues(e.Command.Command);
            e.Response = new DataPacket(e.Command.Command, commands[(int)_compensationMode], _mac);
          }                                                                                                                             break;

        case ProjectorCommand.Compensation:         e.Response = new DataPacket(e.Command.Command, _compensation, _mac);                    break;
        case ProjectorCommand.Conditioning:	        e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);                    break;
        // Replies with the VerticalMode list entry at the stored enum's index, the same list used
        // to convert it on set.
        case ProjectorCommand.VerticalMode:
          {
            string[] commands = ProjectorParameters.GetCommandValues(e.Command.Command);
            e.Response = new DataPacket(e.Command.Command, commands[(int)_verticalMode], _mac);
          }                                                                                                                             break;
		        
        // Lamp stages are replied as their enum integers.
        case ProjectorCommand.Lamp1Status:          e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);                 break;
        case ProjectorCommand.Lamp2Status:          e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);                 break;
        case ProjectorCommand.Lamp3Status:          e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);                 break;
        case ProjectorCommand.Lamp4Status:          e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);                 break;
        // Network settings are replied as stored, including any unchecked text that was set.
        case ProjectorCommand.LanIP:                e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);                           break;
        case ProjectorCommand.LanSubnet:            e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);                       break;
        case ProjectorCommand.LanDHCP:              e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);                         break;
        case ProjectorCommand.ControlIP:            e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);                       break;
        case ProjectorCommand.ControlSubnet:        e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);                   break;
        case ProjectorCommand.ControlDHCP:          e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);                     break;
        
        case ProjectorCommand.TODSetting:           
          {
            // {0:G} on an int is the general format, so the five values come out as plain
            // decimals, for example 50,10,20,30,0. They appear in the same order in which
            // TODSetting parses them.
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
            e.Response = new DataPacket(e.Command.Command, val, _mac);      
          }                                                                                                                             break;

        // TODPreset commands branch on IsGetData instead of the first switch. A get loads row 0 of
        // _todData into the current TOD fields and replies with it, while any other packet saves
        // the current fields into row 0 and replies with an empty acknowledgement. Presets 1 to 10
        // map to rows 0 to 9.
        case ProjectorCommand.TODPreset1:                                     
          if (e.Command.IsGetData) 
          { 
            // A get also changes state: the current setting becomes the preset, so a later
            // TODSetting query returns these same values. An unsaved row loads all zeros.
            _todGlobal    = _todData[0,0];
            _todRed       = _todData[0,1];
            _todGreen     = _todData[0,2];
            _todBlue      = _todData[0,3];
            _todIR        = _todData[0,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[0,0], _todData[0,1], _todData[0,2], _todData[0,3], _todData[0,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            // A save copies the current values and takes nothing from the packet. To store custom
            // values, send TODSetting first and then TODPreset1 as a set.
            _todData[0,0] = _todGlobal;
            _todData[0,1] = _todRed;
            _todData[0,2] = _todGreen;
            _todData[0,3] = _todBlue;
            _todData[0,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;

        // Same load and save logic as TODPreset1, using row 1 of _todData.
        case ProjectorCommand.TODPreset2:                                     
          if (e.Command.IsGetData) 
          { 
            _todGlobal    = _todData[1,0];
            _todRed       = _todData[1,1];
            _todGreen     = _todData[1,2];
            _todBlue      = _todData[1,3];
            _todIR        = _todData[1,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[1,0], _todData[1,1], _todData[1,2], _todData[1,3], _todData[1,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            _todData[1,0] = _todGlobal;
            _todData[1,1] = _todRed;
            _todData[1,2] = _todGreen;
            _todData[1,3] = _todBlue;
            _todData[1,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;

        // Same load and save logic, using row 2.
        case ProjectorCommand.TODPreset3:                                     
          if (e.Command.IsGetData) 
          { 
            _todGlobal    = _todData[2,0];
            _todRed       = _todData[2,1];
            _todGreen     = _todData[2,2];
            _todBlue      = _todData[2,3];
            _todIR        = _todData[2,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[2,0], _todData[2,1], _todData[2,2], _todData[2,3], _todData[2,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            _todData[2,0] = _todGlobal;
            _todData[2,1] = _todRed;
            _todData[2,2] = _todGreen;
            _todData[2,3] = _todBlue;
            _todData[2,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;

        // Same load and save logic, using row 3.
        case ProjectorCommand.TODPreset4:                                     
          if (e.Command.IsGetData) 
          { 
            _todGlobal    = _todData[3,0];
            _todRed       = _todData[3,1];
            _todGreen     = _todData[3,2];
            _todBlue      = _todData[3,3];
            _todIR        = _todData[3,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[3,0], _todData[3,1], _todData[3,2], _todData[3,3], _todData[3,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            _todData[3,0] = _todGlobal;
            _todData[3,1] = _todRed;
            _todData[3,2] = _todGreen;
            _todData[3,3] = _todBlue;
            _todData[3,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;

        // Same load and save logic, using row 4.
        case ProjectorCommand.TODPreset5:                                     
          if (e.Command.IsGetData) 
          { 
            _todGlobal    = _todData[4,0];
            _todRed       = _todData[4,1];
            _todGreen     = _todData[4,2];
            _todBlue      = _todData[4,3];
            _todIR        = _todData[4,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[4,0], _todData[4,1], _todData[4,2], _todData[4,3], _todData[4,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            _todData[4,0] = _todGlobal;
            _todData[4,1] = _todRed;
            _todData[4,2] = _todGreen;
            _todData[4,3] = _todBlue;
            _todData[4,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;

        // Same load and save logic, using row 5.
        case ProjectorCommand.TODPreset6:                                     
          if (e.Command.IsGetData) 
          { 
            _todGlobal    = _todData[5,0];
            _todRed       = _todData[5,1];
            _todGreen     = _todData[5,2];
            _todBlue      = _todData[5,3];
            _todIR        = _todData[5,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[5,0], _todData[5,1], _todData[5,2], _todData[5,3], _todData[5,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            _todData[5,0] = _todGlobal;
            _todData[5,1] = _todRed;
            _todData[5,2] = _todGreen;
            _todData[5,3] = _todBlue;
            _todData[5,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;

        // Same load and save logic, using row 6.
        case ProjectorCommand.TODPreset7:                                     
          if (e.Command.IsGetData) 
          { 
            _todGlobal    = _todData[6,0];
            _todRed       = _todData[6,1];
            _todGreen     = _todData[6,2];
            _todBlue      = _todData[6,3];
            _todIR        = _todData[6,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[6,0], _todData[6,1], _todData[6,2], _todData[6,3], _todData[6,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            _todData[6,0] = _todGlobal;
            _todData[6,1] = _todRed;
            _todData[6,2] = _todGreen;
            _todData[6,3] = _todBlue;
            _todData[6,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;

        // Same load and save logic, using row 7.
        case ProjectorCommand.TODPreset8:                                     
          if (e.Command.IsGetData) 
          { 
            _todGlobal    = _todData[7,0];
            _todRed       = _todData[7,1];
            _todGreen     = _todData[7,2];
            _todBlue      = _todData[7,3];
            _todIR        = _todData[7,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[7,0], _todData[7,1], _todData[7,2], _todData[7,3], _todData[7,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            _todData[7,0] = _todGlobal;
            _todData[7,1] = _todRed;
            _todData[7,2] = _todGreen;
            _todData[7,3] = _todBlue;
            _todData[7,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;

        // Same load and save logic, using row 8.
        case ProjectorCommand.TODPreset9:                                     
          if (e.Command.IsGetData) 
          { 
            _todGlobal    = _todData[8,0];
            _todRed       = _todData[8,1];
            _todGreen     = _todData[8,2];
            _todBlue      = _todData[8,3];
            _todIR        = _todData[8,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[8,0], _todData[8,1], _todData[8,2], _todData[8,3], _todData[8,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            _todData[8,0] = _todGlobal;
            _todData[8,1] = _todRed;
            _todData[8,2] = _todGreen;
            _todData[8,3] = _todBlue;
            _todData[8,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;

        // Same load and save logic, using row 9, the last row of _todData.
        case ProjectorCommand.TODPreset10:                                     
          if (e.Command.IsGetData) 
          { 
            _todGlobal    = _todData[9,0];
            _todRed       = _todData[9,1];
            _todGreen     = _todData[9,2];
            _todBlue      = _todData[9,3];
            _todIR        = _todData[9,4];      
            string val = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[9,0], _todData[9,1], _todData[9,2], _todData[9,3], _todData[9,4]);
            e.Response    = new DataPacket(e.Command.Command, val, _mac);   
          }
          else            
          { 
            _todData[9,0] = _todGlobal;
            _todData[9,1] = _todRed;
            _todData[9,2] = _todGreen;
            _todData[9,3] = _todBlue;
            _todData[9,4] = _todIR;            
            e.Response    = new DataPacket(e.Command.Command, _mac);      
          }                                                                                                                             break;
        
        // Echoes the incoming packet's value straight back. The first switch has no UserData case,
        // so nothing is stored.
        case ProjectorCommand.UserData:             e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);                 break;
        case ProjectorCommand.CSCMatrix:            
          {
            // Formats all 12 matrix entries with F4 under the invariant culture, separated by
            // commas. A stored 1 is sent as 1.0000.
            string val = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}", _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5], _cscMatrix[6], _cscMatrix[7], _cscMatrix[8], _cscMatrix[9], _cscMatrix[10], _cscMatrix[11]);                
            e.Response = new DataPacket(e.Command.Command, val, _mac); 
          }                                                                                                                             break;
        
        case ProjectorCommand.MCGDData:           
          {
            // Sends all eight MCGD entries with three decimals, so 0.5 becomes 0.500.
            string val = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5],_mcgdData[6], _mcgdData[7]);
            e.Response = new DataPacket(e.Command.Command, val, _mac);        
          }                                                                                                                             break;

        case ProjectorCommand.TCGD1Data:          
          { 
            // Sends only the first eight of the 14 TCGD entries. Entries 8 to 13 are stored but
            // never reported.
            string val = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5],_tcgd1Data[6], _tcgd1Data[7]);
            e.Response = new DataPacket(e.Command.Command, val, _mac);  
          }                                                                                                                             break;

        case ProjectorCommand.TCGD2Data:          
          { 
            // Formats the second TCGD table the same way, with only its first eight entries.
            string val = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5],_tcgd2Data[6], _tcgd2Data[7]);                        
            e.Response = new DataPacket(e.Command.Command, val, _mac);  
          }                                                                                                                             break;
        
        // Video software and board strings hold their ResetDefaults text until a set packet
        // replaces them.
        case ProjectorCommand.VideoSoftwareVersion: e.Response = new DataPacket(e.Command.Command, _videoSoftwareVersion, _mac);             break;
        case ProjectorCommand.VideoBoardId:         e.Response = new DataPacket(e.Command.Command, _videoBoardId, _mac);                    break;

        // Lens, nudge, calibration, AutoVGA and FactoryReset are action commands. They change no
        // field in this class, and each gets a value-less acknowledgement.
        case ProjectorCommand.ZoomIn:               
        case ProjectorCommand.ZoomOut:              
        case ProjectorCommand.FocusNear:            
        case ProjectorCommand.FocusFar:             
        case ProjectorCommand.NudgeUp:              
        case ProjectorCommand.NudgeDown:            
        case ProjectorCommand.NudgeLeft:            
        case ProjectorCommand.NudgeRight:           
        case ProjectorCommand.LensUp:               
        case ProjectorCommand.LensDown:             
        case ProjectorCommand.LensLeft:             
        case ProjectorCommand.LensRight:            
        case ProjectorCommand.LensStop:             
        case ProjectorCommand.LensCentre:           
        case ProjectorCommand.CalibrateZoom:        
        case ProjectorCommand.CalibrateFocus:       
        case ProjectorCommand.LensSave:             
        case ProjectorCommand.LensRecall:           
        case ProjectorCommand.AutoVGA:              
        case ProjectorCommand.FactoryReset:         e.Response = new DataPacket(e.Command.Command, _mac);                                   break;                   
        // Commands with no case receive the text "Unknown command", marked with
        // PacketError.Invalid through SetPacketError, so the client sees a rejection instead of
        // silence.
        default:                                    
          e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac); 
          e.Response.SetPacketError(DataPacket.PacketError.Invalid);                                                                    break;
      }

      // Called last, so the base handler receives the event with e.Response already filled in.
      base.OnCommandReceived(sender, e);
    }    

    /// <summary>
    /// The connect method is called when the projector is first connected
    /// </summary>
    /// <param name="projectorInfo"></param>
    /// <returns></returns>
    public override bool Connect(ProjectorInformation projectorInfo)
    {
      // The base class connects first. Everything below runs only when IsConnected then reports
      // true.
      base.Connect(projectorInfo);

      if (IsConnected)
      {
        // ResetDefaults runs before the identity fields are filled, so the MAC, model and serial
        // taken from projectorInfo are not overwritten. Version strings and other non-null strings
        // from an earlier session are kept.
        ResetDefaults();

        _mac                = projectorInfo.MAC;
        // _modelName is the ToString text of the ModelID enum value, so the ModelName property and
        // reply report that text.
        _modelName          = projectorInfo.ModelID.ToString();
        _modelID            = projectorInfo.ModelID;
        _serialNo           = projectorInfo.SerialNo;

        // Announces the freshly reset status triple. _power is the value from before Connect,
        // because ResetDefaults leaves it alone.
        UpdateProjectorStatus(_power, _pictureMute, _lampMode);

        // A new time-seeded Random is created on each connect, so generated lamp serials differ
        // between sessions.
        Random rand = new Random();
        // Only lamp counts of 1, 2 and 4 fill lamp data. Any other count, such as 3, leaves lamp
        // serials and hours as ResetDefaults left them and lamp starts at 0.
        switch (projectorInfo.LampCount)
        {
          case 1:
            // rand.Next(1111111, 9999999) yields a seven-digit number, and Substring(0, 6) keeps
            // its first six digits: 4829173 gives 482917, which is appended to the fixed prefix
            // for that lamp.
            _lamp1SerialNo  = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6); 
            // Hours and starts are fixed per lamp count: a single lamp gets 10 hours and 11
            // starts.
            _lamp1Hours     = "10";
            _lamp1Starts    = 11;
            break;
          case 2:
            _lamp1SerialNo  = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6); 
            _lamp2SerialNo  = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);        
            // Two lamps report 20 hours each, with starts of 21 and 22.
            _lamp1Hours     = "20";
            _lamp2Hours     = "20";                                                                    
            _lamp1Starts    = 21;
            _lamp2Starts    = 22;
            break;
          case 4:
            // Each of the four lamps gets its own prefix and a freshly drawn six-digit suffix.
            _lamp1SerialNo  = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6); 
            _lamp2SerialNo  = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp3SerialNo  = "WXG3" + rand.Next(1111111, 9999999).ToString().Substring(0, 6); 
            _lamp4SerialNo  = "WXG4" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);   
            // Four lamps report 40 hours each, with starts of 41 to 44.
            _lamp1Hours     = "40";
            _lamp2Hours     = "40";
            _lamp3Hours     = "40";
            _lamp4Hours     = "40";                                                               
            _lamp1Starts    = 41;
            _lamp2Starts    = 42;
            _lamp3Starts    = 43;
            _lamp4Starts    = 44;            
            break;
        }
        
        if (Is3DProjector)
        {
          _fwVersion3d      = "F 3D";
          _boardID3d        = "20 3D";
        }
      }

      return IsConnected;
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Restores settings to their startup values. Enum, integer, point and most flag fields are
    /// overwritten unconditionally. String fields and the colour tables use ??, so they change only
    /// when null and otherwise keep their current content. _power, _identify, _freeze, blanking,
    /// IR, compensation, vertical mode, TOD and network fields are not touched.
    /// </summary>
    public void ResetDefaults()
    {      
      _3dFrameMultiplier      = FrameMultiplier3D.X1;
      _formatterPattern       = FormatterPattern.White;
      _blackLevelOffset       = BlackLevelOffset.IRE;
      _digitalColorSpace      = DigitalColorSpace.RGB;
      _digitalRange           = DigitalRange.Full;
      _componentColorSpace    = ComponentColorSpace.RGB;
      _componentMode          = ComponentSyncType.ThreeWire;
      _3dSyncOutEnable        = false;
      _3dSyncOutPolarity      = SynchPolarity3D.Positive;
      _3dSyncInEnable         = false;
      _3dSyncInPolarity       = SynchPolarity3D.Positive;
      _displayMode            = Latency.LowLatency;
      _edgeBlendBlending      = EdgeBlendBlending.Off;
      _3dDominance            = Dominance3D.Left;
      _3dFormat               = Format3D.Auto;
      _3dDarkTime             = 0;
      _geometryEngine         = Warp.GeometryEngine.Off;
      _testPattern            = TestPattern.GreyVBars;
      _colorTemp              = ColorTemp.C5500K;
      _aspectRatio            = AspectRatio.Source;
      _orientation            = Orientation.DesktopFront;
      _dviPort                = DviPort.Digital;
      _overScan               = Overscan.P0;
      _pipInput               = PipInput.Composite1;
      _pipMode                = PipMode.Off;
      _pipSize                = PipSize.Small;
      _pipPosition            = PipPosition.TopLeft;      
      _systemConfig           = SystemConfig.PIP;
      _3gsdiStream            = Stream3GSDI.Stream1;      
      _gamutTable             = Gamut.Peak;
      _ltiLevel               = LumaSharpness.Off;
      _ctiLevel               = ChromaSharpness.Off;
      _trnrLevel              = RecursiveNR.Off;
      _mnrLevel               = MosquitoNR.Off;      


      // The ?? keeps any value already set by a packet or the constructor. The constructor's
      // version strings therefore survive, and only fields never set become empty strings.
      _swVersion             = _swVersion                ?? string.Empty;      
      _fwVersion             = _fwVersion                ?? string.Empty;
      _fwVersion3d           = _fwVersion3d              ?? string.Empty;
      _romVersion            = _romVersion               ?? string.Empty;
      _lensVersion           = _lensVersion              ?? string.Empty;
      _boardID               = _boardID                  ?? string.Empty;
      _boardID3d             = _boardID3d                ?? string.Empty;
      _seqVersion            = _seqVersion               ?? string.Empty;
      _modelName             = _modelName                ?? string.Empty;
      _serialNo              = _serialNo                 ?? string.Empty;
      _lamp1SerialNo         = _lamp1SerialNo            ?? string.Empty;
      _lamp2SerialNo         = _lamp2SerialNo            ?? string.Empty;
      _lamp3SerialNo         = _lamp3SerialNo            ?? string.Empty;
      _lamp4SerialNo         = _lamp4SerialNo            ?? string.Empty;
      _lamp1Hours            = _lamp1Hours               ?? string.Empty;
      _lamp2Hours            = _lamp2Hours               ?? string.Empty;
      _lamp3Hours            = _lamp3Hours               ?? string.Empty;
      _lamp4Hours            = _lamp4Hours               ?? string.Empty;      
      // Default coordinate strings span 0,0 to 4095,2159 and apply only while the field is still
      // null, so coordinates set by a client persist across resets.
      _scalerCoords          = _scalerCoords             ?? "0,0,4095,2159";
      // Default video strings, applied only when the fields are null, in the same way as the
      // coordinates.
      _videoSoftwareVersion  = _videoSoftwareVersion     ?? "DEV30.00(1)+";
      _videoBoardId          = _videoBoardId             ?? "ICP60 Rev D (2B)";
      _blankingCoords        = _blankingCoords           ?? "0,0,4095,2159";

      // Point.Empty puts every geometry corner and reduced blend point at (0,0).
      _4cornerUL                    = Point.Empty;
      _4cornerUR                    = Point.Empty;
      _4cornerLL                    = Point.Empty;
      _4cornerLR                    = Point.Empty;
      _edgeBlendBluReducedTLXY1     = Point.Empty;
      _edgeBlendBluReducedTRXY2     = Point.Empty;
      _edgeBlendBluReducedBLXY3     = Point.Empty;
      _edgeBlendBluReducedBRXY4     = Point.Empty;

      _input                  = 0;
      _lampMode               = 0;
      _3dSynchOffset          = 0;
      _brightness             = 0;
      _contrast               = 0;
      // Gamma is the one picture control in this group that resets to a non-zero value: 10.
      _gamma                  = 10;
      _hue                    = 0;
      _saturation             = 0;
      _sharpness              = 0;
      _redLift                = 0;
      _greenLift              = 0;
      _blueLift               = 0;
      _redGain                = 0;
      _greenGain              = 0;
      _blueGain               = 0;
      _horzPosition           = 0;
      _vertPosition           = 0;
      _horzKeystone           = 0;
      _vertKeystone           = 0;
      _pinBarrel              = 0;
      _rotation               = 0;
      _vgaSamples             = 0;
      _vgaPhase               = 0;
      // The PIP position returns to 50 on both axes, matching the constructor.
      _pipHposition           = 50;
      _pipVposition           = 50;
      _detail                 = 0;
      _scurvePower            = 0;      
      // Temperature and lamp power return to the constructor values, 21, 33 and 100.
      _inletTemp              = 21;
      _dmdTemp                = 33;
      _lampPower              = 100;
      // Lamp starts go to 0 here, and Connect then sets them again for lamp counts 1, 2 and 4.
      _lamp1Starts            = 0;
      _lamp2Starts            = 0;
      _lamp3Starts            = 0;
      _lamp4Starts            = 0;
      _edgeBlendT             = 0;
      _edgeBlendB             = 0;
      _edgeBlendL             = 0;
      _edgeBlendR             = 0;
      _edgeBlendBluT          = 0;
      _edgeBlendBluTL         = 0;
      _edgeBlendBluTR         = 0;
      _edgeBlendBluB          = 0;
      _edgeBlendBluBL         = 0;
      _edgeBlendBluBR         = 0;
      _edgeBlendBluUnblended  = 0;
      _edgeBlendBluML         = 0;
      _edgeBlendBluMR         = 0;
      // The array returns to width and height 1, with position 0,0.
      _arrayWidth             = 1;
      _arrayHeight            = 1;
      _arrayHSet              = 0;
      _arrayVSet              = 0;            

      _ccsEnabled             = false;
      _pictureMute            = false;
      _dviBoostEq             = false;      
      _3dEnable               = false;
      // The three DMD flags reset to true, while the other flags in this group reset to false.
      _redDMD                 = true;
      _greenDMD               = true;
      _blueDMD                = true;
      _segmentation           = false;
      _scalerEnabled          = false;

      // Lamp stages return to Off whatever the power state, because _power is not consulted here.
      _lamp1Stage             = LampStage.Off;
      _lamp2Stage             = LampStage.Off;
      _lamp3Stage             = LampStage.Off;
      _lamp4Stage             = LampStage.Off;
      
      _sizeposEnable          = false;
      _sizePosScope           = SizePosScope.Global;
      // Aspect lock resets to true, and both sizes reset to 100.
      _sizePosAspectLock      = true;
      _horzSize               = 100;
      _vertSize               = 100;
      
      // Tables are reallocated only if null, so a reset does not clear their existing contents.
      _cscMatrix              =  _cscMatrix      ?? new float[CSC_TABLE_SIZE];
      _mcgdData               =  _mcgdData       ?? new float[MCGD_TABLE_SIZE];    
      _tcgd1Data              =  _tcgd1Data      ?? new float[TCGD_TABLE_SIZE];    
      _tcgd2Data              =  _tcgd2Data      ?? new float[TCGD_TABLE_SIZE];    
    }

    #endregion

    #region Public Properties

    #region General

    /// <summary>
    /// This host reports itself as not 3D.
    /// </summary>
    public override bool   Is3DProjector                { get { return false; } }
    /// <summary>
    /// ModelName, ModelID and SerialNo are read-only views of what Connect stored, or of what later
    /// ModelName and Serial set packets replaced.
    /// </summary>
    public override string ModelName                    { get { return _modelName; } }
    public override ModelType ModelID                   { get { return _modelID; } }
    public override string SerialNo                     { get { return _serialNo; } }
    /// <summary>
    /// The Shutter, Power and LampMode setters push status to UpdateProjectorStatus only when the
    /// value actually changes, so assigning the same value does nothing. The packet handler, by
    /// contrast, pushes unconditionally.
    /// </summary>
    public override bool   Shutter                      { get { return _pictureMute; } set { if (value != _pictureMute) { _pictureMute = value; UpdateProjectorStatus(_power, _pictureMute, _lampMode); }; } }
    public override bool   Power                        { get { return _power; } set { if (value != _power) { _power = value; UpdateProjectorStatus(_power, _pictureMute, _lampMode); }; } }
    public int             LampMode                     { get { return _lampMode; } set { if (value != _lampMode) { _lampMode = value; UpdateProjectorStatus(_power, _pictureMute, _lampMode); } } }

    /// <summary>
    /// Plain pass-through properties over the packet-driven fields. Setting one changes what the
    /// next query reply returns, but sends no packet and pushes no status.
    /// </summary>
    public FrameMultiplier3D FrameMult1iplier3D         { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }            
    public int             SynchOffset3D                { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }
    public DRATEREX.Projector.Model.Insight4KLED.FormatterPattern FormatterPattern { get { return _formatterPattern; } set { _formatterPattern = value; } }            
    public BlackLevelOffset BlackLevelOffset            { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }
    public DigitalColorSpace DigitalColorSpace          { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }
    public DigitalRange    DigitalRange                 { get { return _digitalRange; } set { _digitalRange = value; } }
    public ComponentColorSpace ComponentColorSpace      { get { return _componentColorSpace; } set { _componentColorSpace = value; } }
    public ComponentSyncType ComponentSyncType          { get { return _componentMode; } set { _componentMode = value; } }
    public bool            SyncOutEnable3D              { get { return _3dSyncOutEnable; } set { _3dSyncOutEnable = value; } }
    public SynchPolarity3D SyncOutPolarity3D            { get { return _3dSyncOutPolarity; } set { _3dSyncOutPolarity = value; } }
    public bool            SyncInEnable3D               { get { return _3dSyncInEnable; } set { _3dSyncInEnable = value; } }
    public SynchPolarity3D SyncInPolarity3D             { get { return _3dSyncInPolarity; } set { _3dSyncInPolarity = value; } }
    public Dominance3D     Dominance3D                  { get { return _3dDominance; } set { _3dDominance = value; } }
    public Format3D        Format3D                     { get { return _3dFormat; } set { _3dFormat = value; } }
    public int             DarkTime3D                   { get { return _3dDarkTime; } set { _3dDarkTime = value; } }            
    public int             Input                        { get { return _input; } set { _input = value; } }
    public TestPattern     TestPattern                  { get { return _testPattern; } set { _testPattern = value; } }            
    public ColorTemp       ColorTemp                    { get { return _colorTemp; } set { _colorTemp = value; } }
    public AspectRatio     AspectRatio                  { get { return _aspectRatio; } set { _aspectRatio = value; } }
    public Orientation     Orientation                  { get { return _orientation; } set { _orientation = value; } }
    public DviPort         DviPort                      { get { return _dviPort; } set { _dviPort = value; } }
    public Stream3GSDI     Stream3GSDI                  { get { return _3gsdiStream; } set { _3gsdiStream = value; } }
    public Gamut           GamutTable                   { get { return _gamutTable; } set { _gamutTable = value; } }
    /// <summary>
    /// Lamp identity values are read-only here; only set packets and Connect change them.
    /// </summary>
    public string          Lamp1SerialNo                { get { return _lamp1SerialNo; } }
    public string          Lamp2SerialNo                { get { return _lamp2SerialNo; } }
    public string          Lamp3SerialNo                { get { return _lamp3SerialNo; } }
    public string          Lamp4SerialNo                { get { return _lamp4SerialNo; } }

    /// <summary>
    /// Returning a Point gives the caller a copy. Changing X on the returned value does not change
    /// the stored corner, so a whole Point must be assigned through the setter.
    /// </summary>
    public Point           Corner4UL                    { get { return _4cornerUL; } set { _4cornerUL = value; } }
    public Point           Corner4UR                    { get { return _4cornerUR; } set { _4cornerUR = value; } }
    public Point           Corner4LL                    { get { return _4cornerLL; } set { _4cornerLL = value; } }
    public Point           Corner4LR                    { get { return _4cornerLR; } set { _4cornerLR = value; } }

    public int             Brightness                   { get { return _brightness; } set { _brightness = value; } }
    public int             Contrast                     { get { return _contrast; } set { _contrast = value; } }
    public int             Gamma                        { get { return _gamma; } set { _gamma = value; } }
    public int             Hue                          { get { return _hue; } set { _hue = value; } }
    public int             Saturation                   { get { return _saturation; } set { _saturation = value; } }
    public int             Sharpness                    { get { return _sharpness; } set { _sharpness = value; } }    
    public int             RedLift                      { get { return _redLift; } set { _redLift = value; } }
    public int             GreenLift                    { get { return _greenLift; } set { _greenLift = value; } }
    public int             BlueLift                     { get { return _blueLift; } set { _blueLift = value; } }
    public int             RedGain                      { get { return _redGain; } set { _redGain = value; } }
    public int             GreenGain                    { get { return _greenGain; } set { _greenGain = value; } }
    public int             BlueGain                     { get { return _blueGain; } set { _blueGain = value; } }
    public int             HorzPosition                 { get { return _horzPosition; } set { _horzPosition = value; } }
    public int             VertPosition                 { get { return _vertPosition; } set { _vertPosition = value; } }
    public GeometryEngine  GeometryEngine               { get { return _geometryEngine; } set { _geometryEngine = value; } }
    public int             HorzKeystone                 { get { return _horzKeystone; } set { _horzKeystone = value; } }
    public int             VertKeystone                 { get { return _vertKeystone; } set { _vertKeystone = value; } }
    public int             PinBarrel                    { get { return _pinBarrel; } set { _pinBarrel = value; } }
    public int             Rotation                     { get { return _rotation; } set { _rotation = value; } }
    public int             LampPower                    { get { return _lampPower; } set { _lampPower = value; } }
    /// <summary>
    /// Lamp hours and starts are read-only here, and change through packets, Connect or a reset.
    /// </summary>
    public string          Lamp1Hours                   { get { return _lamp1Hours; } }
    public string          Lamp2Hours                   { get { return _lamp2Hours; } }
    public string          Lamp3Hours                   { get { return _lamp3Hours; } }
    public string          Lamp4Hours                   { get { return _lamp4Hours; } }
    public int             Lamp1Starts                  { get { return _lamp1Starts; } }
    public int             Lamp2Starts                  { get { return _lamp2Starts; } }
    public int             Lamp3Starts                  { get { return _lamp3Starts; } }
    public int             Lamp4Starts                  { get { return _lamp4Starts; } }
    public bool            DviBoostEq                   { get { return _dviBoostEq; } set { _dviBoostEq = value; } }
    public bool            Enable3D                     { get { return _3dEnable; } set { _3dEnable = value; } }
    public bool            RedDMD                       { get { return _redDMD; } set { _redDMD = value; } }
    public bool            GreenDMD                     { get { return _greenDMD; } set { _greenDMD = value; } }
    public bool            BlueDMD                      { get { return _blueDMD; } set { _blueDMD = value; } }
    /// <summary>
    /// Returns the live table, not a copy, so a caller writing into it changes what the next
    /// CSCMatrix query reports.
    /// </summary>
    public float[]         CscMatrix                    { get { return _cscMatrix; } }
    public int             TcgdCount                    { get { return 1; } }
    /// <summary>
    /// The MCGD and TCGD properties return the live arrays in the same way. A TCGD array read after
    /// a full 14-value set shows the swapped pair order.
    /// </summary>
    public float[]         McgdData                     { get { return _mcgdData; } }
    public float[]         Tcgd1Data                    { get { return _tcgd1Data; } }
    public float[]         Tcgd2Data                    { get { return _tcgd2Data; } }
    /// <summary>
    /// Temperatures can be read here, but are changed only by InLetTemp and DMDTemp packets or by a
    /// reset.
    /// </summary>
    public int             InletTemp                    { get { return _inletTemp; } }
    public int             DmdTemp                      { get { return _dmdTemp; } }
    /// <summary>
    /// Version strings are read-only here and change only through set packets or the null-to-empty
    /// step in ResetDefaults.
    /// </summary>
    public string          SoftwareVersion              { get { return _swVersion; } }
    public string          FirmwareVersion              { get { return _fwVersion; } }
    public string          FirmwareVersion3D            { get { return _fwVersion3d; } }
    public string          ROMVersion                   { get { return _romVersion; } }
    public string          BoardID                      { get { return _boardID; } }
    public string          BoardID3D                    { get { return _boardID3d; } }
    public string          LensVersion                  { get { return _lensVersion; } }
    public string          SequenceVersion              { get { return _seqVersion; } }    

    /// <summary>
    /// Setters replace the whole Point, so both coordinates change together, unlike the one-axis
    /// packets.
    /// </summary>
    public Point           EdgeBlendBluReducedTLXY1     { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
    public Point           EdgeBlendBluReducedTRXY2     { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
    public Point           EdgeBlendBluReducedBLXY3     { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
    public Point           EdgeBlendBluReducedBRXY4     { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }

    public int             EdgeBlendT                   { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
    public int             EdgeBlendB                   { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
    public int             EdgeBlendL                   { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
    public int             EdgeBlendR                   { get { return _edgeBlendR; } set { _edgeBlendR = value; } }
    public int             EdgeBlendBluT                { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
    public int             EdgeBlendBluTL               { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }
    public int             EdgeBlendBluTR               { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }
    public int             EdgeBlendBluB                { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
    public int             EdgeBlendBluBL               { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }
    public int             EdgeBlendBluBR               { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }
    public int             EdgeBlendBluUnblended        { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }
    public int             EdgeBlendBluMiddleL          { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }
    public int             EdgeBlendBluMiddleR          { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }
    public bool            Segmentation                 { get { return _segmentation; } set { _segmentation = value; } }
    public int             ArrayHeight                  { get { return _arrayHeight; } set { _arrayHeight = value; } }
    public int             ArrayWidth                   { get { return _arrayWidth; } set { _arrayWidth = value; } }
    public int             ArrayHSet                    { get { return _arrayHSet; } set { _arrayHSet = value; } }
    public int             ArrayVSet                    { get { return _arrayVSet; } set { _arrayVSet = value; } }

    /// <summary>
    /// Latency reads and writes the _displayMode field.
    /// </summary>
    public Latency         Latency                      { get { return _displayMode; } set { _displayMode = value; } }
    public EdgeBlendBlending EdgeBlendBlending          { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }
    public Overscan        OverScan                     { get { return _overScan; } set { _overScan = value; } }
    public PipInput        PipInput                     { get { return _pipInput; } set { _pipInput = value; } }
    public PipMode         PipMode                      { get { return _pipMode; } set { _pipMode = value; } }
    public PipSize         PipSize                      { get { return _pipSize; } set { _pipSize = value; } }
    public PipPosition     PipPosition                  { get { return _pipPosition; } set { _pipPosition = value; } }
    public int             PipHposition                 { get { return _pipHposition; } set { _pipHposition = value; } }
    public int             PipVposition                 { get { return _pipVposition; } set { _pipVposition = value; } }
    public SystemConfig    SystemConfig                 { get { return _systemConfig; } set { _systemConfig = value; } }
    public LumaSharpness   LtiLevel                     { get { return _ltiLevel; } set { _ltiLevel = value; } }
    public ChromaSharpness CtiLevel                     { get { return _ctiLevel; } set { _ctiLevel = value; } }
    public RecursiveNR     TrnrLevel                    { get { return _trnrLevel; } set { _trnrLevel = value; } }
    public MosquitoNR      MnrLevel                     { get { return _mnrLevel; } set { _mnrLevel = value; } }
    public int             VGASamples                   { get { return _vgaSamples; } set { _vgaSamples = value; } }
    public int             VGAPhase                     { get { return _vgaPhase; } set { _vgaPhase = value; } }
    public int             Detail                       { get { return _detail; } set { _detail = value; } }
    public int             ScurvePower                  { get { return _scurvePower; } set { _scurvePower = value; } }
    /// <summary>
    /// Writing true here later makes a CCSEnabled query reply with 1.
    /// </summary>
    public bool            CcsEnabled                   { get { return _ccsEnabled; } set { _ccsEnabled = value; } }
    /// <summary>
    /// Lamp stages are read-only; the Lamp1Status to Lamp4Status packets set them.
    /// </summary>
    public LampStage       Lamp1Stage                   { get { return _lamp1Stage; } }
    public LampStage       Lamp2Stage                   { get { return _lamp2Stage; } }
    public LampStage       Lamp3Stage                   { get { return _lamp3Stage; } }
    public LampStage       Lamp4Stage                   { get { return _lamp4Stage; } }
    public bool            SizePositionEnable           { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
    public SizePosScope    SizePositionScope            { get { return _sizePosScope; } set { _sizePosScope = value; } }
    public bool            SizePositionAspectLock       { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }
    public bool            EnableBlanking               { get { return _enableBlanking; } set { _enableBlanking = value; } }
    public int             HorzSize                     { get { return _horzSize; } set { _horzSize = value; } }
    public int             VertSize                     { get { return _vertSize; } set { _vertSize = value; } }
    public int             BlankingT                    { get { return _blankingT; } set { _blankingT = value; } }
    public int             BlankingB                    { get { return _blankingB; } set { _blankingB = value; } }
    public int             BlankingL                    { get { return _blankingL; } set { _blankingL = value; } }
    public int             BlankingR                    { get { return _blankingR; } set { _blankingR = value; } }
    /// <summary>
    /// Setting these changes the current TOD values. TODSetting replies with them, and the next
    /// TODPreset save copies them into a row.
    /// </summary>
    public int             TodGlobal                    { get { return _todGlobal; } set { _todGlobal = value; } }
    public int             TodRed                       { get { return _todRed; } set { _todRed = value; } }
    public int             TodGreen                     { get { return _todGreen; } set { _todGreen = value; } }
    public int             TodBlue                      { get { return _todBlue; } set { _todBlue = value; } }
    public int             TodIR                        { get { return _todIR; } set { _todIR = value; } }
    public int             IrAddress                    { get { return _irAddress; } set { _irAddress = value; } }
    public CompensationMode CompensationMode            { get { return _compensationMode; } set { _compensationMode = value; } }
    public int             Compensation                 { get { return _compensation; } set { _compensation = value; } }
    public bool            Conditioning                 { get { return _conditioning; } set { _conditioning = value; } }
    public VerticalMode    VerticalMode                 { get { return _verticalMode; } set { _verticalMode = value; } }
    /// <summary>
    /// Network values are stored as given, with no address check, and persist across ResetDefaults.
    /// </summary>
    public string          ControlIP                    { get { return _controlIP; } set { _controlIP = value; } }
    public string          ControlSubnet                { get { return _controlSubnet; } set { _controlSubnet = value; } }
    public bool            ControlDHCP                  { get { return _controlDHCP; } set { _controlDHCP = value; } }
    public string          LanIP                        { get { return _lanIP; } set { _lanIP = value; } }
    public string          LanSubnet                    { get { return _lanSubnet; } set { _lanSubnet = value; } }
    public bool            LanDHCP                      { get { return _lanDHCP; } set { _lanDHCP = value; } }
    public bool            ScalerEnabled                { get { return _scalerEnabled; } set { _scalerEnabled = value; } }
    /// <summary>
    /// Coordinate and video strings accept any text, including null, which the next ResetDefaults
    /// replaces with its default.
    /// </summary>
    public string          ScalerCoordinates            { get { return _scalerCoords; } set { _scalerCoords = value; } }
    public string          VideoSoftwareVersion         { get { return _videoSoftwareVersion; } set { _videoSoftwareVersion = value; } }
    public string          VideoBoardId                 { get { return _videoBoardId; } set { _videoBoardId = value; } }
    public string          BlankingCoordinates          { get { return _blankingCoords; } set { _blankingCoords = value; } }
    #endregion    
  
    #endregion

    #region Constants
    #endregion    
  }
}
