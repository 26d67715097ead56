/*
 * Keeps a local copy of every setting of one projector model and moves those values to and from
 * the device. OnCommandSent stores each successful reply in the matching field. CreateReadPackets
 * builds query packets for a list of commands, and CreateWritePackets turns the current field
 * values back into set packets. The properties, the warp members and the group mappings only read
 * or change fields, so a change reaches the device only after write packets are built for its
 * command. GetCategoryParameters picks which commands a screen category covers, trimming lamp
 * entries by lamp count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan9303D
{
  /// <summary>
  /// The explicit interface members below can be reached only through an interface reference, not
  /// through a Projector variable. Because the class is sealed, its overrides of Is3DProjector,
  /// SupportsBlanking and the other capability flags are final for this model.
  /// </summary>
  public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IGroupProjector
  {
    #region Fields

    /// <summary>
    /// On write this value goes out as a string, picked from the CompensationMode value table by
    /// the enum's numeric value. OnCommandSent resolves the reply through the same list.
    /// </summary>
    private CompensationMode _compensationMode;
    /// <summary>
    /// Both the FrameMultiplier3D property and the group frame-rate mapping write this field.
    /// ResetDefaults sets it to X2, and it travels to and from the device as its integer value.
    /// </summary>
    private FrameMultiplier3D _3dFrameMultiplier;
    /// <summary>
    /// This value is exchanged as text from the FormatterPattern value table. GetEnumValue matches
    /// it on read, and the enum value indexes the same table on write.
    /// </summary>
    private FormatterPattern _formatterPattern;
    private BlackLevelOffset _blackLevelOffset;
    private DigitalColorSpace _digitalColorSpace;
    private DigitalRange _digitalRange;
    private ComponentColorSpace _componentColorSpace;
    /// <summary>
    /// This field backs the ComponentSyncType property and the ComponentSyncType command, and it is
    /// reset to ThreeWire.
    /// </summary>
    private ComponentSyncType _componentMode;
    private SynchPolarity3D _3dSynchPolarity;
    /// <summary>
    /// Despite the field name, this holds the Latency value: it backs the Latency property and the
    /// Latency command, and it is reset to LowLatency.
    /// </summary>
    private Latency _displayMode;
    private EdgeBlendBlending _edgeBlendBlending;
    private Dominance3D _3dDominance;
    private Format3D _3dFormat;
    private DarkTime3D _3dDarkTime;

    /// <summary>
    /// The device sends and receives this as its integer value, and it is reset to Off. The public
    /// GeometryEngine property reads and writes it directly.
    /// </summary>
    private GeometryEngine _geometryEngine;
    /// <summary>
    /// Three paths write this field: the TestPattern property, the TestPattern reply and the group
    /// test-pattern mapping. ResetDefaults sets it to GreyVBars.
    /// </summary>
    private TestPattern _testPattern;
    private ColorTemp _colorTemp;
    private AspectRatio _aspectRatio;
    private Orientation _orientation;
    private DviPort _dviPort;
    private Overscan _overScan;
    private PipInput _pipInput;
    private PipMode _pipMode;
    private PipSize _pipSize;
    private PipPosition _pipPosition;
    private SystemConfig _systemConfig;
    private Stream3GSDI _3gsdiStream;
    /// <summary>
    /// Four paths write this field: the GamutTable property, the Gamut reply, the group
    /// colour-temperature mapping and the group gamut mapping. All four share one value.
    /// </summary>
    private Gamut _gamutTable;
    private Gamma _gamma;
    /// <summary>
    /// These four levels back LtiLevel, CtiLevel, TrnrLevel and MnrLevel, go over the wire as their
    /// integer values, and reset to Off.
    /// </summary>
    private LumaSharpness _ltiLevel;
    private ChromaSharpness _ctiLevel;
    private RecursiveNR _trnrLevel;
    private MosquitoNR _mnrLevel;
    /// <summary>
    /// The SizePosScope value is sent as text taken from its value table by enum index. The reply
    /// is resolved through the same list.
    /// </summary>
    private SizePosScope _sizePosScope;
    /// <summary>
    /// VerticalMode is exchanged as text. GetEnumValue matches it against the value table on read,
    /// and the enum value indexes that table on write.
    /// </summary>
    private VerticalMode _verticalMode;

    /// <summary>
    /// The warp input is exchanged as text through the WarpInput value table. The
    /// IReonVXWarpProjector.WarpInput member reads and writes this same field.
    /// </summary>
    private WarpInput _warpInput;
    private WarpSlot _warpSlot;

    /// <summary>
    /// Each stage is filled only from the Lamp1Status to Lamp4Status replies and is exposed
    /// read-only. CreateWritePackets has no case for the lamp status commands, so these values are
    /// never sent to the device.
    /// </summary>
    private LampStage _lamp1Stage;
    private LampStage _lamp2Stage;
    private LampStage _lamp3Stage;
    private LampStage _lamp4Stage;

    /// <summary>
    /// These version and board strings come only from replies and are read-only to callers.
    /// ResetDefaults sets them to empty only while they are still null, so a reset keeps values
    /// already read.
    /// </summary>
    private string _swVersion;
    private string _fwVersion;
    private string _fwVersion3d;
    private string _romVersion;
    private string _lensVersion;
    private string _boardID;
    private string _boardID3d;
    private string _seqVersion;

    /// <summary>
    /// Lamp hours are stored as the raw reply text, unlike the start counts, which are read as
    /// integers. None of these values is written back to the device.
    /// </summary>
    private string _lamp1SerialNo;
    private string _lamp2SerialNo;
    private string _lamp3SerialNo;
    private string _lamp4SerialNo;
    private string _lamp1Hours;
    private string _lamp2Hours;
    private string _lamp3Hours;
    private string _lamp4Hours;

    /// <summary>
    /// The control network settings are exchanged as plain strings and a bool. The code does not
    /// parse or check the address format.
    /// </summary>
    private string _controlIP;
    private string _controlSubnet;

    /// <summary>
    /// This address also serves as the warp connection address through IWarpProjector.ConnectionIP.
    /// Until a LanIP reply arrives it is empty, because ResetDefaults fills a null value with an
    /// empty string.
    /// </summary>
    private string _lanIP;
    private string _lanSubnet;

    /// <summary>
    /// System.Drawing.Point is a struct, so OnCommandSent can set X or Y on these fields in place.
    /// Each coordinate has its own command: a Corner4ULX reply changes only _4cornerUL.X and leaves
    /// Y as it was last read.
    /// </summary>
    private Point _4cornerUL;
    private Point _4cornerUR;
    private Point _4cornerLL;
    private Point _4cornerLR;

    /// <summary>
    /// These points pair with the EdgeBlendBLUX1..Y4 commands. X1/Y1 fill the TL point, 2 the TR
    /// point, 3 the BL point and 4 the BR point, one coordinate per reply.
    /// </summary>
    private Point _edgeBlendBluReducedTLXY1;
    private Point _edgeBlendBluReducedTRXY2;
    private Point _edgeBlendBluReducedBLXY3;
    private Point _edgeBlendBluReducedBRXY4;

    /// <summary>
    /// This holds a raw numeric input code rather than an enum. The group mapping stores codes 0 to
    /// 11, and both Input2D and Input3D packets send the value unchanged.
    /// </summary>
    private int _input;
    /// <summary>
    /// This value is sent for either Lamp2Mode or Lamp4Mode, whichever the Lamps category listed.
    /// It is filled back only from the LampMode reply.
    /// </summary>
    private int _lampMode;
    /// <summary>
    /// The 3D sync offset is exchanged as a plain integer with no range check here. ResetDefaults
    /// sets it to 0.
    /// </summary>
    private int _3dSynchOffset;

    private int _brightness;
    private int _contrast;

    private int _hue;
    private int _saturation;
    private int _sharpness;
    private int _redLift;
    private int _greenLift;
    private int _blueLift;

    private int _redGain;
    private int _greenGain;
    private int _blueGain;

    private int _horzPosition;
    private int _vertPosition;

    private int _horzKeystone;
    private int _vertKeystone;
    private int _pinBarrel;
    private int _rotation;

    private int _vgaSamples;
    private int _vgaPhase;

    /// <summary>
    /// Both picture-in-picture positions reset to 50 rather than 0. They are sent as plain integers
    /// through PipHPosition and PipVPosition.
    /// </summary>
    private int _pipHposition;
    private int _pipVposition;

    private int _detail;
    private int _scurvePower;

    /// <summary>
    /// Both temperatures are parsed from reply text in OnCommandSent rather than read as integers.
    /// They are read-only to callers and have no write case.
    /// </summary>
    private int _inletTemp;
    private int _dmdTemp;

    /// <summary>
    /// Lamp power resets to 100 and is sent as a plain integer through the LampPower command.
    /// </summary>
    private int _lampPower;

    /// <summary>
    /// The start counts are filled from the Lamp1Starts to Lamp4Starts replies and exposed
    /// read-only under the LampNStarts property names.
    /// </summary>
    private int _lamp1Strikes;
    private int _lamp2Strikes;
    private int _lamp3Strikes;
    private int _lamp4Strikes;

    /// <summary>
    /// The edge-blend widths for each side are exchanged one command per side as plain integers.
    /// All four reset to 0.
    /// </summary>
    private int _edgeBlendT;
    private int _edgeBlendB;
    private int _edgeBlendL;
    private int _edgeBlendR;

    /// <summary>
    /// The per-region values are exchanged one command each. EdgeBlendBLUMiddleLeft and
    /// EdgeBlendBLUMiddleRight fill the ML and MR fields.
    /// </summary>
    private int _edgeBlendBluT;
    private int _edgeBlendBluTL;
    private int _edgeBlendBluTR;
    private int _edgeBlendBluB;
    private int _edgeBlendBluBL;
    private int _edgeBlendBluBR;
    private int _edgeBlendBluUnblended;
    private int _edgeBlendBluML;
    private int _edgeBlendBluMR;

    /// <summary>
    /// The array size resets to 1 by 1 with both set indexes at 0. All four array commands are
    /// appended to every edge-blend category list in GetCategoryParameters.
    /// </summary>
    private int _arrayWidth;
    private int _arrayHeight;
    private int _arrayHSet;
    private int _arrayVSet;

    /// <summary>
    /// This flag travels as the integer 1 or 0 rather than as a bool. A reply of 1 gives true and
    /// any other number gives false.
    /// </summary>
    private bool _ccsEnabled;
    private bool _dviBoostEq;
    private bool _3dEnable;

    /// <summary>
    /// All three DMD flags reset to true and are exchanged as bools through RedDmd, GreenDmd and
    /// BlueDmd.
    /// </summary>
    private bool _redDMD;
    private bool _greenDMD;
    private bool _blueDMD;
    private bool _identify;
    private bool _freeze;

    private bool _segmentation;

    /// <summary>
    /// Size and position enable and the aspect lock are exchanged as bools. ResetDefaults turns
    /// enable off and aspect lock on.
    /// </summary>
    private bool _sizeposEnable;
    private bool _sizePosAspectLock;
    private bool _enableBlanking;

    private bool _conditioning;

    private bool _controlDHCP;
    private bool _lanDHCP;

    /// <summary>
    /// Warp freeze and overlay are exchanged with the device as bools. The warp interface reads and
    /// writes them through its explicit members.
    /// </summary>
    private bool _warpFreeze;
    private bool _warpOverlay;

    private bool _warpEnabled;

    /// <summary>
    /// The three gamma arrays are allocated once in Init and no other code in the class assigns
    /// them. References handed out by McgdData, Tcgd1Data and Tcgd2Data therefore stay valid:
    /// replies copy into them and ResetDefaults zeroes them in place.
    /// </summary>
    private float[] _mcgdData;
    private float[] _tcgd1Data;
    private float[] _tcgd2Data;

    /// <summary>
    /// Horizontal and vertical size reset to 100. They are exchanged through HSize and VSize as
    /// plain integers.
    /// </summary>
    private int _horzSize;
    private int _vertSize;

    private int _blankingT;
    private int _blankingB;
    private int _blankingL;
    private int _blankingR;

    private int _irAddress;
    private int _compensation;

    // Constants

    private const int MCGD_TABLE_SIZE = 8;
    /// <summary>
    /// A reply longer than this is cut to 14 values on copy. Only a reply of exactly 14 values has
    /// its pairs at 6-7 and 12-13 swapped.
    /// </summary>
    private const int TCGD_TABLE_SIZE = 14;
    /// <summary>
    /// This fixed TCP port is reported through IWarpProjector.ConnectionPort alongside the LAN
    /// address.
    /// </summary>
    private const int WARP_IP_PORTNO = 30000;

    #endregion

    #region Constructor

    /// <summary>
    /// Both constructors finish in Init, so the model type, gamma arrays and default values are
    /// always set before the object is used.
    /// </summary>
    public Projector()
    {
      Init();
    }

    /// <summary>
    /// The base constructor receives the information object first. Init then runs, and
    /// ResetDefaults overwrites only this class's own fields.
    /// </summary>
    public Projector(ProjectorInformation information)
      : base(information)
    {
      Init();
    }

    /// <summary>
    /// Order matters here: the arrays must be allocated before ResetDefaults. ResetDefaults clears
    /// them with Array.Clear, which throws ArgumentNullException on a null array.
    /// </summary>
    private void Init()
    {
      // This tags the instance with its model type before any defaults are applied.
      InitModel(ModelType.Titan9303D);

      _mcgdData = new float[MCGD_TABLE_SIZE];
      _tcgd1Data = new float[TCGD_TABLE_SIZE];
      _tcgd2Data = new float[TCGD_TABLE_SIZE];

      ResetDefaults();
    }

    #endregion

    #region IWarpProjector

    /// <summary>
    /// The warp enable flag lives only in this class and has no read or write command.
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
    /// The processor and connection type are fixed for this model: a ReonVX processor reached over
    /// TCP/IP at ConnectionIP and ConnectionPort.
    /// </summary>
    WarpProcessor IWarpProjector.Processor
    {
      get
      {
        return WarpProcessor.ReonVX;
      }
    }

    WarpConnectionType IWarpProjector.ConnectionType
    {
      get
      {
        return WarpConnectionType.TcpIP;
      }
    }

    /// <summary>
    /// This returns the LAN address, the same value filled by the LanIP reply and the LanIP
    /// property. It is empty until one of those sets it.
    /// </summary>
    string IWarpProjector.ConnectionIP
    {
      get
      {
        return _lanIP;
      }
    }

    int IWarpProjector.ConnectionPort
    {
      get
      {
        return WARP_IP_PORTNO;
      }
    }

    /// <summary>
    /// TCP/IP is the only connection type, so the serial port name is always empty and assigned
    /// values are discarded.
    /// </summary>
    string IWarpProjector.ComPort
    {
      get
      {
        return string.Empty;
      }
      set
      {
        // nothing to do.
      }
    }

    /// <summary>
    /// This always reports overlay support, which matches the WarpOverlay member exchanged through
    /// the WarpOverlay command.
    /// </summary>
    bool IWarpProjector.SupportsOverlay
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// This public property also serves the warp interface without explicit implementation and
    /// reads and writes _geometryEngine directly.
    /// </summary>
    public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
    {
      get
      {
        return _geometryEngine;
      }
      set
      {
        _geometryEngine = value;
      }
    }

    /// <summary>
    /// These explicit members read and write the same fields that the WarpInput, WarpOverlay and
    /// WarpFreeze commands fill and send.
    /// </summary>
    WarpInput IReonVXWarpProjector.WarpInput
    {
      get
      {
        return _warpInput;
      }
      set
      {
        _warpInput = value;
      }
    }

    bool IReonVXWarpProjector.WarpOverlay
    {
      get
      {
        return _warpOverlay;
      }
      set
      {
        _warpOverlay = value;
      }
    }

    bool IReonVXWarpProjector.WarpFreeze
    {
      get
      {
        return _warpFreeze;
      }
      set
      {
        _warpFreeze = value;
      }
    }
    #endregion

    #region IGroupProjector

    /// <summary>
    /// This only updates the cached flag. The projector changes once write packets for Enable3D are
    /// built and sent, since CreateWritePackets reads this field.
    /// </summary>
    void IGroupProjector.SetGroup3DEnable(bool enabled)
    {
      _3dEnable = enabled;
    }

    /// <summary>
    /// The group-wide name is translated into this model's TestPattern value: ColourBar becomes
    /// SMPTE and Black becomes BlackField. A value not listed leaves the current pattern unchanged.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
    {
      switch (parameter)
      {
        case GroupTestPattern.AlignmentGrid:
          _testPattern = TestPattern.AlignmentGrid;
          break;
        case GroupTestPattern.Black:
          _testPattern = TestPattern.BlackField;
          break;
        case GroupTestPattern.CheckerBoard:
          _testPattern = TestPattern.CheckerBoard;
          break;
        case GroupTestPattern.ColourBar:
          _testPattern = TestPattern.SMPTE;
          break;
        case GroupTestPattern.GreyHorizontal:
          _testPattern = TestPattern.GreyHBars;
          break;
        case GroupTestPattern.GreyVertical:
          _testPattern = TestPattern.GreyVBars;
          break;
        case GroupTestPattern.White:
          _testPattern = TestPattern.WhiteField;
          break;
      }
    }

    /// <summary>
    /// This returns a fixed numeric code per group pattern without reading any field; for example,
    /// CheckerBoard gives 6. Any value not listed gives -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
    {
      switch (parameter)
      {
        case GroupTestPattern.AlignmentGrid:
          return 3;
        case GroupTestPattern.Black:
          return 8;
        case GroupTestPattern.CheckerBoard:
          return 6;
        case GroupTestPattern.ColourBar:
          return 5;
        case GroupTestPattern.GreyHorizontal:
          return 1;
        case GroupTestPattern.GreyVertical:
          return 0;
        case GroupTestPattern.White:
          return 7;
      }
      return -1;
    }

    /// <summary>
    /// The numeric input code goes straight into _input. For example, HDMI1 stores 7, and the next
    /// Input2D or Input3D packet sends that 7. Values not listed leave _input as it was.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupInput parameter)
    {
      switch (parameter)
      {
        case GroupInput.Component1:
          _input = 3;
          break;
        case GroupInput.CVBS1:
          _input = 0;
          break;
        case GroupInput.CVBS2:
          _input = 1;
          break;
        case GroupInput.DVI:
          _input = 6;
          break;
        case GroupInput.HDMI1:
          _input = 7;
          break;
        case GroupInput.SDI3G:
          _input = 5;
          break;
        case GroupInput.SVideo:
          _input = 2;
          break;
        case GroupInput.TestPattern:
          _input = 8;
          break;
        case GroupInput.VGA:
          _input = 4;
          break;
        case GroupInput.MainDVI:
          _input = 9;
          break;
        case GroupInput.SubHDMI:
          _input = 10;
          break;
        case GroupInput.DualPipe:
          _input = 11;
          break;
      }
    }

    /// <summary>
    /// This returns the same codes the setter stores, so GetGroupParameter(HDMI1) gives 7, equal to
    /// _input after SetGroupParameter(HDMI1). Unknown values give -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupInput parameter)
    {
      switch (parameter)
      {
        case GroupInput.Component1:
          return 3;
        case GroupInput.CVBS1:
          return 0;
        case GroupInput.CVBS2:
          return 1;
        case GroupInput.DVI:
          return 6;
        case GroupInput.HDMI1:
          return 7;
        case GroupInput.SDI3G:
          return 5;
        case GroupInput.SVideo:
          return 2;
        case GroupInput.TestPattern:
          return 8;
        case GroupInput.VGA:
          return 4;
        case GroupInput.MainDVI:
          return 9;
        case GroupInput.SubHDMI:
          return 10;
        case GroupInput.DualPipe:
          return 11;
      }
      return -1;
    }

    /// <summary>
    /// Each group orientation maps to the model orientation of the same name. Values not listed
    /// leave _orientation unchanged.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
    {
      switch (parameter)
      {
        case GroupOrientation.DesktopFront:
          _orientation = Orientation.DesktopFront;
          break;
        case GroupOrientation.DesktopRear:
          _orientation = Orientation.DesktopRear;
          break;
        case GroupOrientation.CeilingFront:
          _orientation = Orientation.CeilingFront;
          break;
        case GroupOrientation.CeilingRear:
          _orientation = Orientation.CeilingRear;
          break;
      }
    }

    /// <summary>
    /// The codes do not follow declaration order: DesktopFront is 0, CeilingFront 1, DesktopRear 2
    /// and CeilingRear 3. Unmatched values return -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
    {
      switch (parameter)
      {
        case GroupOrientation.DesktopFront:
          return 0;
        case GroupOrientation.DesktopRear:
          return 2;
        case GroupOrientation.CeilingFront:
          return 1;
        case GroupOrientation.CeilingRear:
          return 3;
      }
      return -1;
    }

    /// <summary>
    /// Each group gamma maps to the model gamma of the same name. Values not listed leave _gamma
    /// unchanged.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupGamma parameter)
    {
      switch (parameter)
      {
        case GroupGamma.G10:
          _gamma = Gamma.G10;
          break;
        case GroupGamma.G18:
          _gamma = Gamma.G18;
          break;
        case GroupGamma.G20:
          _gamma = Gamma.G20;
          break;
        case GroupGamma.G22:
          _gamma = Gamma.G22;
          break;
        case GroupGamma.G24:
          _gamma = Gamma.G24;
          break;
        case GroupGamma.G26:
          _gamma = Gamma.G26;
          break;
        case GroupGamma.G28:
          _gamma = Gamma.G28;
          break;
      }
    }

    /// <summary>
    /// The codes run from 0 to 6 in order, from G10 up to G28. Any other value gives -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupGamma parameter)
    {
      switch (parameter)
      {
        case GroupGamma.G10:
          return 0;
        case GroupGamma.G18:
          return 1;
        case GroupGamma.G20:
          return 2;
        case GroupGamma.G22:
          return 3;
        case GroupGamma.G24:
          return 4;
        case GroupGamma.G26:
          return 5;
        case GroupGamma.G28:
          return 6;
      }
      return -1;
    }

    /// <summary>
    /// Group colour temperatures are stored in _gamutTable under the same five kelvin names the
    /// gamut overload uses. Unlisted values change nothing.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
    {
      switch (parameter)
      {
        case GroupColorTemp.C3200K:
          _gamutTable = Gamut.C3200K;
          break;
        case GroupColorTemp.C5400K:
          _gamutTable = Gamut.C5400K;
          break;
        case GroupColorTemp.C6500K:
          _gamutTable = Gamut.C6500K;
          break;
        case GroupColorTemp.C8000K:
          _gamutTable = Gamut.C8000K;
          break;
        case GroupColorTemp.C9000K:
          _gamutTable = Gamut.C9000K;
          break;
      }
    }

    /// <summary>
    /// These codes are 3 to 7 for 3200K up to 9000K, the same numbers the gamut overload returns
    /// for the same names.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
    {
      switch (parameter)
      {
        case GroupColorTemp.C3200K:
          return 3;
        case GroupColorTemp.C5400K:
          return 4;
        case GroupColorTemp.C6500K:
          return 5;
        case GroupColorTemp.C8000K:
          return 6;
        case GroupColorTemp.C9000K:
          return 7;
      }
      return -1;
    }

    /// <summary>
    /// Each group gamut maps to the model gamut of the same name, covering the kelvin entries,
    /// HDTV, SDTV, Peak and the two user tables.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupGamut parameter)
    {
      switch (parameter)
      {
        case GroupGamut.C3200K:
          _gamutTable = Gamut.C3200K;
          break;
        case GroupGamut.C5400K:
          _gamutTable = Gamut.C5400K;
          break;
        case GroupGamut.C6500K:
          _gamutTable = Gamut.C6500K;
          break;
        case GroupGamut.C8000K:
          _gamutTable = Gamut.C8000K;
          break;
        case GroupGamut.C9000K:
          _gamutTable = Gamut.C9000K;
          break;
        case GroupGamut.HDTV:
          _gamutTable = Gamut.HDTV;
          break;
        case GroupGamut.Peak:
          _gamutTable = Gamut.Peak;
          break;
        case GroupGamut.SDTV:
          _gamutTable = Gamut.SDTV;
          break;
        case GroupGamut.User1:
          _gamutTable = Gamut.User1;
          break;
        case GroupGamut.User2:
          _gamutTable = Gamut.User2;
          break;
      }
    }

    /// <summary>
    /// Peak is 0, HDTV 1 and SDTV 2, the kelvin tables are 3 to 7 and User1 and User2 are 8 and 9.
    /// An unknown value gives -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupGamut parameter)
    {
      switch (parameter)
      {
        case GroupGamut.C3200K:
          return 3;
        case GroupGamut.C5400K:
          return 4;
        case GroupGamut.C6500K:
          return 5;
        case GroupGamut.C8000K:
          return 6;
        case GroupGamut.C9000K:
          return 7;
        case GroupGamut.HDTV:
          return 1;
        case GroupGamut.Peak:
          return 0;
        case GroupGamut.SDTV:
          return 2;
        case GroupGamut.User1:
          return 8;
        case GroupGamut.User2:
          return 9;
      }
      return -1;
    }

    /// <summary>
    /// Each group 3D format maps to the model format of the same name. The value later goes out as
    /// text from the Format3D value table.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
    {
      switch (parameter)
      {
        case GroupFormat3D.Auto:
          _3dFormat = Format3D.Auto;
          break;
        case GroupFormat3D.FramePack:
          _3dFormat = Format3D.FramePack;
          break;
        case GroupFormat3D.Sequential:
          _3dFormat = Format3D.Sequential;
          break;
        case GroupFormat3D.SideBySide:
          _3dFormat = Format3D.SideBySide;
          break;
        case GroupFormat3D.TopAndBottom:
          _3dFormat = Format3D.TopAndBottom;
          break;
      }
    }

    /// <summary>
    /// The codes are Auto 0, Sequential 1, FramePack 2, TopAndBottom 3 and SideBySide 4, so they
    /// are not in declaration order. An unknown value gives -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
    {
      switch (parameter)
      {
        case GroupFormat3D.Auto:
          return 0;
        case GroupFormat3D.FramePack:
          return 2;
        case GroupFormat3D.Sequential:
          return 1;
        case GroupFormat3D.SideBySide:
          return 4;
        case GroupFormat3D.TopAndBottom:
          return 3;
      }
      return -1;
    }

    /// <summary>
    /// X1, X2 and X3 map to the same-named multipliers. Anything else leaves the current multiplier
    /// unchanged.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
    {
      switch (parameter)
      {
        case GroupFrameRate3D.X1:
          _3dFrameMultiplier = FrameMultiplier3D.X1;
          break;
        case GroupFrameRate3D.X2:
          _3dFrameMultiplier = FrameMultiplier3D.X2;
          break;
        case GroupFrameRate3D.X3:
          _3dFrameMultiplier = FrameMultiplier3D.X3;
          break;
      }
    }

    /// <summary>
    /// X1 gives 0, X2 gives 1 and X3 gives 2. Anything else gives -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
    {
      switch (parameter)
      {
        case GroupFrameRate3D.X1:
          return 0;
        case GroupFrameRate3D.X2:
          return 1;
        case GroupFrameRate3D.X3:
          return 2;
      }
      return -1;
    }

    /// <summary>
    /// The group names use the µs spelling while the model names use us. Each maps to the matching
    /// duration.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
    {
      switch (parameter)
      {
        case GroupDarkTime3D.t0µs:
          _3dDarkTime = DarkTime3D.t0us;
          break;
        case GroupDarkTime3D.t650µs:
          _3dDarkTime = DarkTime3D.t650us;
          break;
        case GroupDarkTime3D.t1300µs:
          _3dDarkTime = DarkTime3D.t1300us;
          break;
        case GroupDarkTime3D.t7500µs:
          _3dDarkTime = DarkTime3D.t7500us;
          break;
      }
    }

    /// <summary>
    /// The dark times map to codes 0 to 3 from shortest to longest. Unmatched values give -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
    {
      switch (parameter)
      {
        case GroupDarkTime3D.t0µs:
          return 0;
        case GroupDarkTime3D.t650µs:
          return 1;
        case GroupDarkTime3D.t1300µs:
          return 2;
        case GroupDarkTime3D.t7500µs:
          return 3;
      }
      return -1;
    }

    /// <summary>
    /// Left and Right map straight across. Any other value leaves dominance unchanged.
    /// </summary>
    void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
    {
      switch (parameter)
      {
        case GroupDominance3D.Left:
          _3dDominance = Dominance3D.Left;
          break;
        case GroupDominance3D.Right:
          _3dDominance = Dominance3D.Right;
          break;
      }
    }

    /// <summary>
    /// Left gives 0 and Right gives 1. Anything else gives -1.
    /// </summary>
    int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
    {
      switch (parameter)
      {
        case GroupDominance3D.Left:
          return 0;
        case GroupDominance3D.Right:
          return 1;
      }
      return -1;
    }


    #endregion

    #region Properties

    /// <summary>
    /// This matches the two TCGD tables held here, Tcgd1Data and Tcgd2Data.
    /// </summary>
    public int TcgdCount
    {
      get
      {
        return 2;
      }
    }

    /// <summary>
    /// This returns the live array, not a copy. Edits made through it are what the next MCGDData
    /// write packet formats.
    /// </summary>
    public float[] McgdData
    {
      get
      {
        return _mcgdData;
      }
    }

    /// <summary>
    /// This is the live 14-entry table, already stored in the swapped order produced by
    /// OnCommandSent.
    /// </summary>
    public float[] Tcgd1Data
    {
      get
      {
        return _tcgd1Data;
      }
    }

    public float[] Tcgd2Data
    {
      get
      {
        return _tcgd2Data;
      }
    }

    #endregion

    #region OnEvents

    /// <summary>
    /// Every reply comes through here. Only data packets without the error flag update state, and
    /// each command updates only its own field. base.OnCommandSent runs afterwards in every case,
    /// including error and non-data replies, so base handlers see the new value.
    /// </summary>
    protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
    {
      if ((e.Response.IsDataPacket) && (!e.Response.IsError))
      {
        // This local array is shared by the three gamma-table cases below.
        float[] tcgd;

        switch (e.Response.Command)
        {
          case ProjectorCommand.Input:
            // The value is stored as the raw integer, so it can be compared directly with the
            // codes from the group input mapping.
            _input = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.TestPattern:
            // Enum fields are cast straight from the integer, so a number with no named member is
            // still stored as it is.
            _testPattern = (TestPattern)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Brightness:
            _brightness = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Contrast:
            _contrast = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Gamma:
            _gamma = (Gamma)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Hue:
            _hue = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Saturation:
            _saturation = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.BlackLevelOffset:
            _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Sharpness:
            _sharpness = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.ColorTemp:
            _colorTemp = (ColorTemp)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.RedLift:
            _redLift = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.GreenLift:
            _greenLift = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.BlueLift:
            _blueLift = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.RedGain:
            _redGain = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.GreenGain:
            _greenGain = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.BlueGain:
            _blueGain = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.AspectRatio:
            _aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.HPosition:
            _horzPosition = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.VPosition:
            _vertPosition = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.GeometryEngine:
            _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.HKeyStone:
            _horzKeystone = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.VKeyStone:
            _vertKeystone = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.PinBarrel:
            _pinBarrel = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4ULX:
            // Each corner coordinate arrives as its own reply and updates only one half of the
            // Point.
            _4cornerUL.X = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4ULY:
            _4cornerUL.Y = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4URX:
            _4cornerUR.X = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4URY:
            _4cornerUR.Y = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LLX:
            _4cornerLL.X = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LLY:
            _4cornerLL.Y = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LRX:
            _4cornerLR.X = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LRY:
            _4cornerLR.Y = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Rotation:
            _rotation = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.WarpSlot:
            _warpSlot = (WarpSlot)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Enable3D:
            // Bool replies are converted by GetBoolValue. The integer-coded CCS flag below is
            // handled differently.
            _3dEnable = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.FrameMultiplier3D:
            _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Format3D:
            // Format3D arrives as text, and GetEnumValue matches it against the command's value
            // table. CreateWritePackets later indexes the same table by the enum value, so table
            // order and enum order must line up.
            _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
            break;
          case ProjectorCommand.DarkTime3D:
            _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.SynchOffset3D:
            _3dSynchOffset = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.SynchPolarity3D:
            _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
            break;
          case ProjectorCommand.Dominance3D:
            _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
            break;
          case ProjectorCommand.LampMode:
            _lampMode = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.LampPower:
            _lampPower = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp1Hours:
            _lamp1Hours = e.Response.GetStringValue();
            break;
          case ProjectorCommand.Lamp2Hours:
            _lamp2Hours = e.Response.GetStringValue();
            break;
          case ProjectorCommand.Lamp3Hours:
            _lamp3Hours = e.Response.GetStringValue();
            break;
          case ProjectorCommand.Lamp4Hours:
            _lamp4Hours = e.Response.GetStringValue();
            break;
          case ProjectorCommand.Lamp1Starts:
            _lamp1Strikes = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp2Starts:
            _lamp2Strikes = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp3Starts:
            _lamp3Strikes = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp4Starts:
            _lamp4Strikes = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp1Serial:
            _lamp1SerialNo = e.Response.GetStringValue();
            break;
          case ProjectorCommand.Lamp2Serial:
            _lamp2SerialNo = e.Response.GetStringValue();
            break;
          case ProjectorCommand.Lamp3Serial:
            _lamp3SerialNo = e.Response.GetStringValue();
            break;
          case ProjectorCommand.Lamp4Serial:
            _lamp4SerialNo = e.Response.GetStringValue();
            break;
          case ProjectorCommand.Orientation:
            _orientation = (Orientation)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.DviBoostEq:
            _dviBoostEq = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.DigitalColorSpace:
            _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.DigitalRange:
            _digitalRange = (DigitalRange)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.DviPort:
            _dviPort = (DviPort)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.ComponentColorSpace:
            _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.ComponentSyncType:
            _componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Stream3GSDI:
            _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Shutter:
            // These go through the inherited properties instead of fields. GetStatusSettings sets
            // the same two properties from status polls.
            Shutter = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.Power:
            Power = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.SoftwareVersion:
            _swVersion = e.Response.GetStringValue();
            break;
          case ProjectorCommand.BoardID:
            _boardID = e.Response.GetStringValue();
            break;
          case ProjectorCommand.FirmwareVersion:
            _fwVersion = e.Response.GetStringValue();
            break;
          case ProjectorCommand.FactoryROMVersion:
            _romVersion = e.Response.GetStringValue();
            break;
          case ProjectorCommand.LensVersion:
            _lensVersion = e.Response.GetStringValue();
            break;
          case ProjectorCommand.BoardID3D:
            _boardID3d = e.Response.GetStringValue();
            break;
          case ProjectorCommand.FirmwareVersion3D:
            _fwVersion3d = e.Response.GetStringValue();
            break;
          case ProjectorCommand.SequenceVersion:
            _seqVersion = e.Response.GetStringValue();
            break;
          case ProjectorCommand.RedDmd:
            _redDMD = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.GreenDmd:
            _greenDMD = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.BlueDmd:
            _blueDMD = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.MCGDData:
            // At most 8 values are copied into the existing array. A shorter reply of, say, 5
            // values updates entries 0 to 4 and keeps entries 5 to 7 from before.
            tcgd = e.Response.GetFloatValues(',');
            Array.Copy(tcgd, _mcgdData, Math.Min(tcgd.Length, MCGD_TABLE_SIZE));
            break;
          case ProjectorCommand.TCGD1Data:
            tcgd = e.Response.GetFloatValues(',');
            // Only for exactly 14 values, entries 6-7 trade places with 12-13 before storing.
            // Values a0 to a13 are stored with a12 and a13 at indexes 6 and 7, and a6 and a7 at 12
            // and 13. Any other length is copied unswapped.
            if (tcgd.Length == TCGD_TABLE_SIZE)
            {
              float temp1 = tcgd[6];
              float temp2 = tcgd[7];
              tcgd[6] = tcgd[12];
              tcgd[7] = tcgd[13];
              tcgd[12] = temp1;
              tcgd[13] = temp2;
            }
            Array.Copy(tcgd, _tcgd1Data, Math.Min(tcgd.Length, TCGD_TABLE_SIZE));
            break;
          case ProjectorCommand.TCGD2Data:
            tcgd = e.Response.GetFloatValues(',');
            // The second table gets the same 6-7 and 12-13 swap under the same 14-value condition.
            if (tcgd.Length == TCGD_TABLE_SIZE)
            {
              float temp1 = tcgd[6];
              float temp2 = tcgd[7];
              tcgd[6] = tcgd[12];
              tcgd[7] = tcgd[13];
              tcgd[12] = temp1;
              tcgd[13] = temp2;
            }
            Array.Copy(tcgd, _tcgd2Data, Math.Min(tcgd.Length, TCGD_TABLE_SIZE));
            break;
          case ProjectorCommand.Gamut:
            _gamutTable = (Gamut)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.FormatterPattern:
            _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
            break;
          case ProjectorCommand.Indentify:
            _identify = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.Freeze:
            _freeze = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.InLetTemp:
            // Only the text before the first '?' is kept. A reply of "41?x" stores 41 and "41"
            // also stores 41. Text that int.Parse rejects, such as "--", throws inside the try and
            // leaves the previous reading in place.
            string inletText = e.Response.GetStringValue();
            int pos = inletText.IndexOf('?');
            try
            {
              if (pos >= 0)
              {
                _inletTemp = int.Parse(inletText.Substring(0, pos));
              }
              else
              {
                _inletTemp = int.Parse(inletText);
              }
            }
            catch
            {
            }
            break;
          case ProjectorCommand.DMDTemp:
            // The DMD temperature follows the same '?' truncation and silent parse-failure rule as
            // the inlet temperature.
            string dmdText = e.Response.GetStringValue();
            int dmdPos = dmdText.IndexOf('?');
            try
            {
              if (dmdPos >= 0)
              {
                _dmdTemp = int.Parse(dmdText.Substring(0, dmdPos));
              }
              else
              {
                _dmdTemp = int.Parse(dmdText);
              }
            }
            catch
            {
            }
            break;
          case ProjectorCommand.EdgeBlendLeft:
            _edgeBlendL = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendTop:
            _edgeBlendT = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendRight:
            _edgeBlendR = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBottom:
            _edgeBlendB = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUBottom:
            _edgeBlendBluB = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUBottomLeft:
            _edgeBlendBluBL = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUBottomRight:
            _edgeBlendBluBR = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUUnBlended:
            _edgeBlendBluUnblended = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUMiddleLeft:
            _edgeBlendBluML = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUMiddleRight:
            _edgeBlendBluMR = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUTop:
            _edgeBlendBluT = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUTopLeft:
            _edgeBlendBluTL = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUTopRight:
            _edgeBlendBluTR = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUX1:
            // The X1/Y1 to X4/Y4 replies each fill one coordinate of the four reduced-region
            // points.
            _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUY1:
            _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUX2:
            _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUY2:
            _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUX3:
            _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUY3:
            _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUX4:
            _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUY4:
            _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBlending:
            _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Segmentation:
            _segmentation = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.ArrayHeight:
            _arrayHeight = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.ArrayWidth:
            _arrayWidth = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.ArrayHSet:
            _arrayHSet = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.ArrayVSet:
            _arrayVSet = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.VGASamples:
            _vgaSamples = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.VGAPhase:
            _vgaPhase = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Overscan:
            _overScan = (Overscan)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.PipInput:
            _pipInput = (PipInput)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.PipMode:
            _pipMode = (PipMode)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.PipSize:
            _pipSize = (PipSize)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.PipPosition:
            _pipPosition = (PipPosition)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.PipHPosition:
            _pipHposition = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.PipVPosition:
            _pipVposition = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.SystemConfig:
            _systemConfig = (SystemConfig)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Detail:
            _detail = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.LumaSharpness:
            _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.ChromaSharpness:
            _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.RecursiveNR:
            _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.MosquitoNR:
            _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.CCSEnabled:
            // Only the integer 1 means enabled, so a reply of 2 or -1 stores false.
            _ccsEnabled = e.Response.GetIntegerValue() == 1 ? true : false;
            break;
          case ProjectorCommand.Latency:
            _displayMode = (Latency)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.SCurvePower:
            _scurvePower = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp1Status:
            _lamp1Stage = (LampStage)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp2Status:
            _lamp2Stage = (LampStage)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp3Status:
            _lamp3Stage = (LampStage)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp4Status:
            _lamp4Stage = (LampStage)e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.SizePosEnable:
            _sizeposEnable = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.SizePosScope:
            _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
            break;
          case ProjectorCommand.SizePosAspectLock:
            _sizePosAspectLock = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.HSize:
            _horzSize = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.VSize:
            _vertSize = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingEnable:
            _enableBlanking = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.BlankingTop:
            _blankingT = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingBottom:
            _blankingB = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingLeft:
            _blankingL = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingRight:
            _blankingR = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.IRAddress:
            _irAddress = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.CompensationMode:
            _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
            break;
          case ProjectorCommand.Compensation:
            _compensation = e.Response.GetIntegerValue();
            break;
          case ProjectorCommand.Conditioning:
            _conditioning = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.VerticalMode:
            // VerticalMode is decoded through its value table like the other text-coded enums.
            _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
            break;
          case ProjectorCommand.ControlIP:
            _controlIP = e.Response.GetStringValue();
            break;
          case ProjectorCommand.ControlSubnet:
            _controlSubnet = e.Response.GetStringValue();
            break;
          case ProjectorCommand.ControlDHCP:
            _controlDHCP = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.LanIP:
            _lanIP = e.Response.GetStringValue();
            break;
          case ProjectorCommand.LanSubnet:
            _lanSubnet = e.Response.GetStringValue();
            break;
          case ProjectorCommand.LanDHCP:
            _lanDHCP = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.WarpInput:
            // WarpInput is decoded through its value table. The warp interface then reads the
            // result.
            _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
            break;
          case ProjectorCommand.WarpFreeze:
            _warpFreeze = e.Response.GetBoolValue();
            break;
          case ProjectorCommand.WarpOverlay:
            _warpOverlay = e.Response.GetBoolValue();
            break;
        }
      }
      // This runs after the switch, so base handlers always see updated state, and they still run
      // when the reply was an error or not a data packet.
      base.OnCommandSent(sender, e);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Default values are restored without sending anything; the device keeps its own settings
    /// until write packets are built. Strings already read are replaced only when null, and the
    /// three gamma arrays are zeroed in place so outside references stay valid.
    /// </summary>
    public void ResetDefaults()
    {
      _3dFrameMultiplier = FrameMultiplier3D.X2;
      _formatterPattern = FormatterPattern.White;
      _blackLevelOffset = BlackLevelOffset.IRE;
      _digitalColorSpace = DigitalColorSpace.RGB;
      _digitalRange = DigitalRange.Full;
      _componentColorSpace = ComponentColorSpace.RGB;
      _componentMode = ComponentSyncType.ThreeWire;
      _3dSynchPolarity = SynchPolarity3D.Positive;
      _displayMode = Latency.LowLatency;
      _edgeBlendBlending = EdgeBlendBlending.Off;
      _3dDominance = Dominance3D.Left;
      _3dFormat = Format3D.Auto;
      _3dDarkTime = DarkTime3D.t0us;
      _geometryEngine = GeometryEngine.Off;
      // GreyVBars is the pattern the group mapping names GreyVertical, whose group code is 0.
      _testPattern = TestPattern.GreyVBars;
      _colorTemp = ColorTemp.C5500K;
      _aspectRatio = AspectRatio.Source;
      _orientation = Orientation.DesktopFront;
      _dviPort = DviPort.Digital;
      _overScan = Overscan.P0;
      _pipInput = PipInput.Composite1;
      _pipMode = PipMode.Off;
      _pipSize = PipSize.Small;
      _pipPosition = PipPosition.TopLeft;
      _systemConfig = SystemConfig.PIP;
      _3gsdiStream = Stream3GSDI.Stream1;
      // Peak is the gamut whose group code is 0.
      _gamutTable = Gamut.Peak;
      _ltiLevel = LumaSharpness.Off;
      _ctiLevel = ChromaSharpness.Off;
      _trnrLevel = RecursiveNR.Off;
      _mnrLevel = MosquitoNR.Off;

      // Point.Empty sets both coordinates to 0, so all corner and reduced-region points start at
      // the origin.
      _4cornerUL = Point.Empty;
      _4cornerUR = Point.Empty;
      _4cornerLL = Point.Empty;
      _4cornerLR = Point.Empty;

      _edgeBlendBluReducedTLXY1 = Point.Empty;
      _edgeBlendBluReducedTRXY2 = Point.Empty;
      _edgeBlendBluReducedBLXY3 = Point.Empty;
      _edgeBlendBluReducedBRXY4 = Point.Empty;

      _input = 0;
      _lampMode = 0;
      _3dSynchOffset = 0;

      _brightness = 0;
      _contrast = 0;

      // G10 is the gamma whose group code is 0.
      _gamma = Gamma.G10;
      _hue = 0;
      _saturation = 0;
      _sharpness = 0;
      _redLift = 0;
      _greenLift = 0;
      _blueLift = 0;

      _redGain = 0;
      _greenGain = 0;
      _blueGain = 0;

      _horzPosition = 0;
      _vertPosition = 0;

      _horzKeystone = 0;
      _vertKeystone = 0;
      _pinBarrel = 0;
      _rotation = 0;

      _vgaSamples = 0;
      _vgaPhase = 0;

      // The picture-in-picture position starts at 50 on both axes, unlike most integers here,
      // which start at 0.
      _pipHposition = 50;
      _pipVposition = 50;

      _detail = 0;
      _scurvePower = 0;

      _warpSlot = WarpSlot.Off;

      _inletTemp = 0;
      _dmdTemp = 0;

      // Lamp power starts at 100 rather than 0.
      _lampPower = 100;

      _lamp1Strikes = 0;
      _lamp2Strikes = 0;
      _lamp3Strikes = 0;
      _lamp4Strikes = 0;

      _edgeBlendT = 0;
      _edgeBlendB = 0;
      _edgeBlendL = 0;
      _edgeBlendR = 0;

      _edgeBlendBluT = 0;
      _edgeBlendBluTL = 0;
      _edgeBlendBluTR = 0;
      _edgeBlendBluB = 0;
      _edgeBlendBluBL = 0;
      _edgeBlendBluBR = 0;
      _edgeBlendBluUnblended = 0;
      _edgeBlendBluML = 0;
      _edgeBlendBluMR = 0;

      // The array starts at 1 by 1, so a single projector is not in an array.
      _arrayWidth = 1;
      _arrayHeight = 1;
      _arrayHSet = 0;
      _arrayVSet = 0;

      _ccsEnabled = false;
      _dviBoostEq = false;
      _3dEnable = false;

      _redDMD = true;
      _greenDMD = true;
      _blueDMD = true;

      _segmentation = false;

      _lamp1Stage = LampStage.Off;
      _lamp2Stage = LampStage.Off;
      _lamp3Stage = LampStage.Off;
      _lamp4Stage = LampStage.Off;

      _sizeposEnable = false;
      _sizePosScope = SizePosScope.Global;
      // Aspect lock starts on while size and position start disabled at 100 by 100.
      _sizePosAspectLock = true;

      _horzSize = 100;
      _vertSize = 100;

      _verticalMode = VerticalMode.Vertical;

      // These null checks make a reset after construction yield empty strings, while a later reset
      // keeps strings already received.
      if (_swVersion == null)
        _swVersion = string.Empty;
      if (_fwVersion == null)
        _fwVersion = string.Empty;
      if (_fwVersion3d == null)
        _fwVersion3d = string.Empty;
      if (_romVersion == null)
        _romVersion = string.Empty;
      if (_lensVersion == null)
        _lensVersion = string.Empty;
      if (_boardID == null)
        _boardID = string.Empty;
      if (_boardID3d == null)
        _boardID3d = string.Empty;
      if (_seqVersion == null)
        _seqVersion = string.Empty;

      if (_lamp1SerialNo == null)
        _lamp1SerialNo = string.Empty;
      if (_lamp2SerialNo == null)
        _lamp2SerialNo = string.Empty;
      if (_lamp3SerialNo == null)
        _lamp3SerialNo = string.Empty;
      if (_lamp4SerialNo == null)
        _lamp4SerialNo = string.Empty;
      if (_lamp1Hours == null)
        _lamp1Hours = string.Empty;
      if (_lamp2Hours == null)
        _lamp2Hours = string.Empty;
      if (_lamp3Hours == null)
        _lamp3Hours = string.Empty;
      if (_lamp4Hours == null)
        _lamp4Hours = string.Empty;

      if (_controlIP == null)
        _controlIP = string.Empty;
      if (_controlSubnet == null)
        _controlSubnet = string.Empty;

      if (_lanIP == null)
        _lanIP = string.Empty;
      if (_lanSubnet == null)
        _lanSubnet = string.Empty;

      // The arrays are cleared, not reallocated, so references handed out earlier keep pointing at
      // the zeroed data.
      Array.Clear(_mcgdData, 0, _mcgdData.Length);
      Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
      Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
    }

    /// <summary>
    /// Fixed lists are used for SystemConfig, Lamps and Input. The shared tables are extended for
    /// the edge-blend categories and trimmed for Information, and every other category falls back
    /// to ProjectorParameters. The read and write builders then filter out write-only and read-only
    /// entries.
    /// </summary>
    public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
    {
      List<ProjectorCommand> parameters = null;
      switch (category)
      {
        case CommandCategory.SystemConfig:
          parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
            ProjectorCommand.SystemConfig,
          });
          break;
        case CommandCategory.Lamps:
          // A lamp count of 0 or 1 lists only lamp 1 counters, and 2 lists lamps 1 and 2. A count
          // of 3 or more lists all four lamps and uses Lamp4Mode instead of Lamp2Mode. For
          // example, LampCount 3 also lists Lamp3Hours and Lamp4Hours.
          if (Information.LampCount <= 1)
          {
            parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
              ProjectorCommand.Lamp2Mode,
              ProjectorCommand.LampPower,
              ProjectorCommand.CompensationMode,
              ProjectorCommand.Compensation,
              ProjectorCommand.Conditioning,
              ProjectorCommand.Lamp1Hours,
              ProjectorCommand.Lamp1Starts,
              ProjectorCommand.Lamp1Serial,
            });
          }
          else
          {
            if (Information.LampCount <= 2)
            {
              parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                ProjectorCommand.Lamp2Mode,
                ProjectorCommand.LampPower,
                ProjectorCommand.CompensationMode,
                ProjectorCommand.Compensation,
                ProjectorCommand.Conditioning,
                ProjectorCommand.Lamp1Hours,
                ProjectorCommand.Lamp2Hours,
                ProjectorCommand.Lamp1Starts,
                ProjectorCommand.Lamp2Starts,
                ProjectorCommand.Lamp1Serial,
                ProjectorCommand.Lamp2Serial
              });
            }
            else
            {
              parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                ProjectorCommand.Lamp4Mode,
                ProjectorCommand.LampPower,
                ProjectorCommand.CompensationMode,
                ProjectorCommand.Compensation,
                ProjectorCommand.Conditioning,
                ProjectorCommand.Lamp1Hours,
                ProjectorCommand.Lamp2Hours,
                ProjectorCommand.Lamp3Hours,
                ProjectorCommand.Lamp4Hours,
                ProjectorCommand.Lamp1Starts,
                ProjectorCommand.Lamp2Starts,
                ProjectorCommand.Lamp3Starts,
                ProjectorCommand.Lamp4Starts,
                ProjectorCommand.Lamp1Serial,
                ProjectorCommand.Lamp2Serial,
                ProjectorCommand.Lamp3Serial,
                ProjectorCommand.Lamp4Serial
              });
            }
          }
          break;
        case CommandCategory.Input:
          // The choice depends on Is3DProjector. Input2D and Input3D both write the same _input
          // value in CreateWritePackets.
          if (!Is3DProjector)
          {
            parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
              ProjectorCommand.Input2D,
              ProjectorCommand.TestPattern,
            });
          }
          else
          {
            parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
              ProjectorCommand.Input3D,
              ProjectorCommand.TestPattern,
            });
          }
          break;
        case CommandCategory.EdgeBlendWidth:
        case CommandCategory.EdgeBlendBLU:
        case CommandCategory.EdgeBlendBLUR:
          // All three edge-blend categories get the four array commands appended after the shared
          // list, so array size and position travel with every edge-blend read or write.
          parameters = ProjectorParameters.GetParameters(category);
            parameters.Add(ProjectorCommand.ArrayWidth);
            parameters.Add(ProjectorCommand.ArrayHeight);
            parameters.Add(ProjectorCommand.ArrayVSet);
            parameters.Add(ProjectorCommand.ArrayHSet);
          break;
        case CommandCategory.Information:
          parameters = ProjectorParameters.GetParameters(category);
          // LampCount 1 removes serials 4, 3 and 2, and LampCount 3 removes 4 but keeps 3.
          // LampCount 4 removes none. List.Remove on an item that is absent returns false and does
          // not throw.
          if (Information.LampCount < 4)
          {
            parameters.Remove(ProjectorCommand.Lamp4Serial);
          }
          if (Information.LampCount < 3)
          {
            parameters.Remove(ProjectorCommand.Lamp3Serial);
          }
          if (Information.LampCount < 2)
          {
            parameters.Remove(ProjectorCommand.Lamp2Serial);
          }
          break;
        default:
          parameters = ProjectorParameters.GetParameters(category);
          break;
      }
      return parameters;
    }

    /// <summary>
    /// This returns the shared flag-based list without any model-specific changes.
    /// </summary>
    public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
    {
      return ProjectorParameters.GetParameters(flags);
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// One value-less query packet is built per command, addressed to MAC, and write-only commands
    /// are skipped. Packets follow the input order, and an empty input gives an empty array.
    /// Replies later arrive in OnCommandSent.
    /// </summary>
    protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
    {
      List<DataPacket> packets = new List<DataPacket>();

      for (int i = 0; i < parameters.Length; i++)
      {
        ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
        if (!info.WriteOnly)
        {
          packets.Add(new DataPacket(info.Command, MAC));
        }

      }
      return packets.ToArray();
    }

    /// <summary>
    /// One set packet is built per writable command from the current field value, in input order.
    /// Read-only commands and commands with no case below give no packet. For example, [Brightness,
    /// Lamp1Hours] can yield only the Brightness packet, since Lamp1Hours has no case.
    /// </summary>
    protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
    {
      List<DataPacket> packets = new List<DataPacket>();

      for (int i = 0; i < parameters.Length; i++)
      {
        ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
        if (!info.ReadOnly)
        {
          // This stays null for commands not listed in the switch, which the check at the end uses
          // to skip them.
          DataPacket packet = null;
          switch (parameters[i])
          {
            case ProjectorCommand.Input2D:
            // Both input commands send the same raw code, so the chosen category decides which
            // command name carries it.
            case ProjectorCommand.Input3D:
              packet = new DataPacket(info.Command, _input, MAC);
              break;
            case ProjectorCommand.TestPattern:
              packet = new DataPacket(info.Command, (int)_testPattern, MAC);
              break;
            case ProjectorCommand.Brightness:
              packet = new DataPacket(info.Command, _brightness, MAC);
              break;
            case ProjectorCommand.Contrast:
              packet = new DataPacket(info.Command, _contrast, MAC);
              break;
            case ProjectorCommand.Gamma:
              packet = new DataPacket(info.Command, (int)_gamma, MAC);
              break;
            case ProjectorCommand.Hue:
              packet = new DataPacket(info.Command, _hue, MAC);
              break;
            case ProjectorCommand.Saturation:
              packet = new DataPacket(info.Command, _saturation, MAC);
              break;
            case ProjectorCommand.BlackLevelOffset:
              packet = new DataPacket(info.Command, (int)_blackLevelOffset, MAC);
              break;
            case ProjectorCommand.Sharpness:
              packet = new DataPacket(info.Command, _sharpness, MAC);
              break;
            case ProjectorCommand.ColorTemp:
              packet = new DataPacket(info.Command, (int)_colorTemp, MAC);
              break;
            case ProjectorCommand.RedLift:
              packet = new DataPacket(info.Command, _redLift, MAC);
              break;
            case ProjectorCommand.GreenLift:
              packet = new DataPacket(info.Command, _greenLift, MAC);
              break;
            case ProjectorCommand.BlueLift:
              packet = new DataPacket(info.Command, _blueLift, MAC);
              break;
            case ProjectorCommand.RedGain:
              packet = new DataPacket(info.Command, _redGain, MAC);
              break;
            case ProjectorCommand.GreenGain:
              packet = new DataPacket(info.Command, _greenGain, MAC);
              break;
            case ProjectorCommand.BlueGain:
              packet = new DataPacket(info.Command, _blueGain, MAC);
              break;
            case ProjectorCommand.AspectRatio:
              packet = new DataPacket(info.Command, (int)_aspectRatio, MAC);
              break;
            case ProjectorCommand.HPosition:
              packet = new DataPacket(info.Command, _horzPosition, MAC);
              break;
            case ProjectorCommand.VPosition:
              packet = new DataPacket(info.Command, _vertPosition, MAC);
              break;
            case ProjectorCommand.GeometryEngine:
              packet = new DataPacket(info.Command, (int)_geometryEngine, MAC);
              break;
            case ProjectorCommand.HKeyStone:
              packet = new DataPacket(info.Command, _horzKeystone, MAC);
              break;
            case ProjectorCommand.VKeyStone:
              packet = new DataPacket(info.Command, _vertKeystone, MAC);
              break;
            case ProjectorCommand.PinBarrel:
              packet = new DataPacket(info.Command, _pinBarrel, MAC);
              break;
            case ProjectorCommand.Corner4ULX:
              packet = new DataPacket(info.Command, _4cornerUL.X, MAC);
              break;
            case ProjectorCommand.Corner4ULY:
              packet = new DataPacket(info.Command, _4cornerUL.Y, MAC);
              break;
            case ProjectorCommand.Corner4URX:
              packet = new DataPacket(info.Command, _4cornerUR.X, MAC);
              break;
            case ProjectorCommand.Corner4URY:
              packet = new DataPacket(info.Command, _4cornerUR.Y, MAC);
              break;
            case ProjectorCommand.Corner4LLX:
              packet = new DataPacket(info.Command, _4cornerLL.X, MAC);
              break;
            case ProjectorCommand.Corner4LLY:
              packet = new DataPacket(info.Command, _4cornerLL.Y, MAC);
              break;
            case ProjectorCommand.Corner4LRX:
              packet = new DataPacket(info.Command, _4cornerLR.X, MAC);
              break;
            case ProjectorCommand.Corner4LRY:
              packet = new DataPacket(info.Command, _4cornerLR.Y, MAC);
              break;
            case ProjectorCommand.Rotation:
              packet = new DataPacket(info.Command, _rotation, MAC);
              break;
            case ProjectorCommand.WarpSlot:
              packet = new DataPacket(info.Command, (int)_warpSlot, MAC);
              break;
            case ProjectorCommand.Enable3D:
              packet = new DataPacket(info.Command, _3dEnable, MAC);
              break;
            case ProjectorCommand.FrameMultiplier3D:
              packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
              break;
            case ProjectorCommand.Format3D:
              string[] values1 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
              // The enum's numeric value indexes the value table, so Format3D's order must match
              // the table. A value outside the table throws IndexOutOfRangeException.
              packet = new DataPacket(info.Command, values1[(int)_3dFormat], MAC);
              break;
            case ProjectorCommand.DarkTime3D:
              packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
              break;
            case ProjectorCommand.SynchOffset3D:
              packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
              break;
            case ProjectorCommand.SynchPolarity3D:
              string[] values2 = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
              packet = new DataPacket(info.Command, values2[(int)_3dSynchPolarity], MAC);
              break;
            case ProjectorCommand.Dominance3D:
              string[] values3 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
              packet = new DataPacket(info.Command, values3[(int)_3dDominance], MAC);
              break;
            case ProjectorCommand.Lamp2Mode:
            // Whichever lamp-mode command the Lamps category listed, both carry the single
            // _lampMode value.
            case ProjectorCommand.Lamp4Mode:
              packet = new DataPacket(info.Command, _lampMode, MAC);
              break;
            case ProjectorCommand.LampPower:
              packet = new DataPacket(info.Command, _lampPower, MAC);
              break;
            case ProjectorCommand.Orientation:
              packet = new DataPacket(info.Command, (int)_orientation, MAC);
              break;
            case ProjectorCommand.DviBoostEq:
              packet = new DataPacket(info.Command, _dviBoostEq, MAC);
              break;
            case ProjectorCommand.DigitalColorSpace:
              packet = new DataPacket(info.Command, (int)_digitalColorSpace, MAC);
              break;
            case ProjectorCommand.DigitalRange:
              packet = new DataPacket(info.Command, (int)_digitalRange, MAC);
              break;
            case ProjectorCommand.DviPort:
              packet = new DataPacket(info.Command, (int)_dviPort, MAC);
              break;
            case ProjectorCommand.ComponentColorSpace:
              packet = new DataPacket(info.Command, (int)_componentColorSpace, MAC);
              break;
            case ProjectorCommand.ComponentSyncType:
              packet = new DataPacket(info.Command, (int)_componentMode, MAC);
              break;
            case ProjectorCommand.Stream3GSDI:
              packet = new DataPacket(info.Command, (int)_3gsdiStream, MAC);
              break;
            case ProjectorCommand.Shutter:
              packet = new DataPacket(info.Command, Shutter, MAC);
              break;
            case ProjectorCommand.Power:
              packet = new DataPacket(info.Command, Power, MAC);
              break;
            case ProjectorCommand.RedDmd:
              packet = new DataPacket(info.Command, _redDMD, MAC);
              break;
            case ProjectorCommand.GreenDmd:
              packet = new DataPacket(info.Command, _greenDMD, MAC);
              break;
            case ProjectorCommand.BlueDmd:
              packet = new DataPacket(info.Command, _blueDMD, MAC);
              break;
            case ProjectorCommand.MCGDData:
              // All eight entries are formatted with three decimals and separated by commas; for
              // example, 1.5f becomes "1.500".
              string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
              packet = new DataPacket(info.Command, mcgd, MAC);
              break;
            case ProjectorCommand.TCGD1Data:
              // Entries 0 to 7 of the stored table are formatted the same way, with three decimals
              // and comma separators.
              string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
              packet = new DataPacket(info.Command, tcgd1, MAC);
              break;
            case ProjectorCommand.TCGD2Data:
              string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
              packet = new DataPacket(info.Command, tcgd2, MAC);
              break;
            case ProjectorCommand.Gamut:
              packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
              break;
            case ProjectorCommand.FormatterPattern:
              string[] values4 = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
              packet = new DataPacket(info.Command, values4[(int)_formatterPattern], MAC);
              break;
            case ProjectorCommand.Freeze:
              packet = new DataPacket(info.Command, _freeze, MAC);
              break;
            case ProjectorCommand.EdgeBlendLeft:
              packet = new DataPacket(info.Command, _edgeBlendL, MAC);
              break;
            case ProjectorCommand.EdgeBlendTop:
              packet = new DataPacket(info.Command, _edgeBlendT, MAC);
              break;
            case ProjectorCommand.EdgeBlendRight:
              packet = new DataPacket(info.Command, _edgeBlendR, MAC);
              break;
            case ProjectorCommand.EdgeBlendBottom:
              packet = new DataPacket(info.Command, _edgeBlendB, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUTop:
              packet = new DataPacket(info.Command, _edgeBlendBluT, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUTopLeft:
              packet = new DataPacket(info.Command, _edgeBlendBluTL, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUTopRight:
              packet = new DataPacket(info.Command, _edgeBlendBluTR, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUUnBlended:
              packet = new DataPacket(info.Command, _edgeBlendBluUnblended, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUMiddleLeft:
              packet = new DataPacket(info.Command, _edgeBlendBluML, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUMiddleRight:
              packet = new DataPacket(info.Command, _edgeBlendBluMR, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUBottom:
              packet = new DataPacket(info.Command, _edgeBlendBluB, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUBottomLeft:
              packet = new DataPacket(info.Command, _edgeBlendBluBL, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUBottomRight:
              packet = new DataPacket(info.Command, _edgeBlendBluBR, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUX1:
              packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUY1:
              packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUX2:
              packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUY2:
              packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUX3:
              packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUY3:
              packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUX4:
              packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, MAC);
              break;
            case ProjectorCommand.EdgeBlendBLUY4:
              packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
              break;
            case ProjectorCommand.EdgeBlendBlending:
              packet = new DataPacket(info.Command, (int)_edgeBlendBlending, MAC);
              break;
            case ProjectorCommand.Segmentation:
              packet = new DataPacket(info.Command, _segmentation, MAC);
              break;
            case ProjectorCommand.ArrayWidth:
              packet = new DataPacket(info.Command, _arrayWidth, MAC);
              break;
            case ProjectorCommand.ArrayHeight:
              packet = new DataPacket(info.Command, _arrayHeight, MAC);
              break;
            case ProjectorCommand.ArrayHSet:
              packet = new DataPacket(info.Command, _arrayHSet, MAC);
              break;
            case ProjectorCommand.ArrayVSet:
              packet = new DataPacket(info.Command, _arrayVSet, MAC);
              break;
            case ProjectorCommand.VGASamples:
              packet = new DataPacket(info.Command, _vgaSamples, MAC);
              break;
            case ProjectorCommand.VGAPhase:
              packet = new DataPacket(info.Command, _vgaPhase, MAC);
              break;
            case ProjectorCommand.Overscan:
              packet = new DataPacket(info.Command, (int)_overScan, MAC);
              break;
            case ProjectorCommand.PipInput:
              packet = new DataPacket(info.Command, (int)_pipInput, MAC);
              break;
            case ProjectorCommand.PipMode:
              packet = new DataPacket(info.Command, (int)_pipMode, MAC);
              break;
            case ProjectorCommand.PipSize:
              packet = new DataPacket(info.Command, (int)_pipSize, MAC);
              break;
            case ProjectorCommand.PipPosition:
              packet = new DataPacket(info.Command, (int)_pipPosition, MAC);
              break;
            case ProjectorCommand.PipHPosition:
              packet = new DataPacket(info.Command, _pipHposition, MAC);
              break;
            case ProjectorCommand.PipVPosition:
              packet = new DataPacket(info.Command, _pipVposition, MAC);
              break;
            case ProjectorCommand.SystemConfig:
              packet = new DataPacket(info.Command, (int)_systemConfig, MAC);
              break;
            case ProjectorCommand.Detail:
              packet = new DataPacket(info.Command, _detail, MAC);
              break;
            case ProjectorCommand.LumaSharpness:
              packet = new DataPacket(info.Command, (int)_ltiLevel, MAC);
              break;
            case ProjectorCommand.ChromaSharpness:
              packet = new DataPacket(info.Command, (int)_ctiLevel, MAC);
              break;
            case ProjectorCommand.RecursiveNR:
              packet = new DataPacket(info.Command, (int)_trnrLevel, MAC);
              break;
            case ProjectorCommand.MosquitoNR:
              packet = new DataPacket(info.Command, (int)_mnrLevel, MAC);
              break;
            case ProjectorCommand.CCSEnabled:
              // The flag is converted back to the integer form the reply handler expects: true
              // sends 1 and false sends 0.
              packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC);
              break;
            case ProjectorCommand.Latency:
              packet = new DataPacket(info.Command, (int)_displayMode, MAC);
              break;
            case ProjectorCommand.SCurvePower:
              packet = new DataPacket(info.Command, _scurvePower, MAC);
              break;
            case ProjectorCommand.SizePosEnable:
              packet = new DataPacket(info.Command, _sizeposEnable, MAC);
              break;
            case ProjectorCommand.SizePosScope:
              string[] values5 = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
              // The SizePosScope enum value indexes its value table, so the same order rule as
              // Format3D applies.
              packet = new DataPacket(info.Command, values5[(int)_sizePosScope], MAC);
              break;
            case ProjectorCommand.SizePosAspectLock:
              packet = new DataPacket(info.Command, _sizePosAspectLock, MAC);
              break;
            case ProjectorCommand.HSize:
              packet = new DataPacket(info.Command, _horzSize, MAC);
              break;
            case ProjectorCommand.VSize:
              packet = new DataPacket(info.Command, _vertSize, MAC);
              break;
            case ProjectorCommand.BlankingEnable:
              packet = new DataPacket(info.Command, _enableBlanking, MAC);
              break;
            case ProjectorCommand.BlankingTop:
              packet = new DataPacket(info.Command, _blankingT, MAC);
              break;
            case ProjectorCommand.BlankingBottom:
              packet = new DataPacket(info.Command, _blankingB, MAC);
              break;
            case ProjectorCommand.BlankingLeft:
              packet = new DataPacket(info.Command, _blankingL, MAC);
              break;
            case ProjectorCommand.BlankingRight:
              packet = new DataPacket(info.Command, _blankingR, MAC);
              break;
            case ProjectorCommand.IRAddress:
              packet = new DataPacket(info.Command, _irAddress, MAC);
              break;
            case ProjectorCommand.CompensationMode:
              string[] values6 = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
              // The compensation mode goes out as text from its table, and OnCommandSent resolves
              // the reply through the same list.
              packet = new DataPacket(info.Command, values6[(int)_compensationMode], MAC);
              break;
            case ProjectorCommand.Compensation:
              packet = new DataPacket(info.Command, _compensation, MAC);
              break;
            case ProjectorCommand.Conditioning:
              packet = new DataPacket(info.Command, _conditioning, MAC);
              break;
            case ProjectorCommand.VerticalMode:
              string[] values7 = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
              packet = new DataPacket(info.Command, values7[(int)_verticalMode], MAC);
              break;
            case ProjectorCommand.ControlIP:
              packet = new DataPacket(info.Command, _controlIP, MAC);
              break;
            case ProjectorCommand.ControlSubnet:
              packet = new DataPacket(info.Command, _controlSubnet, MAC);
              break;
            case ProjectorCommand.ControlDHCP:
              packet = new DataPacket(info.Command, _controlDHCP, MAC);
              break;
            case ProjectorCommand.LanIP:
              packet = new DataPacket(info.Command, _lanIP, MAC);
              break;
            case ProjectorCommand.LanSubnet:
              packet = new DataPacket(info.Command, _lanSubnet, MAC);
              break;
            case ProjectorCommand.LanDHCP:
              packet = new DataPacket(info.Command, _lanDHCP, MAC);
              break;
            case ProjectorCommand.WarpInput:
              string[] values11 = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
              packet = new DataPacket(info.Command, values11[(int)_warpInput], MAC);
              break;
            case ProjectorCommand.WarpFreeze:
              packet = new DataPacket(info.Command, _warpFreeze, MAC);
              break;
            case ProjectorCommand.WarpOverlay:
              packet = new DataPacket(info.Command, _warpOverlay, MAC);
              break;
          }
          // Null packets from unlisted commands are dropped here, so the result can be shorter
          // than the input.
          if (packet != null)
          {
            packets.Add(packet);
          }
        }
      }
      return packets.ToArray();
    }

    /// <summary>
    /// ProjectorBackupFile, bound to the given file name, does the saving and receives this
    /// instance.
    /// </summary>
    public override void SaveSettings(string fileName)
    {
      ProjectorBackupFile bkup = new ProjectorBackupFile(fileName);
      bkup.SaveSettings(this);
    }

    /// <summary>
    /// Restoring likewise goes through ProjectorBackupFile with this instance. Fields change
    /// through whatever members that class uses.
    /// </summary>
    public override void RestoreSettings(string fileName)
    {
      ProjectorBackupFile bkup = new ProjectorBackupFile(fileName);
      bkup.RestoreSettings(this);
    }

    /// <summary>
    /// Only power and shutter are taken from a status poll. Every other field comes from command
    /// replies.
    /// </summary>
    protected override void GetStatusSettings(ProjectorStatus status)
    {
      Power = status.Power;
      Shutter = status.Shutter;
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// This fixed true decides the Input category list in GetCategoryParameters.
    /// </summary>
    public override bool Is3DProjector
    {
      get
      {
        return true;
      }
    }

    public override bool SupportsBlanking
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// This reports no lamp compensation support even though the compensation commands appear in
    /// the Lamps category.
    /// </summary>
    public override bool SupportsLampCompensation
    {
      get
      {
        return false;
      }
    }

    public bool Identify
    {
      set
      {
        _identify = value;
      }
    }

    public bool Freeze
    {
      get
      {
        return _freeze;
      }
      set
      {
        _freeze = value;
      }
    }

    public int LampMode
    {
      get
      {
        return _lampMode;
      }
      set
      {
        _lampMode = value;
      }
    }

    /// <summary>
    /// The count is read from Information.Status rather than from a field of this class.
    /// </summary>
    public override int LampCount
    {
      get
      {
        return Information.Status.LampCount;
      }
    }

    /// <summary>
    /// The serial numbers are read-only views of the reply text. They are empty until the serial
    /// replies arrive.
    /// </summary>
    public string Lamp1SerialNo
    {
      get
      {
        return _lamp1SerialNo;
      }
    }

    public string Lamp2SerialNo
    {
      get
      {
        return _lamp2SerialNo;
      }
    }

    public string Lamp3SerialNo
    {
      get
      {
        return _lamp3SerialNo;
      }
    }

    public string Lamp4SerialNo
    {
      get
      {
        return _lamp4SerialNo;
      }
    }

    /// <summary>
    /// The stage properties have no setter. Their values come only from the LampNStatus replies.
    /// </summary>
    public LampStage Lamp1Stage
    {
      get
      {
        return _lamp1Stage;
      }
    }

    public LampStage Lamp2Stage
    {
      get
      {
        return _lamp2Stage;
      }
    }

    public LampStage Lamp3Stage
    {
      get
      {
        return _lamp3Stage;
      }
    }

    public LampStage Lamp4Stage
    {
      get
      {
        return _lamp4Stage;
      }
    }

    /// <summary>
    /// This is the value the next LampPower write packet sends.
    /// </summary>
    public int LampPower
    {
      get
      {
        return _lampPower;
      }
      set
      {
        _lampPower = value;
      }
    }

    /// <summary>
    /// These return the raw hour text from the device. They are empty before the first reply.
    /// </summary>
    public string Lamp1Hours
    {
      get
      {
        return _lamp1Hours;
      }
    }

    public string Lamp2Hours
    {
      get
      {
        return _lamp2Hours;
      }
    }

    public string Lamp3Hours
    {
      get
      {
        return _lamp3Hours;
      }
    }

    public string Lamp4Hours
    {
      get
      {
        return _lamp4Hours;
      }
    }

    /// <summary>
    /// These expose the start counts read from the LampNStarts replies.
    /// </summary>
    public int Lamp1Starts
    {
      get
      {
        return _lamp1Strikes;
      }
    }

    public int Lamp2Starts
    {
      get
      {
        return _lamp2Strikes;
      }
    }

    public int Lamp3Starts
    {
      get
      {
        return _lamp3Strikes;
      }
    }

    public int Lamp4Starts
    {
      get
      {
        return _lamp4Strikes;
      }
    }

    /// <summary>
    /// This shares its field with the group frame-rate mapping. The value is sent as an integer.
    /// </summary>
    public FrameMultiplier3D FrameMultiplier3D
    {
      get
      {
        return _3dFrameMultiplier;
      }
      set
      {
        _3dFrameMultiplier = value;
      }
    }

    public int SynchOffset3D
    {
      get
      {
        return _3dSynchOffset;
      }
      set
      {
        _3dSynchOffset = value;
      }
    }

    public FormatterPattern FormatterPattern
    {
      get
      {
        return _formatterPattern;
      }
      set
      {
        _formatterPattern = value;
      }
    }

    public BlackLevelOffset BlackLevelOffset
    {
      get
      {
        return _blackLevelOffset;
      }
      set
      {
        _blackLevelOffset = value;
      }
    }

    public DigitalColorSpace DigitalColorSpace
    {
      get
      {
        return _digitalColorSpace;
      }
      set
      {
        _digitalColorSpace = value;
      }
    }

    public DigitalRange DigitalRange
    {
      get
      {
        return _digitalRange;
      }
      set
      {
        _digitalRange = value;
      }
    }

    public ComponentColorSpace ComponentColorSpace
    {
      get
      {
        return _componentColorSpace;
      }
      set
      {
        _componentColorSpace = value;
      }
    }

    public ComponentSyncType ComponentSyncType
    {
      get
      {
        return _componentMode;
      }
      set
      {
        _componentMode = value;
      }
    }

    public SynchPolarity3D SynchPolarity3D
    {
      get
      {
        return _3dSynchPolarity;
      }
      set
      {
        _3dSynchPolarity = value;
      }
    }

    public Dominance3D Dominance3D
    {
      get
      {
        return _3dDominance;
      }
      set
      {
        _3dDominance = value;
      }
    }

    /// <summary>
    /// This shares its field with the group 3D format mapping. The value is sent as text from its
    /// value table.
    /// </summary>
    public Format3D Format3D
    {
      get
      {
        return _3dFormat;
      }
      set
      {
        _3dFormat = value;
      }
    }

    public DarkTime3D DarkTime3D
    {
      get
      {
        return _3dDarkTime;
      }
      set
      {
        _3dDarkTime = value;
      }
    }

    /// <summary>
    /// This is the raw input code, the same number the group input mapping stores and returns.
    /// </summary>
    public int Input
    {
      get
      {
        return _input;
      }
      set
      {
        _input = value;
      }
    }

    public TestPattern TestPattern
    {
      get
      {
        return _testPattern;
      }
      set
      {
        _testPattern = value;
      }
    }

    public ColorTemp ColorTemp
    {
      get
      {
        return _colorTemp;
      }
      set
      {
        _colorTemp = value;
      }
    }

    public AspectRatio AspectRatio
    {
      get
      {
        return _aspectRatio;
      }
      set
      {
        _aspectRatio = value;
      }
    }

    public Orientation Orientation
    {
      get
      {
        return _orientation;
      }
      set
      {
        _orientation = value;
      }
    }

    public DviPort DviPort
    {
      get
      {
        return _dviPort;
      }
      set
      {
        _dviPort = value;
      }
    }

    public Stream3GSDI Stream3GSDI
    {
      get
      {
        return _3gsdiStream;
      }
      set
      {
        _3gsdiStream = value;
      }
    }

    public Gamut GamutTable
    {
      get
      {
        return _gamutTable;
      }
      set
      {
        _gamutTable = value;
      }
    }

    /// <summary>
    /// This returns a copy of the Point struct, so callers must assign a whole Point. Setting only
    /// X on the returned value does not compile.
    /// </summary>
    public Point Corner4UL
    {
      get
      {
        return _4cornerUL;
      }
      set
      {
        _4cornerUL = value;
      }
    }

    public Point Corner4UR
    {
      get
      {
        return _4cornerUR;
      }
      set
      {
        _4cornerUR = value;
      }
    }

    public Point Corner4LL
    {
      get
      {
        return _4cornerLL;
      }
      set
      {
        _4cornerLL = value;
      }
    }

    public Point Corner4LR
    {
      get
      {
        return _4cornerLR;
      }
      set
      {
        _4cornerLR = value;
      }
    }

    public int Brightness
    {
      get
      {
        return _brightness;
      }
      set
      {
        _brightness = value;
      }
    }

    public int Contrast
    {
      get
      {
        return _contrast;
      }
      set
      {
        _contrast = value;
      }
    }

    public Gamma Gamma
    {
      get
      {
        return _gamma;
      }
      set
      {
        _gamma = value;
      }
    }

    public int Hue
    {
      get
      {
        return _hue;
      }
      set
      {
        _hue = value;
      }
    }

    public int Saturation
    {
      get
      {
        return _saturation;
      }
      set
      {
        _saturation = value;
      }
    }

    public int Sharpness
    {
      get
      {
        return _sharpness;
      }
      set
      {
        _sharpness = value;
      }
    }

    public int RedLift
    {
      get
      {
        return _redLift;
      }
      set
      {
        _redLift = value;
      }
    }

    public int GreenLift
    {
      get
      {
        return _greenLift;
      }
      set
      {
        _greenLift = value;
      }
    }

    public int BlueLift
    {
      get
      {
        return _blueLift;
      }
      set
      {
        _blueLift = value;
      }
    }

    public int RedGain
    {
      get
      {
        return _redGain;
      }
      set
      {
        _redGain = value;
      }
    }

    public int GreenGain
    {
      get
      {
        return _greenGain;
      }
      set
      {
        _greenGain = value;
      }
    }

    public int BlueGain
    {
      get
      {
        return _blueGain;
      }
      set
      {
        _blueGain = value;
      }
    }

    public int HorzPosition
    {
      get
      {
        return _horzPosition;
      }
      set
      {
        _horzPosition = value;
      }
    }

    public int VertPosition
    {
      get
      {
        return _vertPosition;
      }
      set
      {
        _vertPosition = value;
      }
    }

    public int HorzKeystone
    {
      get
      {
        return _horzKeystone;
      }
      set
      {
        _horzKeystone = value;
      }
    }

    public int VertKeystone
    {
      get
      {
        return _vertKeystone;
      }
      set
      {
        _vertKeystone = value;
      }
    }

    public int PinBarrel
    {
      get
      {
        return _pinBarrel;
      }
      set
      {
        _pinBarrel = value;
      }
    }

    public int Rotation
    {
      get
      {
        return _rotation;
      }
      set
      {
        _rotation = value;
      }
    }

    /// <summary>
    /// The warp slot is sent and received as its integer value and resets to Off.
    /// </summary>
    public WarpSlot WarpSlot
    {
      get
      {
        return _warpSlot;
      }
      set
      {
        _warpSlot = value;
      }
    }

    public bool DviBoostEq
    {
      get
      {
        return _dviBoostEq;
      }
      set
      {
        _dviBoostEq = value;
      }
    }

    public bool Enable3D
    {
      get
      {
        return _3dEnable;
      }
      set
      {
        _3dEnable = value;
      }
    }

    public bool RedDMD
    {
      get
      {
        return _redDMD;
      }
      set
      {
        _redDMD = value;
      }
    }

    public bool GreenDMD
    {
      get
      {
        return _greenDMD;
      }
      set
      {
        _greenDMD = value;
      }
    }

    public bool BlueDMD
    {
      get
      {
        return _blueDMD;
      }
      set
      {
        _blueDMD = value;
      }
    }

    /// <summary>
    /// This is the last temperature that parsed successfully, or 0 after a reset.
    /// </summary>
    public int InletTemp
    {
      get
      {
        return _inletTemp;
      }
    }

    public int DmdTemp
    {
      get
      {
        return _dmdTemp;
      }
    }

    /// <summary>
    /// The version properties return reply text, or an empty string before any reply.
    /// </summary>
    public string SoftwareVersion
    {
      get
      {
        return _swVersion;
      }
    }

    public string FirmwareVersion
    {
      get
      {
        return _fwVersion;
      }
    }

    public string FirmwareVersion3D
    {
      get
      {
        return _fwVersion3d;
      }
    }

    public string ROMVersion
    {
      get
      {
        return _romVersion;
      }
    }

    public string BoardID
    {
      get
      {
        return _boardID;
      }
    }

    public string BoardID3D
    {
      get
      {
        return _boardID3d;
      }
    }

    public string LensVersion
    {
      get
      {
        return _lensVersion;
      }
    }

    public string SequenceVersion
    {
      get
      {
        return _seqVersion;
      }
    }

    /// <summary>
    /// Like the corner properties, these return Point copies, so a caller changes a point by
    /// assigning a new one.
    /// </summary>
    public Point EdgeBlendBluReducedTLXY1
    {
      get
      {
        return _edgeBlendBluReducedTLXY1;
      }
      set
      {
        _edgeBlendBluReducedTLXY1 = value;
      }
    }

    public Point EdgeBlendBluReducedTRXY2
    {
      get
      {
        return _edgeBlendBluReducedTRXY2;
      }
      set
      {
        _edgeBlendBluReducedTRXY2 = value;
      }
    }

    public Point EdgeBlendBluReducedBLXY3
    {
      get
      {
        return _edgeBlendBluReducedBLXY3;
      }
      set
      {
        _edgeBlendBluReducedBLXY3 = value;
      }
    }

    public Point EdgeBlendBluReducedBRXY4
    {
      get
      {
        return _edgeBlendBluReducedBRXY4;
      }
      set
      {
        _edgeBlendBluReducedBRXY4 = value;
      }
    }

    public int EdgeBlendT
    {
      get
      {
        return _edgeBlendT;
      }
      set
      {
        _edgeBlendT = value;
      }
    }

    public int EdgeBlendB
    {
      get
      {
        return _edgeBlendB;
      }
      set
      {
        _edgeBlendB = value;
      }
    }

    public int EdgeBlendL
    {
      get
      {
        return _edgeBlendL;
      }
      set
      {
        _edgeBlendL = value;
      }
    }

    public int EdgeBlendR
    {
      get
      {
        return _edgeBlendR;
      }
      set
      {
        _edgeBlendR = value;
      }
    }

    public int EdgeBlendBluT
    {
      get
      {
        return _edgeBlendBluT;
      }
      set
      {
        _edgeBlendBluT = value;
      }
    }

    public int EdgeBlendBluTL
    {
      get
      {
        return _edgeBlendBluTL;
      }
      set
      {
        _edgeBlendBluTL = value;
      }
    }

    public int EdgeBlendBluTR
    {
      get
      {
        return _edgeBlendBluTR;
      }
      set
      {
        _edgeBlendBluTR = value;
      }
    }

    public int EdgeBlendBluB
    {
      get
      {
        return _edgeBlendBluB;
      }
      set
      {
        _edgeBlendBluB = value;
      }
    }

    public int EdgeBlendBluBL
    {
      get
      {
        return _edgeBlendBluBL;
      }
      set
      {
        _edgeBlendBluBL = value;
      }
    }

    public int EdgeBlendBluBR
    {
      get
      {
        return _edgeBlendBluBR;
      }
      set
      {
        _edgeBlendBluBR = value;
      }
    }

    public int EdgeBlendBluUnblended
    {
      get
      {
        return _edgeBlendBluUnblended;
      }
      set
      {
        _edgeBlendBluUnblended = value;
      }
    }

    public int EdgeBlendBluMiddleL
    {
      get
      {
        return _edgeBlendBluML;
      }
      set
      {
        _edgeBlendBluML = value;
      }
    }

    public int EdgeBlendBluMiddleR
    {
      get
      {
        return _edgeBlendBluMR;
      }
      set
      {
        _edgeBlendBluMR = value;
      }
    }

    public bool Segmentation
    {
      get
      {
        return _segmentation;
      }
      set
      {
        _segmentation = value;
      }
    }

    /// <summary>
    /// This is appended to every edge-blend category together with ArrayWidth, ArrayHSet and
    /// ArrayVSet.
    /// </summary>
    public int ArrayHeight
    {
      get
      {
        return _arrayHeight;
      }
      set
      {
        _arrayHeight = value;
      }
    }

    public int ArrayWidth
    {
      get
      {
        return _arrayWidth;
      }
      set
      {
        _arrayWidth = value;
      }
    }

    public int ArrayHSet
    {
      get
      {
        return _arrayHSet;
      }
      set
      {
        _arrayHSet = value;
      }
    }

    public int ArrayVSet
    {
      get
      {
        return _arrayVSet;
      }
      set
      {
        _arrayVSet = value;
      }
    }

    /// <summary>
    /// This property is stored in _displayMode.
    /// </summary>
    public Latency Latency
    {
      get
      {
        return _displayMode;
      }
      set
      {
        _displayMode = value;
      }
    }

    public EdgeBlendBlending EdgeBlendBlending
    {
      get
      {
        return _edgeBlendBlending;
      }
      set
      {
        _edgeBlendBlending = value;
      }
    }

    public Overscan OverScan
    {
      get
      {
        return _overScan;
      }
      set
      {
        _overScan = value;
      }
    }

    public PipInput PipInput
    {
      get
      {
        return _pipInput;
      }
      set
      {
        _pipInput = value;
      }
    }

    public PipMode PipMode
    {
      get
      {
        return _pipMode;
      }
      set
      {
        _pipMode = value;
      }
    }

    public PipSize PipSize
    {
      get
      {
        return _pipSize;
      }
      set
      {
        _pipSize = value;
      }
    }

    public PipPosition PipPosition
    {
      get
      {
        return _pipPosition;
      }
      set
      {
        _pipPosition = value;
      }
    }

    public int PipHposition
    {
      get
      {
        return _pipHposition;
      }
      set
      {
        _pipHposition = value;
      }
    }

    public int PipVposition
    {
      get
      {
        return _pipVposition;
      }
      set
      {
        _pipVposition = value;
      }
    }

    public SystemConfig SystemConfig
    {
      get
      {
        return _systemConfig;
      }
      set
      {
        _systemConfig = value;
      }
    }

    /// <summary>
    /// The four level properties map to the LumaSharpness, ChromaSharpness, RecursiveNR and
    /// MosquitoNR commands.
    /// </summary>
    public LumaSharpness LtiLevel
    {
      get
      {
        return _ltiLevel;
      }
      set
      {
        _ltiLevel = value;
      }
    }

    public ChromaSharpness CtiLevel
    {
      get
      {
        return _ctiLevel;
      }
      set
      {
        _ctiLevel = value;
      }
    }

    public RecursiveNR TrnrLevel
    {
      get
      {
        return _trnrLevel;
      }
      set
      {
        _trnrLevel = value;
      }
    }

    public MosquitoNR MnrLevel
    {
      get
      {
        return _mnrLevel;
      }
      set
      {
        _mnrLevel = value;
      }
    }

    public int VGASamples
    {
      get
      {
        return _vgaSamples;
      }
      set
      {
        _vgaSamples = value;
      }
    }

    public int VGAPhase
    {
      get
      {
        return _vgaPhase;
      }
      set
      {
        _vgaPhase = value;
      }
    }

    public int Detail
    {
      get
      {
        return _detail;
      }
      set
      {
        _detail = value;
      }
    }

    public int ScurvePower
    {
      get
      {
        return _scurvePower;
      }
      set
      {
        _scurvePower = value;
      }
    }

    /// <summary>
    /// This is stored as a bool here but exchanged with the device as 1 or 0.
    /// </summary>
    public bool CcsEnabled
    {
      get
      {
        return _ccsEnabled;
      }
      set
      {
        _ccsEnabled = value;
      }
    }

    /// <summary>
    /// This maps to the SizePosEnable command. The property name is used as it stands.
    /// </summary>
    public bool SizePosistionEnable
    {
      get
      {
        return _sizeposEnable;
      }
      set
      {
        _sizeposEnable = value;
      }
    }

    public SizePosScope SizePositionScope
    {
      get
      {
        return _sizePosScope;
      }
      set
      {
        _sizePosScope = value;
      }
    }

    public bool SizePositionAspectLock
    {
      get
      {
        return _sizePosAspectLock;
      }
      set
      {
        _sizePosAspectLock = value;
      }
    }

    public bool EnableBlanking
    {
      get
      {
        return _enableBlanking;
      }
      set
      {
        _enableBlanking = value;
      }
    }

    public int HorzSize
    {
      get
      {
        return _horzSize;
      }
      set
      {
        _horzSize = value;
      }
    }

    public int VertSize
    {
      get
      {
        return _vertSize;
      }
      set
      {
        _vertSize = value;
      }
    }

    public int BlankingT
    {
      get
      {
        return _blankingT;
      }
      set
      {
        _blankingT = value;
      }
    }

    public int BlankingB
    {
      get
      {
        return _blankingB;
      }
      set
      {
        _blankingB = value;
      }
    }

    public int BlankingL
    {
      get
      {
        return _blankingL;
      }
      set
      {
        _blankingL = value;
      }
    }

    public int BlankingR
    {
      get
      {
        return _blankingR;
      }
      set
      {
        _blankingR = value;
      }
    }

    public int IrAddress
    {
      get
      {
        return _irAddress;
      }
      set
      {
        _irAddress = value;
      }
    }

    /// <summary>
    /// Reads and writes use different encodings: an integer cast from the reply and a value-table
    /// string on write.
    /// </summary>
    public CompensationMode CompensationMode
    {
      get
      {
        return _compensationMode;
      }
      set
      {
        _compensationMode = value;
      }
    }

    public int Compensation
    {
      get
      {
        return _compensation;
      }
      set
      {
        _compensation = value;
      }
    }

    public bool Conditioning
    {
      get
      {
        return _conditioning;
      }
      set
      {
        _conditioning = value;
      }
    }

    public VerticalMode VerticalMode
    {
      get
      {
        return _verticalMode;
      }
      set
      {
        _verticalMode = value;
      }
    }

    public string ControlIP
    {
      get
      {
        return _controlIP;
      }
      set
      {
        _controlIP = value;
      }
    }

    public string ControlSubnet
    {
      get
      {
        return _controlSubnet;
      }
      set
      {
        _controlSubnet = value;
      }
    }

    public bool ControlDHCP
    {
      get
      {
        return _controlDHCP;
      }
      set
      {
        _controlDHCP = value;
      }
    }

    /// <summary>
    /// This is also the warp connection address returned by IWarpProjector.ConnectionIP.
    /// </summary>
    public override string LanIP
    {
      get
      {
        return _lanIP;
      }
      set
      {
        _lanIP = value;
      }
    }

    public override string LanSubnet
    {
      get
      {
        return _lanSubnet;
      }
      set
      {
        _lanSubnet = value;
      }
    }

    public override bool LanDHCP
    {
      get
      {
        return _lanDHCP;
      }
      set
      {
        _lanDHCP = value;
      }
    }

    /// <summary>
    /// Both slot IDs are fixed at 0 for this model.
    /// </summary>
    public override int WarpSlotID
    {
      get
      {
        return 0;
      }
    }

    public override int MaskSlotID
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// These fixed flags report that the IP can be set over UDP and that no router is installed.
    /// </summary>
    public override bool CanSetIPByUDP
    {
      get
      {
        return true;
      }
    }

    public override bool HasRouterInstalled
    {
      get
      {
        return false;
      }
    }

    #endregion
  }
}
