/*
 * Simulates one projector model that stores every setting it is sent and answers queries from that
 * stored state. OnCommandReceived handles each incoming command in two passes. The first switch
 * writes the value carried by a data packet into a field. The second switch builds the reply from
 * that field, so a set is answered with the value it just stored. Connect calls ResetDefaults,
 * fills identity, lamp and 3D data from the connection info, and pushes power, shutter and lamp
 * mode through UpdateProjectorStatus. The public properties read and write the same fields, so
 * changes made in code and changes made over the wire are visible to each other.
 */
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.TitanLED3DRevD {
    using System;
    using System.Drawing;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using DRATEREX.Projector.Warp;
    using DRATEREX.Tools;

    /// <summary>
    /// Makes the debugger show the host by its Name rather than its type name. The class answers
    /// the base host's command events and also exposes a fixed warp connection description and the
    /// gamut tables through the two interfaces it implements.
    /// </summary>
    [DebuggerDisplay("TitanLED3DRevD: {Name}")]
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector {

        #region Private Member Variables
        /// <summary>
        /// Enum-valued settings. The command handler fills most of them by casting the received
        /// integer. 3D format, sync polarity, dominance, formatter pattern, vertical
        /// mode and warp input are instead matched as text against
        /// ProjectorParameters.GetCommandValues. Until ResetDefaults runs, each holds its enum's
        /// zero value, because the constructor does not set them.
        /// </summary>
        FrameMultiplier3D _3dFrameMultiplier;
        FormatterPattern _formatterPattern;
        BlackLevelOffset _blackLevelOffset;
        DigitalColorSpace _digitalColorSpace;
        DigitalRange _digitalRange;
        ComponentColorSpace _componentColorSpace;
        ComponentSyncType _componentMode;
        SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency command and the Latency property despite its name; ResetDefaults sets
        /// it to Latency.LowLatency.
        /// </summary>
        Latency _displayMode;
        EdgeBlendBlending _edgeBlendBlending;
        SizePosScope _sizePosScope;
        CompensationMode _compensationMode;
        Dominance3D _3dDominance;
        Format3D _3dFormat;
        DarkTime3D _3dDarkTime;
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
        Gamut _gamutTable;
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        VerticalMode _verticalMode;
        WarpInput _warpInput;
        WarpSlot _warpSlot;
        /// <summary>
        /// Written only by the Lamp1Status to Lamp4Status set commands and by ResetDefaults, which
        /// sets each to LampStage.Off. The matching properties have no setter, so code can read but
        /// not change them.
        /// </summary>
        LampStage _lamp1Stage, _lamp2Stage, _lamp3Stage, _lamp4Stage;
        /// <summary>
        /// Assigned only in Connect, from ProjectorInformation.ModelID. Before the first successful
        /// Connect, ModelID returns the enum's default value.
        /// </summary>
        ModelType _modelID;

        /// <summary>
        /// Identity strings that the matching get commands return verbatim. The constructor seeds
        /// all of these except the two 3D strings. Those stay null until ResetDefaults turns them
        /// into empty strings, and Connect then fills them because Is3DProjector is always true.
        /// </summary>
        string _swVersion,_fwVersion;
        string _fwVersion3d;
        string _romVersion;
        string _lensVersion;
        string _boardID;
        string _boardID3d;
        string _seqVersion;

        /// <summary>
        /// Starts empty in the constructor and is overwritten by Connect with ModelID.ToString().
        /// The ModelName set command can replace it afterwards, and the ModelName property reads
        /// the same field.
        /// </summary>
        string _modelName;
        string _serialNo;
        /// <summary>
        /// Lamp hours are kept as text, not numbers, because the Lamp*Hours commands both read and
        /// reply with strings. Connect fills only as many lamps as LampCount requires. The other
        /// lamps keep whatever they held before, or an empty string if they were null when
        /// ResetDefaults ran.
        /// </summary>
        string _lamp1SerialNo, _lamp2SerialNo, _lamp3SerialNo, _lamp4SerialNo;
        string _lamp1Hours, _lamp2Hours, _lamp3Hours, _lamp4Hours;

        /// <summary>
        /// Network settings. ResetDefaults never touches them, so values set by command survive a
        /// reconnect. _lanIP also feeds ConnectionIP, so a LanIP set command changes the address
        /// reported to warp clients.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;

        /// <summary>
        /// Four-corner geometry points. Each Corner4 command sets one coordinate. Because Point is
        /// a struct held directly in a field, assigning .X or .Y changes the stored point in place.
        /// ResetDefaults sets all four to Point.Empty, which is (0, 0).
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;

        /// <summary>
        /// Reduced-blend corner points. The EdgeBlendBLUX1/Y1 through X4/Y4 commands map in order
        /// to top-left, top-right, bottom-left and bottom-right. Like the four corners, they are
        /// written one coordinate at a time and reset to (0, 0).
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Plain input number, stored and returned without range checks; ResetDefaults sets it to
        /// 0.
        /// </summary>
        int _input;
        /// <summary>
        /// One of the three values passed to every UpdateProjectorStatus call together with _power
        /// and _pictureMute. ResetDefaults sets it to 0 before Connect pushes the status.
        /// </summary>
        int _lampMode;
        int _3dSynchOffset;
        /// <summary>
        /// Picture adjustments are stored exactly as received, with no clamping. Any integer a
        /// client sends, including a negative one, is echoed back unchanged. All of them reset to
        /// 0.
        /// </summary>
        int _brightness, _contrast, _degammaTable, _hue, _saturation, _sharpness;
        int _redLift, _greenLift, _blueLift, _redGain, _greenGain, _blueGain;
        /// <summary>
        /// Geometry offsets and keystone values; like the picture values, they are unchecked and
        /// reset to 0.
        /// </summary>
        int _horzPosition, _vertPosition, _horzKeystone, _vertKeystone, _pinBarrel;
        int _rotation;
        /// <summary>
        /// VGA sampling values set by the VGASamples and VGAPhase commands. The AutoVGA action
        /// command does not change them; it only gets an acknowledgement.
        /// </summary>
        int _vgaSamples, _vgaPhase;
        /// <summary>
        /// Picture-in-picture offsets start at 50 in both the constructor and ResetDefaults, not at
        /// 0 like most integers here.
        /// </summary>
        int _pipHposition, _pipVposition;

        /// <summary>
        /// Detail and S-curve values, both unchecked integers that reset to 0.
        /// </summary>
        int _detail;
        int _scurvePower;

        /// <summary>
        /// Temperatures held as whole numbers. The constructor and ResetDefaults both set them to
        /// 21 and 33. The InLetTemp and DMDTemp set commands parse them from text, but the replies
        /// send them as integers.
        /// </summary>
        int _inletTemp, _dmdTemp;
        /// <summary>
        /// Starts at 100 in both the constructor and ResetDefaults; the LampPower command can set
        /// any integer.
        /// </summary>
        int _lampPower;
        /// <summary>
        /// ResetDefaults zeroes these counts, and Connect then overwrites the ones for fitted lamps
        /// with fixed numbers. For example, four lamps get 41, 42, 43 and 44.
        /// </summary>
        int _lamp1Starts, _lamp2Starts, _lamp3Starts, _lamp4Starts;

        /// <summary>
        /// Plain edge-blend widths per side, each unchecked and reset to 0.
        /// </summary>
        int _edgeBlendT, _edgeBlendB, _edgeBlendL, _edgeBlendR;
        /// <summary>
        /// Per-region blend levels for the BLU edge-blend commands, all reset to 0 by
        /// ResetDefaults.
        /// </summary>
        int _edgeBlendBluT, _edgeBlendBluTL, _edgeBlendBluTR;
        int _edgeBlendBluB, _edgeBlendBluBL, _edgeBlendBluBR;
        /// <summary>
        /// Level for the unblended area, written by EdgeBlendBLUUnBlended and reset to 0.
        /// </summary>
        int _edgeBlendBluUnblended;
        /// <summary>
        /// Middle-left and middle-right levels, reset to 0 like the other BLU values.
        /// </summary>
        int _edgeBlendBluML, _edgeBlendBluMR;

        /// <summary>
        /// Array size defaults to 1 by 1, not 0, in both the constructor and ResetDefaults. HSet
        /// and VSet default to 0 and are not checked against the width or height.
        /// </summary>
        int _arrayWidth, _arrayHeight;
        int _arrayHSet, _arrayVSet;

        /// <summary>
        /// ResetDefaults sets both sizes to 100. Before the first reset they are 0, because the
        /// constructor does not set them.
        /// </summary>
        int _horzSize, _vertSize;
        /// <summary>
        /// Blanking margins are never reset by ResetDefaults. They start at 0 and keep any value
        /// sent earlier, across reconnects.
        /// </summary>
        int _blankingT, _blankingB, _blankingL, _blankingR;
        /// <summary>
        /// Not touched by ResetDefaults; it keeps the last value sent, starting at 0.
        /// </summary>
        int _irAddress;
        /// <summary>
        /// Like the compensation mode, this is left alone by ResetDefaults and survives reconnects.
        /// </summary>
        int _compensation;

        #region Bool Variables
        /// <summary>
        /// Set to false in the constructor and never reset by ResetDefaults, so a reconnect keeps
        /// the last power state and Connect reports it.
        /// </summary>
        bool _power;
        /// <summary>
        /// Stored as a bool but exchanged on the wire as the integer 1 or 0.
        /// </summary>
        bool _ccsEnabled;
        /// <summary>
        /// Shared by the Shutter command and the Shutter property; ResetDefaults clears it to
        /// false.
        /// </summary>
        bool _pictureMute;
        /// <summary>
        /// Written by the DviBoostEq command and property; reset to false.
        /// </summary>
        bool _dviBoostEq;
        /// <summary>
        /// The 3D enable flag is reset to false even though Is3DProjector is always true.
        /// </summary>
        bool _3dEnable;
        /// <summary>
        /// ResetDefaults sets all three to true. The constructor leaves them false, so they read
        /// false until the first reset.
        /// </summary>
        bool _redDMD, _greenDMD, _blueDMD;
        /// <summary>
        /// Identify and freeze flags are not reset by ResetDefaults.
        /// </summary>
        bool _identify;
        bool _freeze;
        bool _segmentation;
        bool _sizeposEnable;
        bool _sizePosAspectLock;
        bool _enableBlanking;
        /// <summary>
        /// Not reset by ResetDefaults; it starts false.
        /// </summary>
        bool _conditioning;
        /// <summary>
        /// DHCP flags, not reset by ResetDefaults.
        /// </summary>
        bool _controlDHCP;
        bool _lanDHCP;

        /// <summary>
        /// Warp freeze and overlay flags. ResetDefaults resets neither of them, although it does
        /// reset the warp slot.
        /// </summary>
        bool _warpFreeze;
        bool _warpOverlay;
        #endregion

        /// <summary>
        /// Gamut tables with fixed lengths of 8 and 14 floats. Incoming data is copied into them
        /// element by element, so the array objects never change. The McgdData and Tcgd*Data
        /// getters therefore always return these same live arrays.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;

        /// <summary>
        /// Assigned only in Connect and attached to every reply. Replies built before the first
        /// Connect carry a null value here.
        /// </summary>
        string _mac;

        /// <summary>
        /// Lengths of the gamut tables. The reply format strings in OnCommandReceived list exactly
        /// 8 and 14 values, so changing a size also means changing those strings.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;
        #endregion Private Member Variables

        #region Public Member Variables
        /// <summary>
        /// Always reports warp as enabled; the setter discards whatever is assigned.
        /// </summary>
        public bool WarpEnabled { get { return true; } set { } }

        /// <summary>
        /// A fixed processor type that does not depend on any stored setting.
        /// </summary>
        public WarpProcessor Processor {
            get { return WarpProcessor.ReonVX; }
        }

        /// <summary>
        /// Always TCP/IP, which is why ComPort carries no value.
        /// </summary>
        public WarpConnectionType ConnectionType {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Reads _lanIP on each call, so it follows any LanIP set command or property change at
        /// once.
        /// </summary>
        public string ConnectionIP {
            get { return _lanIP; }
        }

        /// <summary>
        /// A fixed port number that no command changes.
        /// </summary>
        public int ConnectionPort {
            get { return 30000; }
        }

        /// <summary>
        /// No serial port is used with a TCP/IP connection. Reads return an empty string, and
        /// writes are ignored.
        /// </summary>
        public string ComPort {
            get { return string.Empty; }
            set {
                //NOOP
            }
        }

        /// <summary>
        /// Always true; the overlay state itself is kept in _warpOverlay.
        /// </summary>
        public bool SupportsOverlay {
            get { return true; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Seeds the identity strings, network settings, temperatures, lamp power, array size and
        /// picture-in-picture position, and allocates the gamut tables. Enum settings and most
        /// integers stay at zero, and the DMD flags and sizes stay false or 0, until Connect calls
        /// ResetDefaults.
        /// </summary>
        public ProjectorHost() {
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
            // A chained assignment gives a 1 by 1 array, the same value ResetDefaults uses.
            _arrayWidth = _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;
            // Starts powered off; neither ResetDefaults nor Connect changes this later.
            _power = false;

            // Allocating here means the copies in OnCommandReceived and the table getters never
            // meet a null array, even before ResetDefaults runs.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }
        #endregion

        #region Command methods

        /// <summary>
        /// Handles one command in two passes over e.Command.Command. The first switch runs only for
        /// data packets and stores the carried value. The second runs for every command and sets
        /// e.Response from the stored fields, so a query and a set both get the current value back.
        /// base.OnCommandReceived is called last, with the response already filled in.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e) {
            // Only data packets carry a value to store. A plain query skips this block and goes
            // straight to the reply switch.
            if(e.Command.IsDataPacket) {
                switch(e.Command.Command) {
                    // Shutter, Power and LampMode are the only settings whose change is pushed
                    // through UpdateProjectorStatus. Each call passes all three current values.
                    // Unlike the Shutter property, the command calls it even when the value has
                    // not changed.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    // The stored flag is what the Power property and the next Power reply report.
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    // Sets the integer lamp mode with no range check, then pushes the status the
                    // same way as Shutter and Power.
                    case ProjectorCommand.LampMode:
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    // Integer settings are stored exactly as received. Nothing checks the range
                    // here, so an out-of-range value is kept and echoed back by the reply switch.
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, cast to
                        // TestPattern. The reply switch sends this setting back as its integer value.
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
                    case ProjectorCommand.BlackLevelOffset:
                        // Enum settings without a token list are cast straight from the integer.
                        // C# allows casting any number to an enum, so an unknown number is stored
                        // as an unnamed value and returned as the same number.
                        _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        // Colour temperature travels as an integer in both directions;
                        // ResetDefaults sets C5500K.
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
                        _horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        _horzKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULX:
                        // Only the X of the stored corner changes. Writing a member works because
                        // _4cornerUL is a field; through a property it would change a temporary
                        // copy instead.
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
                    // Warp slot is cast from the integer. It is the only warp setting that
                    // ResetDefaults resets, to WarpSlot.Off.
                    case ProjectorCommand.WarpSlot:
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;
                    // Stores the 3D enable flag, which the reply sends back through the bool
                    // overload.
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Set from a text token. The reply converts it back through a separate
                        // five-entry token array, not through GetCommandValues.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // The incoming token is matched against GetParameterValues, from which the
                        // reply takes its text at the same index.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        // Dominance is handled like sync polarity: GetParameterValues on the way in
                        // and on the way out.
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours are stored as the raw string, so any text, including a
                    // non-number, is accepted and returned unchanged.
                    case ProjectorCommand.Lamp1Hours:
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
                    // Lamp start counts can be changed by command, but the properties that read
                    // them have no setter.
                    case ProjectorCommand.Lamp1Starts:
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
                    // Lamp serial commands overwrite the random serials that Connect created.
                    case ProjectorCommand.Lamp1Serial:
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
                    // Identity values can be overwritten by command. The next Connect keeps these
                    // non-null values, because ResetDefaults only replaces nulls.
                    case ProjectorCommand.SoftwareVersion:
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
                    // The 3D identity strings set here are overwritten again by the next Connect,
                    // because Is3DProjector is always true.
                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Command.GetStringValue();
                        break;
                    // Replaces the model text that Connect built from ModelID. _modelID itself
                    // does not change.
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    // Per-colour DMD flags. ResetDefaults turns all three back on.
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    // Copies at most MCGD_TABLE_SIZE values into the existing buffer. A short list
                    // overwrites only the leading entries and leaves the rest as they were, and
                    // extra values are dropped. For example, 5 values replace entries 0 to 4 and
                    // keep entries 5 to 7.
                    case ProjectorCommand.MCGDData:
                        float[] mcgd = e.Command.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1 = e.Command.GetFloatValues(',');
                        // A full 14-value list has entries 6 and 7 swapped with entries 12 and 13
                        // before it is stored, so the table holds them in a different order from
                        // the wire. For example, values v0 to v13 are stored with v12 and v13 at
                        // positions 6 and 7, and v6 and v7 at positions 12 and 13. A list of any
                        // other length is stored unswapped.
                        if(tcgd1.Length == TCGD_TABLE_SIZE) {
                            float tmp1 = tcgd1[12];
                            float tmp2 = tcgd1[13];
                            tcgd1[12] = tcgd1[6];
                            tcgd1[13] = tcgd1[7];
                            tcgd1[6] = tmp1;
                            tcgd1[7] = tmp2;
                        }
                        // Copies the possibly reordered list into the existing buffer, capped at
                        // 14 entries. A shorter list leaves the tail as it was.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    // The second table follows the same swap-then-copy steps, into its own buffer.
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2 = e.Command.GetFloatValues(',');
                        if(tcgd2.Length == TCGD_TABLE_SIZE) {
                            float tmp1 = tcgd2[12];
                            float tmp2 = tcgd2[13];
                            tcgd2[12] = tcgd2[6];
                            tcgd2[13] = tcgd2[7];
                            tcgd2[6] = tmp1;
                            tcgd2[7] = tmp2;
                        }
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;
                    // Gamut selection is cast from the integer; ResetDefaults sets Gamut.Peak.
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    // Set from a token but replied as an integer.
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    // Sets the identify flag; nothing here changes it back automatically.
                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        // Parses the integer from the text before the first '?', so "25?" gives
                        // 25. The text must begin with digits. Otherwise int.Parse throws, and the
                        // handler stops before any reply is built.
                        string inletTemp = e.Command.GetStringValue();
                        _inletTemp = int.Parse(inletTemp.Split('?')[0]);
                        break;
                    // The DMD temperature follows the same rule: integer digits before any '?', or
                    // the handler throws.
                    case ProjectorCommand.DMDTemp:
                        string dmdTemp = e.Command.GetStringValue();
                        _dmdTemp = int.Parse(dmdTemp.Split('?')[0]);
                        break;
                    // Plain edge-blend widths are stored unchecked and returned as integers.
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
                    // BLU edge-blend levels, one field per region; the names pair the command with
                    // the field.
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
                    // X1/Y1 through X4/Y4 write single coordinates of the four reduced-blend
                    // points, in place in the Point fields.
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
                    // Blend mode is cast from the integer; ResetDefaults sets
                    // EdgeBlendBlending.Off.
                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    // Array size is stored unchecked; a 0 or a negative value is kept as sent.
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
                    // VGA sampling values are stored as sent and are not changed by AutoVGA.
                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    // Picture-in-picture enums are cast from integers; the positions below them
                    // are plain integers.
                    case ProjectorCommand.PipInput:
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
                    // Picture-in-picture offsets are unchecked and reset to 50, not 0.
                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Command.GetIntegerValue();
                        break;
                    // System configuration is cast from the integer; ResetDefaults sets
                    // SystemConfig.PIP.
                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue();
                        break;
                    // Sharpness and noise-reduction levels are cast from integers and reset to
                    // Off.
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
                    // Only the integer 1 turns this on; 0, 2 or any other number turns it off. The
                    // reply maps the flag back to 1 or 0.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = (e.Command.GetIntegerValue() == 1);
                        break;
                    // Stored in _displayMode, which is the field the Latency property reads.
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    // Lamp stage is cast from the integer. This is the only way besides
                    // ResetDefaults to change it.
                    case ProjectorCommand.Lamp1Status:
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
                    // Size/position flags and scope. The scope is resolved through the same
                    // token list it is replied from.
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
                    // Blanking settings are stored here and never reset.
                    case ProjectorCommand.BlankingEnable:
                        _enableBlanking = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlankingTop:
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
                    // Stored as sent and never reset.
                    case ProjectorCommand.IRAddress:
                        _irAddress = e.Command.GetIntegerValue();
                        break;
                    // Read from the token here, and the reply sends the token at that index of
                    // GetCommandValues.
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
                        // Both directions use the token list from GetCommandValues for vertical
                        // mode.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    // The new LAN address becomes ConnectionIP straight away.
                    case ProjectorCommand.LanIP:
                        _lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Command.GetBoolValue();
                        break;
                    // Control network settings are stored as sent, with no format check on the
                    // address or subnet text.
                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Command.GetBoolValue();
                        break;
                    // Warp input is set from a token and replied as the token at the same index,
                    // so it round-trips through one list.
                    case ProjectorCommand.WarpInput:
                        _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                }
            }

            // Reply pass, run for every command whether or not it carried data. Every command that
            // should be answered needs a case here. A command stored by the first switch but
            // missing here still falls to default and gets an invalid reply.
            switch(e.Command.Command) {
                //Do Get
                case ProjectorCommand.Input:
                    // The reply for a set carries the value just stored, because the first switch
                    // ran before this one.
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    // Sent as the enum's integer, the form used when setting it.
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
                // Each coordinate is read from the stored point and sent as its own integer.
                case ProjectorCommand.Corner4ULX:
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
                // Warp slot goes out as an integer, matching how it was set.
                case ProjectorCommand.WarpSlot:
                    e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);
                    break;
                // A bool reply, the same form Shutter uses.
                case ProjectorCommand.Enable3D:
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    // Picks the token by the enum's integer value, so the stored value must be 0
                    // to 4 to index this five-entry array. For example, a stored value of 2 sends
                    // "fpack".
                    string[] format3DValues = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                    e.Response = new DataPacket(e.Command.Command, format3DValues[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // Text comes from GetParameterValues, indexed by the enum's integer value.
                    var s3DParams = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, s3DParams[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    // Dominance uses the same lookup pattern as sync polarity.
                    var d3DParams = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, d3DParams[(int)_3dDominance], _mac);
                    break;
                // A query for lamp mode also calls UpdateProjectorStatus, which the Shutter and
                // Power queries do not do.
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
                case ProjectorCommand.LampPower:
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
                // Sent through the bool overload.
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                // Sent as lowercase text rather than through the bool overload used for Shutter.
                // bool.ToString() gives "True", and ToLowerInvariant turns it into "true".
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
                // Gamut selection and formatter pattern are both returned as integers.
                case ProjectorCommand.Gamut:
                    e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;
                // Set from a token but returned as an integer.
                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;
                // Identity strings are returned verbatim. ResetDefaults ensures none is null after
                // a reset.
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
                // Lamp hours are returned as stored text, for example "40" after a four-lamp
                // Connect.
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
                // Lamp starts are returned as integers.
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
                // Temperatures go out as integers, even though the set commands take text with a
                // '?'.
                case ProjectorCommand.InLetTemp:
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
                // Reduced-blend points are returned one coordinate at a time.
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
                // Array size and offsets are returned as stored.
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
                // Overscan and picture-in-picture enums are sent as integers.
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
                // Converts the flag back to the 1 or 0 form used on the wire.
                case ProjectorCommand.CCSEnabled:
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
                    // The enum's integer value indexes the token list from GetCommandValues, so it
                    // must be within that list's bounds. For example, a stored 1 sends the second
                    // token.
                    var cVals = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, cVals[(int)_sizePosScope], _mac);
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
                    // Same lookup as SizePosScope. A compensation mode set through the same list
                    // comes back as the token at that index.
                    var cmpVals = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, cmpVals[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    // Token lookup matching the token parsing on the set side.
                    var vParams = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, vParams[(int)_verticalMode], _mac);
                    break;
                // Lamp stages go out as integers.
                case ProjectorCommand.Lamp1Status:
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
                // Network settings are returned as stored text or flags.
                case ProjectorCommand.LanIP:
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
                case ProjectorCommand.WarpInput:
                    // Token lookup matching the GetEnumValue parsing on the set side.
                    var warpIn = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, warpIn[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;
                //Do Set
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
                // Echoes the received value back unchanged; nothing is stored.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                // All eight entries, each with three decimals, joined by commas. The invariant
                // culture's number format is used, so the decimal separator is always a point.
                // For example, 0.5 becomes "0.500".
                case ProjectorCommand.MCGDData:
                    string mcgdPacket = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdPacket, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Positions 6 and 7 read stored entries 12 and 13, and positions 12 and 13
                    // read stored entries 6 and 7. This undoes the swap made when storing, so a
                    // full list comes back in the order it was sent. A list stored unswapped comes
                    // back reordered. For example, after a 10-value set, positions 6 and 7 show
                    // the buffer's older entries 12 and 13.
                    string tcgdPacket1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12],
                        _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgdPacket1, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // The second table is read with the same reordering as the first.
                    string tcgdPacket2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12],
                        _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgdPacket2, _mac);
                    break;
                // Unknown commands get a text reply marked PacketError.Invalid instead of no
                // reply.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    // Marks the reply as an error after it has been built with the text.
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            // Runs after e.Response has been set, so the base class receives the finished reply.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Calls base.Connect first. Settings are reset and identity filled in only if IsConnected
        /// is true afterwards. The method returns IsConnected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo) {
            // The base result is not used; IsConnected is checked instead.
            base.Connect(projectorInfo);
            if(IsConnected) {
                // Must run before the lamp values below. It zeroes the lamp start counts, so
                // running it afterwards would wipe the counts Connect sets.
                ResetDefaults();
                // From here on, every reply carries this MAC.
                _mac = projectorInfo.MAC;
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Pushes the state after the reset: shutter false and lamp mode 0, with power
                // unchanged from before.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new generator is created on each Connect, so each connection gets fresh lamp
                // serials.
                Random rnd = new Random();
                // Lamp counts other than 1, 2 or 4 match no case. Their start counts stay at 0,
                // and their serials and hours keep earlier or empty values.
                switch(projectorInfo.LampCount) {
                    case 1: {
                            // rnd.Next(1111111, 9999999) always returns a seven-digit number,
                            // because the upper bound is exclusive. Keeping its first six digits
                            // gives a six-digit suffix: for example, 4821937 becomes "482193". The
                            // serial is the prefix plus those six digits.
                            _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                            _lamp1Hours = "10";
                            _lamp1Starts = 11;
                            break;
                        }
                    // Two lamps get hours "20" and starts 21 and 22. Lamps 3 and 4 are left alone.
                    case 2:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    // Four lamps get hours "40" and starts 41 to 44, each with its own serial
                    // prefix.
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
                }

                // Always true for this host, so the 3D firmware and board strings are filled on
                // every Connect.
                if(Is3DProjector) {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            return IsConnected;
        }

        /// <summary>
        /// Sets enum settings, geometry, picture, edge-blend, array, lamp and size/position fields
        /// to fixed values. Strings are only emptied when null, so identity, lamp serial and hour
        /// texts set earlier survive. The gamut tables are only allocated when missing and keep
        /// their contents. Power, blanking, network, IR address, compensation, conditioning,
        /// vertical mode, identify, freeze, warp input, warp freeze and warp overlay are not
        /// touched.
        /// </summary>
        public void ResetDefaults() {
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
            // Each string is replaced only when null, so replies never carry null after a reset.
            // Non-null values, such as versions set by command, are kept.
            if(_swVersion == null) {
                _swVersion = string.Empty;
            }
            if(_fwVersion == null) {
                _fwVersion = string.Empty;
            }
            if(_fwVersion3d == null) {
                _fwVersion3d = string.Empty;
            }
            if(_romVersion == null) {
                _romVersion = string.Empty;
            }
            if(_lensVersion == null) {
                _lensVersion = string.Empty;
            }
            if(_boardID == null) {
                _boardID = string.Empty;
            }
            if(_boardID3d == null) {
                _boardID3d = string.Empty;
            }
            if(_seqVersion == null) {
                _seqVersion = string.Empty;
            }
            if(_modelName == null) {
                _modelName = string.Empty;
            }
            if(_serialNo == null) {
                _serialNo = string.Empty;
            }
            if(_lamp1SerialNo == null) {
                _lamp1SerialNo = string.Empty;
            }
            if(_lamp2SerialNo == null) {
                _lamp2SerialNo = string.Empty;
            }
            if(_lamp3SerialNo == null) {
                _lamp3SerialNo = string.Empty;
            }
            if(_lamp4SerialNo == null) {
                _lamp4SerialNo = string.Empty;
            }
            if(_lamp1Hours == null) {
                _lamp1Hours = string.Empty;
            }
            if(_lamp2Hours == null) {
                _lamp2Hours = string.Empty;
            }
            if(_lamp3Hours == null) {
                _lamp3Hours = string.Empty;
            }
            if(_lamp4Hours == null) {
                _lamp4Hours = string.Empty;
            }

            // Clears every stored corner and reduced-blend point to (0, 0).
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Most integers go back to 0; the lines below set the exceptions.
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0; _contrast = 0; _degammaTable = 0; _hue = 0; _saturation = 0; _sharpness = 0;
            _redLift = 0; _greenLift = 0; _blueLift = 0; _redGain = 0; _greenGain = 0; _blueGain = 0;
            _horzPosition = 0; _vertPosition = 0; _horzKeystone = 0; _vertKeystone = 0; _pinBarrel = 0;
            _rotation = 0;
            _vgaSamples = 0; _vgaPhase = 0;
            // Same as the constructor's picture-in-picture offsets, so a reset matches a fresh
            // host.
            _pipHposition = 50; _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // Warp slot is reset here, though the other warp settings are not.
            _warpSlot = WarpSlot.Off;
            // Same temperatures and lamp power as the constructor.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Connect then sets the counts for fitted lamps, so only unfitted lamps stay at 0.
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
            // A 1 by 1 array with zero offsets, the same as the constructor.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            // Clears CCS, shutter, DVI boost and 3D enable.
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs on. The constructor leaves them off.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            // Every lamp stage goes back to Off.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock is on after a reset; the constructor leaves it false.
            _sizePosAspectLock = true;
            // Sizes of 100, which the constructor leaves at 0.
            _horzSize = 100;
            _vertSize = 100;
            // Allocates only when missing, so stored gamut values survive a reset.
            if(_mcgdData == null) {
                _mcgdData = new float[MCGD_TABLE_SIZE];
            }
            if(_tcgd1Data == null) {
                _tcgd1Data = new float[TCGD_TABLE_SIZE];
            }
            if(_tcgd2Data == null) {
                _tcgd2Data = new float[TCGD_TABLE_SIZE];
            }
        }

        #endregion Command methods

        #region Public Member Variables

        #region Model specific

        /// <summary>
        /// Always true. Connect relies on it to fill the 3D identity strings.
        /// </summary>
        public override bool Is3DProjector {
            [DebuggerStepThrough]
            get { return true; }
        }

        /// <summary>
        /// Reads the field that Connect and the ModelName command both write.
        /// </summary>
        public override string ModelName {
            [DebuggerStepThrough]
            get { return _modelName; }
        }

        /// <summary>
        /// Has no setter; only Connect changes it.
        /// </summary>
        public override ModelType ModelID {
            [DebuggerStepThrough]
            get { return _modelID; }
        }

        public override string SerialNo {
            [DebuggerStepThrough]
            get { return _serialNo; }
        }

        /// <summary>
        /// A change triggers UpdateProjectorStatus; assigning the same value again does nothing.
        /// The Shutter command, by contrast, calls UpdateProjectorStatus on every set.
        /// </summary>
        public override bool Shutter {
            [DebuggerStepThrough]
            get { return _pictureMute; }
            set {
                if(value != _pictureMute) {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Same change-only rule as Shutter, and the update carries all three status values.
        /// </summary>
        public override bool Power {
            [DebuggerStepThrough]
            get { return _power; }
            set {
                if(value != _power) {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Not an override, but it follows the same change-only rule and updates the status with
        /// all three values.
        /// </summary>
        public int LampMode {
            [DebuggerStepThrough]
            get { return _lampMode; }
            set {
                if(value != _lampMode) {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Backs the FrameMultiplier3D command's field; ResetDefaults sets X2.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D {
            [DebuggerStepThrough]
            get { return _3dFrameMultiplier; }
            [DebuggerStepThrough]
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Shares the SynchOffset3D command's integer, which is unchecked and reset to 0.
        /// </summary>
        public int SynchOffset3D {
            [DebuggerStepThrough]
            get { return _3dSynchOffset; }
            [DebuggerStepThrough]
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// The same field the FormatterPattern command writes; ResetDefaults sets White.
        /// </summary>
        public FormatterPattern FormatterPattern {
            [DebuggerStepThrough]
            get { return _formatterPattern; }
            [DebuggerStepThrough]
            set { _formatterPattern = value; }
        }

        public BlackLevelOffset BlackLevelOffset {
            [DebuggerStepThrough]
            get { return _blackLevelOffset; }
            [DebuggerStepThrough]
            set { _blackLevelOffset = value; }
        }

        public DigitalColorSpace DigitalColorSpace {
            [DebuggerStepThrough]
            get { return _digitalColorSpace; }
            [DebuggerStepThrough]
            set { _digitalColorSpace = value; }
        }

        public DigitalRange DigitalRange {
            [DebuggerStepThrough]
            get { return _digitalRange; }
            [DebuggerStepThrough]
            set { _digitalRange = value; }
        }

        public ComponentColorSpace ComponentColorSpace {
            [DebuggerStepThrough]
            get { return _componentColorSpace; }
            [DebuggerStepThrough]
            set { _componentColorSpace = value; }
        }

        public ComponentSyncType ComponentSyncType {
            [DebuggerStepThrough]
            get { return _componentMode; }
            [DebuggerStepThrough]
            set { _componentMode = value; }
        }

        public SynchPolarity3D SynchPolarity3D {
            [DebuggerStepThrough]
            get { return _3dSynchPolarity; }
            [DebuggerStepThrough]
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Reset to Left; the reply converts it through GetParameterValues.
        /// </summary>
        public Dominance3D Dominance3D {
            [DebuggerStepThrough]
            get { return _3dDominance; }
            [DebuggerStepThrough]
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Reset to Auto. Values assigned here must stay within the five-entry token array the
        /// reply uses.
        /// </summary>
        public Format3D Format3D {
            [DebuggerStepThrough]
            get { return _3dFormat; }
            [DebuggerStepThrough]
            set { _3dFormat = value; }
        }

        public DarkTime3D DarkTime3D {
            [DebuggerStepThrough]
            get { return _3dDarkTime; }
            [DebuggerStepThrough]
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Shared with the Input command and reset to 0.
        /// </summary>
        public int Input {
            [DebuggerStepThrough]
            get { return _input; }
            [DebuggerStepThrough]
            set { _input = value; }
        }

        /// <summary>
        /// Reset to GreyVBars, and replied as an integer.
        /// </summary>
        public TestPattern TestPattern {
            [DebuggerStepThrough]
            get { return _testPattern; }
            [DebuggerStepThrough]
            set { _testPattern = value; }
        }

        public ColorTemp ColorTemp {
            [DebuggerStepThrough]
            get { return _colorTemp; }
            [DebuggerStepThrough]
            set { _colorTemp = value; }
        }

        public AspectRatio AspectRatio {
            [DebuggerStepThrough]
            get { return _aspectRatio; }
            [DebuggerStepThrough]
            set { _aspectRatio = value; }
        }

        public Orientation Orientation {
            [DebuggerStepThrough]
            get { return _orientation; }
            [DebuggerStepThrough]
            set { _orientation = value; }
        }

        public DviPort DviPort {
            [DebuggerStepThrough]
            get { return _dviPort; }
            [DebuggerStepThrough]
            set { _dviPort = value; }
        }

        public Stream3GSDI Stream3GSDI {
            [DebuggerStepThrough]
            get { return _3gsdiStream; }
            [DebuggerStepThrough]
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Named GamutTable, but it holds the Gamut selection enum, not the float tables.
        /// </summary>
        public Gamut GamutTable {
            [DebuggerStepThrough]
            get { return _gamutTable; }
            [DebuggerStepThrough]
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Read-only here. Serials come from Connect or from the Lamp*Serial commands.
        /// </summary>
        public string Lamp1SerialNo {
            [DebuggerStepThrough]
            get { return _lamp1SerialNo; }
        }

        public string Lamp2SerialNo {
            [DebuggerStepThrough]
            get { return _lamp2SerialNo; }
        }

        public string Lamp3SerialNo {
            [DebuggerStepThrough]
            get { return _lamp3SerialNo; }
        }

        public string Lamp4SerialNo {
            [DebuggerStepThrough]
            get { return _lamp4SerialNo; }
        }

        //4-corners
        public Point Corner4UL {
            [DebuggerStepThrough]
            get { return _4cornerUL; }
            [DebuggerStepThrough]
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Point is a struct, so this getter returns a copy. Changing X on the returned value does
        /// not change the stored corner; assign a whole Point instead.
        /// </summary>
        public Point Corner4UR {
            get { return _4cornerUR; }
            [DebuggerStepThrough]
            set { _4cornerUR = value; }
        }

        public Point Corner4LL {
            get { return _4cornerLL; }
            [DebuggerStepThrough]
            set { _4cornerLL = value; }
        }

        public Point Corner4LR {
            get { return _4cornerLR; }
            [DebuggerStepThrough]
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Picture properties share their fields with the commands of the same name, so a value set
        /// here is what the next query returns.
        /// </summary>
        public int Brightness {
            [DebuggerStepThrough]
            get { return _brightness; }
            [DebuggerStepThrough]
            set { _brightness = value; }
        }

        public int Contrast {
            [DebuggerStepThrough]
            get { return _contrast; }
            [DebuggerStepThrough]
            set { _contrast = value; }
        }

        public int Gamma {
            [DebuggerStepThrough]
            get { return _degammaTable; }
            [DebuggerStepThrough]
            set { _degammaTable = value; }
        }

        public int Hue {
            [DebuggerStepThrough]
            get { return _hue; }
            [DebuggerStepThrough]
            set { _hue = value; }
        }

        public int Saturation {
            [DebuggerStepThrough]
            get { return _saturation; }
            [DebuggerStepThrough]
            set { _saturation = value; }
        }

        public int Sharpness {
            [DebuggerStepThrough]
            get { return _sharpness; }
            [DebuggerStepThrough]
            set { _sharpness = value; }
        }

        /// <summary>
        /// Lift and gain values are unchecked integers, reset to 0.
        /// </summary>
        public int RedLift {
            [DebuggerStepThrough]
            get { return _redLift; }
            [DebuggerStepThrough]
            set { _redLift = value; }
        }

        public int GreenLift {
            [DebuggerStepThrough]
            get { return _greenLift; }
            [DebuggerStepThrough]
            set { _greenLift = value; }
        }

        public int BlueLift {
            [DebuggerStepThrough]
            get { return _blueLift; }
            [DebuggerStepThrough]
            set { _blueLift = value; }
        }

        public int RedGain {
            [DebuggerStepThrough]
            get { return _redGain; }
            [DebuggerStepThrough]
            set { _redGain = value; }
        }

        public int GreenGain {
            [DebuggerStepThrough]
            get { return _greenGain; }
            [DebuggerStepThrough]
            set { _greenGain = value; }
        }

        public int BlueGain {
            [DebuggerStepThrough]
            get { return _blueGain; }
            [DebuggerStepThrough]
            set { _blueGain = value; }
        }

        /// <summary>
        /// Position values are shared with the HPosition and VPosition commands.
        /// </summary>
        public int HorzPosition {
            [DebuggerStepThrough]
            get { return _horzPosition; }
            [DebuggerStepThrough]
            set { _horzPosition = value; }
        }

        public int VertPosition {
            [DebuggerStepThrough]
            get { return _vertPosition; }
            [DebuggerStepThrough]
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Reset to GeometryEngine.Off.
        /// </summary>
        public GeometryEngine GeometryEngine {
            [DebuggerStepThrough]
            get { return _geometryEngine; }
            [DebuggerStepThrough]
            set { _geometryEngine = value; }
        }

        public int HorzKeystone {
            [DebuggerStepThrough]
            get { return _horzKeystone; }
            [DebuggerStepThrough]
            set { _horzKeystone = value; }
        }

        public int VertKeystone {
            [DebuggerStepThrough]
            get { return _vertKeystone; }
            [DebuggerStepThrough]
            set { _vertKeystone = value; }
        }

        public int PinBarrel {
            [DebuggerStepThrough]
            get { return _pinBarrel; }
            [DebuggerStepThrough]
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Rotation is stored as a plain integer, with no wrap or range check.
        /// </summary>
        public int Rotation {
            get { return _rotation; }
            [DebuggerStepThrough]
            set { _rotation = value; }
        }

        /// <summary>
        /// Starts at 100 and is shared with the LampPower command.
        /// </summary>
        public int LampPower {
            [DebuggerStepThrough]
            get { return _lampPower; }
            [DebuggerStepThrough]
            set { _lampPower = value; }
        }

        /// <summary>
        /// Lamp hours are read-only strings, filled by Connect or the Lamp*Hours commands.
        /// </summary>
        public string Lamp1Hours {
            [DebuggerStepThrough]
            get { return _lamp1Hours; }
        }

        public string Lamp2Hours {
            [DebuggerStepThrough]
            get { return _lamp2Hours; }
        }

        public string Lamp3Hours {
            [DebuggerStepThrough]
            get { return _lamp3Hours; }
        }

        public string Lamp4Hours {
            [DebuggerStepThrough]
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Read-only counts. Connect sets them for fitted lamps after ResetDefaults zeroes them.
        /// </summary>
        public int Lamp1Starts {
            [DebuggerStepThrough]
            get { return _lamp1Starts; }
        }

        public int Lamp2Starts {
            [DebuggerStepThrough]
            get { return _lamp2Starts; }
        }

        public int Lamp3Starts {
            [DebuggerStepThrough]
            get { return _lamp3Starts; }
        }

        public int Lamp4Starts {
            [DebuggerStepThrough]
            get { return _lamp4Starts; }
        }

        public bool DviBoostEq {
            [DebuggerStepThrough]
            get { return _dviBoostEq; }
            [DebuggerStepThrough]
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Reset to false, even though Is3DProjector is always true.
        /// </summary>
        public bool Enable3D {
            [DebuggerStepThrough]
            get { return _3dEnable; }
            [DebuggerStepThrough]
            set { _3dEnable = value; }
        }

        /// <summary>
        /// All three DMD flags are true after ResetDefaults.
        /// </summary>
        public bool RedDMD {
            [DebuggerStepThrough]
            get { return _redDMD; }
            [DebuggerStepThrough]
            set { _redDMD = value; }
        }

        public bool GreenDMD {
            [DebuggerStepThrough]
            get { return _greenDMD; }
            [DebuggerStepThrough]
            set { _greenDMD = value; }
        }

        public bool BlueDMD {
            [DebuggerStepThrough]
            get { return _blueDMD; }
            [DebuggerStepThrough]
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Fixed at 2, matching Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount {
            get {
                return 2;
            }
        }
        /// <summary>
        /// Returns the live buffer. A caller writing into it changes what the next MCGDData reply
        /// sends.
        /// </summary>
        public float[] McgdData {
            get {
                return _mcgdData;
            }
        }

        /// <summary>
        /// Returns the stored order, in which a full list has entries 6 and 7 swapped with entries
        /// 12 and 13 compared with the wire order.
        /// </summary>
        public float[] Tcgd1Data {
            get {
                return _tcgd1Data;
            }
        }

        /// <summary>
        /// Live buffer for the second table, stored in the same swapped order.
        /// </summary>
        public float[] Tcgd2Data {
            get {
                return _tcgd2Data;
            }
        }

        /// <summary>
        /// Read-only. Set through the InLetTemp command text or reset to 21.
        /// </summary>
        public int InletTemp {
            [DebuggerStepThrough]
            get { return _inletTemp; }
        }

        public int DmdTemp {
            [DebuggerStepThrough]
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Version strings are read-only here and can only be changed by command.
        /// </summary>
        public string SoftwareVersion {
            [DebuggerStepThrough]
            get { return _swVersion; }
        }

        public string FirmwareVersion {
            [DebuggerStepThrough]
            get { return _fwVersion; }
        }

        /// <summary>
        /// Filled by Connect and empty before it; the FirmwareVersion3D command can replace it.
        /// </summary>
        public string FirmwareVersion3D {
            [DebuggerStepThrough]
            get { return _fwVersion3d; }
        }

        public string ROMVersion {
            [DebuggerStepThrough]
            get { return _romVersion; }
        }

        public string BoardID {
            [DebuggerStepThrough]
            get { return _boardID; }
        }

        public string BoardID3D {
            [DebuggerStepThrough]
            get { return _boardID3d; }
        }

        public string LensVersion {
            [DebuggerStepThrough]
            get { return _lensVersion; }
        }

        public string SequenceVersion {
            [DebuggerStepThrough]
            get { return _seqVersion; }
        }

        //Advanced Edgeblend
        public Point EdgeBlendBluReducedTLXY1 {
            // Reduced-blend points are structs too, so update them by assigning a whole Point.
            [DebuggerStepThrough]
            get { return _edgeBlendBluReducedTLXY1; }
            [DebuggerStepThrough]
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        public Point EdgeBlendBluReducedTRXY2 {
            [DebuggerStepThrough]
            get { return _edgeBlendBluReducedTRXY2; }
            [DebuggerStepThrough]
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        public Point EdgeBlendBluReducedBLXY3 {
            [DebuggerStepThrough]
            get { return _edgeBlendBluReducedBLXY3; }
            [DebuggerStepThrough]
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        public Point EdgeBlendBluReducedBRXY4 {
            [DebuggerStepThrough]
            get { return _edgeBlendBluReducedBRXY4; }
            [DebuggerStepThrough]
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// Plain edge-blend widths, shared with the EdgeBlendTop/Bottom/Left/Right commands.
        /// </summary>
        public int EdgeBlendT {
            [DebuggerStepThrough]
            get { return _edgeBlendT; }
            [DebuggerStepThrough]
            set { _edgeBlendT = value; }
        }

        public int EdgeBlendB {
            [DebuggerStepThrough]
            get { return _edgeBlendB; }
            [DebuggerStepThrough]
            set { _edgeBlendB = value; }
        }

        public int EdgeBlendL {
            [DebuggerStepThrough]
            get { return _edgeBlendL; }
            [DebuggerStepThrough]
            set { _edgeBlendL = value; }
        }

        public int EdgeBlendR {
            [DebuggerStepThrough]
            get { return _edgeBlendR; }
            [DebuggerStepThrough]
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// BLU region levels, shared with the EdgeBlendBLU commands and reset to 0.
        /// </summary>
        public int EdgeBlendBluT {
            [DebuggerStepThrough]
            get { return _edgeBlendBluT; }
            [DebuggerStepThrough]
            set { _edgeBlendBluT = value; }
        }

        public int EdgeBlendBluTL {
            [DebuggerStepThrough]
            get { return _edgeBlendBluTL; }
            [DebuggerStepThrough]
            set { _edgeBlendBluTL = value; }
        }

        public int EdgeBlendBluTR {
            [DebuggerStepThrough]
            get { return _edgeBlendBluTR; }
            [DebuggerStepThrough]
            set { _edgeBlendBluTR = value; }
        }

        public int EdgeBlendBluB {
            [DebuggerStepThrough]
            get { return _edgeBlendBluB; }
            [DebuggerStepThrough]
            set { _edgeBlendBluB = value; }
        }

        public int EdgeBlendBluBL {
            [DebuggerStepThrough]
            get { return _edgeBlendBluBL; }
            [DebuggerStepThrough]
            set { _edgeBlendBluBL = value; }
        }

        public int EdgeBlendBluBR {
            [DebuggerStepThrough]
            get { return _edgeBlendBluBR; }
            [DebuggerStepThrough]
            set { _edgeBlendBluBR = value; }
        }

        /// <summary>
        /// Unblended level, reset to 0.
        /// </summary>
        public int EdgeBlendBluUnblended {
            [DebuggerStepThrough]
            get { return _edgeBlendBluUnblended; }
            [DebuggerStepThrough]
            set { _edgeBlendBluUnblended = value; }
        }

        public int EdgeBlendBluMiddleL {
            [DebuggerStepThrough]
            get { return _edgeBlendBluML; }
            [DebuggerStepThrough]
            set { _edgeBlendBluML = value; }
        }

        public int EdgeBlendBluMiddleR {
            [DebuggerStepThrough]
            get { return _edgeBlendBluMR; }
            [DebuggerStepThrough]
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        /// Reset to false.
        /// </summary>
        public bool Segmentation {
            [DebuggerStepThrough]
            get { return _segmentation; }
            [DebuggerStepThrough]
            set { _segmentation = value; }
        }

        /// <summary>
        /// Defaults to 1, not 0.
        /// </summary>
        public int ArrayHeight {
            [DebuggerStepThrough]
            get { return _arrayHeight; }
            [DebuggerStepThrough]
            set { _arrayHeight = value; }
        }

        public int ArrayWidth {
            [DebuggerStepThrough]
            get { return _arrayWidth; }
            [DebuggerStepThrough]
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Array offsets reset to 0.
        /// </summary>
        public int ArrayHSet {
            [DebuggerStepThrough]
            get { return _arrayHSet; }
            [DebuggerStepThrough]
            set { _arrayHSet = value; }
        }

        public int ArrayVSet {
            [DebuggerStepThrough]
            get { return _arrayVSet; }
            [DebuggerStepThrough]
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// Reads and writes _displayMode; reset to LowLatency.
        /// </summary>
        public Latency Latency {
            [DebuggerStepThrough]
            get { return _displayMode; }
            [DebuggerStepThrough]
            set { _displayMode = value; }
        }

        /// <summary>
        /// Reset to Off.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending {
            [DebuggerStepThrough]
            get { return _edgeBlendBlending; }
            [DebuggerStepThrough]
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Reset to Overscan.P0.
        /// </summary>
        public Overscan OverScan {
            [DebuggerStepThrough]
            get { return _overScan; }
            [DebuggerStepThrough]
            set { _overScan = value; }
        }

        /// <summary>
        /// Picture-in-picture input is reset to Composite1, with mode Off, size Small and position
        /// TopLeft.
        /// </summary>
        public PipInput PipInput {
            [DebuggerStepThrough]
            get { return _pipInput; }
            [DebuggerStepThrough]
            set { _pipInput = value; }
        }

        public PipMode PipMode {
            [DebuggerStepThrough]
            get { return _pipMode; }
            [DebuggerStepThrough]
            set { _pipMode = value; }
        }

        public PipSize PipSize {
            [DebuggerStepThrough]
            get { return _pipSize; }
            [DebuggerStepThrough]
            set { _pipSize = value; }
        }

        public PipPosition PipPosition {
            [DebuggerStepThrough]
            get { return _pipPosition; }
            [DebuggerStepThrough]
            set { _pipPosition = value; }
        }

        /// <summary>
        /// Offsets default to 50 in both the constructor and ResetDefaults.
        /// </summary>
        public int PipHposition {
            [DebuggerStepThrough]
            get { return _pipHposition; }
            [DebuggerStepThrough]
            set { _pipHposition = value; }
        }

        public int PipVposition {
            [DebuggerStepThrough]
            get { return _pipVposition; }
            [DebuggerStepThrough]
            set { _pipVposition = value; }
        }

        /// <summary>
        /// Reset to PIP.
        /// </summary>
        public SystemConfig SystemConfig {
            [DebuggerStepThrough]
            get { return _systemConfig; }
            [DebuggerStepThrough]
            set { _systemConfig = value; }
        }

        /// <summary>
        /// The sharpness and noise-reduction levels are all reset to Off.
        /// </summary>
        public LumaSharpness LtiLevel {
            [DebuggerStepThrough]
            get { return _ltiLevel; }
            [DebuggerStepThrough]
            set { _ltiLevel = value; }
        }

        public ChromaSharpness CtiLevel {
            [DebuggerStepThrough]
            get { return _ctiLevel; }
            [DebuggerStepThrough]
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// Recursive and mosquito noise levels share the integer-cast command path.
        /// </summary>
        public RecursiveNR TrnrLevel {
            [DebuggerStepThrough]
            get { return _trnrLevel; }
            [DebuggerStepThrough]
            set { _trnrLevel = value; }
        }

        public MosquitoNR MnrLevel {
            [DebuggerStepThrough]
            get { return _mnrLevel; }
            [DebuggerStepThrough]
            set { _mnrLevel = value; }
        }

        public int VGASamples {
            [DebuggerStepThrough]
            get { return _vgaSamples; }
            [DebuggerStepThrough]
            set { _vgaSamples = value; }
        }

        public int VGAPhase {
            [DebuggerStepThrough]
            get { return _vgaPhase; }
            [DebuggerStepThrough]
            set { _vgaPhase = value; }
        }

        public int Detail {
            [DebuggerStepThrough]
            get { return _detail; }
            [DebuggerStepThrough]
            set { _detail = value; }
        }

        public int ScurvePower {
            [DebuggerStepThrough]
            get { return _scurvePower; }
            [DebuggerStepThrough]
            set { _scurvePower = value; }
        }

        /// <summary>
        /// A plain bool here, exchanged as 1 or 0 over the wire.
        /// </summary>
        public bool CcsEnabled {
            [DebuggerStepThrough]
            get { return _ccsEnabled; }
            [DebuggerStepThrough]
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Read-only stages; only commands and ResetDefaults change them.
        /// </summary>
        public LampStage Lamp1Stage {
            [DebuggerStepThrough]
            get { return _lamp1Stage; }
        }

        public LampStage Lamp2Stage {
            [DebuggerStepThrough]
            get { return _lamp2Stage; }
        }

        public LampStage Lamp3Stage {
            [DebuggerStepThrough]
            get { return _lamp3Stage; }
        }

        public LampStage Lamp4Stage {
            [DebuggerStepThrough]
            get { return _lamp4Stage; }
        }

        /// <summary>
        /// Reset to false.
        /// </summary>
        public bool SizePositionEnable {
            [DebuggerStepThrough]
            get { return _sizeposEnable; }
            [DebuggerStepThrough]
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Reset to Global. The enum's integer value indexes the token list used in replies.
        /// </summary>
        public SizePosScope SizePositionScope {
            [DebuggerStepThrough]
            get { return _sizePosScope; }
            [DebuggerStepThrough]
            set { _sizePosScope = value; }
        }

        /// <summary>
        /// True after a reset, false before it.
        /// </summary>
        public bool SizePositionAspectLock {
            [DebuggerStepThrough]
            get { return _sizePosAspectLock; }
            [DebuggerStepThrough]
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Never reset, so it keeps its value across reconnects.
        /// </summary>
        public bool EnableBlanking {
            [DebuggerStepThrough]
            get { return _enableBlanking; }
            [DebuggerStepThrough]
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// 100 after a reset, 0 before it.
        /// </summary>
        public int HorzSize {
            [DebuggerStepThrough]
            get { return _horzSize; }
            [DebuggerStepThrough]
            set { _horzSize = value; }
        }

        public int VertSize {
            [DebuggerStepThrough]
            get { return _vertSize; }
            [DebuggerStepThrough]
            set { _vertSize = value; }
        }

        /// <summary>
        /// Blanking margins keep their values across resets.
        /// </summary>
        public int BlankingT {
            [DebuggerStepThrough]
            get { return _blankingT; }
            [DebuggerStepThrough]
            set { _blankingT = value; }
        }

        public int BlankingB {
            [DebuggerStepThrough]
            get { return _blankingB; }
            [DebuggerStepThrough]
            set { _blankingB = value; }
        }

        public int BlankingL {
            [DebuggerStepThrough]
            get { return _blankingL; }
            [DebuggerStepThrough]
            set { _blankingL = value; }
        }

        public int BlankingR {
            [DebuggerStepThrough]
            get { return _blankingR; }
            [DebuggerStepThrough]
            set { _blankingR = value; }
        }

        /// <summary>
        /// Not reset, so it keeps the last value set.
        /// </summary>
        public int IrAddress {
            [DebuggerStepThrough]
            get { return _irAddress; }
            [DebuggerStepThrough]
            set { _irAddress = value; }
        }

        /// <summary>
        /// Not reset. Its integer value must index the token list used in replies.
        /// </summary>
        public CompensationMode CompensationMode {
            [DebuggerStepThrough]
            get { return _compensationMode; }
            [DebuggerStepThrough]
            set { _compensationMode = value; }
        }

        /// <summary>
        /// Not reset.
        /// </summary>
        public int Compensation {
            [DebuggerStepThrough]
            get { return _compensation; }
            [DebuggerStepThrough]
            set { _compensation = value; }
        }

        /// <summary>
        /// Not reset.
        /// </summary>
        public bool Conditioning {
            [DebuggerStepThrough]
            get { return _conditioning; }
            [DebuggerStepThrough]
            set { _conditioning = value; }
        }

        /// <summary>
        /// Not reset. Values must stay within the token list from GetCommandValues.
        /// </summary>
        public VerticalMode VerticalMode {
            [DebuggerStepThrough]
            get { return _verticalMode; }
            [DebuggerStepThrough]
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Changing this does not affect ConnectionIP, which follows the LAN address.
        /// </summary>
        public string ControlIP {
            [DebuggerStepThrough]
            get { return _controlIP; }
            [DebuggerStepThrough]
            set { _controlIP = value; }
        }

        public string ControlSubnet {
            [DebuggerStepThrough]
            get { return _controlSubnet; }
            [DebuggerStepThrough]
            set { _controlSubnet = value; }
        }

        /// <summary>
        /// Not reset by ResetDefaults.
        /// </summary>
        public bool ControlDHCP {
            [DebuggerStepThrough]
            get { return _controlDHCP; }
            [DebuggerStepThrough]
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Also returned by ConnectionIP, so warp clients see a change here at once.
        /// </summary>
        public string LanIP {
            [DebuggerStepThrough]
            get { return _lanIP; }
            [DebuggerStepThrough]
            set { _lanIP = value; }
        }

        public string LanSubnet {
            [DebuggerStepThrough]
            get { return _lanSubnet; }
            [DebuggerStepThrough]
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Not reset by ResetDefaults.
        /// </summary>
        public bool LanDHCP {
            [DebuggerStepThrough]
            get { return _lanDHCP; }
            [DebuggerStepThrough]
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// The only warp setting that ResetDefaults resets, to Off.
        /// </summary>
        public WarpSlot WarpSlot {
            [DebuggerStepThrough]
            get { return _warpSlot; }
            [DebuggerStepThrough]
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Not reset. Its integer value indexes the token list used in replies.
        /// </summary>
        public WarpInput WarpInput {
            [DebuggerStepThrough]
            get { return _warpInput; }
            [DebuggerStepThrough]
            set { _warpInput = value; }
        }

        /// <summary>
        /// Not reset. SupportsOverlay reports true regardless of this value.
        /// </summary>
        public bool WarpOverlay {
            [DebuggerStepThrough]
            get { return _warpOverlay; }
            [DebuggerStepThrough]
            set { _warpOverlay = value; }
        }

        /// <summary>
        /// Not reset by ResetDefaults.
        /// </summary>
        public bool WarpFreeze {
            [DebuggerStepThrough]
            get { return _warpFreeze; }
            [DebuggerStepThrough]
            set { _warpFreeze = value; }
        }
        #endregion
        #endregion
    }
}
