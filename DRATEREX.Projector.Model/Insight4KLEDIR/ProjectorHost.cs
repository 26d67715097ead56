/*
 * Acts as a simulated projector host. OnCommandReceived handles each incoming command in two
 * passes: the first stores any value a data packet carries, and the second always builds the reply
 * from the stored fields, so a set is answered with the value as now held. Connect runs
 * ResetDefaults, then records the MAC, model and serial from the connection details and makes up
 * lamp data for one, two or four lamps. The command handler and the public properties share the
 * same private fields, so a value written either way is what the next query reports. TOD values
 * move between a current set of five and ten stored preset rows.
 */
using DRATEREX.Projector.Warp;
using System;
using System.Linq;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    /// <summary>
    /// Sealed, so the Is3DProjector override below is the one in force. It returns false, so the
    /// branch in Connect that fills the 3D firmware and board strings never runs for this class.
    /// Nothing here keeps a second copy of any setting. Each field is read and written both by the
    /// command switches and by its property wrapper, so either path sees the other's changes at
    /// once.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
    {
        /// <summary>
        /// Enum settings from here down to _modelID are filled in one of two ways: by casting the
        /// integer a set command carries, or by matching its text against a ProjectorParameters
        /// value list. ResetDefaults gives most of them a fixed starting member on every
        /// connection. _compensationMode and _verticalMode are not reset there and keep their
        /// values.
        /// </summary>
        FrameMultiplier3D _3dFrameMultiplier;
        FormatterPattern _formatterPattern;
        BlackLevelOffset _blackLevelOffset;
        DigitalColorSpace _digitalColorSpace;
        DigitalRange _digitalRange;
        ComponentColorSpace _componentColorSpace;
        ComponentSyncType _componentMode;
        SynchPolarity3D _3dSyncOutPolarity;
        SynchPolarity3D _3dSyncInPolarity;
        /// <summary>
        /// This is the field behind both the Latency command and the Latency property, despite its
        /// name. ResetDefaults puts it back to LowLatency.
        /// </summary>
        Latency _displayMode;
        EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// This field is reported as text, not as a number. The reply indexes the command's value
        /// list with the enum's integer value, so the enum order and the list order have to line up
        /// for the reply to name the stored member.
        /// </summary>
        SizePosScope _sizePosScope;
        /// <summary>
        /// Stored from and reported like _sizePosScope, as the entry of the command
        /// value list at the enum's integer position. ResetDefaults never changes it.
        /// </summary>
        CompensationMode _compensationMode;
        Dominance3D _3dDominance;
        Format3D _3dFormat;
        GeometryEngine _geometryEngine;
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
        /// <summary>
        /// Set and reported as a plain integer cast. There is no range check, so any integer a
        /// client sends is stored and echoed back as that same integer.
        /// </summary>
        Gamut _gamutTable;
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        /// <summary>
        /// Parsed from text on a set. On a query it is reported by indexing the command value list
        /// with its integer value. ResetDefaults leaves it unchanged.
        /// </summary>
        VerticalMode _verticalMode;
        /// <summary>
        /// Only the LampNStatus commands and ResetDefaults change these. ResetDefaults puts all
        /// four to Off, and the LampNStage properties are read-only.
        /// </summary>
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;
        /// <summary>
        /// _modelID and _modelName both come from ProjectorInformation.ModelID in Connect. A later
        /// ModelName command replaces only the name, and no command changes the ID.
        /// </summary>
        ModelType _modelID;
        /// <summary>
        /// The constructor fills most of the version and identity strings. ResetDefaults only
        /// replaces those that are still null, so these values, and any set by command, survive a
        /// reconnect.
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
        string _serialNo;
        /// <summary>
        /// Lamp serials are generated in Connect for the lamps the connection reports. Slots beyond
        /// the lamp count keep whatever they held, which is an empty string after the first
        /// ResetDefaults.
        /// </summary>
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as text and echoed unchanged. The starts counts are integers
        /// instead, and ResetDefaults zeroes them.
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// Network settings are stored as text with no address parsing. They are set only in the
        /// constructor and by command, never by ResetDefaults, so they carry over between
        /// connections.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;
        /// <summary>
        /// Coordinates are kept as one comma-separated string. ResetDefaults seeds both this field
        /// and _blankingCoords with the same four values when they are null, and it never splits or
        /// checks them.
        /// </summary>
        string _scalerCoords;
        string _videoSoftwareVersion;
        string _videoBoardId;
        string _blankingCoords;

        /// <summary>
        /// The Corner4 X and Y commands update these Points one coordinate at a time. Because Point
        /// is a struct held in a field, assigning .X or .Y changes the stored value in place rather
        /// than a copy.
        /// </summary>
        Point _4cornerUL, _4cornerUR, _4cornerLL, _4cornerLR;
        /// <summary>
        /// These four points are updated one coordinate at a time by the EdgeBlendBLU X and Y
        /// commands, in the same way as the corner points above. ResetDefaults sets all four to
        /// (0,0).
        /// </summary>
        Point _edgeBlendBluReducedTLXY1, _edgeBlendBluReducedTRXY2, _edgeBlendBluReducedBLXY3, _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Plain integer settings, stored exactly as received with no clamping or range check. A
        /// client can set a negative brightness or a huge rotation, and the same number is reported
        /// back.
        /// </summary>
        int _3dDarkTime,
            _input, _lampMode, _3dSynchOffset, _brightness, _contrast, _gamma, _hue, _saturation, _sharpness, _redLift, _greenLift,
            _blueLift, _redGain, _greenGain, _blueGain, _horzPosition, _vertPosition, _horzKeystone,
            _vertKeystone, _pinBarrel, _rotation, _vgaSamples, _vgaPhase, _pipHposition, _pipVposition, _detail, _scurvePower,
            _inletTemp, _dmdTemp, _lampPower, _lamp1Starts, _lamp2Starts, _lamp3Starts, _lamp4Starts,
            _edgeBlendT, _edgeBlendB, _edgeBlendL, _edgeBlendR, _edgeBlendBluT, _edgeBlendBluTL, _edgeBlendBluTR,
            _edgeBlendBluB, _edgeBlendBluBL, _edgeBlendBluBR, _edgeBlendBluUnblended, _edgeBlendBluML, _edgeBlendBluMR,
            _arrayWidth, _arrayHeight, _arrayHSet, _arrayVSet, _horzSize, _vertSize, _blankingT, _blankingB, _blankingL,
            _blankingR, _irAddress, _compensation;

        /// <summary>
        /// The current TOD values. TODSetting writes all five at once. A TODPreset query overwrites
        /// them from a stored row, and a TODPreset set copies them into a row. ResetDefaults does
        /// not touch them.
        /// </summary>
        int _todGlobal, _todRed, _todGreen, _todBlue, _todIR;

        int _3dSequenceSet;
        /// <summary>
        /// ResetDefaults clears most of these. _redDMD, _greenDMD, _blueDMD and _sizePosAspectLock
        /// restart as true. It leaves _power, _identify, _freeze, _enableBlanking, _conditioning
        /// and both DHCP flags as they were.
        /// </summary>
        bool _power, _ccsEnabled, _pictureMute, _dviBoostEq, _3dEnable, _redDMD, _greenDMD, _blueDMD, _identify, _freeze,
            _segmentation, _sizeposEnable, _sizePosAspectLock, _enableBlanking, _conditioning, _controlDHCP, _lanDHCP, _scalerEnabled,
            _3dSyncOutEnable, _3dSyncInEnable;

        /// <summary>
        /// Fixed-size tables allocated by the constructor at the sizes below and refilled element
        /// by element. The array objects the properties return therefore stay the same objects
        /// across commands and resets.
        /// </summary>
        float[] _cscMatrix, _mcgdData, _tcgd1Data, _tcgd2Data;
        /// <summary>
        /// Holds one row per preset: TOD_PRESETS rows of TOD_TABLE_SIZE columns. The column order
        /// is global, red, green, blue, IR, matching the five current-value fields, and all rows
        /// start at zero.
        /// </summary>
        int[,] _todData;

        /// <summary>
        /// Copied from ProjectorInformation in Connect and attached to every response packet.
        /// Before the first Connect it is null.
        /// </summary>
        string _mac;

        /// <summary>
        /// These are the table lengths. A CSCMatrix set copies exactly CSC_TABLE_SIZE values, so
        /// the packet must carry at least twelve numbers.
        /// </summary>
        const int CSC_TABLE_SIZE = 12;
        const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// The TCGD tables hold 14 values, but a TCGD query reports only the first eight of them.
        /// </summary>
        const int TCGD_TABLE_SIZE = 14;
        const int TOD_TABLE_SIZE = 5;
        /// <summary>
        /// Sets the row count of _todData. Presets 1 to 10 map to rows 0 to 9.
        /// </summary>
        const int TOD_PRESETS = 10;

        /// <summary>
        /// Seeds the values ResetDefaults never sets, such as the versions and network addresses,
        /// and allocates the float and TOD tables. The lamp, 3D and coordinate strings stay null
        /// until ResetDefaults or a command fills them.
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

            // The tables are allocated once here. ResetDefaults allocates them again only if null,
            // so their contents carry over a reconnect.
            _cscMatrix = new float[CSC_TABLE_SIZE];
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            _todData = new int[TOD_PRESETS, TOD_TABLE_SIZE];
        }

        /// <summary>
        /// Handles one command in two passes. The first switch runs only for data packets and
        /// stores the carried value. The second switch runs for every command and sets e.Response
        /// from the stored state, so a set is answered with the value as stored: Brightness 40
        /// stores 40 and replies 40. Commands with no case in the second switch get an error reply.
        /// The base handler runs last, after the response is in place.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only packets carrying data change state. A plain query skips straight to the
            // response switch below.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Shutter, Power and LampMode also push the combined status to
                    // UpdateProjectorStatus. Changing any one of the three therefore sends all
                    // three current values together.
                    case ProjectorCommand.Shutter: _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.Power: _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.LampMode: _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.Input: _input = e.Command.GetIntegerValue();
                        break;
                    // TestPattern arrives as its integer code, and the stored enum is later
                    // reported as that integer value.
                    case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness: _brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast: _contrast = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma: _gamma = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue: _hue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation: _saturation = e.Command.GetIntegerValue();
                        break;
                    // Enum settings like this are a direct cast from the integer, so the stored
                    // member is whatever integer was sent, whether or not it names a defined
                    // member.
                    case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness: _sharpness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedLift: _redLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenLift: _greenLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueLift: _blueLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedGain: _redGain = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenGain: _greenGain = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueGain: _blueGain = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition: _horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition: _vertPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ScalerEnabled: _scalerEnabled = e.Command.GetBoolValue();
                        break;
                    // Kept and echoed as the raw string. Nothing splits or checks the coordinates
                    // inside it.
                    case ProjectorCommand.ScalerCoordinates: _scalerCoords = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BlankingCoordinates: _blankingCoords = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.GeometryEngine: _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone: _horzKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone: _vertKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel: _pinBarrel = e.Command.GetIntegerValue();
                        break;
                    // Each corner command changes one coordinate of its Point and leaves the other
                    // one as it was. Setting all four corners needs eight commands.
                    case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Rotation: _rotation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D: _3dEnable = e.Command.GetBoolValue();
                        break;
                    // Format3D, SyncOutPolarity3D and SyncInPolarity3D arrive as text and are
                    // looked up in the parameter value list. Their replies index that same list,
                    // so a set reads back as the same text.
                    case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Command.GetEnumValue(
                        ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DarkTime3D: _3dDarkTime = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SyncOutEnabled3D: _3dSyncOutEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SyncOutPolarity3D: _3dSyncOutPolarity = (SynchPolarity3D)e.Command.GetEnumValue(
                        ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
                        break;
                    case ProjectorCommand.SyncInEnabled3D: _3dSyncInEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SyncInPolarity3D: _3dSyncInPolarity = (SynchPolarity3D)e.Command.GetEnumValue(
                        ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Command.GetEnumValue(
                        ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.SequenceSet3D: _3dSequenceSet = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower: _lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours, starts and serials set by command replace the values Connect
                    // generated. The next ResetDefaults keeps the strings but zeroes the starts.
                    case ProjectorCommand.Lamp1Hours: _lamp1Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours: _lamp2Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours: _lamp3Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours: _lamp4Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp1Starts: _lamp1Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Starts: _lamp2Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Starts: _lamp3Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Starts: _lamp4Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Serial: _lamp3SerialNo= e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Orientation: _orientation = (Orientation)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviBoostEq: _dviBoostEq = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort: _dviPort = (DviPort)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        break;
                    // Version and identity strings can be overwritten by command. Their property
                    // wrappers are read-only, so a command is the only way to change them after
                    // construction.
                    case ProjectorCommand.SoftwareVersion: _swVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID: _boardID = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion: _fwVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion: _romVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion: _lensVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID3D: _boardID3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion: _seqVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ModelName: _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial: _serialNo = e.Command.GetStringValue();
                        break;
                    // The three DMD flags start true after ResetDefaults. Each one is changed
                    // independently of the others.
                    case ProjectorCommand.RedDmd: _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd: _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd: _blueDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.CSCMatrix:
                        // Exactly CSC_TABLE_SIZE values are copied from the start of the list. Any
                        // extra values are ignored, and a list shorter than twelve cannot be
                        // stored.
                        Array.Copy(e.Command.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
                        break;
                    case ProjectorCommand.TODSetting:
                        // The comma-separated integers fill the current TOD values in the order
                        // global, red, green, blue, IR. At least five are needed and any beyond
                        // the fifth are ignored; the presets are untouched.
                        int[] tod = e.Command.GetIntegerValues(',');
                        _todGlobal = tod[0];
                        _todRed = tod[1];
                        _todGreen = tod[2];
                        _todBlue = tod[3];
                        _todIR = tod[4];
                        break;
                    case ProjectorCommand.MCGDData:
                        float[] MCGD = e.Command.GetFloatValues(',');
                        // Copies at most eight values. A shorter list overwrites only the leading
                        // entries: three values replace indexes 0 to 2 and leave 3 to 7 as they
                        // were.
                        Array.Copy(MCGD, _mcgdData, Math.Min(MCGD.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        // A full list of 14 values has the pairs at indexes 12-13 and 6-7
                        // exchanged before storing. Values sent as a,b,c,d,e,f,g,h,i,j,k,l,m,n are
                        // stored with m,n at indexes 6 and 7 and g,h at 12 and 13. A list of any
                        // other length is stored in the order sent, up to 14 entries.
                        float[] TCGD1 = e.Command.GetFloatValues(',');
                        // If 14 values were sent, swap the 13th and 14th values with the 7th and 8th
                        if (TCGD1.Length == TCGD_TABLE_SIZE)
                        {
                            // Holds the last pair before it is overwritten. Both temporaries are
                            // needed because the two slots are exchanged, not shifted.
                            float temp09af = TCGD1[12], temp10af = TCGD1[13];
                            TCGD1[12] = TCGD1[6];
                            TCGD1[13] = TCGD1[7];
                            TCGD1[6] = temp09af;
                            TCGD1[7] = temp10af;
                        }
                        // After the swap, indexes 0 to 7, the eight values a TCGD1Data query
                        // reports, end with the pair that was sent last in the list.
                        Array.Copy(TCGD1, _tcgd1Data, Math.Min(TCGD1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        // Handled exactly like TCGD1Data, including the swap of indexes 6-7 and
                        // 12-13 on a full 14-value list, but applied to the second table.
                        float[] TCGD2 = e.Command.GetFloatValues(',');
                        // If 14 values were sent, swap the 13th and 14th values with the 7th and 8th
                        if (TCGD2.Length == TCGD_TABLE_SIZE)
                        {
                            float temp09af = TCGD2[12], temp10af = TCGD2[13];
                            TCGD2[12] = TCGD2[6];
                            TCGD2[13] = TCGD2[7];
                            TCGD2[6] = temp09af;
                            TCGD2[7] = temp10af;
                        }
                        Array.Copy(TCGD2, _tcgd2Data, Math.Min(TCGD2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut: _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(
                        ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify: _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze: _freeze = e.Command.GetBoolValue();
                        break;
                    // The temperature is parsed from the text before the first '?', so 27? stores
                    // 27. Text with no '?' is parsed whole.
                    case ProjectorCommand.InLetTemp: string sTempI = e.Command.GetStringValue(); _inletTemp = int.Parse(sTempI.Split('?')[0]);
                        break;
                    // Parsed the same way as the inlet temperature. The reply later sends the bare
                    // integer without the suffix.
                    case ProjectorCommand.DMDTemp: string sTempD = e.Command.GetStringValue(); _dmdTemp = int.Parse(sTempD.Split('?')[0]);
                        break;
                    case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft: _edgeBlendBluTL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight: _edgeBlendBluTR = e.Command.GetIntegerValue();
                        break;
                    // The four BLU X/Y pairs each update one coordinate of their point, the same
                    // way the Corner4 commands do.
                    case ProjectorCommand.EdgeBlendBLUX1: _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1: _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2: _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2: _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3: _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3: _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4: _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4: _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        break;
                    // Integer cast into the enum. ResetDefaults returns it to Off.
                    case ProjectorCommand.EdgeBlendBlending: _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation: _segmentation = e.Command.GetBoolValue();
                        break;
                    // The array size and position are plain integers. ResetDefaults restores a
                    // one-by-one array at position 0,0.
                    case ProjectorCommand.ArrayHeight: _arrayHeight = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayWidth: _arrayWidth = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayHSet: _arrayHSet = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayVSet: _arrayVSet = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGASamples: _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase: _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan: _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipInput: _pipInput = (PipInput)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode: _pipMode = (PipMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize: _pipSize = (PipSize)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition: _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipHPosition: _pipHposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition: _pipVposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SystemConfig: _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail: _detail = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness: _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChromaSharpness: _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RecursiveNR: _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNR: _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                        break;
                    // Only the integer 1 turns this on; 0, 2 or any other value stores false. The
                    // response reports 1 or 0, not a boolean.
                    case ProjectorCommand.CCSEnabled: _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;
                    // The Latency command writes _displayMode. This is the only place where the
                    // command and field names differ.
                    case ProjectorCommand.Latency: _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower: _scurvePower = e.Command.GetIntegerValue();
                        break;
                    // Lamp stages are set by integer cast. Only these commands and ResetDefaults
                    // change them.
                    case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SizePosEnable: _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope: _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize: _horzSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize: _vertSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingEnable: _enableBlanking = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlankingTop: _blankingT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingBottom: _blankingB = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingLeft: _blankingL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingRight: _blankingR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.IRAddress: _irAddress = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.CompensationMode: _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation: _compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning: _conditioning = e.Command.GetBoolValue();
                        break;
                    // Parsed against the command value list. It is reported below by indexing that
                    // same list with the enum's integer value.
                    case ProjectorCommand.VerticalMode: _verticalMode = (VerticalMode)e.Command.GetEnumValue(
                        ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    // Addresses are stored as given. The DHCP flags are separate booleans and do
                    // not clear or change the addresses.
                    case ProjectorCommand.LanIP: _lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet: _lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP: _lanDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ControlIP: _controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet: _controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP: _controlDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.VideoSoftwareVersion: _videoSoftwareVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.VideoBoardId: _videoBoardId = e.Command.GetStringValue();
                        break;
                    // Commands with no value to store, such as the TOD presets, lens moves and
                    // UserData, fall through here. Only the response switch handles them.
                    default:
                        break;
                }
            }

            // This switch runs for queries and sets alike, so every listed command gets a reply
            // built from the current fields.
            switch (e.Command.Command)
            {
                // Every reply carries the command, the value and the MAC recorded at Connect.
                case ProjectorCommand.Input: e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern: e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.Brightness: e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
                    break;
                case ProjectorCommand.Contrast: e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
                    break;
                case ProjectorCommand.Gamma: e.Response = new DataPacket(e.Command.Command, _gamma, _mac);
                    break;
                case ProjectorCommand.Hue: e.Response = new DataPacket(e.Command.Command, _hue, _mac);
                    break;
                case ProjectorCommand.Saturation: e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
                    break;
                case ProjectorCommand.BlackLevelOffset: e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac);
                    break;
                case ProjectorCommand.Sharpness: e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
                    break;
                case ProjectorCommand.ColorTemp: e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
                    break;
                case ProjectorCommand.RedLift: e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
                    break;
                case ProjectorCommand.GreenLift: e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
                    break;
                case ProjectorCommand.BlueLift: e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
                    break;
                case ProjectorCommand.RedGain: e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
                    break;
                case ProjectorCommand.GreenGain: e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
                    break;
                case ProjectorCommand.BlueGain: e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
                    break;
                case ProjectorCommand.AspectRatio: e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
                    break;
                case ProjectorCommand.HPosition: e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                    break;
                case ProjectorCommand.VPosition: e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
                    break;
                case ProjectorCommand.ScalerEnabled: e.Response = new DataPacket(e.Command.Command, _scalerEnabled, _mac);
                    break;
                case ProjectorCommand.ScalerCoordinates: e.Response = new DataPacket(e.Command.Command, _scalerCoords, _mac);
                    break;
                case ProjectorCommand.BlankingCoordinates: e.Response = new DataPacket(e.Command.Command, _blankingCoords, _mac);
                    break;
                case ProjectorCommand.GeometryEngine: e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);
                    break;
                case ProjectorCommand.HKeyStone: e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
                    break;
                case ProjectorCommand.VKeyStone: e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
                    break;
                case ProjectorCommand.PinBarrel: e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
                    break;
                case ProjectorCommand.Corner4ULX: e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
                    break;
                case ProjectorCommand.Corner4ULY: e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
                    break;
                case ProjectorCommand.Corner4URX: e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
                    break;
                case ProjectorCommand.Corner4URY: e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
                    break;
                case ProjectorCommand.Corner4LLX: e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
                    break;
                case ProjectorCommand.Corner4LLY: e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
                    break;
                case ProjectorCommand.Corner4LRX: e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
                    break;
                case ProjectorCommand.Corner4LRY: e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
                    break;
                case ProjectorCommand.Rotation: e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
                    break;
                case ProjectorCommand.Enable3D: e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                // The enum's integer value indexes the parameter list, so it has to be a valid
                // index for that list. Format3D.Auto, the reset value, maps to the entry at its
                // own position.
                case ProjectorCommand.Format3D:
                    string[] values1 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                    e.Response = new DataPacket(e.Command.Command, values1[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D: e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.DarkTime3D: e.Response = new DataPacket(e.Command.Command, _3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D: e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SyncOutEnabled3D: e.Response = new DataPacket(e.Command.Command, _3dSyncOutEnable, _mac);
                    break;
                case ProjectorCommand.SyncOutPolarity3D:
                    string[] values2 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, values2[(int)_3dSyncOutPolarity], _mac);
                    break;
                case ProjectorCommand.SyncInEnabled3D: e.Response = new DataPacket(e.Command.Command, _3dSyncInEnable, _mac);
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    string[] values3 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, values3[(int)_3dSyncInPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    string[] values4 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, values4[(int)_3dDominance], _mac);
                    break;
                case ProjectorCommand.SequenceSet3D: e.Response = new DataPacket(e.Command.Command, _3dSequenceSet, _mac);
                    break;
                case ProjectorCommand.LampMode: e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    // A LampMode query also pushes the status. A LampMode set therefore sends it
                    // twice: once in the data switch and once here.
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
                case ProjectorCommand.LampPower: e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;
                case ProjectorCommand.Orientation: e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
                    break;
                case ProjectorCommand.DviBoostEq: e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
                    break;
                case ProjectorCommand.DigitalColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac);
                    break;
                case ProjectorCommand.DigitalRange: e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac);
                    break;
                case ProjectorCommand.DviPort: e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac);
                    break;
                case ProjectorCommand.ComponentColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac);
                    break;
                case ProjectorCommand.ComponentSyncType: e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);
                    break;
                case ProjectorCommand.Stream3GSDI: e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac);
                    break;
                // Reported with the bool overload, like most flags.
                case ProjectorCommand.Shutter: e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                // Power is sent as the lowercase text "true" or "false", unlike the other flags,
                // which use the bool overload of DataPacket.
                case ProjectorCommand.Power: e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                    break;
                case ProjectorCommand.RedDmd: e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                    break;
                case ProjectorCommand.GreenDmd: e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                    break;
                case ProjectorCommand.BlueDmd: e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                    break;
                case ProjectorCommand.Gamut: e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;
                case ProjectorCommand.FormatterPattern: e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;
                case ProjectorCommand.Indentify: e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                case ProjectorCommand.Freeze: e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion: e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);
                    break;
                case ProjectorCommand.BoardID: e.Response = new DataPacket(e.Command.Command, _boardID, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion: e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);
                    break;
                case ProjectorCommand.FactoryROMVersion: e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);
                    break;
                case ProjectorCommand.LensVersion: e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);
                    break;
                case ProjectorCommand.BoardID3D: e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion3D: e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);
                    break;
                case ProjectorCommand.SequenceVersion: e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);
                    break;
                case ProjectorCommand.ModelName: e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;
                case ProjectorCommand.Serial: e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;
                case ProjectorCommand.Lamp1Serial: e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp2Serial: e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp3Serial: e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp4Serial: e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp1Hours: e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
                    break;
                case ProjectorCommand.Lamp2Hours: e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
                    break;
                case ProjectorCommand.Lamp3Hours: e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac);
                    break;
                case ProjectorCommand.Lamp4Hours: e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac);
                    break;
                case ProjectorCommand.Lamp1Starts: e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac);
                    break;
                case ProjectorCommand.Lamp2Starts: e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac);
                    break;
                case ProjectorCommand.Lamp3Starts: e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac);
                    break;
                case ProjectorCommand.Lamp4Starts: e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac);
                    break;
                case ProjectorCommand.InLetTemp: e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;
                case ProjectorCommand.DMDTemp: e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                    break;
                case ProjectorCommand.EdgeBlendLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendTop: e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
                    break;
                case ProjectorCommand.EdgeBlendRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBottom: e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);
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
                case ProjectorCommand.EdgeBlendBlending: e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                    break;
                case ProjectorCommand.Segmentation: e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                    break;
                case ProjectorCommand.ArrayHeight: e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac);
                    break;
                case ProjectorCommand.ArrayWidth: e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac);
                    break;
                case ProjectorCommand.ArrayHSet: e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac);
                    break;
                case ProjectorCommand.ArrayVSet: e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac);
                    break;
                case ProjectorCommand.VGASamples: e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                    break;
                case ProjectorCommand.VGAPhase: e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                    break;
                case ProjectorCommand.Overscan: e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    break;
                case ProjectorCommand.PipInput: e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                    break;
                case ProjectorCommand.PipMode: e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);
                    break;
                case ProjectorCommand.PipSize: e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);
                    break;
                case ProjectorCommand.PipPosition: e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                    break;
                case ProjectorCommand.PipHPosition: e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                    break;
                case ProjectorCommand.PipVPosition: e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                    break;
                case ProjectorCommand.SystemConfig: e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                    break;
                case ProjectorCommand.Detail: e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                    break;
                case ProjectorCommand.LumaSharpness: e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);
                    break;
                case ProjectorCommand.ChromaSharpness: e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);
                    break;
                case ProjectorCommand.RecursiveNR: e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);
                    break;
                case ProjectorCommand.MosquitoNR: e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);
                    break;
                // Converted back to 1 or 0 to match how the set side reads it.
                case ProjectorCommand.CCSEnabled: e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
                    break;
                case ProjectorCommand.Latency: e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    break;
                case ProjectorCommand.SCurvePower: e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;
                case ProjectorCommand.SizePosEnable: e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;
                case ProjectorCommand.SizePosScope:
                    // Looked up in the command value list by the enum's integer value. A
                    // SizePosScope set is resolved through the same list, so sending the list's
                    // second entry replies with it.
                    string[] values5 = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, values5[(int)_sizePosScope], _mac);
                    break;
                case ProjectorCommand.SizePosAspectLock: e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                    break;
                case ProjectorCommand.HSize: e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                    break;
                case ProjectorCommand.VSize: e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                    break;
                case ProjectorCommand.BlankingEnable: e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
                    break;
                case ProjectorCommand.BlankingTop: e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
                    break;
                case ProjectorCommand.BlankingBottom: e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
                    break;
                case ProjectorCommand.BlankingLeft: e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
                    break;
                case ProjectorCommand.BlankingRight: e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
                    break;
                case ProjectorCommand.IRAddress: e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    break;
                case ProjectorCommand.CompensationMode:
                    // Same lookup as SizePosScope. The set side resolves the text through the same
                    // list, and this reply returns the list text at that position.
                    string[] values6 = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, values6[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation: e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning: e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    string[] values7 = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, values7[(int)_verticalMode], _mac);
                    break;
                case ProjectorCommand.Lamp1Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);
                    break;
                case ProjectorCommand.Lamp2Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);
                    break;
                case ProjectorCommand.Lamp3Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);
                    break;
                case ProjectorCommand.Lamp4Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);
                    break;
                case ProjectorCommand.LanIP: e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
                    break;
                case ProjectorCommand.LanSubnet: e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
                    break;
                case ProjectorCommand.LanDHCP: e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
                    break;
                case ProjectorCommand.ControlIP: e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
                    break;
                case ProjectorCommand.ControlSubnet: e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
                    break;
                case ProjectorCommand.ControlDHCP: e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
                    break;
                case ProjectorCommand.TODSetting:
                    // Formats the current values as five comma-separated integers, such as
                    // 50,0,0,0,0. The G format on an int gives its plain digits.
                    string todData = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                    e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    break;
                // A query loads preset row 0 into the current values and reports it. A set ignores
                // any carried value, copies the current values into row 0 and replies with no
                // value. For example, TODSetting 5,1,2,3,4 followed by a TODPreset1 set stores
                // 5,1,2,3,4; a later TODPreset1 query restores them as current.
                case ProjectorCommand.TODPreset1:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[0, 0]; _todRed = _todData[0, 1]; _todGreen = _todData[0, 2];
                        _todBlue = _todData[0, 3]; _todIR = _todData[0, 4];
                        string tp1 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[0, 0], _todData[0, 1], _todData[0, 2], _todData[0, 3], _todData[0, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp1, _mac);
                    }
                    else
                    {
                        _todData[0, 0] = _todGlobal; _todData[0, 1] = _todRed; _todData[0, 2] = _todGreen;
                        _todData[0, 3] = _todBlue; _todData[0, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Same as TODPreset1, using row 1. A query also replaces the current values, so
                // TODSetting reports the preset afterwards.
                case ProjectorCommand.TODPreset2:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[1, 0]; _todRed = _todData[1, 1]; _todGreen = _todData[1, 2];
                        _todBlue = _todData[1, 3]; _todIR = _todData[1, 4];
                        string tp2 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[1, 0], _todData[1, 1], _todData[1, 2], _todData[1, 3], _todData[1, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp2, _mac);
                    }
                    else
                    {
                        _todData[1, 0] = _todGlobal; _todData[1, 1] = _todRed; _todData[1, 2] = _todGreen;
                        _todData[1, 3] = _todBlue; _todData[1, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Same as TODPreset1, using row 2.
                case ProjectorCommand.TODPreset3:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[2, 0]; _todRed = _todData[2, 1]; _todGreen = _todData[2, 2];
                        _todBlue = _todData[2, 3]; _todIR = _todData[2, 4];
                        string tp3 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[2, 0], _todData[2, 1], _todData[2, 2], _todData[2, 3], _todData[2, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp3, _mac);
                    }
                    else
                    {
                        _todData[2, 0] = _todGlobal; _todData[2, 1] = _todRed; _todData[2, 2] = _todGreen;
                        _todData[2, 3] = _todBlue; _todData[2, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Same as TODPreset1, using row 3.
                case ProjectorCommand.TODPreset4:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[3, 0]; _todRed = _todData[3, 1]; _todGreen = _todData[3, 2];
                        _todBlue = _todData[3, 3]; _todIR = _todData[3, 4];
                        string tp4 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[3, 0], _todData[3, 1], _todData[3, 2], _todData[3, 3], _todData[3, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp4, _mac);
                    }
                    else
                    {
                        _todData[3, 0] = _todGlobal; _todData[3, 1] = _todRed; _todData[3, 2] = _todGreen;
                        _todData[3, 3] = _todBlue; _todData[3, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Same as TODPreset1, using row 4.
                case ProjectorCommand.TODPreset5:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[4, 0]; _todRed = _todData[4, 1]; _todGreen = _todData[4, 2];
                        _todBlue = _todData[4, 3]; _todIR = _todData[4, 4];
                        string tp5 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[4, 0], _todData[4, 1], _todData[4, 2], _todData[4, 3], _todData[4, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp5, _mac);
                    }
                    else
                    {
                        _todData[4, 0] = _todGlobal; _todData[4, 1] = _todRed; _todData[4, 2] = _todGreen;
                        _todData[4, 3] = _todBlue; _todData[4, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Same as TODPreset1, using row 5.
                case ProjectorCommand.TODPreset6:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[5, 0]; _todRed = _todData[5, 1]; _todGreen = _todData[5, 2];
                        _todBlue = _todData[5, 3]; _todIR = _todData[5, 4];
                        string tp6 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[5, 0], _todData[5, 1], _todData[5, 2], _todData[5, 3], _todData[5, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp6, _mac);
                    }
                    else
                    {
                        _todData[5, 0] = _todGlobal; _todData[5, 1] = _todRed; _todData[5, 2] = _todGreen;
                        _todData[5, 3] = _todBlue; _todData[5, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Same as TODPreset1, using row 6.
                case ProjectorCommand.TODPreset7:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[6, 0]; _todRed = _todData[6, 1]; _todGreen = _todData[6, 2];
                        _todBlue = _todData[6, 3]; _todIR = _todData[6, 4];
                        string tp7 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[6, 0], _todData[6, 1], _todData[6, 2], _todData[6, 3], _todData[6, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp7, _mac);
                    }
                    else
                    {
                        _todData[6, 0] = _todGlobal; _todData[6, 1] = _todRed; _todData[6, 2] = _todGreen;
                        _todData[6, 3] = _todBlue; _todData[6, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Same as TODPreset1, using row 7.
                case ProjectorCommand.TODPreset8:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[7, 0]; _todRed = _todData[7, 1]; _todGreen = _todData[7, 2];
                        _todBlue = _todData[7, 3]; _todIR = _todData[7, 4];
                        string tp8 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[7, 0], _todData[7, 1], _todData[7, 2], _todData[7, 3], _todData[7, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp8, _mac);
                    }
                    else
                    {
                        _todData[7, 0] = _todGlobal; _todData[7, 1] = _todRed; _todData[7, 2] = _todGreen;
                        _todData[7, 3] = _todBlue; _todData[7, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Same as TODPreset1, using row 8.
                case ProjectorCommand.TODPreset9:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[8, 0]; _todRed = _todData[8, 1]; _todGreen = _todData[8, 2];
                        _todBlue = _todData[8, 3]; _todIR = _todData[8, 4];
                        string tp9 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[8, 0], _todData[8, 1], _todData[8, 2], _todData[8, 3], _todData[8, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp9, _mac);
                    }
                    else
                    {
                        _todData[8, 0] = _todGlobal; _todData[8, 1] = _todRed; _todData[8, 2] = _todGreen;
                        _todData[8, 3] = _todBlue; _todData[8, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Same as TODPreset1, using row 9, the last row of _todData.
                case ProjectorCommand.TODPreset10:
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[9, 0]; _todRed = _todData[9, 1]; _todGreen = _todData[9, 2];
                        _todBlue = _todData[9, 3]; _todIR = _todData[9, 4];
                        string tp10 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[9, 0], _todData[9, 1], _todData[9, 2], _todData[9, 3], _todData[9, 4]);
                        e.Response = new DataPacket(e.Command.Command, tp10, _mac);
                    }
                    else
                    {
                        _todData[9, 0] = _todGlobal; _todData[9, 1] = _todRed; _todData[9, 2] = _todGreen;
                        _todData[9, 3] = _todBlue; _todData[9, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;
                // Echoes the received value unchanged and stores nothing. A query with no value
                // gets back whatever Value holds.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);    
                    break;
                case ProjectorCommand.CSCMatrix:
                    // Reports all twelve entries with four decimal places, so 1 becomes 1.0000.
                    // The table always has twelve entries, so the fixed indexes are in range.
                    string cscString = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}",
                        _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5],
                        _cscMatrix[6], _cscMatrix[7], _cscMatrix[8], _cscMatrix[9], _cscMatrix[10], _cscMatrix[11]);
                    e.Response = new DataPacket(e.Command.Command, cscString, _mac);
                    break;
                case ProjectorCommand.MCGDData:
                    // Reports all eight entries with three decimal places, so 0.5 becomes 0.500.
                    string mcgdData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdData, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Only indexes 0 to 7 of the 14-entry table are reported. After a 14-value
                    // set, those are the first six values sent followed by the last two.
                    string tcgd1Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd1Data, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // Reports the first eight entries of the second table, with the same
                    // three-decimal format and the same effect of the 14-value swap.
                    string tcgd2Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd2Data, _mac);
                    break;
                case ProjectorCommand.VideoSoftwareVersion: e.Response = new DataPacket(e.Command.Command, _videoSoftwareVersion, _mac);
                    break;
                case ProjectorCommand.VideoBoardId: e.Response = new DataPacket(e.Command.Command, _videoBoardId, _mac);
                    break;
                // These are action commands with no simulated state. Each is acknowledged with an
                // empty reply and changes nothing.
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
                case ProjectorCommand.FactoryReset: e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // Any command not listed above gets fixed text and the Invalid error flag. No
                // state is changed.
                default: e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Called after e.Response is set, so the base handler sees the finished reply.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Calls the base connect. Only if that leaves the host connected does it reset settings,
        /// take the MAC, model and serial from projectorInfo, report status and make up lamp data.
        /// It returns whether the host is connected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);

            if (IsConnected)
            {
                // The reset runs before identity is taken, so the MAC, model and serial assigned
                // next are the values in force afterwards.
                this.ResetDefaults();

                _mac = projectorInfo.MAC;
                // The model name is the ModelID member's name as text, so the ModelName query and
                // property agree with ModelID.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Sends the status after the reset: the shutter is cleared and lamp mode is 0,
                // while power keeps its previous value.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                // A new Random is created per connection and seeded from the system clock, so the
                // generated serials differ between runs.
                Random random = new Random();
                // Only lamp counts 1, 2 and 4 fill lamp data. Any other count leaves the serials
                // and hours at their previous or empty values and all starts at 0 from
                // ResetDefaults.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // random.Next(1111111, 9999999) gives a seven-digit number from 1111111 to
                        // 9999998, and the first six digits are kept. For example, 4827193 yields
                        // WXG1482719.
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        // Hours and starts are fixed per lamp count. One lamp gets 10 hours and 11
                        // starts; with two lamps, lamp 2 gets 22 starts.
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    // Fills all four slots, with starts 41 to 44 so each lamp reports a different
                    // count.
                    case 4:
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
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

                // Is3DProjector is false in this class, so these 3D strings stay as ResetDefaults
                // left them: empty unless a command set them.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            return IsConnected;
        }

        /// <summary>
        /// Puts enums, numbers, points and most flags back to fixed starting values, but only fills
        /// strings and float tables that are still null. Strings set by the constructor, by command
        /// or by an earlier Connect therefore survive a reset. So do the TOD values and presets,
        /// blanking, compensation, IR address, network settings and power.
        /// </summary>
        public void ResetDefaults()
        {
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
            _geometryEngine = GeometryEngine.Off;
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
            _3dSequenceSet = 0;
            // Null strings become empty, so queries reply with text rather than null. Existing
            // values are kept.
            if (_swVersion == null) { _swVersion = string.Empty; }
            if (_fwVersion == null) { _fwVersion = string.Empty; }
            if (_fwVersion3d == null) { _fwVersion3d = string.Empty; }
            if (_romVersion == null) { _romVersion = string.Empty; }
            if (_lensVersion == null) { _lensVersion = string.Empty; }
            if (_boardID == null) { _boardID = string.Empty; }
            if (_boardID3d == null) { _boardID3d = string.Empty; }
            if (_seqVersion == null) { _seqVersion = string.Empty; }
            if (_modelName == null) { _modelName = string.Empty; }
            if (_serialNo == null) { _serialNo = string.Empty; }
            if (_lamp1SerialNo == null) { _lamp1SerialNo = string.Empty; }
            if (_lamp2SerialNo == null) { _lamp2SerialNo = string.Empty; }
            if (_lamp3SerialNo == null) { _lamp3SerialNo = string.Empty; }
            if (_lamp4SerialNo == null) { _lamp4SerialNo = string.Empty; }
            if (_lamp1Hours == null) { _lamp1Hours = string.Empty; }
            if (_lamp2Hours == null) { _lamp2Hours = string.Empty; }
            if (_lamp3Hours == null) { _lamp3Hours = string.Empty; }
            if (_lamp4Hours == null) { _lamp4Hours = string.Empty; }
            // The coordinate strings and the video board fields get fixed non-empty starting text
            // instead of an empty string.
            if (_scalerCoords == null) { _scalerCoords = "0,0,4095,2159"; }
            if (_videoSoftwareVersion == null) { _videoSoftwareVersion = "DEV30.00(1)+"; }
            if (_videoBoardId == null) { _videoBoardId = "ICP60 Rev D (2B)"; }
            if (_blankingCoords == null) { _blankingCoords = "0,0,4095,2159"; }

            // Point.Empty is (0,0), so all corner and BLU points restart at the origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Numeric settings return to zero, apart from the exceptions set below: PIP positions
            // 50, temperatures 21 and 33, lamp power 100, a one-by-one array and sizes of 100.
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0;
            _contrast = 0;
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
            // These match the constructor values, so the PIP position restarts at 50,50 on each
            // connection.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // These are the same temperatures the constructor sets, so any InLetTemp or DMDTemp
            // set is undone.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Starts are zeroed here. Connect sets them again for lamp counts 1, 2 and 4.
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

            // Clearing _pictureMute here is what Connect reports through UpdateProjectorStatus
            // right after the reset.
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // The DMD flags restart on, unlike the other flags in this block.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _scalerEnabled = false;
            // All lamps restart Off, whatever the lamp count.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock restarts on while size and position stay disabled.
            _sizePosAspectLock = true;

            // Sizes start at 100, so HSize and VSize queries report 100 after a reset.
            _horzSize = 100;
            _vertSize = 100;

            // Tables keep their existing contents when already allocated. Only a null table is
            // replaced, and the new one is all zeros.
            if (_cscMatrix == null) { _cscMatrix = new float[CSC_TABLE_SIZE]; }
            if (_mcgdData == null) { _mcgdData = new float[MCGD_TABLE_SIZE]; }
            if (_tcgd1Data == null) { _tcgd1Data = new float[TCGD_TABLE_SIZE]; }
            if (_tcgd2Data == null) { _tcgd2Data = new float[TCGD_TABLE_SIZE]; }
        }

        /// <summary>
        /// Read by Connect to decide whether to fill the 3D board and firmware strings.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return false; // this model has no 3D variant
            }
        }

        /// <summary>
        /// Set from ModelID in Connect and replaceable by the ModelName command. It is empty before
        /// the first connect.
        /// </summary>
        public override string ModelName
        {
            get { return _modelName; }
        }

        /// <summary>
        /// Only Connect assigns this, and no command changes it.
        /// </summary>
        public override ModelType ModelID
        {
            get { return _modelID; }
        }

        /// <summary>
        /// Comes from ProjectorInformation in Connect, or from a later Serial command.
        /// </summary>
        public override string SerialNo
        {
            get { return _serialNo; }
        }

        /// <summary>
        /// The setter sends a status update only on a real change, so setting the current value
        /// sends nothing. The Shutter command, by contrast, always sends one.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                return _pictureMute;
            }
            set
            {
                if(value != _pictureMute)
                {
                    this._pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Same pattern as Shutter: a change updates the field and then sends power, shutter and
        /// lamp mode together.
        /// </summary>
        public override bool Power
        {
            get
            {
                return _power;
            }
            set
            {
                if (value != _power)
                {
                    this._power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Not an override, unlike Shutter and Power. It follows the same rule: update and notify
        /// only when the value differs.
        /// </summary>
        public int LampMode
        {
            get
            {
                return _lampMode;
            }
            set
            {
                if (value != _lampMode)
                {
                    this._lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// A plain pass-through with no status update. The FrameMultiplier3D command reads and
        /// writes the same field.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }

        /// <summary>
        /// Shares its field with the SynchOffset3D command. ResetDefaults sets it to 0.
        /// </summary>
        public int SynchOffset3D
        { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }

        public FormatterPattern FormatterPattern { get { return _formatterPattern; } set { _formatterPattern = value; } }

        public BlackLevelOffset BlackLevelOffset { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }

        public DigitalColorSpace DigitalColorSpace { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }

        public DigitalRange DigitalRange { get { return _digitalRange; } set { _digitalRange = value; } }

        public ComponentColorSpace ComponentColorSpace { get { return _componentColorSpace; } set { _componentColorSpace = value; } }

        public ComponentSyncType ComponentSyncType { get { return _componentMode; } set { _componentMode = value; } }

        public bool SyncOutEnable3D { get { return _3dSyncOutEnable; } set { _3dSyncOutEnable = value; } }

        public SynchPolarity3D SyncOutPolarity3D { get { return _3dSyncOutPolarity; } set { _3dSyncOutPolarity = value; } }

        public bool SyncInEnable3D { get { return _3dSyncInEnable; } set { _3dSyncInEnable = value; } }

        public SynchPolarity3D SyncInPolarity3D { get { return _3dSyncInPolarity; } set { _3dSyncInPolarity = value; } }

        public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }

        public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }

        public int DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }

        /// <summary>
        /// Stores the integer only. Nothing here checks it against a list of real inputs.
        /// </summary>
        public int Input { get { return _input; } set { _input = value; } }

        public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }

        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }

        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }

        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }

        public DviPort DviPort { get { return _dviPort; } set { _dviPort = value; } }

        public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }

        /// <summary>
        /// Backed by _gamutTable, which the Gamut command sets by integer cast and ResetDefaults
        /// sets to Peak.
        /// </summary>
        public Gamut GamutTable { get { return _gamutTable; } set { _gamutTable = value; } }

        /// <summary>
        /// Read-only. Only Connect or a Lamp1Serial command changes it.
        /// </summary>
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }

        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }

        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }

        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

        /// <summary>
        /// Replaces both coordinates at once, whereas the corner commands change one at a time.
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
        
        public GeometryEngine GeometryEngine { get { return _geometryEngine; } set { _geometryEngine = value; } }
        
        public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }

        public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }

        public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }

        public int Rotation { get { return _rotation; } set { _rotation = value; } }

        public int LampPower { get { return _lampPower; } set { _lampPower = value; } }

        /// <summary>
        /// Read-only text, set by Connect or the Lamp1Hours command.
        /// </summary>
        public string Lamp1Hours { get { return _lamp1Hours; } }

        public string Lamp2Hours { get { return _lamp2Hours; } }

        public string Lamp3Hours { get { return _lamp3Hours; } }

        public string Lamp4Hours { get { return _lamp4Hours; } }

        /// <summary>
        /// Read-only. ResetDefaults zeroes it, and Connect then sets it for the lamp counts it
        /// knows.
        /// </summary>
        public int Lamp1Starts { get { return _lamp1Starts; } }

        public int Lamp2Starts { get { return _lamp2Starts; } }

        public int Lamp3Starts { get { return _lamp3Starts; } }
        
        public int Lamp4Starts { get { return _lamp4Starts; } }

        public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }

        public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }

        public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }

        public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }

        public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }

        /// <summary>
        /// Returns the stored array itself, not a copy. A caller writing into it changes what the
        /// next CSCMatrix query reports.
        /// </summary>
        public float[] CscMatrix
        {
            get { return _cscMatrix; }
        }

        /// <summary>
        /// Fixed at 1. It does not depend on what the TCGD commands store.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns the live eight-entry array, with the same sharing as CscMatrix.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Returns the live 14-entry array in stored order, which is the order left after the swap
        /// a 14-value set applies.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Returns the live second table, with the same ordering rule as Tcgd1Data.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// Read-only. The InLetTemp command changes it, and ResetDefaults puts it back to 21.
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }

        public int DmdTemp { get { return _dmdTemp; } }

        /// <summary>
        /// The version properties are read-only. Their fields change only through the constructor,
        /// ResetDefaults null-filling, and the matching commands.
        /// </summary>
        public string SoftwareVersion { get { return _swVersion; } }

        public string FirmwareVersion { get { return _fwVersion; } }

        public string FirmwareVersion3D { get { return _fwVersion3d; } }

        public string ROMVersion { get { return _romVersion; } }

        public string BoardID { get { return _boardID; } }

        public string BoardID3D { get { return _boardID3d; } }

        public string LensVersion { get { return _lensVersion; } }

        public string SequenceVersion { get { return _seqVersion; } }

        /// <summary>
        /// Shares its point with the EdgeBlendBLUX1 and EdgeBlendBLUY1 commands. A set here
        /// replaces both coordinates.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }

        public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
        
        public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
        
        public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }

        /// <summary>
        /// The edge blend widths are plain integers, shared with the EdgeBlend commands and zeroed
        /// by ResetDefaults.
        /// </summary>
        public int EdgeBlendT { get { return _edgeBlendT; } set { _edgeBlendT = value; } }

        public int EdgeBlendB { get { return _edgeBlendB; } set { _edgeBlendB = value; } }

        public int EdgeBlendL { get { return _edgeBlendL; } set { _edgeBlendL = value; } }

        public int EdgeBlendR { get { return _edgeBlendR; } set { _edgeBlendR = value; } }

        public int EdgeBlendBluT { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }

        public int EdgeBlendBluTL { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }

        public int EdgeBlendBluTR { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }

        public int EdgeBlendBluB { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }

        public int EdgeBlendBluBL { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }

        public int EdgeBlendBluBR { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }

        public int EdgeBlendBluUnblended { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }

        public int EdgeBlendBluMiddleL { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }

        public int EdgeBlendBluMiddleR { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }

        /// <summary>
        /// ResetDefaults clears it.
        /// </summary>
        public bool Segmentation { get { return _segmentation; } set { _segmentation = value; } }

        public int ArrayHeight { get { return _arrayHeight; } set { _arrayHeight = value; } }

        public int ArrayWidth { get { return _arrayWidth; } set { _arrayWidth = value; } }

        public int ArrayHSet { get { return _arrayHSet; } set { _arrayHSet = value; } }

        public int ArrayVSet { get { return _arrayVSet; } set { _arrayVSet = value; } }

        /// <summary>
        /// Backed by _displayMode, the same field the Latency command uses.
        /// </summary>
        public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }

        public EdgeBlendBlending EdgeBlendBlending { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }

        public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }

        public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }

        public PipMode PipMode { get { return _pipMode; } set { _pipMode = value; } }

        public PipSize PipSize { get { return _pipSize; } set { _pipSize = value; } }

        public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }

        /// <summary>
        /// Starts at 50 from the constructor and from ResetDefaults.
        /// </summary>
        public int PipHposition { get { return _pipHposition; } set { _pipHposition = value; } }

        public int PipVposition { get { return _pipVposition; } set { _pipVposition = value; } }

        public SystemConfig SystemConfig { get { return _systemConfig; } set { _systemConfig = value; } }

        public LumaSharpness LtiLevel { get { return _ltiLevel; } set { _ltiLevel = value; } }

        public ChromaSharpness CtiLevel { get { return _ctiLevel; } set { _ctiLevel = value; } }

        public RecursiveNR TrnrLevel { get { return _trnrLevel; } set { _trnrLevel = value; } }

        public MosquitoNR MnrLevel { get { return _mnrLevel; } set { _mnrLevel = value; } }

        public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }

        public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }

        public int Detail { get { return _detail; } set { _detail = value; } }

        public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }

        /// <summary>
        /// The command side maps this flag to and from 1 and 0.
        /// </summary>
        public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }

        /// <summary>
        /// Read-only. Only the LampNStatus commands change it.
        /// </summary>
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }

        public LampStage Lamp2Stage { get { return _lamp2Stage; } }

        public LampStage Lamp3Stage { get { return _lamp3Stage; } }

        public LampStage Lamp4Stage { get { return _lamp4Stage; } }

        public bool SizePositionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }

        /// <summary>
        /// When reported over the protocol, its integer value indexes the command value list.
        /// </summary>
        public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }

        public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }

        /// <summary>
        /// ResetDefaults does not touch it, so it keeps its value across connections.
        /// </summary>
        public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }

        public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }

        public int VertSize { get { return _vertSize; } set { _vertSize = value; } }

        public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }

        public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }

        public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }

        public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }

        /// <summary>
        /// Writing these changes what the next TOD preset set saves and what TODSetting reports.
        /// </summary>
        public int TodGlobal { get { return _todGlobal; } set { _todGlobal = value; } }

        public int TodRed { get { return _todRed; } set { _todRed = value; } }

        public int TodGreen { get { return _todGreen; } set { _todGreen = value; } }

        public int TodBlue { get { return _todBlue; } set { _todBlue = value; } }

        public int TodIR { get { return _todIR; } set { _todIR = value; } }

        /// <summary>
        /// Not reset by ResetDefaults, so it keeps its last value.
        /// </summary>
        public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }

        /// <summary>
        /// Not reset by ResetDefaults. Its integer value indexes the command value list when
        /// reported.
        /// </summary>
        public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }

        public int Compensation { get { return _compensation; } set { _compensation = value; } }

        public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }

        /// <summary>
        /// Not reset by ResetDefaults, and reported as list text like CompensationMode.
        /// </summary>
        public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }

        /// <summary>
        /// Starts at the constructor address and is never changed by ResetDefaults.
        /// </summary>
        public string ControlIP { get { return _controlIP; } set { _controlIP = value; } }

        public string ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }

        public bool ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }

        public string LanIP { get { return _lanIP; } set { _lanIP = value; } }

        public string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }

        public bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }

        /// <summary>
        /// ResetDefaults clears it, while the coordinate string below keeps its value.
        /// </summary>
        public bool ScalerEnabled { get { return _scalerEnabled; } set { _scalerEnabled = value; } }

        /// <summary>
        /// Free text. Only the next ResetDefaults replaces a null here, with the default coordinate
        /// string.
        /// </summary>
        public string ScalerCoordinates { get { return _scalerCoords; } set { _scalerCoords = value; } }

        /// <summary>
        /// Settable here, unlike the other version properties, and also set by the
        /// VideoSoftwareVersion command.
        /// </summary>
        public string VideoSoftwareVersion { get { return _videoSoftwareVersion; } set { _videoSoftwareVersion = value; } }

        public string VideoBoardId { get { return _videoBoardId; } set { _videoBoardId = value; } }

        /// <summary>
        /// ResetDefaults sets it to 0.
        /// </summary>
        public int SequenceSet3D { get { return _3dSequenceSet; } set { _3dSequenceSet = value; } }

        /// <summary>
        /// Free text, echoed by the BlankingCoordinates command. It is seeded with the same default
        /// as the scaler coordinates.
        /// </summary>
        public string BlankingCoordinates { get { return _blankingCoords; } set { _blankingCoords = value; } }
    }
}
