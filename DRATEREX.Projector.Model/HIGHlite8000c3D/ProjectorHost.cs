/*
 * Emulates one projector model for the host. Each command a client sends arrives in
 * OnCommandReceived. If the command carries data, its value is first stored in a private field. A
 * reply is then always built from the stored state, tagged with the MAC taken at connect time,
 * before the base handler is called. Connect resets most settings through ResetDefaults, copies
 * identity from the connection info, and makes up lamp serials, hours and start counts for one,
 * two or four lamps. Power, shutter and lamp mode are passed to the base class through
 * UpdateProjectorStatus when they change. The public properties read and write the same fields the
 * commands use.
 */
using System;
using System.Drawing;


using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;


namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
  /// <summary>
  /// Every setting is a private field with no range checks. The command handler and the properties
  /// share these fields, so a value written either way is what the next query of that command
  /// returns. The float tables and TcgdCount near the end serve the IGamutData side of the class.
  /// </summary>
  public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
  {
    #region Variables

      
    /// <summary>
    /// Raw integer for the Input command. It is stored and replied without change and reset to 0 on
    /// connect.
    /// </summary>
    int _input;
    /// <summary>
    /// Most enum fields below are filled by casting the command's integer. A C# cast to an enum
    /// accepts any number, so an undefined value is stored and later replied exactly as sent.
    /// </summary>
    FrameMultiplier3D _3dFrameMultiplier;
    int _3dSynchOffset;
    FormatterPattern _formatterPattern;
    BlackLevelOffset _blackLevelOffset;
    DigitalColorSpace _digitalColorSpace;
    DigitalRange _digitalRange;
    ComponentColorSpace _componentColorSpace;
    ComponentSyncType _componentMode;
    SynchPolarity3D _3dSynchPolarity;
    /// <summary>
    /// Holds the Latency setting. The Latency command and the Latency property both read and write
    /// this field.
    /// </summary>
    Latency _displayMode;
    EdgeBlendBlending _edgeBlendBlending;
    SizePosScope _sizePosScope;
    CompensationMode _compensationMode;
    Dominance3D _3dDominance;
    Format3D _3dFormat;
    DarkTime3D _3dDarkTime;
    /// <summary>
    /// Set by casting the GeometryEngine command's integer. Reset to Warp.GeometryEngine.Off.
    /// </summary>
    Warp.GeometryEngine _geometryEngine;    
    int _brightness;
    int _contrast;
    /// <summary>
    /// Backing field for the Gamma command and the Gamma property. The command's integer is kept as
    /// is.
    /// </summary>
    int _degammaTable;
    int _hue;
    int _saturation;
    int _sharpness;
    int _redLift;
    int _greenLift;
    int _blueLift;
    int _redGain;
    int _greenGain;
    int _blueGain;
    int _horzPosition;
    int _vertPosition;
    int _horzKeystone;
    int _vertKeystone;
    int _pinBarrel;
    int _rotation;
    int _vgaSamples;
    int _vgaPhase;
    /// <summary>
    /// The PiP offsets start at 50 in both the constructor and ResetDefaults. Most other integer
    /// settings start at 0.
    /// </summary>
    int _pipHposition;
    int _pipVposition;
    int _detail;
    int _scurvePower;
    /// <summary>
    /// Stored as a bool but carried as an integer on the wire. A set value of exactly 1 gives true
    /// and any other number gives false. Queries answer 1 or 0.
    /// </summary>
    bool _ccsEnabled;
    TestPattern _testPattern;
    ColorTemp _colorTemp;
    AspectRatio _aspectRatio;
    Orientation _orientation;
    DviPort _dviPort;
    Overscan _overScan;
    PipInput _pipInput;
    PipMode _pipMode;
    PipSize _pipSize;
    PipPosition _pipPosition;
    SystemConfig _systemConfig;
    Stream3GSDI _3gsdiStream;
    Gamut _gamutTable; 
    LumaSharpness _ltiLevel;
    ChromaSharpness _ctiLevel;
    RecursiveNR _trnrLevel;
    MosquitoNR _mnrLevel;
    /// <summary>
    /// Version and identity text. The constructor seeds several of these strings. Commands can
    /// overwrite any of them. ResetDefaults only swaps a null for an empty string, so a non-null
    /// value survives a reconnect.
    /// </summary>
    string _swVersion;
    string _fwVersion;
    string _fwVersion3d;
    string _romVersion;
    string _lensVersion;
    string _boardID;
    string _boardID3d;
    string _seqVersion;
    string _modelName;
    /// <summary>
    /// Copied from the connection info in Connect and exposed read-only through ModelID. No command
    /// writes it.
    /// </summary>
    ModelType _modelID;
    string _serialNo;
    /// <summary>
    /// Lamp serials and hours are strings, stored and replied as given with no parsing. Lamp start
    /// counts are integers.
    /// </summary>
    string _lamp1SerialNo;
    string _lamp2SerialNo;
    string _lamp3SerialNo;
    string _lamp4SerialNo;
    string _lamp1Hours;
    string _lamp2Hours;
    string _lamp3Hours;
    string _lamp4Hours;
    /// <summary>
    /// Lamp stages are cast from integers by the LampNStatus commands and reset to LampStage.Off.
    /// </summary>
    LampStage _lamp1Stage;
    LampStage _lamp2Stage;
    LampStage _lamp3Stage;
    LampStage _lamp4Stage;
    /// <summary>
    /// Each corner coordinate has its own command. These are fields, so a single coordinate can be
    /// assigned directly, as in _4cornerUL.X. Doing the same through the Corner4UL property would
    /// not compile, because that property returns a copy of the struct.
    /// </summary>
    Point _4cornerUL;
    Point _4cornerUR;
    Point _4cornerLL;
    Point _4cornerLR;
    /// <summary>
    /// These three values (_pictureMute, _power, _lampMode) are always passed together to
    /// UpdateProjectorStatus. Code that changes any of them should make that call afterwards.
    /// </summary>
    bool _pictureMute;
    bool _power;
    int _lampMode;
    bool _dviBoostEq;
    bool _3dEnable;
    bool _redDMD;
    bool _greenDMD;
    bool _blueDMD;
    bool _identify;
    bool _freeze;
    /// <summary>
    /// Three gamut tables, each allocated once with the size constants below. Set commands copy
    /// values into them and never replace the arrays, so references returned by McgdData, Tcgd1Data
    /// and Tcgd2Data always show current values.
    /// </summary>
    float[] _mcgdData;
    float[] _tcgd1Data;
    float[] _tcgd2Data;
    /// <summary>
    /// Temperatures start at 21 and 33. They are overwritten only by the InLetTemp and DMDTemp
    /// commands, which send text.
    /// </summary>
    int _inletTemp;
    int _dmdTemp;
    /// <summary>
    /// Lamp power starts at 100 in both the constructor and ResetDefaults.
    /// </summary>
    int _lampPower;
    int _lamp1Starts;
    int _lamp2Starts;
    int _lamp3Starts;
    int _lamp4Starts;
    VerticalMode _verticalMode;


    /// <summary>
    /// Edge-blend widths per side. The BLU group that follows has its own per-region values and
    /// four reduced-area points, each set one coordinate per command.
    /// </summary>
    int _edgeBlendT;
    int _edgeBlendB;
    int _edgeBlendL;
    int _edgeBlendR;
    int _edgeBlendBluT;
    int _edgeBlendBluTL;
    int _edgeBlendBluTR;
    int _edgeBlendBluB;
    int _edgeBlendBluBL;
    int _edgeBlendBluBR;
    int _edgeBlendBluUnblended;
    int _edgeBlendBluML;
    int _edgeBlendBluMR;
    Point _edgeBlendBluReducedTLXY1;
    Point _edgeBlendBluReducedTRXY2;
    Point _edgeBlendBluReducedBLXY3;
    Point _edgeBlendBluReducedBRXY4;
    /// <summary>
    /// Array size defaults to 1 by 1 and array position to 0, 0. Connect restores these through
    /// ResetDefaults.
    /// </summary>
    int _arrayWidth;
    int _arrayHeight;
    int _arrayHSet;
    int _arrayVSet;
    bool _segmentation;

    
    /// <summary>
    /// Size and position settings. Sizes reset to 100 and the aspect lock resets to true.
    /// </summary>
    bool _sizeposEnable;
    bool _sizePosAspectLock;
    int _horzSize;
    int _vertSize;

    /// <summary>
    /// ResetDefaults does not touch blanking, so these values keep whatever was last set.
    /// </summary>
    bool _enableBlanking;
    int _blankingT;
    int _blankingB;
    int _blankingL;
    int _blankingR;

    /// <summary>
    /// Not reset by ResetDefaults. Starts at 0.
    /// </summary>
    int _irAddress;

    int _compensation;

    bool _conditioning;

    /// <summary>
    /// Network settings, seeded in the constructor with fixed addresses. ResetDefaults does not
    /// touch them, so values a client sets survive a reconnect.
    /// </summary>
    string _controlIP;
    string _controlSubnet;
    bool _controlDHCP;

    string _lanIP;
    string _lanSubnet;
    bool _lanDHCP;

    /// <summary>
    /// Null until Connect copies it from the connection info. Every reply packet built in
    /// OnCommandReceived carries it.
    /// </summary>
    string _mac;

    /// <summary>
    /// Length of the MCGD table. The MCGDData reply format has exactly eight placeholders, indexes
    /// 0 to 7, so changing this also means changing that format string.
    /// </summary>
    const int MCGD_TABLE_SIZE = 8;
    /// <summary>
    /// Length of each TCGD table. The reply format writes 14 values, and the swap on store uses
    /// indexes 6, 7, 12 and 13, so a smaller size would fail those index accesses.
    /// </summary>
    const int TCGD_TABLE_SIZE = 14;

    bool _warpFreeze;
    bool _warpOverlay;

    /// <summary>
    /// Set through GetEnumValue by name lookup. Replied by indexing the command's value list with
    /// the enum's integer.
    /// </summary>
    DRATEREX.Projector.Warp.WarpInput _warpInput;
    DRATEREX.Projector.Warp.WarpSlot _warpSlot;

    #endregion


    #region Construction

    /// <summary>
    /// Seeds the version strings, network addresses, temperatures, lamp power, array size and PiP
    /// offsets, and allocates the three gamut tables full of zeros. Enum settings stay at their
    /// zero values until Connect calls ResetDefaults. _power starts false, and ResetDefaults never
    /// changes it, so that value carries into the first connect.
    /// </summary>
    public ProjectorHost()
    {
      _modelName = string.Empty;
      _swVersion = "Version 49.43 sp6";
      _fwVersion = "D"; 
      _romVersion = "3";
      _lensVersion = "MR_NXP_E09";
      _boardID = "20";
      _seqVersion = "0.01(5120)";
      _lanIP = "192.168.0.100";
      _lanSubnet = "255.255.255.0";
      _controlIP = "192.168.0.102";
      _controlSubnet = "255.255.255.0";

      _inletTemp = 21;
      _dmdTemp = 33;
      _lampPower = 100;

      _arrayWidth = 1;
      _arrayHeight = 1;

      _pipHposition = 50;
      _pipVposition = 50;

      _power = false;

      _mcgdData = new float[MCGD_TABLE_SIZE];
      _tcgd1Data = new float[TCGD_TABLE_SIZE];
      _tcgd2Data = new float[TCGD_TABLE_SIZE];
    }

    #endregion


    #region Methods

    /// <summary>
    /// Handles one command in three steps. First, if the packet carries data, the value is stored.
    /// Second, a reply is always built from the stored fields into e.Response. Third, the base
    /// handler runs. Because the reply follows the store, a set command is answered with the value
    /// it just wrote.
    /// </summary>
    protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
    {
      // Only data packets change state. A plain query skips this switch and goes straight to the
      // reply switch, which runs for every command. For example, setting Brightness to 40 stores
      // 40, and the reply then carries 40.
      if (e.Command.IsDataPacket)
        switch (e.Command.Command)
        {
          // Shutter, Power and LampMode store their value and then call UpdateProjectorStatus with
          // all three fields. Unlike the property setters, they make this call even when the value
          // is unchanged.
          case ProjectorCommand.Shutter:
            _pictureMute = e.Command.GetBoolValue();
            UpdateProjectorStatus(_power, _pictureMute, _lampMode);
            break;
          case ProjectorCommand.Power:
            _power = e.Command.GetBoolValue();
            UpdateProjectorStatus(_power, _pictureMute, _lampMode);
            break;
          case ProjectorCommand.LampMode:
            _lampMode = e.Command.GetIntegerValue();
            UpdateProjectorStatus(_power, _pictureMute, _lampMode);
            break;
          case ProjectorCommand.Input:
            _input = e.Command.GetIntegerValue();
            break;
          // The projector sends the test pattern as its integer code, a plain cast of GetIntegerValue
          // like most enums here. Format3D, SynchPolarity3D, Dominance3D, FormatterPattern,
          // VerticalMode and WarpInput are decoded through GetEnumValue with the command's value
          // list from ProjectorParameters.
          case ProjectorCommand.TestPattern:
            _testPattern = (TestPattern)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Brightness:
            _brightness = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Contrast:
            _contrast = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Gamma:
            _degammaTable = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Hue:
            _hue = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Saturation:
            _saturation = e.Command.GetIntegerValue();
            break;
          // Plain cast, so whatever integer arrives becomes the enum value. The reply sends that
          // integer back.
          case ProjectorCommand.BlackLevelOffset:
            _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Sharpness:
            _sharpness = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ColorTemp:
            _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.RedLift:
            this._redLift = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.GreenLift:
            this._greenLift = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlueLift:
            this._blueLift = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.RedGain:
            this._redGain = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.GreenGain:
            this._greenGain = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlueGain:
            this._blueGain = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.AspectRatio:
            _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.HPosition:
            _horzPosition = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.VPosition:
            _vertPosition = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.GeometryEngine:
            this._geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.HKeyStone:
            this._horzKeystone = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.VKeyStone:
            this._vertKeystone = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PinBarrel:
            this._pinBarrel = e.Command.GetIntegerValue();
            break;
          // Each command changes one axis of one corner and leaves the other axis as it was. For
          // example, Corner4ULX 120 followed by Corner4ULY 80 gives UL = (120, 80).
          case ProjectorCommand.Corner4ULX:
            this._4cornerUL.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4ULY:
            this._4cornerUL.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4URX:
            this._4cornerUR.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4URY:
            this._4cornerUR.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LLX:
            this._4cornerLL.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LLY:
            this._4cornerLL.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LRX:
            this._4cornerLR.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LRY:
            this._4cornerLR.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Rotation:
            this._rotation = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.WarpSlot:
            this._warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Enable3D:
            _3dEnable = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.FrameMultiplier3D:
            _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Format3D:
            _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
            break;
          case ProjectorCommand.DarkTime3D:
            _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SynchOffset3D:
            _3dSynchOffset = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SynchPolarity3D:
            _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
            break;
          case ProjectorCommand.Dominance3D:
            _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
            break;
          // Stored without a range check. Connect and ResetDefaults set it back to 100.
          case ProjectorCommand.LampPower:
            this._lampPower = e.Command.GetIntegerValue();
            break;
          // Hours arrive and are stored as strings. A client can overwrite the values Connect
          // generated.
          case ProjectorCommand.Lamp1Hours:
            this._lamp1Hours = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp2Hours:
            this._lamp2Hours = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp3Hours:
            this._lamp3Hours = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp4Hours:
            this._lamp4Hours = e.Command.GetStringValue();
            break;
          // Start counts are integers, unlike hours. ResetDefaults clears them to 0 and Connect
          // then sets them per lamp count.
          case ProjectorCommand.Lamp1Starts:
            this._lamp1Starts = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp2Starts:
            this._lamp2Starts = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp3Starts:
            this._lamp3Starts = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp4Starts:
            this._lamp4Starts = e.Command.GetIntegerValue();
            break;
          // A set replaces the random serial Connect generated for that lamp. The value lasts
          // until the next connect creates a new one, if the lamp count covers that lamp.
          case ProjectorCommand.Lamp1Serial:
            this._lamp1SerialNo = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp2Serial:
            this._lamp2SerialNo = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp3Serial:
            this._lamp3SerialNo = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp4Serial:
            this._lamp4SerialNo = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Orientation:
            _orientation = (Orientation)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.DviBoostEq:
            _dviBoostEq = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.DigitalColorSpace:
            _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.DigitalRange:
            _digitalRange = (DigitalRange)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.DviPort:
            _dviPort = (DviPort)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ComponentColorSpace:
            _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ComponentSyncType:
            _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Stream3GSDI:
            _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
            break;
          // Version and identity strings are overwritten as sent. ResetDefaults keeps them, so
          // they last across reconnects.
          case ProjectorCommand.SoftwareVersion:
            this._swVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.BoardID:
            this._boardID = e.Command.GetStringValue();
            break;
          case ProjectorCommand.FirmwareVersion:
            this._fwVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.FactoryROMVersion:
            this._romVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.LensVersion:
            this._lensVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.BoardID3D:
            this._boardID3d = e.Command.GetStringValue();
            break;
          case ProjectorCommand.FirmwareVersion3D:
            this._fwVersion3d = e.Command.GetStringValue();
            break;
          case ProjectorCommand.SequenceVersion:
            this._seqVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.ModelName:
            this._modelName = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Serial:
            this._serialNo = e.Command.GetStringValue();
            break;
          // The three DMD flags reset to true, unlike the other bool settings.
          case ProjectorCommand.RedDmd:
            this._redDMD = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.GreenDmd:
            this._greenDMD = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.BlueDmd:
            this._blueDMD = e.Command.GetBoolValue();
            break;
          // GetFloatValues splits the value on commas. At most eight floats are copied into the
          // existing array. A shorter list overwrites only the leading entries: three values
          // replace indexes 0 to 2 and leave 3 to 7 unchanged. Values beyond the eighth are
          // dropped.
          case ProjectorCommand.MCGDData:
            float[] values = e.Command.GetFloatValues(',');
            Array.Copy(values, _mcgdData, Math.Min(values.Length, MCGD_TABLE_SIZE));
            break;
          // With exactly 14 values, the pair at indexes 6 and 7 is exchanged with the pair at 12
          // and 13 before storing. The TCGD1Data reply swaps them back. For example, sending
          // 0,1,…,13 stores 12 at index 6 and 6 at index 12, and a query answers 0,1,…,13 again. A
          // list of any other length is copied without the exchange.
          case ProjectorCommand.TCGD1Data:
            float[] values1 = e.Command.GetFloatValues(',');
            if (values1.Length == TCGD_TABLE_SIZE)
            {
              // The 12 and 13 entries are saved first because the next two lines overwrite them.
              float tmp = values1[12];
              float tmp2 = values1[13];
              values1[12] = values1[6];
              values1[13] = values1[7];
              values1[6] = tmp;
              values1[7] = tmp2;
            }
            // Copies only as many entries as both arrays allow. A short list leaves the remaining
            // stored entries unchanged, and a long list is cut at 14.
            Array.Copy(values1, _tcgd1Data, Math.Min(values1.Length, TCGD_TABLE_SIZE));
            break;
          // Same exchange and copy as TCGD1Data, applied to the second table.
          case ProjectorCommand.TCGD2Data:
            float[] values2 = e.Command.GetFloatValues(',');
            if (values2.Length == TCGD_TABLE_SIZE)
            {
              float tmp = values2[12];
              float tmp2 = values2[13];
              values2[12] = values2[6];
              values2[13] = values2[7];
              values2[6] = tmp;
              values2[7] = tmp2;
            }
            Array.Copy(values2, _tcgd2Data, Math.Min(values2.Length, TCGD_TABLE_SIZE));
            break;
          // The GamutTable property exposes the same field.
          case ProjectorCommand.Gamut:
            _gamutTable = (Gamut)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.FormatterPattern:
            _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
            break;
          // The command member is spelled Indentify, and this case must match it as written.
          case ProjectorCommand.Indentify:
            _identify = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.Freeze:
            _freeze = e.Command.GetBoolValue();
            break;

          // The temperature arrives as text, and the digits before the first '?' are parsed. For
          // example, "27?" gives Substring(0, 2) = "27", which is stored as 27. Text without a
          // '?' is parsed whole. Text that is not an integer makes int.Parse throw out of this
          // handler.
          case ProjectorCommand.InLetTemp:
            string strVal = e.Command.GetStringValue();
            _inletTemp = int.Parse(strVal.Split('?')[0]);
            break;
          // Parsed the same way as the inlet temperature: the integer before the first '?' is
          // stored.
          case ProjectorCommand.DMDTemp:
            string dmdstrVal = e.Command.GetStringValue();
            _dmdTemp = int.Parse(dmdstrVal.Split('?')[0]);
            break;
          // Edge-blend widths are stored per side, with no check that the sides fit within the
          // image.
          case ProjectorCommand.EdgeBlendLeft:
            _edgeBlendL = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendTop:
            _edgeBlendT = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendRight:
            _edgeBlendR = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBottom:
            _edgeBlendB = e.Command.GetIntegerValue();
            break;
          // BLU per-region values are stored as plain integers and replied unchanged.
          case ProjectorCommand.EdgeBlendBLUBottom:
            _edgeBlendBluB = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUBottomLeft:
            _edgeBlendBluBL = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUBottomRight:
            _edgeBlendBluBR = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUUnBlended:
            _edgeBlendBluUnblended = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUMiddleLeft:
            _edgeBlendBluML = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUMiddleRight:
            _edgeBlendBluMR = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUTop:
            _edgeBlendBluT = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUTopLeft:
            _edgeBlendBluTL = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUTopRight:
            _edgeBlendBluTR = e.Command.GetIntegerValue();
            break;
          // Each reduced-area corner point is set one coordinate per command. Because these are
          // fields, the other coordinate is left as it was.
          case ProjectorCommand.EdgeBlendBLUX1:
            _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUY1:
            _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUX2:
            _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUY2:
            _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUX3:
            _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUY3:
            _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUX4:
            _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBLUY4:
            _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.EdgeBlendBlending:
            _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Segmentation:
            _segmentation = e.Command.GetBoolValue();
            break;
          // Array height, width and position are not cross-checked, so a position outside the
          // array size is stored as sent.
          case ProjectorCommand.ArrayHeight:
            _arrayHeight = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ArrayWidth:
            _arrayWidth = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ArrayHSet:
            _arrayHSet = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ArrayVSet:
            _arrayVSet = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.VGASamples:
            _vgaSamples = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.VGAPhase:
            _vgaPhase = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Overscan:
            _overScan = (Overscan)e.Command.GetIntegerValue();
            break;
          // PiP input, mode, size and position are plain casts. The separate H and V offsets are
          // integers that reset to 50.
          case ProjectorCommand.PipInput:
            this._pipInput = (PipInput)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipMode:
            this._pipMode = (PipMode)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipSize:
            this._pipSize = (PipSize)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipPosition:
            this._pipPosition = (PipPosition)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipHPosition:
            this._pipHposition = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipVPosition:
            this._pipVposition = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SystemConfig:
            this._systemConfig = (SystemConfig)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Detail:
            this._detail = e.Command.GetIntegerValue();
            break;
          // LTI, CTI and both noise reduction levels are cast from integers and reset to Off.
          case ProjectorCommand.LumaSharpness:
            this._ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ChromaSharpness:
            this._ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.RecursiveNR:
            this._trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.MosquitoNR:
            this._mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
            break;
          // Only an exact 1 turns the setting on. A value of 2, for example, stores false.
          case ProjectorCommand.CCSEnabled:
            this._ccsEnabled = e.Command.GetIntegerValue() == 1;
            break;
          // Written into _displayMode, the field behind the Latency property.
          case ProjectorCommand.Latency:
            this._displayMode = (Latency)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SCurvePower:
            this._scurvePower = e.Command.GetIntegerValue();
            break;
          // LampNStatus commands write the lamp stage fields. Connect never sets these; only
          // ResetDefaults touches them.
          case ProjectorCommand.Lamp1Status:
            this._lamp1Stage = (LampStage)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp2Status:
            this._lamp2Stage = (LampStage)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp3Status:
            this._lamp3Stage = (LampStage)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp4Status:
            this._lamp4Stage = (LampStage)e.Command.GetIntegerValue();
            break;
          // The size and position scope is set and replied as text from the command's value list,
          // matched to and looked up by its index.
          case ProjectorCommand.SizePosEnable:
            this._sizeposEnable = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.SizePosScope:
            this._sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
            break;
          case ProjectorCommand.SizePosAspectLock:
            this._sizePosAspectLock = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.HSize:
            this._horzSize = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.VSize:
            this._vertSize = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingEnable:
            this._enableBlanking = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.BlankingTop:
            this._blankingT = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingBottom:
            this._blankingB = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingLeft:
            this._blankingL = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingRight:
            this._blankingR = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.IRAddress:
            this._irAddress = e.Command.GetIntegerValue();
            break;
          // Matched against the command's value list here. The reply turns it into text by indexing the command's
          // value list.
          case ProjectorCommand.CompensationMode:
            this._compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
            break;
          case ProjectorCommand.Compensation:
            this._compensation = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Conditioning:
            this._conditioning = e.Command.GetBoolValue();
            break;
          // Decoded by name lookup. The reply indexes the same list with the enum's integer.
          case ProjectorCommand.VerticalMode:
            _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
            break;
          // Addresses are stored as strings with no format check. ResetDefaults does not touch
          // them.
          case ProjectorCommand.LanIP:
            this._lanIP = e.Command.GetStringValue();
            break;
          case ProjectorCommand.LanSubnet:
            this._lanSubnet = e.Command.GetStringValue();
            break;
          case ProjectorCommand.LanDHCP:
            this._lanDHCP = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.ControlIP:
            this._controlIP = e.Command.GetStringValue();
            break;
          case ProjectorCommand.ControlSubnet:
            this._controlSubnet = e.Command.GetStringValue();
            break;
          case ProjectorCommand.ControlDHCP:
            this._controlDHCP = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.WarpFreeze:
            this._warpFreeze = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.WarpOverlay:
            this._warpOverlay = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.WarpInput:
            this._warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
            break;
        }

      // Runs for every command, whether it set a value or only asked for one. Each reply names the
      // same command and carries _mac. Enum values go out as integers unless a case below turns
      // them into names.
      switch (e.Command.Command)
      {
        case ProjectorCommand.Input:
          e.Response = new DataPacket(e.Command.Command, _input, _mac);
          break;
        case ProjectorCommand.TestPattern:
          e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
          break;
        case ProjectorCommand.Brightness:
          e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
          break;
        case ProjectorCommand.Contrast:
          e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
          break;
        case ProjectorCommand.Gamma:
          e.Response = new DataPacket(e.Command.Command, _degammaTable, _mac);
          break;
        case ProjectorCommand.Hue:
          e.Response = new DataPacket(e.Command.Command, _hue, _mac);
          break;
        case ProjectorCommand.Saturation:
          e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
          break;
        case ProjectorCommand.BlackLevelOffset:
          e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac);
          break;
        case ProjectorCommand.Sharpness:
          e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
          break;
        case ProjectorCommand.ColorTemp:
          e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
          break;
        case ProjectorCommand.RedLift:
          e.Response = new DataPacket(e.Command.Command, this._redLift, _mac);
          break;
        case ProjectorCommand.GreenLift:
          e.Response = new DataPacket(e.Command.Command, this._greenLift, _mac);
          break;
        case ProjectorCommand.BlueLift:
          e.Response = new DataPacket(e.Command.Command, this._blueLift, _mac);
          break;
        case ProjectorCommand.RedGain:
          e.Response = new DataPacket(e.Command.Command, this._redGain, _mac);
          break;
        case ProjectorCommand.GreenGain:
          e.Response = new DataPacket(e.Command.Command, this._greenGain, _mac);
          break;
        case ProjectorCommand.BlueGain:
          e.Response = new DataPacket(e.Command.Command, this._blueGain, _mac);
          break;
        case ProjectorCommand.AspectRatio:
          e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
          break;
        case ProjectorCommand.HPosition:
          e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
          break;
        case ProjectorCommand.VPosition:
          e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
          break;
        case ProjectorCommand.GeometryEngine:
          e.Response = new DataPacket(e.Command.Command, (int)this._geometryEngine, _mac);
          break;
        case ProjectorCommand.HKeyStone:
          e.Response = new DataPacket(e.Command.Command, this._horzKeystone, _mac);
          break;
        case ProjectorCommand.VKeyStone:
          e.Response = new DataPacket(e.Command.Command, this._vertKeystone, _mac);
          break;
        case ProjectorCommand.PinBarrel:
          e.Response = new DataPacket(e.Command.Command, this._pinBarrel, _mac);
          break;
        case ProjectorCommand.Corner4ULX:
          e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X, _mac);
          break;
        case ProjectorCommand.Corner4ULY:
          e.Response = new DataPacket(e.Command.Command, this._4cornerUL.Y, _mac);
          break;
        case ProjectorCommand.Corner4URX:
          e.Response = new DataPacket(e.Command.Command, this._4cornerUR.X, _mac);
          break;
        case ProjectorCommand.Corner4URY:
          e.Response = new DataPacket(e.Command.Command, this._4cornerUR.Y, _mac);
          break;
        case ProjectorCommand.Corner4LLX:
          e.Response = new DataPacket(e.Command.Command, this._4cornerLL.X, _mac);
          break;
        case ProjectorCommand.Corner4LLY:
          e.Response = new DataPacket(e.Command.Command, this._4cornerLL.Y, _mac);
          break;
        case ProjectorCommand.Corner4LRX:
          e.Response = new DataPacket(e.Command.Command, this._4cornerLR.X, _mac);
          break;
        case ProjectorCommand.Corner4LRY:
          e.Response = new DataPacket(e.Command.Command, this._4cornerLR.Y, _mac);
          break;
        case ProjectorCommand.Rotation:
          e.Response = new DataPacket(e.Command.Command, this._rotation, _mac);
          break;
        case ProjectorCommand.WarpSlot:
          e.Response = new DataPacket(e.Command.Command, (int)this._warpSlot, _mac);
          break;
        case ProjectorCommand.Enable3D:
          e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
          break;
        case ProjectorCommand.FrameMultiplier3D:
          e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
          break;
        case ProjectorCommand.Format3D:
          // Replied as text from this fixed five-entry array, indexed by the enum's integer. That
          // integer must be 0 to 4, or the index throws.
          string[] formatvalues = new[] { "auto", "seq", "fpack", "tab", "sbs" };
          e.Response = new DataPacket(e.Command.Command, formatvalues[(int)_3dFormat], _mac);
          break;
        case ProjectorCommand.DarkTime3D:
          e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
          break;
        case ProjectorCommand.SynchOffset3D:
          e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
          break;
        case ProjectorCommand.SynchPolarity3D:
          // Looked up with GetParameterValues, while decoding used GetCommandValues. The stored
          // enum's integer must index within the returned array.
          string[] pvalues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
          e.Response = new DataPacket(e.Command.Command, pvalues[(int)_3dSynchPolarity], _mac);
          break;
        case ProjectorCommand.Dominance3D:
          // Dominance3D is looked up the same way as SynchPolarity3D: GetParameterValues indexed
          // by the enum's integer.
          string[] pvalue = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
          e.Response = new DataPacket(e.Command.Command, pvalue[(int)_3dDominance], _mac);
          break;
        // This case also calls UpdateProjectorStatus, so even a plain lamp mode query passes the
        // current triple to the base class. Shutter and Power queries do not.
        case ProjectorCommand.LampMode:
          e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
          UpdateProjectorStatus(_power, _pictureMute, _lampMode);
          break;
        case ProjectorCommand.LampPower:
          e.Response = new DataPacket(e.Command.Command, this._lampPower, _mac);
          break;
        case ProjectorCommand.Orientation:
          e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
          break;
        case ProjectorCommand.DviBoostEq:
          e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
          break;
        case ProjectorCommand.DigitalColorSpace:
          e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac);
          break;
        case ProjectorCommand.DigitalRange:
          e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac);
          break;
        case ProjectorCommand.DviPort:
          e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac);
          break;
        case ProjectorCommand.ComponentColorSpace:
          e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac);
          break;
        case ProjectorCommand.ComponentSyncType:
          e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);
          break;
        case ProjectorCommand.Stream3GSDI:
          e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac);
          break;
        case ProjectorCommand.Shutter:
          // Shutter replies with the bool overload. Power replies with text, because bool.ToString
          // gives "True" or "False" and ToLowerInvariant turns that into "true" or "false".
          e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
          break;
        case ProjectorCommand.Power:
          e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
          break;
        case ProjectorCommand.RedDmd:
          e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
          break;
        case ProjectorCommand.GreenDmd:
          e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
          break;
        case ProjectorCommand.BlueDmd:
          e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
          break;
        case ProjectorCommand.Gamut:
          e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
          break;
        case ProjectorCommand.FormatterPattern:
          e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
          break;
        case ProjectorCommand.Indentify:
          e.Response = new DataPacket(e.Command.Command, _identify, _mac);
          break;
        case ProjectorCommand.Freeze:
          e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
          break;
        case ProjectorCommand.SoftwareVersion:
          e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);
          break;
        case ProjectorCommand.BoardID:
          e.Response = new DataPacket(e.Command.Command, _boardID, _mac);
          break;
        case ProjectorCommand.FirmwareVersion:
          e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);
          break;
        case ProjectorCommand.FactoryROMVersion:
          e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);
          break;
        case ProjectorCommand.LensVersion:
          e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);
          break;
        case ProjectorCommand.BoardID3D:
          e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);
          break;
        case ProjectorCommand.FirmwareVersion3D:
          e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);
          break;
        case ProjectorCommand.SequenceVersion:
          e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);
          break;
        case ProjectorCommand.ModelName:
          e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
          break;
        case ProjectorCommand.Serial:
          e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
          break;
        case ProjectorCommand.Lamp1Serial:
          e.Response = new DataPacket(e.Command.Command, this._lamp1SerialNo, _mac);
          break;
        case ProjectorCommand.Lamp2Serial:
          e.Response = new DataPacket(e.Command.Command, this._lamp2SerialNo, _mac);
          break;
        case ProjectorCommand.Lamp3Serial:
          e.Response = new DataPacket(e.Command.Command, this._lamp3SerialNo, _mac);
          break;
        case ProjectorCommand.Lamp4Serial:
          e.Response = new DataPacket(e.Command.Command, this._lamp4SerialNo, _mac);
          break;
        case ProjectorCommand.Lamp1Hours:
          e.Response = new DataPacket(e.Command.Command, this._lamp1Hours, _mac);
          break;
        case ProjectorCommand.Lamp2Hours:
          e.Response = new DataPacket(e.Command.Command, this._lamp2Hours, _mac);
          break;
        case ProjectorCommand.Lamp3Hours:
          e.Response = new DataPacket(e.Command.Command, this._lamp3Hours, _mac);
          break;
        case ProjectorCommand.Lamp4Hours:
          e.Response = new DataPacket(e.Command.Command, this._lamp4Hours, _mac);
          break;
        case ProjectorCommand.Lamp1Starts:
          e.Response = new DataPacket(e.Command.Command, this._lamp1Starts, _mac);
          break;
        case ProjectorCommand.Lamp2Starts:
          e.Response = new DataPacket(e.Command.Command, this._lamp2Starts, _mac);
          break;
        case ProjectorCommand.Lamp3Starts:
          e.Response = new DataPacket(e.Command.Command, this._lamp3Starts, _mac);
          break;
        case ProjectorCommand.Lamp4Starts:
          e.Response = new DataPacket(e.Command.Command, this._lamp4Starts, _mac);
          break;
        // Temperatures go out as integers, even though a set sends them as text containing '?'.
        case ProjectorCommand.InLetTemp:
          e.Response = new DataPacket(e.Command.Command, this._inletTemp, _mac);
          break;
        case ProjectorCommand.DMDTemp:
          e.Response = new DataPacket(e.Command.Command, this._dmdTemp, _mac);
          break;

        case ProjectorCommand.EdgeBlendLeft:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
          break;
        case ProjectorCommand.EdgeBlendTop:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
          break;
        case ProjectorCommand.EdgeBlendRight:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
          break;
        case ProjectorCommand.EdgeBlendBottom:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUBottom:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUBottomLeft:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUBottomRight:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUUnBlended:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUMiddleRight:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUTop:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUTopLeft:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUTopRight:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUX1:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUY1:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUX2:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUY2:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUX3:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUY3:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUX4:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);
          break;
        case ProjectorCommand.EdgeBlendBLUY4:
          e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
          break;
        case ProjectorCommand.EdgeBlendBlending:
          e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
          break;
        case ProjectorCommand.Segmentation:
          e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
          break;
        case ProjectorCommand.ArrayHeight:
          e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac);
          break;
        case ProjectorCommand.ArrayWidth:
          e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac);
          break;
        case ProjectorCommand.ArrayHSet:
          e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac);
          break;
        case ProjectorCommand.ArrayVSet:
          e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac);
          break;
        case ProjectorCommand.VGASamples:
          e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
          break;
        case ProjectorCommand.VGAPhase:
          e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
          break;
        case ProjectorCommand.Overscan:
          e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
          break;
        case ProjectorCommand.PipInput:
          e.Response = new DataPacket(e.Command.Command, (int)this._pipInput, _mac);
          break;
        case ProjectorCommand.PipMode:
          e.Response = new DataPacket(e.Command.Command, (int)this._pipMode, _mac);
          break;
        case ProjectorCommand.PipSize:
          e.Response = new DataPacket(e.Command.Command, (int)this._pipSize, _mac);
          break;
        case ProjectorCommand.PipPosition:
          e.Response = new DataPacket(e.Command.Command, (int)this._pipPosition, _mac);
          break;
        case ProjectorCommand.PipHPosition:
          e.Response = new DataPacket(e.Command.Command, this._pipHposition, _mac);
          break;
        case ProjectorCommand.PipVPosition:
          e.Response = new DataPacket(e.Command.Command, this._pipVposition, _mac);
          break;
        case ProjectorCommand.SystemConfig:
          e.Response = new DataPacket(e.Command.Command, (int)this._systemConfig, _mac);
          break;
        case ProjectorCommand.Detail:
          e.Response = new DataPacket(e.Command.Command, this._detail, _mac);
          break;
        case ProjectorCommand.LumaSharpness:
          e.Response = new DataPacket(e.Command.Command, (int)this._ltiLevel, _mac);
          break;
        case ProjectorCommand.ChromaSharpness:
          e.Response = new DataPacket(e.Command.Command, (int)this._ctiLevel, _mac);
          break;
        case ProjectorCommand.RecursiveNR:
          e.Response = new DataPacket(e.Command.Command, (int)this._trnrLevel, _mac);
          break;
        case ProjectorCommand.MosquitoNR:
          e.Response = new DataPacket(e.Command.Command, (int)this._mnrLevel, _mac);
          break;
        // Sends 1 or 0, the same form the set case reads.
        case ProjectorCommand.CCSEnabled:
          e.Response = new DataPacket(e.Command.Command, this._ccsEnabled ? 1 : 0, _mac);
          break;
        case ProjectorCommand.Latency:
          e.Response = new DataPacket(e.Command.Command, (int)this._displayMode, _mac);
          break;
        case ProjectorCommand.SCurvePower:
          e.Response = new DataPacket(e.Command.Command, this._scurvePower, _mac);
          break;

        case ProjectorCommand.SizePosEnable:
          e.Response = new DataPacket(e.Command.Command, this._sizeposEnable, _mac);
          break;
        case ProjectorCommand.SizePosScope:
          // The enum's integer indexes the command's value list, so the enum order must match the
          // list order. A value past the end of the list throws.
          string[] pss = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, pss[(int)this._sizePosScope], _mac);
          break;
        case ProjectorCommand.SizePosAspectLock:
          e.Response = new DataPacket(e.Command.Command, this._sizePosAspectLock, _mac);
          break;
        case ProjectorCommand.HSize:
          e.Response = new DataPacket(e.Command.Command, this._horzSize, _mac);
          break;
        case ProjectorCommand.VSize:
          e.Response = new DataPacket(e.Command.Command, this._vertSize, _mac);
          break;
        case ProjectorCommand.BlankingEnable:
          e.Response = new DataPacket(e.Command.Command, this._enableBlanking, _mac);
          break;
        case ProjectorCommand.BlankingTop:
          e.Response = new DataPacket(e.Command.Command, this._blankingT, _mac);
          break;
        case ProjectorCommand.BlankingBottom:
          e.Response = new DataPacket(e.Command.Command, this._blankingB, _mac);
          break;
        case ProjectorCommand.BlankingLeft:
          e.Response = new DataPacket(e.Command.Command, this._blankingL, _mac);
          break;
        case ProjectorCommand.BlankingRight:
          e.Response = new DataPacket(e.Command.Command, this._blankingR, _mac);
          break;
        case ProjectorCommand.IRAddress:
          e.Response = new DataPacket(e.Command.Command, this._irAddress, _mac);
          break;
        case ProjectorCommand.CompensationMode:
          // Uses the same lookup rule as SizePosScope: the command's value list indexed by the
          // enum's integer.
          string[] pcm = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, pcm[(int)this._compensationMode], _mac);
          break;
        case ProjectorCommand.Compensation:
          e.Response = new DataPacket(e.Command.Command, this._compensation, _mac);
          break;
        case ProjectorCommand.Conditioning:
          e.Response = new DataPacket(e.Command.Command, this._conditioning, _mac);
          break;
        case ProjectorCommand.VerticalMode:
          // VerticalMode is replied by name, using the same list that GetEnumValue used to decode
          // it.
          string[] pvm = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, pvm[(int)_verticalMode], _mac);
          break;
        case ProjectorCommand.Lamp1Status:
          e.Response = new DataPacket(e.Command.Command, (int)this._lamp1Stage, _mac);
          break;
        case ProjectorCommand.Lamp2Status:
          e.Response = new DataPacket(e.Command.Command, (int)this._lamp2Stage, _mac);
          break;
        case ProjectorCommand.Lamp3Status:
          e.Response = new DataPacket(e.Command.Command, (int)this._lamp3Stage, _mac);
          break;
        case ProjectorCommand.Lamp4Status:
          e.Response = new DataPacket(e.Command.Command, (int)this._lamp4Stage, _mac);
          break;
        case ProjectorCommand.LanIP:
          e.Response = new DataPacket(e.Command.Command, this._lanIP, _mac);
          break;
        case ProjectorCommand.LanSubnet:
          e.Response = new DataPacket(e.Command.Command, this._lanSubnet, _mac);
          break;
        case ProjectorCommand.LanDHCP:
          e.Response = new DataPacket(e.Command.Command, this._lanDHCP, _mac);
          break;
        case ProjectorCommand.ControlIP:
          e.Response = new DataPacket(e.Command.Command, this._controlIP, _mac);
          break;
        case ProjectorCommand.ControlSubnet:
          e.Response = new DataPacket(e.Command.Command, this._controlSubnet, _mac);
          break;
        case ProjectorCommand.ControlDHCP:
          e.Response = new DataPacket(e.Command.Command, this._controlDHCP, _mac);
          break;
        case ProjectorCommand.WarpInput:
          // WarpInput is replied by name from the command's value list. WarpFreeze and WarpOverlay
          // below reply with plain bools.
          string[] pwin = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, pwin[(int)this._warpInput], _mac);
          break;
        case ProjectorCommand.WarpFreeze:
          e.Response = new DataPacket(e.Command.Command, this._warpFreeze, _mac);
          break;
        case ProjectorCommand.WarpOverlay:
          e.Response = new DataPacket(e.Command.Command, this._warpOverlay, _mac);
          break;


        #region Lens

        // Action commands that keep no state. The reply carries only the command and the MAC, with
        // no value. FactoryReset and AutoVGA also land here, so neither one changes any stored
        // setting.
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
        case ProjectorCommand.FactoryReset:
          e.Response = new DataPacket(e.Command.Command, _mac);
          break;

        #endregion


        // Echoes the packet's own value and stores nothing. A later query returns whatever that
        // query itself carried.
        case ProjectorCommand.UserData:
          e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
          break;

        // Writes the eight MCGD values joined by commas, each with three decimals. For example,
        // 0.5 becomes "0.500". string.Format uses the invariant culture here, so the decimal
        // separator is always a point.
        case ProjectorCommand.MCGDData:
          string mcgdTable = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
            _mcgdData[0], _mcgdData[1],_mcgdData[2], _mcgdData[3],_mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
          e.Response = new DataPacket(e.Command.Command, mcgdTable, _mac);
          break;

        case ProjectorCommand.TCGD1Data:
          // The order puts stored indexes 12 and 13 at positions 6 and 7, and stored 6 and 7 at 12
          // and 13. This undoes the exchange made when a 14-value list was stored.
          string tcgd1Table = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
            _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13],
            _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
          e.Response = new DataPacket(e.Command.Command, tcgd1Table, _mac);
          break;

        case ProjectorCommand.TCGD2Data:
          // Same reordering as the TCGD1Data reply, applied to the second table.
          string tcgd2Table = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
            _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13],
            _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
          e.Response = new DataPacket(e.Command.Command, tcgd2Table, _mac);
          break;


        // Any command without a case above gets the text "Unknown command" and is marked with the
        // Invalid packet error.
        default:
          e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
          e.Response.SetPacketError(DataPacket.PacketError.Invalid);
          break;
      }
      

      // Called last, after e.Response has been set on every path through the reply switch.
      base.OnCommandReceived(sender, e);
    }


    /// <summary>
    /// Connects through the base class. Only when that leaves the host connected does it rebuild
    /// the simulated state: reset settings, copy identity and make up lamp data.
    /// </summary>
    public override bool Connect(ProjectorInformation projectorInfo)
    {
      base.Connect(projectorInfo);

      if (IsConnected)
      {
        // ResetDefaults runs first so that the identity and lamp values written next are not
        // cleared by it.
        ResetDefaults();

        _mac = projectorInfo.MAC;
        // The model name is the text name of the ModelID enum value, and it replaces any name a
        // client set earlier.
        this._modelName = projectorInfo.ModelID.ToString();
        _modelID = projectorInfo.ModelID;
        _serialNo = projectorInfo.SerialNo;
        // Called after the reset, so it passes shutter false, lamp mode 0 and whatever power value
        // was last held, since ResetDefaults leaves _power alone.
        UpdateProjectorStatus(_power, _pictureMute, _lampMode);

        // A new Random for each connect, so the generated lamp serials change from one connect to
        // the next.
        Random rnd = new Random();
        int count = projectorInfo.LampCount;
        // Only counts of 1, 2 and 4 are handled. Any other count leaves the lamp serials and hours
        // as they were and keeps the start counts at 0 from the reset.
        switch (count)
        {
          case 1:
            // Next(1111111, 9999999) gives a seven-digit number from 1111111 to 9999998.
            // Substring(0, 6) keeps its first six digits. For example, 4829175 gives "482917",
            // making the serial "WXG1482917".
            this._lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp1Hours = "10";
            _lamp1Starts = 11;
            break;
          // Two lamps get serials WXG1 and WXG2, both with hours "20", and start counts 21 and 22.
          case 2:
            this._lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            this._lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp1Hours = "20";
            _lamp2Hours = "20";
            _lamp1Starts = 21;
            _lamp2Starts = 22;
            break;
          // Four lamps each get a serial with the lamp number in its prefix, hours "40", and start
          // counts 41 to 44.
          case 4:
            this._lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            this._lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            this._lamp3SerialNo = "WXG3" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            this._lamp4SerialNo = "WXG4" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp1Hours = "40";
            _lamp2Hours = "40";
            _lamp3Hours = "40";
            _lamp4Hours = "40";
            _lamp1Starts = 41;
            _lamp2Starts = 42;
            _lamp3Starts = 43;
            _lamp4Starts = 44;
            break;
        }

        if (Is3DProjector)
        {
          _fwVersion3d = "F 3D";
          _boardID3d = "20 3D";
        }
      }
      return IsConnected;
    }


    /// <summary>
    /// Restores a fixed baseline for picture, geometry, 3D, PiP, edge-blend, array and size
    /// settings. It leaves alone power, the network settings, MAC, model ID, blanking, IR address,
    /// compensation, conditioning, vertical mode, identify, freeze and the warp freeze, overlay and
    /// input settings.
    /// </summary>
    public void ResetDefaults()
    {
      // Enum settings get named defaults here. Until this method first runs, they hold their zero
      // values.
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
      _geometryEngine = Warp.GeometryEngine.Off;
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
      _gamutTable = Gamut.Peak;
      _ltiLevel = LumaSharpness.Off;
      _ctiLevel = ChromaSharpness.Off;
      _trnrLevel = RecursiveNR.Off;
      _mnrLevel = MosquitoNR.Off;

      // Each string is replaced only when null, so text from a previous session stays. This
      // guarantees the reply switch sends empty text rather than null for these fields.
      if (this._swVersion == null) this._swVersion = string.Empty;
      if (this._fwVersion == null) this._fwVersion = string.Empty;
      if (this._fwVersion3d == null ) this._fwVersion3d = string.Empty;
      if (this._romVersion == null) this._romVersion = string.Empty;
      if (this._lensVersion == null) this._lensVersion = string.Empty;
      if (this._boardID == null) this._boardID = string.Empty;
      if (this._boardID3d == null) this._boardID3d = string.Empty;
      if (this._seqVersion == null) this._seqVersion = string.Empty;
      if (this._modelName == null) this._modelName = string.Empty;
      if (this._serialNo == null) this._serialNo = string.Empty;
      if (this._lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
      if (this._lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
      if (this._lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
      if (this._lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
      if (this._lamp1Hours == null) _lamp1Hours = string.Empty;
      if (this._lamp2Hours == null) _lamp2Hours = string.Empty;
      if (this._lamp3Hours == null) _lamp3Hours = string.Empty;
      if (this._lamp4Hours == null) _lamp4Hours = string.Empty;

      // All corner points and reduced-area points go back to (0, 0).
      this._4cornerUL = Point.Empty;
      this._4cornerUR = Point.Empty;
      this._4cornerLL = Point.Empty;
      this._4cornerLR = Point.Empty;
      _edgeBlendBluReducedTLXY1 = Point.Empty;
      _edgeBlendBluReducedTRXY2 = Point.Empty;
      _edgeBlendBluReducedBLXY3 = Point.Empty;
      _edgeBlendBluReducedBRXY4 = Point.Empty;

      _input = 0;
      _lampMode = 0;
      _3dSynchOffset = 0;
      _brightness = 0;
      _contrast = 0;
      _degammaTable = 0;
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
      // The PiP offsets go back to 50, matching the constructor.
      _pipHposition = 50;
      _pipVposition = 50;
      _detail = 0;
      _scurvePower = 0;
      _warpSlot = Warp.WarpSlot.Off;

      // Temperatures and lamp power go back to the constructor's values, 21, 33 and 100.
      _inletTemp = 21;
      _dmdTemp = 33;
      _lampPower = 100;
      _lamp1Starts = 0;
      _lamp2Starts = 0;
      _lamp3Starts = 0;
      _lamp4Starts = 0;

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

      // A 1 by 1 array at position 0, 0, matching the constructor.
      _arrayWidth = 1;
      _arrayHeight = 1;
      _arrayHSet = 0;
      _arrayVSet = 0;


      _ccsEnabled = false;
      _pictureMute = false;
      _dviBoostEq = false;
      _3dEnable = false;
      // The DMD flags reset to true, while the other bools here reset to false.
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
      // Aspect lock on and both sizes at 100.
      _sizePosAspectLock = true;
      _horzSize = 100;
      _vertSize = 100;

      // The tables are allocated only if missing, so existing table contents are kept across a
      // reset.
      if (_mcgdData == null) _mcgdData = new float[MCGD_TABLE_SIZE];
      if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
      if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];

    }

    #endregion


    #region Properties



    /// <summary>
    /// Gets a value indicating if this is a 3D projector.
    /// </summary>
    public override bool Is3DProjector
    {
      // Fixed at false for this model.
      get { return false; }
    }

    /// <summary>
    /// Gets the name of the projector model.
    /// </summary>
    public override string ModelName
    {
      // Returns the same field that Connect fills from the ModelID name and the ModelName command
      // can overwrite.
      get { return this._modelName; }
    }

    public override ModelType ModelID
    {
      get { return _modelID; }
    }

    /// <summary>
    /// Gets the projector's serial number.
    /// </summary>
    public override string SerialNo
    {
      get { return _serialNo; }
    }

    /// <summary>
    /// Gets or sets a value indicating if the projector's shutter is
    /// activated (muted).
    /// </summary>
    public override bool Shutter
    {
      // The setter calls UpdateProjectorStatus only when the value actually changes, so setting
      // the same value twice reports once.
      get { return this._pictureMute; }
      set
      {
        if (value != _pictureMute)
        {
          _pictureMute = value;
          UpdateProjectorStatus(_power, _pictureMute, _lampMode);
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating if the projector is powered.
    /// </summary>
    public override bool Power
    {
      // Same rule as Shutter: a real change stores the value and then calls UpdateProjectorStatus,
      // and an unchanged value does nothing.
      get { return _power; }
      set
      {
        if (value != _power)
        {
          _power = value;
          UpdateProjectorStatus(_power, _pictureMute, _lampMode);
        }
      }
    }

    /// <summary>
    /// Gets or sets an integer value indicating the lamp mode
    /// used for the projector.
    /// </summary>
    public int LampMode
    {
      // Setting the same lamp mode again does nothing. A new value is stored and then reported
      // through UpdateProjectorStatus.
      get { return _lampMode; }
      set
      {
        if (value != _lampMode)
        {
          _lampMode = value;
          UpdateProjectorStatus(_power, _pictureMute, _lampMode);
        }

      }
    }

    /// <summary>
    /// Plain field access with no checks, as in most properties below. Setting a value through
    /// these properties does not call UpdateProjectorStatus and sends nothing to a client.
    /// </summary>
    public FrameMultiplier3D FrameMult1iplier3D
    {
      get { return this._3dFrameMultiplier; }
      set { this._3dFrameMultiplier = value; }
    }

    public int SynchOffset3D
    {
      get { return this._3dSynchOffset; }
      set { this._3dSynchOffset = value; }
    }

    public FormatterPattern FormatterPattern
    {
      get { return this._formatterPattern; }
      set { this._formatterPattern = value; }
    }

    public BlackLevelOffset BlackLevelOffset
    {
      get { return this._blackLevelOffset; }
      set { this._blackLevelOffset = value; }
    }

    public DigitalColorSpace DigitalColorSpace
    {
      get { return this._digitalColorSpace; }
      set { this._digitalColorSpace = value; }
    }

    public DigitalRange DigitalRange
    {
      get { return this._digitalRange; }
      set { this._digitalRange = value; }
    }

    public ComponentColorSpace ComponentColorSpace
    {
      get { return this._componentColorSpace; }
      set { this._componentColorSpace = value; }
    }

    public ComponentSyncType ComponentSyncType
    {
      get { return this._componentMode; }
      set { this._componentMode = value; }
    }

    public SynchPolarity3D SynchPolarity3D
    {
      get { return this._3dSynchPolarity; }
      set { this._3dSynchPolarity = value; }
    }

    public Dominance3D Dominance3D
    {
      get { return this._3dDominance; }
      set { this._3dDominance = value; }
    }

    public Format3D Format3D
    {
      get { return this._3dFormat; }
      set { this._3dFormat = value; }
    }

    public DarkTime3D DarkTime3D
    {
      get { return this._3dDarkTime; }
      set { this._3dDarkTime = value; }
    }

    public int Input
    {
      get { return this._input; }
      set { this._input = value; }
    }

    public TestPattern TestPattern
    {
      get { return this._testPattern; }
      set { this._testPattern = value; }
    }

    public ColorTemp ColorTemp
    {
      get { return this._colorTemp; }
      set { this._colorTemp = value; }
    }

    public AspectRatio AspectRatio
    {
      get { return this._aspectRatio; }
      set { this._aspectRatio = value; }
    }

    public Orientation Orientation
    {
      get { return this._orientation; }
      set { this._orientation = value; }
    }

    public DviPort DviPort
    {
      get { return this._dviPort; }
      set { this._dviPort = value; }
    }

    public Stream3GSDI Stream3GSDI
    {
      get { return this._3gsdiStream; }
      set { this._3gsdiStream = value; }
    }

    public Gamut GamutTable
    {
      get { return this._gamutTable; }
      set { this._gamutTable = value; }
    }

    /// <summary>
    /// Read-only. The value changes only through the Lamp1Serial command or when Connect generates
    /// it.
    /// </summary>
    public string Lamp1SerialNo
    {
      get { return this._lamp1SerialNo; }
    }

    public string Lamp2SerialNo
    {
      get { return this._lamp2SerialNo; }
    }

    public string Lamp3SerialNo
    {
      get { return this._lamp3SerialNo; }
    }

    public string Lamp4SerialNo
    {
      get { return this._lamp4SerialNo; }
    }

    /// <summary>
    /// Point is a struct, so the getter returns a copy. To move one coordinate, read the point,
    /// change it, and assign the whole point back through the setter.
    /// </summary>
    public Point Corner4UL
    {
      get { return this._4cornerUL; }
      set { this._4cornerUL = value; }
    }

    public Point Corner4UR
    {
      get { return this._4cornerUR; }
      set { this._4cornerUR = value; }
    }

    public Point Corner4LL
    {
      get { return this._4cornerLL; }
      set { this._4cornerLL = value; }
    }

    public Point Corner4LR
    {
      get { return this._4cornerLR; }
      set { this._4cornerLR = value; }
    }

    public int Brightness
    {
      get { return this._brightness; }
      set { this._brightness = value; }
    }

    public int Contrast
    {
      get { return this._contrast; }
      set { this._contrast = value; }
    }

    /// <summary>
    /// Reads and writes _degammaTable, the field behind the Gamma command.
    /// </summary>
    public int Gamma
    {
      get { return this._degammaTable; }
      set { this._degammaTable = value; }
    }

    public int Hue
    {
      get { return this._hue; }
      set { this._hue = value; }
    }

    public int Saturation
    {
      get { return this._saturation; }
      set { this._saturation = value; }
    }

    public int Sharpness
    {
      get { return this._sharpness; }
      set { this._sharpness = value; }
    }

    public int RedLift
    {
      get { return this._redLift; }
      set { this._redLift = value; }
    }

    public int GreenLift
    {
      get { return this._greenLift; }
      set { this._greenLift = value; }
    }

    public int BlueLift
    {
      get { return this._blueLift; }
      set { this._blueLift = value; }
    }

    public int RedGain
    {
      get { return this._redGain; }
      set { this._redGain = value; }
    }

    public int GreenGain
    {
      get { return this._greenGain; }
      set { this._greenGain = value; }
    }

    public int BlueGain
    {
      get { return this._blueGain; }
      set { this._blueGain = value; }
    }

    public int HorzPosition
    {
      get { return this._horzPosition; }
      set { this._horzPosition = value; }
    }

    public int VertPosition
    {
      get { return this._vertPosition; }
      set { this._vertPosition = value; }
    }

    public Warp.GeometryEngine GeometryEngine
    {
      get { return _geometryEngine; }
      set { _geometryEngine = value; }
    }

    public int HorzKeystone
    {
      get { return _horzKeystone; }
      set { _horzKeystone = value; }
    }

    public int VertKeystone
    {
      get { return _vertKeystone; }
      set { _vertKeystone = value; }
    }

    public int PinBarrel
    {
      get { return _pinBarrel; }
      set { _pinBarrel = value; }
    }

    public int Rotation
    {
      get { return _rotation; }
      set { _rotation = value; }
    }

    public int LampPower
    {
      get { return _lampPower; }
      set { _lampPower = value; }
    }

    /// <summary>
    /// Read-only. Set by Connect or by the Lamp1Hours command, and kept as text.
    /// </summary>
    public string Lamp1Hours
    {
      get { return _lamp1Hours; }
    }

    public string Lamp2Hours
    {
      get { return _lamp2Hours; }
    }

    public string Lamp3Hours
    {
      get { return _lamp3Hours; }
    }

    public string Lamp4Hours
    {
      get { return _lamp4Hours; }
    }

    /// <summary>
    /// Read-only. Reset to 0 by ResetDefaults, then set by Connect for the lamps its count covers.
    /// </summary>
    public int Lamp1Starts
    {
      get { return _lamp1Starts; }
    }

    public int Lamp2Starts
    {
      get { return _lamp2Starts; }
    }

    public int Lamp3Starts
    {
      get { return _lamp3Starts; }
    }

    public int Lamp4Starts
    {
      get { return _lamp4Starts; }
    }

    public bool DviBoostEq
    {
      get { return _dviBoostEq; }
      set { _dviBoostEq = value; }
    }

    public bool Enable3D
    {
      get { return _3dEnable; }
      set { _3dEnable = value; }
    }

    public bool RedDMD
    {
      get { return _redDMD; }
      set { _redDMD = value; }
    }

    public bool GreenDMD
    {
      get { return _greenDMD; }
      set { _greenDMD = value; }
    }

    public bool BlueDMD
    {
      get { return _blueDMD; }
      set { _blueDMD = value; }
    }

    /// <summary>
    /// Fixed at 2, matching the two TCGD tables exposed below.
    /// </summary>
    public int TcgdCount
    {
      get { return 2; }
    }

    /// <summary>
    /// Returns the stored array itself, not a copy, so a caller writing into it changes what the
    /// next MCGDData query reports.
    /// </summary>
    public float[] McgdData
    {
      get { return _mcgdData; }
    }

    /// <summary>
    /// Holds values in stored order, which after a 14-value set has indexes 6 and 7 exchanged with
    /// 12 and 13 relative to what the client sent.
    /// </summary>
    public float[] Tcgd1Data
    {
      get { return _tcgd1Data; }
    }

    public float[] Tcgd2Data
    {
      get { return _tcgd2Data; }
    }

    /// <summary>
    /// Read-only. Changed only by the InLetTemp command, which parses the number from text.
    /// </summary>
    public int InletTemp
    {
      get { return _inletTemp; }
    }

    public int DmdTemp
    {
      get { return _dmdTemp; }
    }

    /// <summary>
    /// Version properties are read-only here. Commands overwrite them, and ResetDefaults keeps any
    /// non-null value.
    /// </summary>
    public string SoftwareVersion
    {
      get { return this._swVersion; }
    }

    public string FirmwareVersion
    {
      get { return this._fwVersion; }
    }

    public string FirmwareVersion3D
    {
      get { return this._fwVersion3d; }
    }

    public string ROMVersion
    {
      get { return _romVersion; }
    }

    public string BoardID
    {
      get { return _boardID; }
    }

    public string BoardID3D
    {
      get { return _boardID3d; }
    }

    public string LensVersion
    {
      get { return _lensVersion; }
    }

    public string SequenceVersion
    {
      get { return _seqVersion; }
    }

    public Point EdgeBlendBluReducedTLXY1
    {
      get { return _edgeBlendBluReducedTLXY1; }
      set { _edgeBlendBluReducedTLXY1 = value; }
    }

    public Point EdgeBlendBluReducedTRXY2
    {
      get { return _edgeBlendBluReducedTRXY2; }
      set { _edgeBlendBluReducedTRXY2 = value; }
    }

    public Point EdgeBlendBluReducedBLXY3
    {
      get { return _edgeBlendBluReducedBLXY3; }
      set { _edgeBlendBluReducedBLXY3 = value; }
    }

    public Point EdgeBlendBluReducedBRXY4
    {
      get { return _edgeBlendBluReducedBRXY4; }
      set { _edgeBlendBluReducedBRXY4 = value; }
    }

    public int EdgeBlendT
    {
      get { return _edgeBlendT; }
      set { _edgeBlendT = value; }
    }

    public int EdgeBlendB
    {
      get { return _edgeBlendB; }
      set { _edgeBlendB = value; }
    }

    public int EdgeBlendL
    {
      get { return _edgeBlendL; }
      set { _edgeBlendL = value; }
    }

    public int EdgeBlendR
    {
      get { return _edgeBlendR; }
      set { _edgeBlendR = value; }
    }

    public int EdgeBlendBluT
    {
      get { return _edgeBlendBluT; }
      set { _edgeBlendBluT = value; }
    }

    public int EdgeBlendBluTL
    {
      get { return _edgeBlendBluTL; }
      set { _edgeBlendBluTL = value; }
    }

    public int EdgeBlendBluTR
    {
      get { return _edgeBlendBluTR; }
      set { _edgeBlendBluTR = value; }
    }

    public int EdgeBlendBluB
    {
      get { return _edgeBlendBluB; }
      set { _edgeBlendBluB = value; }
    }

    public int EdgeBlendBluBL
    {
      get { return _edgeBlendBluBL; }
      set { _edgeBlendBluBL = value; }
    }

    public int EdgeBlendBluBR
    {
      get { return _edgeBlendBluBR; }
      set { _edgeBlendBluBR = value; }
    }

    public int EdgeBlendBluUnblended
    {
      get { return _edgeBlendBluUnblended; }
      set { _edgeBlendBluUnblended = value; }
    }

    public int EdgeBlendBluMiddleL
    {
      get { return _edgeBlendBluML; }
      set { _edgeBlendBluML = value; }
    }

    public int EdgeBlendBluMiddleR
    {
      get { return _edgeBlendBluMR; }
      set { _edgeBlendBluMR = value; }
    }

    public bool Segmentation
    {
      get { return _segmentation; }
      set { _segmentation = value; }
    }

    public int ArrayHeight
    {
      get { return _arrayHeight; }
      set { _arrayHeight = value; }
    }

    public int ArrayWidth
    {
      get { return _arrayWidth; }
      set { _arrayWidth = value; }
    }

    public int ArrayHSet
    {
      get { return _arrayHSet; }
      set { _arrayHSet = value; }
    }

    public int ArrayVSet
    {
      get { return _arrayVSet; }
      set { _arrayVSet = value; }
    }

    /// <summary>
    /// Backed by _displayMode, the same field the Latency command writes.
    /// </summary>
    public Latency Latency
    {
      get { return this._displayMode; }
      set { this._displayMode = value; }
    }

    public EdgeBlendBlending EdgeBlendBlending
    {
      get { return this._edgeBlendBlending; }
      set { this._edgeBlendBlending = value; }
    }

    public Overscan OverScan
    {
      get { return _overScan; }
      set { _overScan = value; }
    }

    public PipInput PipInput
    {
      get { return _pipInput; }
      set { _pipInput = value; }
    }

    public PipMode PipMode
    {
      get { return _pipMode; }
      set { _pipMode = value; }
    }

    public PipSize PipSize
    {
      get { return _pipSize; }
      set { _pipSize = value; }
    }

    public PipPosition PipPosition
    {
      get { return _pipPosition; }
      set { _pipPosition = value; }
    }

    public int PipHposition
    {
      get { return _pipHposition; }
      set { _pipHposition = value; }
    }

    public int PipVposition
    {
      get { return _pipVposition; }
      set { _pipVposition = value; }
    }

    public SystemConfig SystemConfig
    {
      get { return _systemConfig; }
      set { _systemConfig = value; }
    }

    public LumaSharpness LtiLevel
    {
      get { return this._ltiLevel; }
      set { this._ltiLevel = value; }
    }

    public ChromaSharpness CtiLevel
    {
      get { return this._ctiLevel; }
      set { this._ctiLevel = value; }
    }

    public RecursiveNR TrnrLevel
    {
      get { return this._trnrLevel; }
      set { this._trnrLevel = value; }
    }

    public MosquitoNR MnrLevel
    {
      get { return this._mnrLevel; }
      set { this._mnrLevel = value; }
    }

    public int VGASamples
    {
      get { return this._vgaSamples; }
      set { this._vgaSamples = value; }
    }

    public int VGAPhase
    {
      get { return this._vgaPhase; }
      set { this._vgaPhase = value; }
    }

    public int Detail
    {
      get { return this._detail; }
      set { this._detail = value; }
    }

    public int ScurvePower
    {
      get { return this._scurvePower; }
      set { this._scurvePower = value; }
    }

    /// <summary>
    /// Same field the CCSEnabled command sets when it receives the integer 1.
    /// </summary>
    public bool CcsEnabled
    {
      get { return this._ccsEnabled; }
      set { this._ccsEnabled = value; }
    }

    /// <summary>
    /// Read-only. Changed only by the Lamp1Status command or reset to Off.
    /// </summary>
    public LampStage Lamp1Stage
    {
      get { return _lamp1Stage; }
    }

    public LampStage Lamp2Stage
    {
      get { return _lamp2Stage; }
    }

    public LampStage Lamp3Stage
    {
      get { return _lamp3Stage; }
    }

    public LampStage Lamp4Stage
    {
      get { return _lamp4Stage; }
    }


    #region SizePos

    /// <summary>
    /// Size and position properties share fields with their commands. SizePositionScope is sent as
    /// text looked up by its integer.
    /// </summary>
    public bool SizePositionEnable
    {
      get { return _sizeposEnable; }
      set { _sizeposEnable = value; }
    }

    public SizePosScope SizePositionScope
    {
      get { return _sizePosScope; }
      set { _sizePosScope = value; }
    }

    public bool SizePositionAspectLock
    {
      get { return _sizePosAspectLock; }
      set { _sizePosAspectLock = value; }
    }

    /// <summary>
    /// Blanking values are not changed by ResetDefaults, so they survive reconnects.
    /// </summary>
    public bool EnableBlanking
    {
      get { return _enableBlanking; }
      set { _enableBlanking = value; }
    }

    public int HorzSize
    {
      get { return _horzSize; }
      set { _horzSize = value; }
    }

    public int VertSize
    {
      get { return _vertSize; }
      set { _vertSize = value; }
    }

    public int BlankingT
    {
      get { return _blankingT; }
      set { _blankingT = value; }
    }

    public int BlankingB
    {
      get { return _blankingB; }
      set { _blankingB = value; }
    }

    public int BlankingL
    {
      get { return _blankingL; }
      set { _blankingL = value; }
    }

    public int BlankingR
    {
      get { return _blankingR; }
      set { _blankingR = value; }
    }

    public int IrAddress
    {
      get { return _irAddress; }
      set { _irAddress = value; }
    }

    public CompensationMode CompensationMode
    {
      get { return this._compensationMode; }
      set { this._compensationMode = value; }
    }

    public int Compensation
    {
      get { return this._compensation; }
      set { this._compensation = value; }
    }

    public bool Conditioning
    {
      get { return this._conditioning; }
      set { this._conditioning = value; }
    }

    public VerticalMode VerticalMode
    {
      get { return _verticalMode; }
      set { _verticalMode = value; }
    }

    /// <summary>
    /// Network properties take any string with no address check. The constructor seeds them and
    /// ResetDefaults leaves them alone.
    /// </summary>
    public string ControlIP
    {
      get { return this._controlIP; }
      set { this._controlIP = value; }
    }

    public string ControlSubnet
    {
      get { return this._controlSubnet; }
      set { this._controlSubnet = value; }
    }

    public bool ControlDHCP
    {
      get {return this._controlDHCP; }
      set { this._controlDHCP = value; }
    }

    public string LanIP
    {
      get { return this._lanIP; }
      set { this._lanIP = value; }
    }

    public string LanSubnet
    {
      get { return this._lanSubnet; }
      set { this._lanSubnet = value; }
    }

    public bool LanDHCP
    {
      get {return this._lanDHCP; }
      set { this._lanDHCP = value; }
    }
    #endregion
    #endregion
  }
}
