/*
 * Emulates one projector model on a control connection. Every incoming command is first applied to
 * a stored setting when it carries data, then answered with that setting's current value, so a set
 * is echoed back and a query returns whatever was last stored. Connect resets most settings,
 * copies identity values from the supplied projector information, and fills in generated lamp
 * serial numbers, hours and start counts for one, two or four lamps. Shutter, power and lamp mode
 * changes, whether they come from commands or from properties, are pushed to the base class
 * through UpdateProjectorStatus. The public properties read and write the same private fields that
 * the command handler uses, so a value set directly on the host appears in the next command reply.
 * Colour tables and tone presets live in fixed-size arrays sized by the constants at the end of
 * the class, and the reply formatters read fixed indexes from them.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
  using DRATEREX.Projector.Warp;
  using System.Drawing;

  /// <summary>
  /// Holds every setting as a private field that both the command handler and the public properties
  /// touch, so the two views of the state cannot disagree. It extends the base host, which supplies
  /// connection handling, IsConnected and UpdateProjectorStatus, and it also declares IGamutData.
  /// </summary>
  public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
  {
    /// <summary>
    /// Seeds the identity, version, network and temperature values before any connection.
    /// ResetDefaults replaces strings only when they are null, so the text set here survives every
    /// later reset. The tables are allocated here at their fixed sizes, so later copies write into
    /// existing arrays instead of allocating new ones.
    /// </summary>
    public ProjectorHost()
    {
      // The model name stays empty until Connect copies the model from the projector information.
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
      // Temperatures, lamp power, array size and picture-in-picture position get the same values
      // that ResetDefaults writes back, so a fresh host and a reset host answer these queries
      // alike.
      _inletTemp = 21;
      _dmdTemp = 33;
      _lampPower = 100;
      _arrayWidth = 1;
      _arrayHeight = 1;
      _pipHposition = 50;
      _pipVposition = 50;
      // ResetDefaults leaves _power alone, so this starting value and any later Power command or
      // property write carry across reconnects.
      _power = false;
      // Each table gets its constant size: 12 colour-space entries, 8 and 14 gamut entries, and a
      // 10 by 5 tone grid. The reply formatters read fixed indexes from these arrays, so a smaller
      // array would make them throw.
      _cscMatrix = new float[CSC_TABLE_SIZE];
      _mcgdData = new float[MCGD_TABLE_SIZE];
      _tcgd1Data = new float[TCGD_TABLE_SIZE];
      _tcgd2Data = new float[TCGD_TABLE_SIZE];
      _todData = new int[TOD_PRESETS, TOD_TABLE_SIZE];
    }

    /// <summary>
    /// Handles one command in two passes. The first switch stores the payload when the packet
    /// carries data. The second switch builds e.Response from the stored fields, so a set is
    /// answered with the value as the simulator now holds it, and a query with no data gets the
    /// value from an earlier set or from the defaults. The base handler runs last and sees the
    /// finished reply.
    /// </summary>
    protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
    {
      // Only data packets change state; a plain query skips this switch and goes straight to
      // building the reply.
      if (e.Command.IsDataPacket)
      {
        switch (e.Command.Command)
        {
          case ProjectorCommand.Shutter:
            // Shutter, power and lamp mode make up the status the base class tracks, so each of
            // these sets is followed by UpdateProjectorStatus with all three current values, not
            // just the one that changed.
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
            // The input is kept as a plain integer and echoed back unchanged; there is no check
            // against a list of valid inputs.
            _input = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.TestPattern:
            // The test pattern arrives as its integer code, cast to the enum, and the reply sends
            // the enum as its integer.
            _testPattern = (TestPattern)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Brightness:
            // Picture controls such as brightness, contrast, gamma, hue and saturation are stored
            // without range checks; any integer the command yields is kept and returned.
            _brightness = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Contrast:
            _contrast = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Gamma:
            _gamma = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Hue:
            _hue = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Saturation:
            _saturation = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlackLevelOffset:
            // Enum settings like this one are cast straight from the integer. An out-of-range
            // number is therefore stored as an undefined enum value and sent back as the same
            // number.
            _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Sharpness:
            _sharpness = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ColorTemp:
            _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.RedLift:
            _redLift = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.GreenLift:
            _greenLift = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlueLift:
            _blueLift = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.RedGain:
            _redGain = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.GreenGain:
            _greenGain = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlueGain:
            _blueGain = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.AspectRatio:
            _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.HPosition:
            // Position values are stored unchecked and reset to 0 by ResetDefaults.
            _horzPosition = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.VPosition:
            _vertPosition = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ScalerEnabled:
            _scalerEnabled = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.ScalerCoordinates:
            // Scaler and blanking coordinates are kept as the raw string, for example four
            // comma-separated integers, and are sent back unchanged; nothing parses or validates
            // them.
            _scalerCoords = e.Command.GetStringValue();
            break;
          case ProjectorCommand.BlankingCoordinates:
            _blankingCoords = e.Command.GetStringValue();
            break;
          case ProjectorCommand.GeometryEngine:
            _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.HKeyStone:
            // Keystone, pin/barrel and rotation are plain integers with no range checks.
            _horzKeystone = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.VKeyStone:
            _vertKeystone = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PinBarrel:
            _pinBarrel = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4ULX:
            // Point is a struct, but these are fields, so the assignment changes the X or Y of the
            // stored point in place. Each corner is therefore set one coordinate per command, and
            // the other coordinate keeps its earlier value.
            _4cornerUL.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4ULY:
            _4cornerUL.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4URX:
            _4cornerUR.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4URY:
            _4cornerUR.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LLX:
            _4cornerLL.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LLY:
            _4cornerLL.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LRX:
            _4cornerLR.X = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Corner4LRY:
            _4cornerLR.Y = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Rotation:
            _rotation = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Enable3D:
            // The 3D enable flag is stored and reported on its own, whatever Is3DProjector
            // returns.
            _3dEnable = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.Format3D:
            // The 3D format, both sync polarities and dominance arrive as text and are mapped to
            // their enums by position in a value list. The reply reverses this by indexing a list
            // with the enum's integer.
            _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
            break;
          case ProjectorCommand.FrameMultiplier3D:
            _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.DarkTime3D:
            // Dark time and sync offset are plain integers; ResetDefaults sets both to 0.
            _3dDarkTime = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SynchOffset3D:
            _3dSynchOffset = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SyncOutEnabled3D:
            _3dSyncOutEnable = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.SyncOutPolarity3D:
            _3dSyncOutPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
            break;
          case ProjectorCommand.SyncInEnabled3D:
            _3dSyncInEnable = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.SyncInPolarity3D:
            _3dSyncInPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
            break;
          case ProjectorCommand.Dominance3D:
            _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
            break;
          case ProjectorCommand.SequenceSet3D:
            _3dSequenceSet = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.LampPower:
            _lampPower = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp1Hours:
            // Lamp hours are kept as strings, unlike start counts, which are integers. Connect
            // also seeds both for one, two or four lamps.
            _lamp1Hours = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp2Hours:
            _lamp2Hours = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp3Hours:
            _lamp3Hours = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp4Hours:
            _lamp4Hours = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp1Starts:
            // A client can overwrite a start count here, but the next Connect resets it to 0 and
            // then sets it again for lamp counts 1, 2 and 4.
            _lamp1Starts = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp2Starts:
            _lamp2Starts = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp3Starts:
            _lamp3Starts = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp4Starts:
            _lamp4Starts = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp1Serial:
            // A lamp serial set here remains after ResetDefaults, because that method replaces
            // only a null serial; Connect generates new serials only for the lamps its branch
            // covers.
            _lamp1SerialNo = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp2Serial:
            _lamp2SerialNo = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp3Serial:
            _lamp3SerialNo = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Lamp4Serial:
            _lamp4SerialNo = e.Command.GetStringValue();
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
          case ProjectorCommand.SoftwareVersion:
            // Version and board strings can be overwritten by a client. ResetDefaults keeps any
            // non-null string, so these changes outlive a reconnect.
            _swVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.BoardID:
            _boardID = e.Command.GetStringValue();
            break;
          case ProjectorCommand.FirmwareVersion:
            _fwVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.FactoryROMVersion:
            _romVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.LensVersion:
            _lensVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.BoardID3D:
            _boardID3d = e.Command.GetStringValue();
            break;
          case ProjectorCommand.FirmwareVersion3D:
            _fwVersion3d = e.Command.GetStringValue();
            break;
          case ProjectorCommand.SequenceVersion:
            _seqVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.ModelName:
            // A ModelName set replaces the value Connect took from the projector information, but
            // only until the next Connect.
            _modelName = e.Command.GetStringValue();
            break;
          case ProjectorCommand.Serial:
            _serialNo = e.Command.GetStringValue();
            break;
          case ProjectorCommand.RedDmd:
            // The DMD flags reset to true in ResetDefaults, so a cleared flag lasts only until the
            // next reset.
            _redDMD = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.GreenDmd:
            _greenDMD = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.BlueDmd:
            _blueDMD = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.CSCMatrix:
            // The copy always reads CSC_TABLE_SIZE values, so a payload with fewer than 12 numbers
            // makes Array.Copy throw and leaves the matrix as it was. Numbers beyond the twelfth
            // are ignored.
            System.Array.Copy(e.Command.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
            break;
          case ProjectorCommand.TODSetting:
            // The payload must hold at least five integers, in the order global, red, green, blue,
            // IR. Fewer values make the indexing throw before every field is set, and extra values
            // are ignored.
            int[] ints = e.Command.GetIntegerValues(',');
            _todGlobal = ints[0];
            _todRed = ints[1];
            _todGreen = ints[2];
            _todBlue = ints[3];
            _todIR = ints[4];
            break;
          case ProjectorCommand.MCGDData:
            float[] mcgd = e.Command.GetFloatValues(',');
            // Min limits the copy to what both arrays hold. For example, a 5-value payload
            // overwrites entries 0 to 4 and leaves entries 5 to 7 as they were, and a 10-value
            // payload copies only the first eight.
            System.Array.Copy(mcgd, _mcgdData, System.Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
            break;
          case ProjectorCommand.TCGD1Data:
            float[] data1 = e.Command.GetFloatValues(',');
            // The density for Red & Blue need to be swapped
            if (data1.Length == TCGD_TABLE_SIZE)
            {
              // Entries 6–7 and 12–13 trade places as pairs. If the input holds a, b, c, d at
              // indexes 6, 7, 12 and 13, the stored table gets c, d at 6 and 7 and a, b at 12 and
              // 13.
              float aux = data1[12];
              float aux2 = data1[13];
              data1[12] = data1[6];
              data1[13] = data1[7];
              data1[6] = aux;
              data1[7] = aux2;
            }
            // Array.Copy writes into the existing array, so any caller still holding the array
            // from Tcgd1Data sees the new values.
            System.Array.Copy(data1, _tcgd1Data, System.Math.Min(data1.Length, TCGD_TABLE_SIZE));
            break;
          case ProjectorCommand.TCGD2Data:
            float[] data2 = e.Command.GetFloatValues(',');
            // The density for Red & Blue need to be swapped
            if (data2.Length == TCGD_TABLE_SIZE)
            {
              float aux = data2[12];
              float aux2 = data2[13];
              data2[12] = data2[6];
              data2[13] = data2[7];
              data2[6] = aux;
              data2[7] = aux2;
            }
            System.Array.Copy(data2, _tcgd2Data, System.Math.Min(data2.Length, TCGD_TABLE_SIZE));
            break;
          case ProjectorCommand.Gamut:
            // The gamut table is cast from its integer and reset to Peak by ResetDefaults.
            _gamutTable = (Gamut)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.FormatterPattern:
            _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
            break;
          case ProjectorCommand.Indentify:
            // Identify and freeze have no public property; they are stored here and reported by
            // the reply switch.
            _identify = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.Freeze:
            _freeze = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.InLetTemp:
            string inletText = e.Command.GetStringValue();
            // The text before the first '?' is parsed, so "25?" stores 25. If the text has no '?',
            // it is parsed whole, and text that is not a number makes
            // int.Parse throw, leaving the temperature unchanged.
            _inletTemp = int.Parse(inletText.Split('?')[0]);
            break;
          case ProjectorCommand.DMDTemp:
            string dmdText = e.Command.GetStringValue();
            // Parsed the same way as the inlet temperature: the digits before the first '?'.
            _dmdTemp = int.Parse(dmdText.Split('?')[0]);
            break;
          case ProjectorCommand.EdgeBlendLeft:
            // Edge blend widths are stored without checks and reset to 0 by ResetDefaults.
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
          case ProjectorCommand.EdgeBlendBLUX1:
            // Each reduced-blend point is set one coordinate per command, in the same way as the
            // four-corner points.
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
          case ProjectorCommand.ArrayHeight:
            // The array size defaults to 1 by 1 and is stored without checks, so a zero or
            // negative value is kept exactly as sent.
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
          case ProjectorCommand.PipInput:
            // The picture-in-picture enums are cast from integers; ResetDefaults returns them to
            // Composite1, Off, Small and TopLeft.
            _pipInput = (PipInput)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipMode:
            _pipMode = (PipMode)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipSize:
            _pipSize = (PipSize)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipPosition:
            _pipPosition = (PipPosition)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipHPosition:
            // The picture-in-picture positions start at 50 both after construction and after a
            // reset.
            _pipHposition = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.PipVPosition:
            _pipVposition = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SystemConfig:
            _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Detail:
            _detail = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.LumaSharpness:
            _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.ChromaSharpness:
            _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.RecursiveNR:
            _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.MosquitoNR:
            _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.CCSEnabled:
            // Only the integer 1 turns CCS on; 0, 2 or any other number turns it off. The reply
            // maps the flag back to 1 or 0, so a set of 2 is answered with 0.
            _ccsEnabled = e.Command.GetIntegerValue() == 1;
            break;
          case ProjectorCommand.Latency:
            // The Latency command is stored in _displayMode.
            _displayMode = (Latency)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SCurvePower:
            _scurvePower = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp1Status:
            // Lamp status values are accepted and stored here, although the public LampNStage
            // properties are read-only.
            _lamp1Stage = (LampStage)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp2Status:
            _lamp2Stage = (LampStage)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp3Status:
            _lamp3Stage = (LampStage)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Lamp4Status:
            _lamp4Stage = (LampStage)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SizePosEnable:
            _sizeposEnable = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.SizePosScope:
            _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
            break;
          case ProjectorCommand.SizePosAspectLock:
            _sizePosAspectLock = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.HSize:
            _horzSize = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.VSize:
            _vertSize = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingEnable:
            _enableBlanking = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.BlankingTop:
            // The blanking edges are not reset by ResetDefaults, so they keep client values across
            // reconnects.
            _blankingT = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingBottom:
            _blankingB = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingLeft:
            _blankingL = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.BlankingRight:
            _blankingR = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.IRAddress:
            _irAddress = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.CompensationMode:
            _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
            break;
          case ProjectorCommand.Compensation:
            _compensation = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Conditioning:
            _conditioning = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.VerticalMode:
            // The vertical mode arrives as text and is resolved through the command's value list;
            // the reply indexes the same command list with the enum's integer.
            _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
            break;
          case ProjectorCommand.LanIP:
            // Network addresses and masks are stored exactly as given, with no format check, and
            // ResetDefaults does not reset them.
            _lanIP = e.Command.GetStringValue();
            break;
          case ProjectorCommand.LanSubnet:
            _lanSubnet = e.Command.GetStringValue();
            break;
          case ProjectorCommand.LanDHCP:
            _lanDHCP = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.ControlIP:
            _controlIP = e.Command.GetStringValue();
            break;
          case ProjectorCommand.ControlSubnet:
            _controlSubnet = e.Command.GetStringValue();
            break;
          case ProjectorCommand.ControlDHCP:
            _controlDHCP = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.VideoSoftwareVersion:
            _videoSoftwareVersion = e.Command.GetStringValue();
            break;
          case ProjectorCommand.VideoBoardId:
            _videoBoardId = e.Command.GetStringValue();
            break;
          // Commands with no stored setting, such as lens moves, TOD presets, user data and
          // unrecognised commands, do nothing here but still reach the reply switch.
          default:
            break;
        }
      }

      // This switch runs for every command, set or query, and always assigns e.Response. Each
      // reply carries the command, the current value and _mac, which Connect assigns.
      switch (e.Command.Command)
      {
        case ProjectorCommand.Input:
          // Numeric settings are passed as int; enum settings are cast to their underlying integer
          // before they are sent.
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
          e.Response = new DataPacket(e.Command.Command, _gamma, _mac);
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
          e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
          break;
        case ProjectorCommand.GreenLift:
          e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
          break;
        case ProjectorCommand.BlueLift:
          e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
          break;
        case ProjectorCommand.RedGain:
          e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
          break;
        case ProjectorCommand.GreenGain:
          e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
          break;
        case ProjectorCommand.BlueGain:
          e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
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
        case ProjectorCommand.ScalerEnabled:
          // Boolean settings are passed to DataPacket as bool, and the constructor formats them.
          // Power, further down, sends lowercase text instead.
          e.Response = new DataPacket(e.Command.Command, _scalerEnabled, _mac);
          break;
        case ProjectorCommand.ScalerCoordinates:
          e.Response = new DataPacket(e.Command.Command, _scalerCoords, _mac);
          break;
        case ProjectorCommand.BlankingCoordinates:
          e.Response = new DataPacket(e.Command.Command, _blankingCoords, _mac);
          break;
        case ProjectorCommand.GeometryEngine:
          e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);
          break;
        case ProjectorCommand.HKeyStone:
          e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
          break;
        case ProjectorCommand.VKeyStone:
          e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
          break;
        case ProjectorCommand.PinBarrel:
          e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
          break;
        case ProjectorCommand.Corner4ULX:
          // Corner coordinates are reported one axis per command, matching how they are set.
          e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
          break;
        case ProjectorCommand.Corner4ULY:
          e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
          break;
        case ProjectorCommand.Corner4URX:
          e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
          break;
        case ProjectorCommand.Corner4URY:
          e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
          break;
        case ProjectorCommand.Corner4LLX:
          e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
          break;
        case ProjectorCommand.Corner4LLY:
          e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
          break;
        case ProjectorCommand.Corner4LRX:
          e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
          break;
        case ProjectorCommand.Corner4LRY:
          e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
          break;
        case ProjectorCommand.Rotation:
          e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
          break;
        case ProjectorCommand.Enable3D:
          e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
          break;
        case ProjectorCommand.Format3D:
          string[] frame3d = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
          // The stored enum indexes the text list, so a Format3D value of 0 sends the first string
          // in the list. An enum value beyond the list's length would throw
          // IndexOutOfRangeException while the reply is built.
          e.Response = new DataPacket(e.Command.Command, frame3d[(int)_3dFormat], _mac);
          break;
        case ProjectorCommand.FrameMultiplier3D:
          e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
          break;
        case ProjectorCommand.DarkTime3D:
          e.Response = new DataPacket(e.Command.Command, _3dDarkTime, _mac);
          break;
        case ProjectorCommand.SynchOffset3D:
          e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
          break;
        case ProjectorCommand.SyncOutEnabled3D:
          e.Response = new DataPacket(e.Command.Command, _3dSyncOutEnable, _mac);
          break;
        case ProjectorCommand.SyncOutPolarity3D:
          string[] syncOut = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
          e.Response = new DataPacket(e.Command.Command, syncOut[(int)_3dSyncOutPolarity], _mac);
          break;
        case ProjectorCommand.SyncInEnabled3D:
          e.Response = new DataPacket(e.Command.Command, _3dSyncInEnable, _mac);
          break;
        case ProjectorCommand.SyncInPolarity3D:
          string[] syncIn = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
          e.Response = new DataPacket(e.Command.Command, syncIn[(int)_3dSyncInPolarity], _mac);
          break;
        case ProjectorCommand.Dominance3D:
          string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
          e.Response = new DataPacket(e.Command.Command, dominance[(int)_3dDominance], _mac);
          break;
        case ProjectorCommand.SequenceSet3D:
          e.Response = new DataPacket(e.Command.Command, _3dSequenceSet, _mac);
          break;
        case ProjectorCommand.LampMode:
          e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
          // A lamp mode query also pushes the current power, shutter and lamp mode to the base
          // status, so even a query with no data refreshes the status.
          UpdateProjectorStatus(_power, _pictureMute, _lampMode);
          break;
        case ProjectorCommand.LampPower:
          // Lamp power is sent as an integer; it starts at 100 and returns to 100 on reset.
          e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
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
          e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
          break;
        case ProjectorCommand.Power:
          // bool.ToString gives "True" or "False", and lowercasing makes the reply "true" or
          // "false".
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
          // Identify and freeze are reported from fields that only commands change.
          e.Response = new DataPacket(e.Command.Command, _identify, _mac);
          break;
        case ProjectorCommand.Freeze:
          e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
          break;
        case ProjectorCommand.SoftwareVersion:
          // Version text is sent as stored; a string that was unset at reset time goes out empty
          // rather than null.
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
          // Lamp serials go out as stored; for a lamp that Connect's branch did not cover, this is
          // empty or an earlier value.
          e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);
          break;
        case ProjectorCommand.Lamp2Serial:
          e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);
          break;
        case ProjectorCommand.Lamp3Serial:
          e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);
          break;
        case ProjectorCommand.Lamp4Serial:
          e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);
          break;
        case ProjectorCommand.Lamp1Hours:
          e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
          break;
        case ProjectorCommand.Lamp2Hours:
          e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
          break;
        case ProjectorCommand.Lamp3Hours:
          e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac);
          break;
        case ProjectorCommand.Lamp4Hours:
          e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac);
          break;
        case ProjectorCommand.Lamp1Starts:
          e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac);
          break;
        case ProjectorCommand.Lamp2Starts:
          e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac);
          break;
        case ProjectorCommand.Lamp3Starts:
          e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac);
          break;
        case ProjectorCommand.Lamp4Starts:
          e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac);
          break;
        case ProjectorCommand.InLetTemp:
          // Temperatures go back as integers, without the '?' suffix that the set command carried.
          e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
          break;
        case ProjectorCommand.DMDTemp:
          e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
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
          // The reduced-blend points are reported one axis per command.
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
          e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
          break;
        case ProjectorCommand.PipMode:
          e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);
          break;
        case ProjectorCommand.PipSize:
          e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);
          break;
        case ProjectorCommand.PipPosition:
          e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
          break;
        case ProjectorCommand.PipHPosition:
          e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
          break;
        case ProjectorCommand.PipVPosition:
          e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
          break;
        case ProjectorCommand.SystemConfig:
          e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
          break;
        case ProjectorCommand.Detail:
          e.Response = new DataPacket(e.Command.Command, _detail, _mac);
          break;
        case ProjectorCommand.LumaSharpness:
          e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);
          break;
        case ProjectorCommand.ChromaSharpness:
          e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);
          break;
        case ProjectorCommand.RecursiveNR:
          e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);
          break;
        case ProjectorCommand.MosquitoNR:
          e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);
          break;
        case ProjectorCommand.CCSEnabled:
          // The flag is converted back to the 1 or 0 form that the set command uses.
          e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
          break;
        case ProjectorCommand.Latency:
          e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
          break;
        case ProjectorCommand.SCurvePower:
          e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
          break;
        case ProjectorCommand.SizePosEnable:
          e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
          break;
        case ProjectorCommand.SizePosScope:
          string[] sizeposScope = ProjectorParameters.GetCommandValues(e.Command.Command);
          // Size/position scope, compensation mode and vertical mode are sent as text, looked up
          // by the enum's integer in the command's own value list.
          e.Response = new DataPacket(e.Command.Command, sizeposScope[(int)_sizePosScope], _mac);
          break;
        case ProjectorCommand.SizePosAspectLock:
          e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
          break;
        case ProjectorCommand.HSize:
          e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
          break;
        case ProjectorCommand.VSize:
          e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
          break;
        case ProjectorCommand.BlankingEnable:
          e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
          break;
        case ProjectorCommand.BlankingTop:
          e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
          break;
        case ProjectorCommand.BlankingBottom:
          e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
          break;
        case ProjectorCommand.BlankingLeft:
          e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
          break;
        case ProjectorCommand.BlankingRight:
          e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
          break;
        case ProjectorCommand.IRAddress:
          e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
          break;
        case ProjectorCommand.CompensationMode:
          string[] compMode = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, compMode[(int)_compensationMode], _mac);
          break;
        case ProjectorCommand.Compensation:
          e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
          break;
        case ProjectorCommand.Conditioning:
          e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
          break;
        case ProjectorCommand.VerticalMode:
          string[] vMode = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, vMode[(int)_verticalMode], _mac);
          break;
        case ProjectorCommand.Lamp1Status:
          // Lamp stage is sent as its enum integer; ResetDefaults sets every stage to Off.
          e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);
          break;
        case ProjectorCommand.Lamp2Status:
          e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);
          break;
        case ProjectorCommand.Lamp3Status:
          e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);
          break;
        case ProjectorCommand.Lamp4Status:
          e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);
          break;
        case ProjectorCommand.LanIP:
          // Network values are sent as the stored strings, including any text a client set.
          e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
          break;
        case ProjectorCommand.LanSubnet:
          e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
          break;
        case ProjectorCommand.LanDHCP:
          e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
          break;
        case ProjectorCommand.ControlIP:
          e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
          break;
        case ProjectorCommand.ControlSubnet:
          e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
          break;
        case ProjectorCommand.ControlDHCP:
          e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
          break;
        case ProjectorCommand.TODSetting:
          // Example: global 50, red 10, green 20, blue 30 and IR 0 give "50,10,20,30,0". The G
          // format writes the integers without group separators.
          string tod = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
          e.Response = new DataPacket(e.Command.Command, tod, _mac);
          break;
        // A preset set copies the current five tone values into its row and sends a bare
        // acknowledgement. A preset get returns that row as text, so it reports the values last
        // saved to the preset.
        case ProjectorCommand.TODPreset1:
          // IsGetData decides between a reply that carries a value and an empty acknowledgement.
          if (e.Command.IsGetData)
          {
            string todPreset1 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[0, 0], _todData[0, 1], _todData[0, 2], _todData[0, 3], _todData[0, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset1, _mac);
          }
          else
          {
            _todData[0, 0] = _todGlobal;
            _todData[0, 1] = _todRed;
            _todData[0, 2] = _todGreen;
            _todData[0, 3] = _todBlue;
            _todData[0, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        // The row index is the preset number minus one, so preset 2 uses row 1 and preset 10 uses
        // row 9; the handling is otherwise identical to preset 1.
        case ProjectorCommand.TODPreset2:
          if (e.Command.IsGetData)
          {
            string todPreset2 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[1, 0], _todData[1, 1], _todData[1, 2], _todData[1, 3], _todData[1, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset2, _mac);
          }
          else
          {
            _todData[1, 0] = _todGlobal;
            _todData[1, 1] = _todRed;
            _todData[1, 2] = _todGreen;
            _todData[1, 3] = _todBlue;
            _todData[1, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        // Preset 3 snapshots the current tone values into row 2.
        case ProjectorCommand.TODPreset3:
          if (e.Command.IsGetData)
          {
            string todPreset3 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[2, 0], _todData[2, 1], _todData[2, 2], _todData[2, 3], _todData[2, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset3, _mac);
          }
          else
          {
            _todData[2, 0] = _todGlobal;
            _todData[2, 1] = _todRed;
            _todData[2, 2] = _todGreen;
            _todData[2, 3] = _todBlue;
            _todData[2, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        // Preset 4 snapshots into row 3 and answers in the same way.
        case ProjectorCommand.TODPreset4:
          if (e.Command.IsGetData)
          {
            string todPreset4 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[3, 0], _todData[3, 1], _todData[3, 2], _todData[3, 3], _todData[3, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset4, _mac);
          }
          else
          {
            _todData[3, 0] = _todGlobal;
            _todData[3, 1] = _todRed;
            _todData[3, 2] = _todGreen;
            _todData[3, 3] = _todBlue;
            _todData[3, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        case ProjectorCommand.TODPreset5:
          if (e.Command.IsGetData)
          {
            string todPreset5 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[4, 0], _todData[4, 1], _todData[4, 2], _todData[4, 3], _todData[4, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset5, _mac);
          }
          else
          {
            _todData[4, 0] = _todGlobal;
            _todData[4, 1] = _todRed;
            _todData[4, 2] = _todGreen;
            _todData[4, 3] = _todBlue;
            _todData[4, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        // Preset 6 snapshots into row 5.
        case ProjectorCommand.TODPreset6:
          if (e.Command.IsGetData)
          {
            string todPreset6 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[5, 0], _todData[5, 1], _todData[5, 2], _todData[5, 3], _todData[5, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset6, _mac);
          }
          else
          {
            _todData[5, 0] = _todGlobal;
            _todData[5, 1] = _todRed;
            _todData[5, 2] = _todGreen;
            _todData[5, 3] = _todBlue;
            _todData[5, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        case ProjectorCommand.TODPreset7:
          if (e.Command.IsGetData)
          {
            string todPreset7 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[6, 0], _todData[6, 1], _todData[6, 2], _todData[6, 3], _todData[6, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset7, _mac);
          }
          else
          {
            _todData[6, 0] = _todGlobal;
            _todData[6, 1] = _todRed;
            _todData[6, 2] = _todGreen;
            _todData[6, 3] = _todBlue;
            _todData[6, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        // Preset 8 snapshots into row 7.
        case ProjectorCommand.TODPreset8:
          if (e.Command.IsGetData)
          {
            string todPreset8 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[7, 0], _todData[7, 1], _todData[7, 2], _todData[7, 3], _todData[7, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset8, _mac);
          }
          else
          {
            _todData[7, 0] = _todGlobal;
            _todData[7, 1] = _todRed;
            _todData[7, 2] = _todGreen;
            _todData[7, 3] = _todBlue;
            _todData[7, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        case ProjectorCommand.TODPreset9:
          if (e.Command.IsGetData)
          {
            string todPreset9 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[8, 0], _todData[8, 1], _todData[8, 2], _todData[8, 3], _todData[8, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset9, _mac);
          }
          else
          {
            _todData[8, 0] = _todGlobal;
            _todData[8, 1] = _todRed;
            _todData[8, 2] = _todGreen;
            _todData[8, 3] = _todBlue;
            _todData[8, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        // Preset 10 uses the last row, index 9, which is TOD_PRESETS minus one.
        case ProjectorCommand.TODPreset10:
          if (e.Command.IsGetData)
          {
            string todPreset10 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[9, 0], _todData[9, 1], _todData[9, 2], _todData[9, 3], _todData[9, 4]);
            e.Response = new DataPacket(e.Command.Command, todPreset10, _mac);
          }
          else
          {
            _todData[9, 0] = _todGlobal;
            _todData[9, 1] = _todRed;
            _todData[9, 2] = _todGreen;
            _todData[9, 3] = _todBlue;
            _todData[9, 4] = _todIR;
            e.Response = new DataPacket(e.Command.Command, _mac);
          }
          break;
        case ProjectorCommand.UserData:
          // User data is echoed back exactly as received and is not stored.
          e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
          break;
        case ProjectorCommand.CSCMatrix:
          // All twelve matrix entries are written with four decimals, so 1 becomes "1.0000",
          // always with a decimal point.
          string csc = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}",
            _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5],
            _cscMatrix[6], _cscMatrix[7], _cscMatrix[8], _cscMatrix[9], _cscMatrix[10], _cscMatrix[11]);
          e.Response = new DataPacket(e.Command.Command, csc, _mac);
          break;
        case ProjectorCommand.MCGDData:
          // The MCGD entries are written with three decimals, for example 0.5 as "0.500", in the
          // invariant culture.
          string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
            _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
            _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
          e.Response = new DataPacket(e.Command.Command, mcgd, _mac);
          break;
        case ProjectorCommand.TCGD1Data:
          // Only entries 0 to 7 of the 14-entry table are formatted. After a full-length set,
          // these include the swapped pair at indexes 6 and 7.
          string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
            _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
            _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
          e.Response = new DataPacket(e.Command.Command, tcgd1, _mac);
          break;
        case ProjectorCommand.TCGD2Data:
          // The second table is formatted in the same way, from its first eight entries.
          string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
            _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
            _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
          e.Response = new DataPacket(e.Command.Command, tcgd2, _mac);
          break;
        case ProjectorCommand.VideoSoftwareVersion:
          e.Response = new DataPacket(e.Command.Command, _videoSoftwareVersion, _mac);
          break;
        case ProjectorCommand.VideoBoardId:
          e.Response = new DataPacket(e.Command.Command, _videoBoardId, _mac);
          break;
        case ProjectorCommand.ZoomIn: // No data update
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
          // Send default response, no data changes
          e.Response = new DataPacket(e.Command.Command, _mac);
          break;
        default:
          // Invalid command received - not a data command
          // Send invalid response
          e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
          // The reply text is set first, and SetPacketError then marks the packet as invalid.
          e.Response.SetPacketError(DataPacket.PacketError.Invalid);
          break;
      }
      // This is called after e.Response is set, so base processing sees the reply built above.
      base.OnCommandReceived(sender, e);
    }

    /// <summary>
    /// Connects through the base class and, when IsConnected is then true, resets settings and
    /// loads identity from projectorInfo. It returns whether the base call connected.
    /// </summary>
    public override bool Connect(ProjectorInformation projectorInfo)
    {
      // The base call's return value is ignored; IsConnected decides whether the setup below runs.
      base.Connect(projectorInfo);

      if (IsConnected)
      {
        // The reset comes first, so the identity fields assigned next are not overwritten and the
        // lamp start counts are zeroed before the lamp switch sets them.
        ResetDefaults();

        // _mac is sent in every reply, so it is assigned here before any command is answered on
        // this connection.
        _mac = projectorInfo.MAC;
        // The model name becomes the text form of ModelID, replacing any value a client set
        // earlier.
        _modelName = projectorInfo.ModelID.ToString();
        _modelID = projectorInfo.ModelID;
        _serialNo = projectorInfo.SerialNo;

        // Pushes the current power, shutter and lamp mode to the base status. ResetDefaults
        // cleared shutter and lamp mode but left power as it was.
        UpdateProjectorStatus(_power, _pictureMute, _lampMode);

        // Make up some random serialNo
        System.Random rnd = new System.Random();
        // Lamp counts other than 1, 2 or 4 skip generation. Start counts stay 0 from
        // ResetDefaults, while serials and hours keep whatever non-null text they held before.
        switch (projectorInfo.LampCount)
        {
          case 1:
            // The upper bound of Next is exclusive, so the draw is a seven-digit number from
            // 1111111 to 9999998, and its first six digits follow the prefix. For example, a draw
            // of 4823917 contributes "482391".
            _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp1Hours = "10";
            _lamp1Starts = 11;
            break;
          case 2:
            _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            // Hours and start counts are fixed for each branch: two lamps report hours "20" and
            // starts 21 and 22, while lamps 3 and 4 keep their earlier text and a start count of
            // 0.
            _lamp1Hours = "20";
            _lamp2Hours = "20";
            _lamp1Starts = 21;
            _lamp2Starts = 22;
            break;
          case 4:
            _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp3SerialNo = "WXG3" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp4SerialNo = "WXG4" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp1Hours = "40";
            _lamp2Hours = "40";
            _lamp3Hours = "40";
            _lamp4Hours = "40";
            _lamp1Starts = 41;
            _lamp2Starts = 42;
            _lamp3Starts = 43;
            _lamp4Starts = 44;
            break;
          default:
            break;
        }

        // The 3D board and firmware text are filled in only when Is3DProjector is true; otherwise
        // they keep the values ResetDefaults left.
        if (Is3DProjector)
        {
          _fwVersion3d = "F 3D";
          _boardID3d = "20 3D";
        }
      }
      return IsConnected;
    }

    /// <summary>
    /// Puts picture, 3D, blending, lamp and size settings back to fixed values, but fills strings
    /// and tables only when they are null. Versions, serial numbers, lamp hours, coordinates and
    /// table contents set earlier therefore survive. Network settings, power, tone values, blanking
    /// edges and enable, IR address, compensation, conditioning, vertical mode, identify and freeze
    /// are not touched.
    /// </summary>
    public void ResetDefaults()
    {
      // Enum settings are set to named members; the integers they send back are whatever those
      // enums define.
      _3dFrameMultiplier = FrameMultiplier3D.X1;
      _formatterPattern = FormatterPattern.White;
      _blackLevelOffset = BlackLevelOffset.IRE;
      _digitalColorSpace = DigitalColorSpace.RGB;
      _digitalRange = DigitalRange.Full;
      _componentColorSpace = ComponentColorSpace.RGB;
      _componentMode = ComponentSyncType.ThreeWire;
      _3dSyncOutEnable = false;
      _3dSyncOutPolarity = SynchPolarity3D.Positive;
      _3dSyncInEnable = false;
      _3dSyncInPolarity = SynchPolarity3D.Positive;
      _displayMode = Latency.LowLatency;
      _edgeBlendBlending = EdgeBlendBlending.Off;
      _3dDominance = Dominance3D.Left;
      _3dFormat = Format3D.Auto;
      _3dDarkTime = 0;
      _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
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

      // A null string becomes empty, so these replies send empty text instead of null; a non-null
      // value, including one a client set, is kept.
      if (_swVersion == null)
      {
        _swVersion = string.Empty;
      }
      if (_fwVersion == null)
      {
        _fwVersion = string.Empty;
      }
      if (_fwVersion3d == null)
      {
        _fwVersion3d = string.Empty;
      }
      if (_romVersion == null)
      {
        _romVersion = string.Empty;
      }
      if (_lensVersion == null)
      {
        _lensVersion = string.Empty;
      }
      if (_boardID == null)
      {
        _boardID = string.Empty;
      }
      if (_boardID3d == null)
      {
        _boardID3d = string.Empty;
      }
      if (_seqVersion == null)
      {
        _seqVersion = string.Empty;
      }
      if (_modelName == null)
      {
        _modelName = string.Empty;
      }
      if (_serialNo == null)
      {
        _serialNo = string.Empty;
      }
      if (_lamp1SerialNo == null)
      {
        _lamp1SerialNo = string.Empty;
      }
      if (_lamp2SerialNo == null)
      {
        _lamp2SerialNo = string.Empty;
      }
      if (_lamp3SerialNo == null)
      {
        _lamp3SerialNo = string.Empty;
      }
      if (_lamp4SerialNo == null)
      {
        _lamp4SerialNo = string.Empty;
      }
      if (_lamp1Hours == null)
      {
        _lamp1Hours = string.Empty;
      }
      if (_lamp2Hours == null)
      {
        _lamp2Hours = string.Empty;
      }
      if (_lamp3Hours == null)
      {
        _lamp3Hours = string.Empty;
      }
      if (_lamp4Hours == null)
      {
        _lamp4Hours = string.Empty;
      }
      if (_scalerCoords == null)
      {
        // The coordinate strings get a default of four comma-separated integers only when they are
        // unset.
        _scalerCoords = "0,0,4095,2159";
      }
      if (_videoSoftwareVersion == null)
      {
        // The video version and board text get default strings only when they are unset.
        _videoSoftwareVersion = "DEV30.00(1)+";
      }
      if (_videoBoardId == null)
      {
        _videoBoardId = "ICP60 Rev D (2B)";
      }
      if (_blankingCoords == null)
      {
        _blankingCoords = "0,0,4095,2159";
      }
      // Point.Empty is (0,0), so this clears every corner point and every reduced-blend point.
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
      // _gamma resets to the value of TOD_PRESETS, which is 10, and not to 0 like the other
      // picture controls.
      _gamma = TOD_PRESETS;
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
      // The picture-in-picture position, temperatures and lamp power below match the values the
      // constructor sets.
      _pipHposition = 50;
      _pipVposition = 50;
      _detail = 0;
      _scurvePower = 0;
      _inletTemp = 21;
      _dmdTemp = 33;
      _lampPower = 100;
      // Start counts are zeroed here, and Connect sets them again for lamp counts 1, 2 and 4.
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
      _arrayWidth = 1;
      _arrayHeight = 1;
      _arrayHSet = 0;
      _arrayVSet = 0;
      _ccsEnabled = false;
      _pictureMute = false;
      _dviBoostEq = false;
      _3dEnable = false;
      // The DMD flags reset to true, while the other flags in this block reset to false.
      _redDMD = true;
      _greenDMD = true;
      _blueDMD = true;
      _segmentation = false;
      _scalerEnabled = false;
      _lamp1Stage = LampStage.Off;
      _lamp2Stage = LampStage.Off;
      _lamp3Stage = LampStage.Off;
      _lamp4Stage = LampStage.Off;
      _sizeposEnable = false;
      _sizePosScope = SizePosScope.Global;
      // Aspect lock resets to on, and both sizes reset to 100.
      _sizePosAspectLock = true;
      _horzSize = 100;
      _vertSize = 100;
      _3dSequenceSet = 0;
      // Tables are allocated only when missing. Existing tables keep their contents and identity,
      // so array references handed out earlier stay live.
      if (_cscMatrix == null)
      {
        _cscMatrix = new float[CSC_TABLE_SIZE];
      }
      if (_mcgdData == null)
      {
        _mcgdData = new float[MCGD_TABLE_SIZE];
      }
      if (_tcgd1Data == null)
      {
        _tcgd1Data = new float[TCGD_TABLE_SIZE];
      }
      if (_tcgd2Data == null)
      {
        _tcgd2Data = new float[TCGD_TABLE_SIZE];
      }
    }

    #region Properties

    /// <summary>
    /// Always false for this model.
    /// </summary>
    public override bool Is3DProjector
    {
      get { return false; }
    }

    /// <summary>
    /// Holds the text set by Connect or by a ModelName command.
    /// </summary>
    public override string ModelName
    {
      get { return _modelName; }
    }

    public override ModelType ModelID
    {
      get { return _modelID; }
    }

    public override string SerialNo
    {
      get { return _serialNo; }
    }

    /// <summary>
    /// Backed by _pictureMute, the same field the Shutter command uses. The setter pushes status
    /// only when the value actually changes, so writing the current value does nothing.
    /// </summary>
    public override bool Shutter
    {
      get { return _pictureMute; }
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
    /// Shares _power with the Power command, and a real change is pushed to the base status in the
    /// same way as Shutter.
    /// </summary>
    public override bool Power
    {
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
    /// Integer lamp mode; as with Shutter and Power, only a real change triggers
    /// UpdateProjectorStatus.
    /// </summary>
    public int LampMode
    {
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
    /// Reads and writes the same field as the FrameMultiplier3D command.
    /// </summary>
    public FrameMultiplier3D FrameMult1iplier3D
    {
      get { return _3dFrameMultiplier; }
      set { _3dFrameMultiplier = value; }
    }

    public int SynchOffset3D
    {
      get { return _3dSynchOffset; }
      set { _3dSynchOffset = value; }
    }

    public FormatterPattern FormatterPattern
    {
      get { return _formatterPattern; }
      set { _formatterPattern = value; }
    }

    public BlackLevelOffset BlackLevelOffset
    {
      get { return _blackLevelOffset; }
      set { _blackLevelOffset = value; }
    }

    public DigitalColorSpace DigitalColorSpace
    {
      get { return _digitalColorSpace; }
      set { _digitalColorSpace = value; }
    }

    public DigitalRange DigitalRange
    {
      get { return _digitalRange; }
      set { _digitalRange = value; }
    }

    public ComponentColorSpace ComponentColorSpace
    {
      get { return _componentColorSpace; }
      set { _componentColorSpace = value; }
    }

    /// <summary>
    /// Reads and writes _componentMode, which the ComponentSyncType command also uses.
    /// </summary>
    public ComponentSyncType ComponentSyncType
    {
      get { return _componentMode; }
      set { _componentMode = value; }
    }

    public bool SyncOutEnable3D
    {
      get { return _3dSyncOutEnable; }
      set { _3dSyncOutEnable = value; }
    }

    public SynchPolarity3D SyncOutPolarity3D
    {
      get { return _3dSyncOutPolarity; }
      set { _3dSyncOutPolarity = value; }
    }

    public bool SyncInEnable3D
    {
      get { return _3dSyncInEnable; }
      set { _3dSyncInEnable = value; }
    }

    public SynchPolarity3D SyncInPolarity3D
    {
      get { return _3dSyncInPolarity; }
      set { _3dSyncInPolarity = value; }
    }

    public Dominance3D Dominance3D
    {
      get { return _3dDominance; }
      set { _3dDominance = value; }
    }

    /// <summary>
    /// The reply indexes a parameter list with this enum's integer, so a value set here has to stay
    /// inside that list.
    /// </summary>
    public Format3D Format3D
    {
      get { return _3dFormat; }
      set { _3dFormat = value; }
    }

    public int DarkTime3D
    {
      get { return _3dDarkTime; }
      set { _3dDarkTime = value; }
    }

    public int Input
    {
      get { return _input; }
      set { _input = value; }
    }

    public TestPattern TestPattern
    {
      get { return _testPattern; }
      set { _testPattern = value; }
    }

    public ColorTemp ColorTemp
    {
      get { return _colorTemp; }
      set { _colorTemp = value; }
    }

    public AspectRatio AspectRatio
    {
      get { return _aspectRatio; }
      set { _aspectRatio = value; }
    }

    public Orientation Orientation
    {
      get { return _orientation; }
      set { _orientation = value; }
    }

    public DviPort DviPort
    {
      get { return _dviPort; }
      set { _dviPort = value; }
    }

    public Stream3GSDI Stream3GSDI
    {
      get { return _3gsdiStream; }
      set { _3gsdiStream = value; }
    }

    public Gamut GamutTable
    {
      get { return _gamutTable; }
      set { _gamutTable = value; }
    }

    /// <summary>
    /// Lamp serials are read-only here; they change through Connect or through the LampNSerial
    /// commands.
    /// </summary>
    public string Lamp1SerialNo
    {
      get { return _lamp1SerialNo; }
    }

    public string Lamp2SerialNo
    {
      get { return _lamp2SerialNo; }
    }

    public string Lamp3SerialNo
    {
      get { return _lamp3SerialNo; }
    }

    public string Lamp4SerialNo
    {
      get { return _lamp4SerialNo; }
    }

    /// <summary>
    /// Point is a value type, so the getter returns a copy; to change a corner through the
    /// property, assign a whole Point.
    /// </summary>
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

    public int Brightness
    {
      get { return _brightness; }
      set { _brightness = value; }
    }

    public int Contrast
    {
      get { return _contrast; }
      set { _contrast = value; }
    }

    public int Gamma
    {
      get { return _gamma; }
      set { _gamma = value; }
    }

    public int Hue
    {
      get { return _hue; }
      set { _hue = value; }
    }

    public int Saturation
    {
      get { return _saturation; }
      set { _saturation = value; }
    }

    public int Sharpness
    {
      get { return _sharpness; }
      set { _sharpness = value; }
    }

    public int RedLift
    {
      get { return _redLift; }
      set { _redLift = value; }
    }

    public int GreenLift
    {
      get { return _greenLift; }
      set { _greenLift = value; }
    }

    public int BlueLift
    {
      get { return _blueLift; }
      set { _blueLift = value; }
    }

    public int RedGain
    {
      get { return _redGain; }
      set { _redGain = value; }
    }

    public int GreenGain
    {
      get { return _greenGain; }
      set { _greenGain = value; }
    }

    public int BlueGain
    {
      get { return _blueGain; }
      set { _blueGain = value; }
    }

    public int HorzPosition
    {
      get { return _horzPosition; }
      set { _horzPosition = value; }
    }

    public int VertPosition
    {
      get { return _vertPosition; }
      set { _vertPosition = value; }
    }

    public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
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
    /// Lamp hours are text, either as a command sent them or as Connect set them.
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
    /// Start counts are read-only here; commands and Connect set them.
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
    /// Returns the stored array itself, so writes into it change what the CSCMatrix command
    /// reports. Its length is always CSC_TABLE_SIZE, because it is only ever allocated at that size
    /// and filled in place.
    /// </summary>
    public float[] CscMatrix
    {
      get { return _cscMatrix; }
    }

    /// <summary>
    /// Always 1.
    /// </summary>
    public int TcgdCount
    {
      get { return 1; }
    }

    /// <summary>
    /// The same live array that MCGDData commands copy into.
    /// </summary>
    public float[] McgdData
    {
      get { return _mcgdData; }
    }

    /// <summary>
    /// Holds the stored order, in which entries 6–7 and 12–13 are exchanged relative to a
    /// full-length input.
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
    /// The temperatures are read-only here; they change through commands that send text such as
    /// "25?", or through ResetDefaults.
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
    /// Version strings are read-only here and change only through their commands or when they are
    /// initialised.
    /// </summary>
    public string SoftwareVersion
    {
      get { return _swVersion; }
    }

    public string FirmwareVersion
    {
      get { return _fwVersion; }
    }

    public string FirmwareVersion3D
    {
      get { return _fwVersion3d; }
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

    /// <summary>
    /// The reduced-blend points follow the same copy rule as the corner points: assign a whole
    /// Point.
    /// </summary>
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
    /// Reads _displayMode, the field the Latency command stores into.
    /// </summary>
    public Latency Latency
    {
      get { return _displayMode; }
      set { _displayMode = value; }
    }

    public EdgeBlendBlending EdgeBlendBlending
    {
      get { return _edgeBlendBlending; }
      set { _edgeBlendBlending = value; }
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

    /// <summary>
    /// LtiLevel, CtiLevel, TrnrLevel and MnrLevel back the LumaSharpness, ChromaSharpness,
    /// RecursiveNR and MosquitoNR commands.
    /// </summary>
    public LumaSharpness LtiLevel
    {
      get { return _ltiLevel; }
      set { _ltiLevel = value; }
    }

    public ChromaSharpness CtiLevel
    {
      get { return _ctiLevel; }
      set { _ctiLevel = value; }
    }

    public RecursiveNR TrnrLevel
    {
      get { return _trnrLevel; }
      set { _trnrLevel = value; }
    }

    public MosquitoNR MnrLevel
    {
      get { return _mnrLevel; }
      set { _mnrLevel = value; }
    }

    public int VGASamples
    {
      get { return _vgaSamples; }
      set { _vgaSamples = value; }
    }

    public int VGAPhase
    {
      get { return _vgaPhase; }
      set { _vgaPhase = value; }
    }

    public int Detail
    {
      get { return _detail; }
      set { _detail = value; }
    }

    public int ScurvePower
    {
      get { return _scurvePower; }
      set { _scurvePower = value; }
    }

    /// <summary>
    /// A bool here, but it is sent to and from clients as 1 or 0.
    /// </summary>
    public bool CcsEnabled
    {
      get { return _ccsEnabled; }
      set { _ccsEnabled = value; }
    }

    /// <summary>
    /// Lamp stages are read-only here; the LampNStatus commands set them, and ResetDefaults turns
    /// them Off.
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
    /// The blanking enable flag is not reset by ResetDefaults.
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

    /// <summary>
    /// The tone values hold the live setting; each TODPresetN set copies them into its row of
    /// _todData.
    /// </summary>
    public int TodGlobal
    {
      get { return _todGlobal; }
      set { _todGlobal = value; }
    }

    public int TodRed
    {
      get { return _todRed; }
      set { _todRed = value; }
    }

    public int TodGreen
    {
      get { return _todGreen; }
      set { _todGreen = value; }
    }

    public int TodBlue
    {
      get { return _todBlue; }
      set { _todBlue = value; }
    }

    public int TodIR
    {
      get { return _todIR; }
      set { _todIR = value; }
    }

    public int IrAddress
    {
      get { return _irAddress; }
      set { _irAddress = value; }
    }

    public CompensationMode CompensationMode
    {
      get { return _compensationMode; }
      set { _compensationMode = value; }
    }

    public int Compensation
    {
      get { return _compensation; }
      set { _compensation = value; }
    }

    public bool Conditioning
    {
      get { return _conditioning; }
      set { _conditioning = value; }
    }

    public VerticalMode VerticalMode
    {
      get { return _verticalMode; }
      set { _verticalMode = value; }
    }

    /// <summary>
    /// The network strings are not reset by ResetDefaults and keep whatever was last assigned.
    /// </summary>
    public string ControlIP
    {
      get { return _controlIP; }
      set { _controlIP = value; }
    }

    public string ControlSubnet
    {
      get { return _controlSubnet; }
      set { _controlSubnet = value; }
    }

    public bool ControlDHCP
    {
      get { return _controlDHCP; }
      set { _controlDHCP = value; }
    }

    public string LanIP
    {
      get { return _lanIP; }
      set { _lanIP = value; }
    }

    public string LanSubnet
    {
      get { return _lanSubnet; }
      set { _lanSubnet = value; }
    }

    public bool LanDHCP
    {
      get { return _lanDHCP; }
      set { _lanDHCP = value; }
    }

    public int SequenceSet3D
    {
      get { return _3dSequenceSet; }
      set { _3dSequenceSet = value; }
    }

    public bool ScalerEnabled
    {
      get { return _scalerEnabled; }
      set { _scalerEnabled = value; }
    }

    /// <summary>
    /// The coordinate text is stored and returned unchanged.
    /// </summary>
    public string ScalerCoordinates
    {
      get { return _scalerCoords; }
      set { _scalerCoords = value; }
    }

    public string VideoSoftwareVersion
    {
      get { return _videoSoftwareVersion; }
      set { _videoSoftwareVersion = value; }
    }

    public string VideoBoardId
    {
      get { return _videoBoardId; }
      set { _videoBoardId = value; }
    }

    public string BlankingCoordinates
    {
      get { return _blankingCoords; }
      set { _blankingCoords = value; }
    }

    #endregion

    #region Private members

    // Data from projector

    private FrameMultiplier3D _3dFrameMultiplier;
    /// <summary>
    /// Enum-typed settings. Each holds the value its command stores, and the reply casts it back to
    /// an integer or uses it as an index into a value list.
    /// </summary>
    private FormatterPattern _formatterPattern;
    private BlackLevelOffset _blackLevelOffset;
    private DigitalColorSpace _digitalColorSpace;
    private DigitalRange _digitalRange;
    private ComponentColorSpace _componentColorSpace;
    private ComponentSyncType _componentMode;
    private SynchPolarity3D _3dSyncOutPolarity;
    private SynchPolarity3D _3dSyncInPolarity;
    private Latency _displayMode;
    private EdgeBlendBlending _edgeBlendBlending;
    private SizePosScope _sizePosScope;
    private CompensationMode _compensationMode;
    private Dominance3D _3dDominance;
    private Format3D _3dFormat;
    private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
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
    private Gamut _gamutTable;
    private LumaSharpness _ltiLevel;
    private ChromaSharpness _ctiLevel;
    private RecursiveNR _trnrLevel;
    private MosquitoNR _mnrLevel;
    private VerticalMode _verticalMode;
    private LampStage _lamp1Stage;
    private LampStage _lamp2Stage;
    private LampStage _lamp3Stage;
    private LampStage _lamp4Stage;
    /// <summary>
    /// Set by Connect from the projector information.
    /// </summary>
    private ModelType _modelID;
    /// <summary>
    /// The version and board strings keep client-set values across ResetDefaults.
    /// </summary>
    private string _swVersion;
    private string _fwVersion;
    private string _fwVersion3d;
    private string _romVersion;
    private string _lensVersion;
    private string _boardID;
    private string _boardID3d;
    private string _seqVersion;
    private string _modelName;
    private string _serialNo;
    /// <summary>
    /// Lamp serials and hours are strings; Connect generates the serials.
    /// </summary>
    private string _lamp1SerialNo;
    private string _lamp2SerialNo;
    private string _lamp3SerialNo;
    private string _lamp4SerialNo;
    private string _lamp1Hours;
    private string _lamp2Hours;
    private string _lamp3Hours;
    private string _lamp4Hours;
    private string _controlIP;
    private string _controlSubnet;
    private string _lanIP;
    private string _lanSubnet;
    /// <summary>
    /// The coordinate strings default to four comma-separated integers.
    /// </summary>
    private string _scalerCoords;
    private string _videoSoftwareVersion;
    private string _videoBoardId;
    private string _blankingCoords;
    /// <summary>
    /// Mutable Point fields, so the command handler can assign a single coordinate in place.
    /// </summary>
    private Point _4cornerUL;
    private Point _4cornerUR;
    private Point _4cornerLL;
    private Point _4cornerLR;
    private Point _edgeBlendBluReducedTLXY1;
    private Point _edgeBlendBluReducedTRXY2;
    private Point _edgeBlendBluReducedBLXY3;
    private Point _edgeBlendBluReducedBRXY4;
    /// <summary>
    /// Plain integer settings; most of them reset to 0.
    /// </summary>
    private int _3dDarkTime;
    private int _input;
    private int _lampMode;
    private int _3dSynchOffset;
    private int _brightness;
    private int _contrast;
    private int _gamma;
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
    private int _pipHposition;
    private int _pipVposition;
    private int _detail;
    private int _scurvePower;
    /// <summary>
    /// Temperatures parsed from the text before a '?'.
    /// </summary>
    private int _inletTemp;
    private int _dmdTemp;
    private int _lampPower;
    private int _lamp1Starts;
    private int _lamp2Starts;
    private int _lamp3Starts;
    private int _lamp4Starts;
    private int _edgeBlendT;
    private int _edgeBlendB;
    private int _edgeBlendL;
    private int _edgeBlendR;
    private int _edgeBlendBluT;
    private int _edgeBlendBluTL;
    private int _edgeBlendBluTR;
    private int _edgeBlendBluB;
    private int _edgeBlendBluBL;
    private int _edgeBlendBluBR;
    private int _edgeBlendBluUnblended;
    private int _edgeBlendBluML;
    private int _edgeBlendBluMR;
    private int _arrayWidth;
    private int _arrayHeight;
    private int _arrayHSet;
    private int _arrayVSet;
    private int _horzSize;
    private int _vertSize;
    private int _blankingT;
    private int _blankingB;
    private int _blankingL;
    private int _blankingR;
    private int _irAddress;
    private int _compensation;
    /// <summary>
    /// The current tone values, which TODSetting sets and a preset set snapshots.
    /// </summary>
    private int _todGlobal;
    private int _todRed;
    private int _todGreen;
    private int _todBlue;
    private int _todIR;
    private int _3dSequenceSet;
    /// <summary>
    /// ResetDefaults never resets power.
    /// </summary>
    private bool _power;
    private bool _ccsEnabled;
    /// <summary>
    /// Backs both the Shutter command and the Shutter property.
    /// </summary>
    private bool _pictureMute;
    private bool _dviBoostEq;
    private bool _3dEnable;
    private bool _redDMD;
    private bool _greenDMD;
    private bool _blueDMD;
    /// <summary>
    /// _identify and _freeze are set and reported through commands and have no property.
    /// </summary>
    private bool _identify;
    private bool _freeze;
    private bool _segmentation;
    private bool _sizeposEnable;
    private bool _sizePosAspectLock;
    private bool _enableBlanking;
    private bool _conditioning;
    private bool _controlDHCP;
    private bool _lanDHCP;
    private bool _scalerEnabled;
    private bool _3dSyncOutEnable;
    private bool _3dSyncInEnable;
    /// <summary>
    /// The tables are allocated once at their constant sizes and then filled in place.
    /// </summary>
    private float[] _cscMatrix;
    private float[] _mcgdData;
    private float[] _tcgd1Data;
    private float[] _tcgd2Data;
    /// <summary>
    /// Rows are presets 1 to 10 at indexes 0 to 9; columns are global, red, green, blue and IR.
    /// </summary>
    private int[,] _todData;
    /// <summary>
    /// Null until Connect copies in projectorInfo.MAC; it goes into every reply.
    /// </summary>
    private string _mac;

    /// <summary>
    /// Twelve values, matching the twelve placeholders in the CSCMatrix reply.
    /// </summary>
    private const int CSC_TABLE_SIZE = 12;
    /// <summary>
    /// Eight values, all of which the MCGDData reply formats.
    /// </summary>
    private const int MCGD_TABLE_SIZE = 8;
    /// <summary>
    /// Fourteen values; a payload of exactly this length triggers the red/blue pair exchange.
    /// </summary>
    private const int TCGD_TABLE_SIZE = 14;
    /// <summary>
    /// Five tone values per preset row.
    /// </summary>
    private const int TOD_TABLE_SIZE = 5;
    /// <summary>
    /// The number of presets, which is also the value ResetDefaults gives _gamma.
    /// </summary>
    private const int TOD_PRESETS = 10;
    #endregion
  }
}
