/*
 * Emulates a projector for control software: remote commands arrive in OnCommandReceived, which
 * first stores the value carried by any data packet in a private field. It then builds a reply
 * from the current fields for sets and queries alike, so a set echoes back what was just stored.
 * Connect must run before replies carry a MAC address, because _mac is assigned only there.
 * Connect also calls ResetDefaults, copies identity from the ProjectorInformation and invents lamp
 * serials, hours and start counts. Power, shutter and lamp mode share one status path: every
 * change to them, whether by command or by property, ends in UpdateProjectorStatus with all three
 * current values. The public properties read and write the same fields for the rest of the
 * program, and the warp members report mostly fixed connection details plus the LAN address.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{
    using System;
    using System.Drawing;
    using DRATEREX.Projector.Warp;

    /// <summary>
    /// Every setting is a plain private field with no range checks. Whatever integer, bool or
    /// string a command carries is stored as it is. Enum fields are filled by casting the integer,
    /// so a number with no named member is kept and later sent back unchanged. The same fields back
    /// both the command handler and the public properties, so a property write is visible to the
    /// next remote query and the reverse.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        // 3D hardware settings
        bool _3dEnable;
        /// <summary>
        /// Filled by casting the command's integer. ResetDefaults sets it to X2, and the reply
        /// sends the enum's integer back.
        /// </summary>
        FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Parsed from a token with GetEnumValue, but the reply indexes a fixed five-token array by
        /// this value. A reply can therefore only be built while the value is 0 to 4.
        /// </summary>
        Format3D _3dFormat;
        DarkTime3D _3dDarkTime;
        /// <summary>
        /// Plain integer offset with no bounds. ResetDefaults sets it to 0, and the SynchOffset3D
        /// property reads and writes it directly.
        /// </summary>
        int _3dSynchOffset;
        /// <summary>
        /// Parsed against the list from ProjectorParameters.GetCommandValues, but answered by
        /// indexing the list from GetParameterValues with the enum's integer. Each enum value must
        /// therefore be a valid index into that second list.
        /// </summary>
        SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Stored and answered the same way as the sync polarity: parsed from a token, then
        /// answered by indexing GetParameterValues with the enum's integer. ResetDefaults makes it
        /// Left.
        /// </summary>
        Dominance3D _3dDominance;

        // Gamma
        int _degammaTable;

        // Source settings
        int _input;
        /// <summary>
        /// Arrives as a token resolved by GetEnumValue but is answered as its integer, so a client
        /// that sets it by name reads back a number. ResetDefaults makes it White.
        /// </summary>
        FormatterPattern _formatterPattern;
        /// <summary>
        /// Set by casting the command's integer and answered as that integer. Its ResetDefaults
        /// value is IRE.
        /// </summary>
        BlackLevelOffset _blackLevelOffset;
        DigitalColorSpace _digitalColorSpace;
        DigitalRange _digitalRange;
        ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs both the ComponentSyncType command and the ComponentSyncType property despite the
        /// different field name. ResetDefaults sets it to ThreeWire.
        /// </summary>
        ComponentSyncType _componentMode;
        bool _dviBoostEq;

        // Display settings
        TestPattern _testPattern;
        /// <summary>
        /// Identify and freeze flags are set only by their commands. ResetDefaults never touches
        /// them, so they keep their last value across a reconnect.
        /// </summary>
        bool _identify;
        bool _freeze;

        // Image settings
        int _brightness;
        int _contrast;
        int _hue;
        int _saturation;
        int _sharpness;

        /// <summary>
        /// Colour temperature enum, set by integer cast. ResetDefaults sets it to C5500K.
        /// </summary>
        ColorTemp _colorTemp;
        int _redLift;
        int _greenLift;
        int _blueLift;
        int _redGain;
        int _greenGain;
        int _blueGain;

        /// <summary>
        /// Aspect ratio enum, set by integer cast and answered as an integer. After ResetDefaults
        /// it is Source.
        /// </summary>
        AspectRatio _aspectRatio;
        int _horzPosition;
        int _vertPosition;

        // Geometry
        GeometryEngine _geometryEngine;
        Orientation _orientation;
        int _horzKeystone;
        int _vertKeystone;
        int _pinBarrel;
        int _rotation;
        /// <summary>
        /// Four-corner points are System.Drawing.Point structs. Each axis has its own command, and
        /// the handler writes X or Y straight into the field, so between two commands a corner can
        /// hold a new X with an old Y.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;

        // Warp mapping
        WarpInput _warpInput;
        /// <summary>
        /// ResetDefaults sets the warp slot to Off, while the warp input, freeze and overlay flags
        /// below are never reset and survive a reconnect.
        /// </summary>
        WarpSlot _warpSlot;
        bool _warpFreeze;
        bool _warpOverlay;

        // Inputs
        DviPort _dviPort;
        /// <summary>
        /// The three DMD flags are false from construction until ResetDefaults sets all of them to
        /// true during Connect.
        /// </summary>
        bool _redDMD;
        bool _greenDMD;
        bool _blueDMD;
        /// <summary>
        /// Overscan enum, set by integer cast. ResetDefaults sets it to P0.
        /// </summary>
        Overscan _overScan;

        // Window display
        PipInput _pipInput;
        PipMode _pipMode;
        PipSize _pipSize;
        PipPosition _pipPosition;
        /// <summary>
        /// Picture-in-picture offsets start at 50 in both the constructor and ResetDefaults, while
        /// the other window fields start at their enum defaults.
        /// </summary>
        int _pipHposition;
        int _pipVposition;
        /// <summary>
        /// System configuration enum. ResetDefaults sets it to PIP.
        /// </summary>
        SystemConfig _systemConfig;
        Stream3GSDI _3gsdiStream;

        // Lamp mode
        int _lampPower;
        /// <summary>
        /// Per-lamp ignition counters. ResetDefaults zeroes them, then Connect fills only as many
        /// as ProjectorInformation.LampCount names, with numbers such as 41 to 44 for four lamps.
        /// </summary>
        int _lamp1Starts;
        int _lamp2Starts;
        int _lamp3Starts;
        int _lamp4Starts;

        // Edge Blending
        int _edgeBlendT;
        /// <summary>
        /// Edge blend widths for each side are plain integers, each with its own get and set
        /// command. ResetDefaults sets all four to 0.
        /// </summary>
        int _edgeBlendB;
        int _edgeBlendL;
        int _edgeBlendR;
        /// <summary>
        /// Corners of the reduced blue area, one Point per corner. Each axis arrives through its
        /// own X or Y command, and ResetDefaults resets every corner to Point.Empty.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Strip values for the blue blend areas: top, corners, middle and unblended. All are plain
        /// integers with no range check, and ResetDefaults sets each to 0.
        /// </summary>
        int _edgeBlendBluT;
        int _edgeBlendBluTL;
        int _edgeBlendBluTR;
        int _edgeBlendBluB;
        int _edgeBlendBluBL;
        int _edgeBlendBluBR;
        int _edgeBlendBluUnblended;
        int _edgeBlendBluML;
        int _edgeBlendBluMR;
        /// <summary>
        /// Blending mode enum, set by integer cast. ResetDefaults sets it to Off.
        /// </summary>
        EdgeBlendBlending _edgeBlendBlending;

        // Array Display
        bool _segmentation;
        /// <summary>
        /// Array size starts at 1 by 1 in both the constructor and ResetDefaults. The H and V set
        /// positions start at 0.
        /// </summary>
        int _arrayHeight;
        int _arrayWidth;
        int _arrayHSet;
        int _arrayVSet;

        // Picture quality
        int _detail;
        /// <summary>
        /// Picture-quality enums, each set by integer cast and answered as an integer.
        /// ResetDefaults sets all four to Off.
        /// </summary>
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        /// <summary>
        /// VGA sampling and phase are plain integers. ResetDefaults sets both to 0.
        /// </summary>
        int _vgaSamples;
        int _vgaPhase;

        // Geometry correction
        int _scurvePower;

        // Sizepos
        bool _sizeposEnable;
        /// <summary>
        /// Set from the command's token resolved through the same list, and the reply sends the
        /// token at that index of ProjectorParameters.GetCommandValues. The enum value must therefore lie inside that
        /// list.
        /// </summary>
        SizePosScope _sizePosScope;
        /// <summary>
        /// Aspect lock is on after ResetDefaults, and both size values are set to 100 there.
        /// </summary>
        bool _sizePosAspectLock;
        int _horzSize;
        int _vertSize;
        // Blanking
        bool _enableBlanking;
        /// <summary>
        /// Blanking flag and margins are set only by their commands or properties. ResetDefaults
        /// never touches them, so they keep their values across a reconnect.
        /// </summary>
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        /// <summary>
        /// IR address integer with no range check. ResetDefaults does not reset it.
        /// </summary>
        int _irAddress;

        // Compensation
        VerticalMode _verticalMode;
        /// <summary>
        /// Compensation value and mode are not reset by ResetDefaults. The mode is set from a
        /// token resolved through GetCommandValues and answered from the same list.
        /// </summary>
        int _compensation;
        CompensationMode _compensationMode;
        /// <summary>
        /// Conditioning flag, set by its bool command. ResetDefaults does not reset it.
        /// </summary>
        bool _conditioning;

        // Projector information
        private ModelType _modelID;
        /// <summary>
        /// Connect replaces the model name with the text of ProjectorInformation.ModelID, so the
        /// constructor's empty string lasts only until the first successful connection.
        /// </summary>
        string _modelName;
        string _swVersion;
        string _seqVersion;
        string _fwVersion;
        /// <summary>
        /// Stays null until Connect runs: ResetDefaults turns null into an empty string, and
        /// Connect then assigns fixed text because Is3DProjector always returns true.
        /// </summary>
        string _fwVersion3d;
        string _romVersion;
        string _lensVersion;
        string _serialNo;
        /// <summary>
        /// Board ID is a string default from the constructor. A BoardID command can overwrite it,
        /// and ResetDefaults leaves any non-null value in place.
        /// </summary>
        string _boardID;
        string _boardID3d;

        /// <summary>
        /// Lamp serial numbers are strings. Connect regenerates them for the lamp count it is
        /// given; serials for lamps past that count keep their earlier value, or an empty string if
        /// they were never set.
        /// </summary>
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        /// <summary>
        /// Lamp stages are set by integer cast through the LampNStatus commands. ResetDefaults sets
        /// each to Off.
        /// </summary>
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;
        /// <summary>
        /// Lamp hours are kept as strings, set from the command's string value and sent back
        /// verbatim. Connect writes "10", "20" or "40" depending on the lamp count.
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;

        // Temperatures
        int _inletTemp;
        int _dmdTemp;

        // Power
        bool _power;

        // Shutter
        bool _pictureMute;

        // Dynamic gamut mapping
        Gamut _gamutTable;
        /// <summary>
        /// The wire value is an integer: exactly 1 means true, any other number false, and the
        /// reply sends 1 or 0.
        /// </summary>
        bool _ccsEnabled;
        /// <summary>
        /// MCGD table of MCGD_TABLE_SIZE floats, allocated once in the constructor. Commands copy
        /// values into it, so its length stays 8 and its identity never changes.
        /// </summary>
        float[] _mcgdData;
        /// <summary>
        /// TCGD tables of TCGD_TABLE_SIZE floats each. When a full 14-value list is written, the
        /// pairs at indexes 6 and 7 and at 12 and 13 are stored swapped.
        /// </summary>
        float[] _tcgd1Data;
        float[] _tcgd2Data;

        /// <summary>
        /// Length of the MCGD table. The reply writes exactly these eight entries, so a longer
        /// command list is cut to 8 values on storage.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table. Only an incoming list of exactly this length has its pairs
        /// swapped, and the reply always writes all 14 slots.
        /// </summary>
        const int TCGD_TABLE_SIZE = 14;

        //
        //Other stuff
        //
        int _lampMode;
        /// <summary>
        /// MAC address added to every reply. Only Connect assigns it, from
        /// ProjectorInformation.MAC, so replies built before Connect carry null.
        /// </summary>
        string _mac;

        // Network settings
        string _controlIP;
        /// <summary>
        /// Control and LAN network settings are plain strings and flags. ResetDefaults never resets
        /// them, so values set by command survive a reconnect.
        /// </summary>
        string _controlSubnet;
        bool _controlDHCP;
        string _lanIP;
        string _lanSubnet;
        bool _lanDHCP;
        /// <summary>
        /// Backs both the Latency command and the Latency property despite its name. ResetDefaults
        /// sets it to LowLatency.
        /// </summary>
        Latency _displayMode;

        #region IReonVXWarpProjector Members
        /// <summary>
        /// Always reports warping as enabled, and the setter discards whatever value is assigned.
        /// </summary>
        public bool WarpEnabled
        {
            get
            {
                return true;
            }
            set
            {
                // no-op
            }
        }

        /// <summary>
        /// Fixed processor type for the warp interface. It does not depend on any setting.
        /// </summary>
        public WarpProcessor Processor => WarpProcessor.ReonVX;

        /// <summary>
        /// Warp connections are always reported as TCP/IP, so the COM port member below carries no
        /// setting.
        /// </summary>
        public WarpConnectionType ConnectionType => WarpConnectionType.TcpIP;

        /// <summary>
        /// Reads _lanIP live, so a LanIP command or property write immediately changes the address
        /// the warp interface reports.
        /// </summary>
        public string ConnectionIP => _lanIP;

        /// <summary>
        /// Fixed port number for warp connections. It is independent of the network fields.
        /// </summary>
        public int ConnectionPort => 30000;

        /// <summary>
        /// Always returns an empty string, and the setter discards its value.
        /// </summary>
        public string ComPort { get => string.Empty; set { } }

        /// <summary>
        /// Overlay support is always reported, independent of the _warpOverlay flag.
        /// </summary>
        public bool SupportsOverlay => true;
        #endregion

        /// <summary>
		///     Constructor.
		/// </summary>
        public ProjectorHost()
        {
            // Set default values
            _modelName = string.Empty;
            // Version and identity strings get readable defaults here. ResetDefaults replaces only
            // null strings, so these survive every Connect unless a command overwrites them.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20"; // Hardware version
            _seqVersion = "0.01(5120)";
            // Network defaults live only in the constructor. ResetDefaults never resets them, so
            // they hold until a LanIP, LanSubnet, ControlIP or ControlSubnet command changes them.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";
            // These temperature, lamp power, array size and window offsets are repeated in
            // ResetDefaults, so the values match before and after the first Connect.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            _arrayWidth = 1;
            _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;
            // Power starts off. Nothing else in the constructor calls UpdateProjectorStatus; the
            // first status update happens in Connect.
            _power = false;
            // The three gamut tables are allocated at their fixed sizes here, so the copy and
            // format code always finds arrays of the expected length. ResetDefaults reallocates
            // them only if they are null.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Handles one incoming command in two passes. For a data packet, the first switch converts
        /// the payload with GetBoolValue, GetIntegerValue, GetStringValue, GetEnumValue or
        /// GetFloatValues and stores it. The second switch then sets e.Response for every command,
        /// set or query, from the stored fields. A set like Brightness 40 is therefore answered
        /// with 40, read back from _brightness. The base handler runs last, with the reply already
        /// attached.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only data packets change state; any other packet skips straight to the reply switch
            // and gets the current value back.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Shutter, Power and LampMode each push all three status values to
                    // UpdateProjectorStatus after storing theirs, so the status always reflects
                    // the latest combination.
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

                    // Input is a plain integer here with no lookup, as is the test pattern below.
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, which is cast to the enum.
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
                        // Enum settings set this way are cast straight from the command's integer,
                        // with no check that the number names a member.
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

                    // Each corner axis has its own command and updates only X or only Y of the
                    // stored Point in place.
                    case ProjectorCommand.Corner4ULX:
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

                    // Setting a warp slot here does not touch the warp input, freeze or overlay
                    // fields.
                    case ProjectorCommand.WarpSlot:
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Format3D:
                        // The 3D format token is resolved through GetEnumValue, while the reply
                        // uses a fixed token array indexed by the enum value.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;

                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        // Polarity is parsed with and answered from GetParameterValues.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;

                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;

                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;

                    // Lamp hours are taken as text and stored without parsing, so any string a
                    // client sends is echoed unchanged.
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

                    // Version and identity strings can be overwritten remotely. ResetDefaults
                    // keeps any non-null value, so these survive a reconnect.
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

                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Command.GetStringValue();
                        break;

                    // The model name can be set here, but Connect overwrites it with
                    // ProjectorInformation.ModelID.ToString().
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;

                    // GetFloatValues splits the payload on commas. At most MCGD_TABLE_SIZE values
                    // are copied, and with fewer than eight the remaining entries keep their
                    // previous values.
                    case ProjectorCommand.MCGDData:
                        var mcgd1 = e.Command.GetFloatValues(',');
                        {
                            // Array.Copy writes into the existing table instead of replacing it,
                            // so the length stays 8 and references taken from McgdData stay valid.
                            Array.Copy(mcgd1, _mcgdData, Math.Min(mcgd1.Length, MCGD_TABLE_SIZE));
                        }
                        break;

                    // A full TCGD list is reordered before storing: for an input a0 to a13, slots
                    // 6 and 7 receive a12 and a13, and slots 12 and 13 receive a6 and a7.
                    case ProjectorCommand.TCGD1Data:
                        var tcgd1 = e.Command.GetFloatValues(',');
                        // The swap happens only at exactly TCGD_TABLE_SIZE values. A shorter list
                        // is copied in its sent order over the first slots, and longer input is
                        // cut to 14.
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            float i1 = tcgd1[12];
                            float j1 = tcgd1[13];
                            tcgd1[12] = tcgd1[6];
                            tcgd1[13] = tcgd1[7];
                            tcgd1[6] = i1;
                            tcgd1[7] = j1;
                        }
                        // Copies into the existing table like the MCGD case. With 10 values, slots
                        // 10 to 13 keep their earlier contents.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    // Same reordering and copy as the first TCGD table, applied to the second one.
                    case ProjectorCommand.TCGD2Data:
                        var tcgd2 = e.Command.GetFloatValues(',');
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            float i2 = tcgd2[12];
                            float j2 = tcgd2[13];
                            tcgd2[12] = tcgd2[6];
                            tcgd2[13] = tcgd2[7];
                            tcgd2[6] = i2;
                            tcgd2[7] = j2;
                        }
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;

                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;

                    // The temperature arrives as text. Only the part before the first '?' is
                    // parsed, so "27?" stores 27.
                    case ProjectorCommand.InLetTemp:
                        {
                            var value = e.Command.GetStringValue();
                            // The value must start with an integer: non-numeric text makes
                            // Int32.Parse throw.
                            _inletTemp = Int32.Parse(value.Split('?')[0]);
                        }
                        break;

                    // Parsed exactly like the inlet temperature: digits up to the first '?' become
                    // the DMD temperature.
                    case ProjectorCommand.DMDTemp:
                        {
                            var value = e.Command.GetStringValue();
                            _dmdTemp = Int32.Parse(value.Split('?')[0]);
                        }
                        break;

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

                    // The four reduced-blue corners are set one axis at a time: X1 and Y1 feed the
                    // top-left point, up to X4 and Y4 for the bottom-right one.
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

                    case ProjectorCommand.PipHPosition:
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

                    // The comparison maps exactly 1 to true, so 2 or -1 switch CCS off just as 0
                    // does.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = e.Command.GetIntegerValue() == 1 ? true : false;
                        break;

                    // The Latency command writes _displayMode, which the Latency property also
                    // reads.
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;

                    // Lamp stages can be set remotely by integer cast, even though their public
                    // properties are read-only.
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

                    // sizepos
                    case ProjectorCommand.SizePosEnable:
                        // SizePosEnable, aspect lock and the sizes are stored as sent. The scope
                        // is set and answered through the same token list.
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

                    // Blanking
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

                    // IR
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

                    // Compensation modes
                    case ProjectorCommand.VerticalMode:
                        // Vertical mode arrives as a token and is answered by indexing
                        // GetCommandValues with the enum's integer, so set and reply use the same
                        // list.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;

                    // Network
                    case ProjectorCommand.LanIP:
                        // Changing the LAN IP also changes ConnectionIP, which the warp interface
                        // reports for its TCP connection.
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

                    // ReonVX
                    case ProjectorCommand.WarpInput:
                        // Warp input arrives as a token from GetCommandValues and is answered with
                        // the token at the same index.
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

            // The reply switch runs for every command. A set is answered after it has been stored,
            // and a query gets the current field.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    // Each reply pairs the command with one stored value and the MAC from Connect.
                    // Enum fields are cast to int, so the wire shows their number.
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

                case ProjectorCommand.WarpSlot:
                    e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);
                    break;

                case ProjectorCommand.Enable3D:
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;

                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;

                // The five tokens are placed by enum position: value 2 replies "fpack", and any
                // value outside 0 to 4 makes the index throw.
                case ProjectorCommand.Format3D:
                    {
                        string[] temp = { "auto", "seq", "fpack", "tab", "sbs" };
                        e.Response = new DataPacket(e.Command.Command, temp[(int)_3dFormat], _mac);
                    }
                    break;

                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;

                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;

                // The polarity reply indexes the GetParameterValues list with the enum's integer,
                // so a stored value past the list's end throws.
                case ProjectorCommand.SynchPolarity3D:
                    {
                        string[] temp = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                        e.Response = new DataPacket(e.Command.Command, temp[(int)_3dSynchPolarity], _mac);
                    }
                    break;

                // Dominance replies the same way as polarity, using the list from
                // GetParameterValues.
                case ProjectorCommand.Dominance3D:
                    {
                        string[] temp = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                        e.Response = new DataPacket(e.Command.Command, temp[(int)_3dDominance], _mac);
                    }
                    break;

                // A LampMode query also calls UpdateProjectorStatus, so reading the mode refreshes
                // the status even when nothing changed.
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

                // The shutter is answered as a bool, unlike power below, which is sent as
                // lower-case text.
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;

                case ProjectorCommand.Power:
                    // bool.ToString gives "True" or "False"; ToLowerInvariant turns that into
                    // "true" or "false" in every culture.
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

                // Replies with whatever Connect or the last ModelName command stored, which after
                // Connect is the ModelID's name.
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

                // Temperatures are set from text but answered as plain integers, so "27?" comes
                // back as 27.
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

                // CCS is answered as 1 or 0 to match the integer it was set with.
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

                // The scope is answered as a token: GetCommandValues gives the list, and the
                // stored enum's integer picks the entry.
                case ProjectorCommand.SizePosScope:
                    {
                        string[] temp = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, temp[(int)_sizePosScope], _mac);
                    }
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

                // Compensation mode is set and answered through the same token list from
                // GetCommandValues.
                case ProjectorCommand.CompensationMode:
                    {
                        string[] temp = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, temp[(int)_compensationMode], _mac);
                    }
                    break;

                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;

                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;

                // Vertical mode uses the same token list for parsing and reply, so the enum's
                // integer must be a valid index into it.
                case ProjectorCommand.VerticalMode:
                    {
                        string[] temp = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, temp[(int)_verticalMode], _mac);
                    }
                    break;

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

                // ReonVX
                case ProjectorCommand.WarpInput:
                    {
                        // Warp input is answered by index into the same token list GetEnumValue
                        // parsed it from.
                        string[] temp = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, temp[(int)_warpInput], _mac);
                    }
                    break;

                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;

                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                // Some commands do not need responses, just return the MAC address.
                case ProjectorCommand.ZoomIn:
                // These motion and action commands store nothing; the reply is built from the
                // command and MAC alone.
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

                // User data is echoed back unchanged from the command's Value and never stored, so
                // a later query returns whatever that query carried.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                case ProjectorCommand.MCGDData:
                    {
                        // Always writes all eight entries with three decimals, so 0.5 is sent as
                        // 0.500. The format uses the invariant culture.
                        string mcgd = FormattableString.Invariant($"{_mcgdData[0]:F3},{_mcgdData[1]:F3},{_mcgdData[2]:F3},{_mcgdData[3]:F3},{_mcgdData[4]:F3},{_mcgdData[5]:F3},{_mcgdData[6]:F3},{_mcgdData[7]:F3}");
                        e.Response = new DataPacket(e.Command.Command, mcgd, _mac);
                    }
                    break;

                case ProjectorCommand.TCGD1Data:
                    {
                        // The reply lists slots 0 to 5, then 12 and 13, 8 to 11, and finally 6 and
                        // 7. This undoes the swap made on storing, so a full list comes back in
                        // its sent order.
                        string tcgd = FormattableString.Invariant($"{_tcgd1Data[0]:F3},{_tcgd1Data[1]:F3},{_tcgd1Data[2]:F3},{_tcgd1Data[3]:F3},{_tcgd1Data[4]:F3},{_tcgd1Data[5]:F3},{_tcgd1Data[12]:F3},{_tcgd1Data[13]:F3},{_tcgd1Data[8]:F3},{_tcgd1Data[9]:F3},{_tcgd1Data[10]:F3},{_tcgd1Data[11]:F3},{_tcgd1Data[6]:F3},{_tcgd1Data[7]:F3}");
                        e.Response = new DataPacket(e.Command.Command, tcgd, _mac);
                    }
                    break;

                case ProjectorCommand.TCGD2Data:
                    {
                        // Same reordered output for the second table. A full 14-value write
                        // therefore reads back in the order it was sent.
                        string tcgd = FormattableString.Invariant($"{_tcgd2Data[0]:F3},{_tcgd2Data[1]:F3},{_tcgd2Data[2]:F3},{_tcgd2Data[3]:F3},{_tcgd2Data[4]:F3},{_tcgd2Data[5]:F3},{_tcgd2Data[12]:F3},{_tcgd2Data[13]:F3},{_tcgd2Data[8]:F3},{_tcgd2Data[9]:F3},{_tcgd2Data[10]:F3},{_tcgd2Data[11]:F3},{_tcgd2Data[6]:F3},{_tcgd2Data[7]:F3}");
                        e.Response = new DataPacket(e.Command.Command, tcgd, _mac);
                    }
                    break;

                // Any command without a reply case gets "Unknown command" as its value and an
                // Invalid packet error.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Runs after e.Response has been set, so the base handler receives the finished reply;
            // calling it earlier would hand it an event with no response yet.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Opens the emulated connection and then prepares a fresh state: defaults first, identity
        /// second, status third, lamp data last. It returns whether the base connect succeeded.
        /// All setup is skipped when IsConnected is false.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base result is ignored; IsConnected is checked instead to decide whether to
            // build the state.
            base.Connect(projectorInfo);
            if (IsConnected == true)
            {
                // ResetDefaults runs before the identity fields are set, so the model name and
                // serial from projectorInfo are not overwritten afterwards.
                ResetDefaults();

                // From here on, every reply carries this MAC address.
                _mac = projectorInfo.MAC;
                // The model name becomes the enum's name from ToString, replacing anything a
                // ModelName command stored earlier.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // ResetDefaults has cleared the shutter and lamp mode, so this reports the current
                // power with shutter off and lamp mode 0.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random per connection gives different lamp serials on each Connect.
                Random rnd = new Random();
                // Only lamp counts 1, 2 and 4 have cases. Any other count leaves serials and hours
                // as they were before and start counts at the 0 from ResetDefaults.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next(1111111, 9999999) returns a seven-digit number, and Substring keeps
                        // its first six digits: 4827351 becomes "482735", giving "WXG1482735".
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;

                    // With two lamps, both get generated serials, 20 hours and 21 and 22 starts.
                    // Lamps 3 and 4 keep earlier values.
                    case 2:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;

                    // With four lamps, each gets a generated serial with its own digit after
                    // "WXG", 40 hours, and start counts 41 to 44.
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

                // Is3DProjector always returns true, so these 3D version strings are written on
                // every successful Connect.
                if (this.Is3DProjector == true)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }
            // Returns false when the base connect failed and no setup ran.
            return IsConnected;
        }

        /// <summary>
        /// Puts picture, geometry, 3D, blending, window, lamp and size settings back to fixed
        /// defaults, and turns null strings into empty ones. Power, identify, freeze, network,
        /// blanking, compensation, IR address and warp input, freeze and overlay are not touched
        /// and keep their values. Connect calls it before applying identity data.
        /// </summary>
        public void ResetDefaults()
        {
            // Enum defaults are set explicitly because several of them, such as ThreeWire or
            // C5500K, may not be the enum's zero value.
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

            // Strings are only replaced when null, so versions and serials set by the constructor
            // or by commands keep their text through a reset.
            if (_swVersion == null)
            {
                _swVersion = String.Empty;
            }

            if (_fwVersion == null)
            {
                _fwVersion = String.Empty;
            }

            if (_fwVersion3d == null)
            {
                _fwVersion3d = String.Empty;
            }

            if (_romVersion == null)
            {
                _romVersion = String.Empty;
            }

            if (_lensVersion == null)
            {
                _lensVersion = String.Empty;
            }

            if (_boardID == null)
            {
                _boardID = String.Empty;
            }

            if (_boardID3d == null)
            {
                _boardID3d = String.Empty;
            }

            if (_seqVersion == null)
            {
                _seqVersion = String.Empty;
            }

            if (_modelName == null)
            {
                _modelName = String.Empty;
            }

            if (_serialNo == null)
            {
                _serialNo = String.Empty;
            }

            // Lamp serials and hours become empty strings when unset, so replies for lamps beyond
            // the connected count carry empty text instead of null.
            if (_lamp1SerialNo == null)
            {
                _lamp1SerialNo = String.Empty;
            }

            if (_lamp2SerialNo == null)
            {
                _lamp2SerialNo = String.Empty;
            }

            if (_lamp3SerialNo == null)
            {
                _lamp3SerialNo = String.Empty;
            }
            if (_lamp4SerialNo == null)
            {
                _lamp4SerialNo = String.Empty;
            }

            if (_lamp1Hours == null)
            {
                _lamp1Hours = String.Empty;
            }

            if (_lamp2Hours == null)
            {
                _lamp2Hours = String.Empty;
            }

            if (_lamp3Hours == null)
            {
                _lamp3Hours = String.Empty;
            }

            if (_lamp4Hours == null)
            {
                _lamp4Hours = String.Empty;
            }

            // Reset the point values to empty because its just easier :)
            _4cornerUL = Point.Empty;
            // All four corner points and the four reduced-blue points go back to Point.Empty, so
            // both axes read 0.
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Reset variables
            _input = 0;
            // Integer settings go to 0 unless a non-zero default is listed below.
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
            // Window offsets, temperatures, lamp power and array size repeat the constructor's
            // values, so the state after reset matches the state at construction.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // Only the warp slot is reset among the warp settings.
            _warpSlot = WarpSlot.Off;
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
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs come back on after a reset.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            // Lamp stages are set to Off. Connect sets hours and starts afterwards but leaves the
            // stages alone.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // After reset the aspect lock is on and both sizes are 100, while size and position
            // stay disabled at global scope.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // The gamut tables are reallocated only when null. Existing tables keep their
            // contents, since their entries are not zeroed here.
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

        public override bool Is3DProjector
        {
            get
            {
                // Always true, which makes Connect fill in the 3D firmware and board strings.
                return true;
            }
        }

        /// <summary>
        ///     Gets the model name.
        /// </summary>
        public override string ModelName
        {
            get
            {
                // Empty after construction. After Connect it holds the ModelID's name unless a
                // later ModelName command replaces it.
                return _modelName;
            }
        }

        /// <summary>
        ///     Gets the model ID.
        /// </summary>
        public override ModelType ModelID
        {
            get
            {
                // Only Connect assigns this, so it holds the enum's default value until then.
                return _modelID;
            }
        }

        /// <summary>
        ///     Gets the projector serial number.
        /// </summary>
        public override string SerialNo
        {
            get
            {
                // Comes from ProjectorInformation.SerialNo on Connect. A Serial command can
                // overwrite it afterwards.
                return _serialNo;
            }
        }

        /// <summary>
        ///     Gets and sets the shutter (aka picture mute) status.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                return _pictureMute;
            }
            set
            {
                // A status update is sent only when the value actually changes. Assigning the
                // current value does nothing, unlike the Shutter command, which always updates.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        ///     Gets and sets the power status.
        /// </summary>
        public override bool Power
        {
            get
            {
                return _power;
            }
            set
            {
                // Same change check as the shutter: only a real change calls UpdateProjectorStatus
                // with the new power and the current shutter and lamp mode.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        ///     Gets and sets the lamp mode.
        /// </summary>
        public int LampMode
        {
            get
            {
                return _lampMode;
            }
            set
            {
                // Same change check as power and shutter, sending the new lamp mode with the
                // current power and shutter.
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        ///     Gets and sets the 3DFrameMultiplier.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get
            {
                // Reads and writes the frame multiplier field directly, without a status update.
                return _3dFrameMultiplier;
            }
            set
            {
                _3dFrameMultiplier = value;
            }
        }

        /// <summary>
        ///     Gets and sets the 3D synch offset.
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                // Plain pass-through to the sync offset, with no range check.
                return _3dSynchOffset;
            }
            set
            {
                _3dSynchOffset = value;
            }
        }

        /// <summary>
        ///     Gets and sets the formatter pattern.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the black level offset.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the digital color space.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the digital range.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the component color space.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the component synch mode.
        /// </summary>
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

        /// <summary>
        /// Plain pass-through. The command path answers this value by indexing the
        /// GetParameterValues list, so a value outside it breaks that reply.
        /// </summary>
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

        /// <summary>
        /// Plain pass-through to the dominance field, which replies index into GetParameterValues.
        /// </summary>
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
        /// Plain pass-through. Only values 0 to 4 can be answered, because the reply uses a
        /// five-entry token array.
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

        /// <summary>
        /// Plain pass-through to the dark-time enum, which the command path sets by integer cast.
        /// </summary>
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
        ///     Gets and sets the active input.
        /// </summary>
        public int Input
        {
            get
            {
                // Input number as stored by the Input command, with no mapping to names.
                return _input;
            }
            set
            {
                _input = value;
            }
        }

        /// <summary>
        ///     Gets and sets the test pattern.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the color temperature.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the aspect ratio.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the projector orientation.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the DVI port.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the routing of the 3G-SDI data from the unit.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the table of gamuts.
        /// </summary>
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
        ///     Gets the lamp 1 serial number.
        /// </summary>
        public string Lamp1SerialNo
        {
            get
            {
                // Read-only here; only Connect or a Lamp1Serial command changes it.
                return _lamp1SerialNo;
            }
        }

        /// <summary>
        ///     Gets the lamp 2 serial number.
        /// </summary>
        public string Lamp2SerialNo
        {
            get
            {
                return _lamp2SerialNo;
            }
        }

        /// <summary>
        ///     Gets the lamp 3 serial number.
        /// </summary>
        public string Lamp3SerialNo
        {
            get
            {
                return _lamp3SerialNo;
            }
        }

        /// <summary>
        ///     Gets the lamp 4 serial number.
        /// </summary>
        public string Lamp4SerialNo
        {
            get
            {
                return _lamp4SerialNo;
            }
        }

        /// <summary>
        ///     Gets and sets the upper left-hand corner coordinates of four corner correction.
        /// </summary>
        public Point Corner4UL
        {
            get
            {
                // Returns a copy of the Point; changing X on the result does not change the stored
                // corner, only assigning a whole Point does.
                return _4cornerUL;
            }
            set
            {
                _4cornerUL = value;
            }
        }

        /// <summary>
        ///     Gets and sets the upper right-hand corner coordinates of four corner correction.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the lower left-hand corner coordinates of four corner correction.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the lower right-hand corner coordinates of four corner correction.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the brightness.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the contrast.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the gamma.
        /// </summary>
        public int Gamma
        {
            get
            {
                // Backs the Gamma command through _degammaTable, with no range check.
                return _degammaTable;
            }
            set
            {
                _degammaTable = value;
            }
        }

        /// <summary>
        ///     Gets and sets the hue.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the saturation.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the sharpness.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the red color lift.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the green color lift.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the blue color lift.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the red color gain.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the green color gain.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the blue color gain.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the horizontal position.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the vertical position.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the geometry engine mode.
        /// </summary>
        public GeometryEngine GeometryEngine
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
        ///     Gets and sets the horizontal keystone.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the vertical keystone.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the pincushion/barrel.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the image rotation.
        /// </summary>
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
        ///     Gets and sets the lamp power.
        /// </summary>
        public int LampPower
        {
            get
            {
                // 100 after construction and after every reset, otherwise whatever LampPower last
                // carried.
                return _lampPower;
            }
            set
            {
                _lampPower = value;
            }
        }

        /// <summary>
        ///     Gets the lamp 1 operating hours.
        /// </summary>
        public string Lamp1Hours
        {
            get
            {
                // Read-only string. It comes from Connect's fixed values or from a Lamp1Hours
                // command.
                return _lamp1Hours;
            }
        }

        /// <summary>
        ///     Gets the lamp 2 operating hours.
        /// </summary>
        public string Lamp2Hours
        {
            get
            {
                return _lamp2Hours;
            }
        }

        /// <summary>
        ///     Gets the lamp 3 operating hours.
        /// </summary>
        public string Lamp3Hours
        {
            get
            {
                return _lamp3Hours;
            }
        }

        /// <summary>
        ///     Gets the lamp 4 operating hours.
        /// </summary>
        public string Lamp4Hours
        {
            get
            {
                return _lamp4Hours;
            }
        }

        /// <summary>
        ///     Gets the lamp 1 ignition count.
        /// </summary>
        public int Lamp1Starts
        {
            get
            {
                // Read-only count, set by Connect for the connected lamps or by a Lamp1Starts
                // command.
                return _lamp1Starts;
            }
        }

        /// <summary>
        ///     Gets the lamp 2 ignition count.
        /// </summary>
        public int Lamp2Starts
        {
            get
            {
                return _lamp2Starts;
            }
        }

        /// <summary>
        ///     Gets the lamp 3 ignition count.
        /// </summary>
        public int Lamp3Starts
        {
            get
            {
                return _lamp3Starts;
            }
        }

        /// <summary>
        ///     Gets the lamp 4 ignition count.
        /// </summary>
        public int Lamp4Starts
        {
            get
            {
                return _lamp4Starts;
            }
        }

        /// <summary>
        ///     Gets and sets the DVI Boost Eq status.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the 3D enable status.
        /// </summary>
        public bool Enable3D
        {
            get
            {
                // Plain flag with no effect on other 3D fields; ResetDefaults clears it.
                return _3dEnable;
            }
            set
            {
                _3dEnable = value;
            }
        }

        /// <summary>
        ///     Gets and sets the red DMD status.
        /// </summary>
        public bool RedDMD
        {
            get
            {
                // The DMD flags are false until the first ResetDefaults and true after it.
                return _redDMD;
            }
            set
            {
                _redDMD = value;
            }
        }

        /// <summary>
        ///     Gets and sets the green DMD status.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the blue DMD status.
        /// </summary>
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
        ///     Gets the gamma table count.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                // Always 2, matching the two TCGD tables this class keeps.
                return 2;
            }
        }

        /// <summary>
        ///     Gets the array of MCGD values.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                // Returns the live array, not a copy, so a caller writing into it changes what the
                // next MCGD reply sends.
                return _mcgdData;
            }
        }

        /// <summary>
        ///     Gets the array TCGD 1 values.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                // Live array in stored order. After a full 14-value write, slots 6 and 7 hold the
                // sent values 12 and 13, and the reverse.
                return _tcgd1Data;
            }
        }

        /// <summary>
        ///     Gets the array TCGD 2 values.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                return _tcgd2Data;
            }
        }

        /// <summary>
        ///     Gets the inlet temperature.
        /// </summary>
        public int InletTemp
        {
            get
            {
                // Integer parsed from the last InLetTemp command, otherwise 21.
                return _inletTemp;
            }
        }

        /// <summary>
        ///     Gets the DMD temperature.
        /// </summary>
        public int DmdTemp
        {
            get
            {
                return _dmdTemp;
            }
        }

        /// <summary>
        ///     Gets the projector software version.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                // The constructor's default text, or the last SoftwareVersion command's value.
                return _swVersion;
            }
        }

        /// <summary>
        ///     Gets the projector firmware version.
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                return _fwVersion;
            }
        }

        /// <summary>
        ///     Gets the projector 3D firmware version.
        /// </summary>
        public string FirmwareVersion3D
        {
            get
            {
                return _fwVersion3d;
            }
        }

        /// <summary>
        ///     Gets the projector factory ROM version.
        /// </summary>
        public string ROMVersion
        {
            get
            {
                return _romVersion;
            }
        }

        /// <summary>
        ///     Gets the board ID.
        /// </summary>
        public string BoardID
        {
            get
            {
                return _boardID;
            }
        }

        /// <summary>
        ///     Gets the 3D board ID.
        /// </summary>
        public string BoardID3D
        {
            get
            {
                return _boardID3d;
            }
        }

        /// <summary>
        ///     Gets the lens version.
        /// </summary>
        public string LensVersion
        {
            get
            {
                return _lensVersion;
            }
        }

        /// <summary>
        ///     Gets the sequence version.
        /// </summary>
        public string SequenceVersion
        {
            get
            {
                return _seqVersion;
            }
        }

        /// <summary>
        ///     Gets and sets the reduced blue unblended top-left corner coordinate;
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                // Returns a copy of the corner Point; setting the property replaces both axes at
                // once, unlike the per-axis commands.
                return _edgeBlendBluReducedTLXY1;
            }
            set
            {
                _edgeBlendBluReducedTLXY1 = value;
            }
        }

        /// <summary>
        ///     Gets and sets the reduced blue unblended top-right corner coordinate;
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the reduced blue unblended bottom-left corner coordinate;
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the reduced blue unblended bottom-right corner coordinate;
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending top value.
        /// </summary>
        public int EdgeBlendT
        {
            get
            {
                // Plain blend width with no range check. ResetDefaults sets it to 0.
                return _edgeBlendT;
            }
            set
            {
                _edgeBlendT = value;
            }
        }

        /// <summary>
        ///     Gets and sets edge blending bottom value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending left value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending right value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending blue top yellow strip value.
        /// </summary>
        public int EdgeBlendBluT
        {
            get
            {
                // Blue strip values are stored as sent with no relation between them enforced.
                return _edgeBlendBluT;
            }
            set
            {
                _edgeBlendBluT = value;
            }
        }

        /// <summary>
        ///     Gets and sets edge blending blue top left yellow strip value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending blue top right yellow strip value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending blue bottom yellow strip value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending blue bottom left yellow strip value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending blue bottom right yellow strip value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending blue unblended yellow strip value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending blue middle left yellow strip value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets edge blending blue middle right yellow strip value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the Segmentation status.
        /// </summary>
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
        ///     Gets and sets the array display height.
        /// </summary>
        public int ArrayHeight
        {
            get
            {
                // 1 after construction and reset. Nothing ties it to ArrayHSet or ArrayVSet.
                return _arrayHeight;
            }
            set
            {
                _arrayHeight = value;
            }
        }

        /// <summary>
        ///     Gets and sets the array display width.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the current image display column.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the current image display row.
        /// </summary>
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
        ///     Gets and sets the projector latency.
        /// </summary>
        public Latency Latency
        {
            get
            {
                // Reads the field named _displayMode, which the Latency command also writes.
                return _displayMode;
            }
            set
            {
                _displayMode = value;
            }
        }

        /// <summary>
        ///     Gets and sets the edge blending mode.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the overscan mode.
        /// </summary>
        public Overscan OverScan
        {
            get
            {
                // Property and command share this field, so a remote Overscan set shows up here.
                return _overScan;
            }
            set
            {
                _overScan = value;
            }
        }

        /// <summary>
        ///     Gets and sets the picture-in-picture source input.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the picture-in-picture multi-image mode.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the size of a picture-in-picture image.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the picture-in-picture image screen position.
        /// </summary>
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
                // Horizontal window offset, 50 after construction and reset.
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
                // Vertical window offset, 50 after construction and reset.
                return _pipVposition;
            }
            set
            {
                _pipVposition = value;
            }
        }

        /// <summary>
        ///     Gets and sets the system configuration.
        /// </summary>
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
        ///     Gets and sets the luma sharpness setting.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get
            {
                // Luma sharpness level, backed by the field set through the LumaSharpness command.
                return _ltiLevel;
            }
            set
            {
                _ltiLevel = value;
            }
        }

        /// <summary>
        ///     Gets and sets the chroma sharpness setting.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the recursive noise reduction setting.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the mosquito noise reduction setting.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the VGA samples value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the VGA phase value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the detail value.
        /// </summary>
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

        /// <summary>
        ///     Gets and sets the S-Curve power value.
        /// </summary>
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
        ///     Gets and sets the enable CCS status.
        /// </summary>
        public bool CcsEnabled
        {
            get
            {
                // Stored as bool here while the wire uses 1 and 0.
                return _ccsEnabled;
            }
            set
            {
                _ccsEnabled = value;
            }
        }

        /// <summary>
        ///     Gets the lamp 1 stage.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get
            {
                // Read-only; only the Lamp1Status command or ResetDefaults changes it.
                return this._lamp1Stage;
            }
        }

        /// <summary>
        ///     Gets the lamp 2 stage.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get
            {
                return this._lamp2Stage;
            }
        }

        /// <summary>
        ///     Gets the lamp 3 stage.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get
            {
                return this._lamp3Stage;
            }
        }

        /// <summary>
        ///     Gets the lamp 4 stage.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get
            {
                return this._lamp4Stage;
            }
        }

        /// <summary>
        ///     Gets or sets the size/position enable.
        /// </summary>
        public bool SizePositionEnable
        {
            get
            {
                // Off after reset, with scope Global and aspect lock on.
                return this._sizeposEnable;
            }
            set
            {
                this._sizeposEnable = value;
            }
        }

        /// <summary>
        ///     Gets or sets the size/position adjustment scope.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get
            {
                // Any value set here must be a valid index into the command's token list, because
                // the reply looks it up there.
                return this._sizePosScope;
            }
            set
            {
                this._sizePosScope = value;
            }
        }

        /// <summary>
        ///     Gets or sets the size/position aspect lock enable.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get
            {
                return this._sizePosAspectLock;
            }
            set
            {
                this._sizePosAspectLock = value;
            }
        }

        /// <summary>
        ///     Gets or sets the size/position blanking enable.
        /// </summary>
        public bool EnableBlanking
        {
            get
            {
                // Not reset by ResetDefaults, so a blanking state set before a reconnect remains
                // afterwards.
                return this._enableBlanking;
            }
            set
            {
                this._enableBlanking = value;
            }
        }

        /// <summary>
        ///     Gets or sets the horizontal size value.
        /// </summary>
        public int HorzSize
        {
            get
            {
                // 100 after reset, otherwise the last HSize value.
                return this._horzSize;
            }
            set
            {
                this._horzSize = value;
            }
        }

        /// <summary>
        ///     Gets or sets the vertical size value.
        /// </summary>
        public int VertSize
        {
            get
            {
                return this._vertSize;
            }
            set
            {
                this._vertSize = value;
            }
        }

        /// <summary>
        ///     Gets or sets the top blanking value.
        /// </summary>
        public int BlankingT
        {
            get
            {
                // Top blanking margin, never reset by ResetDefaults.
                return this._blankingT;
            }
            set
            {
                this._blankingT = value;
            }
        }

        /// <summary>
        ///     Gets or sets the bottom blanking value.
        /// </summary>
        public int BlankingB
        {
            get
            {
                return this._blankingB;
            }
            set
            {
                this._blankingB = value;
            }
        }

        /// <summary>
        ///     Gets or sets the left-hand blanking value.
        /// </summary>
        public int BlankingL
        {
            get
            {
                return this._blankingL;
            }
            set
            {
                this._blankingL = value;
            }
        }

        /// <summary>
        ///     Gets or sets the right-hand blanking value.
        /// </summary>
        public int BlankingR
        {
            get
            {
                return this._blankingR;
            }
            set
            {
                this._blankingR = value;
            }
        }

        /// <summary>
        ///     Gets or sets the infrared receiver address.
        /// </summary>
        public int IrAddress
        {
            get
            {
                // IR address as stored, never reset by ResetDefaults.
                return this._irAddress;
            }
            set
            {
                this._irAddress = value;
            }
        }

        /// <summary>
        ///     Gets or sets the compensation mode.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get
            {
                // Like the scope, this enum's integer must index the command's token list for a
                // reply to be built.
                return this._compensationMode;
            }
            set
            {
                this._compensationMode = value;
            }
        }

        /// <summary>
        ///     Gets or sets the compensation value.
        /// </summary>
        public int Compensation
        {
            get
            {
                return this._compensation;
            }
            set
            {
                this._compensation = value;
            }
        }

        /// <summary>
        ///     Gets or sets the conditioning status.
        /// </summary>
        public bool Conditioning
        {
            get
            {
                return this._conditioning;
            }
            set
            {
                this._conditioning = value;
            }
        }

        /// <summary>
        ///     Gets or sets the vertical mode value.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get
            {
                // Shares its field with the VerticalMode command, whose reply indexes
                // GetCommandValues by this value.
                return this._verticalMode;
            }
            set
            {
                this._verticalMode = value;
            }
        }

        /// <summary>
        ///     Gets or sets the control network IP address.
        /// </summary>
        public string ControlIP
        {
            get
            {
                // Constructor default until changed; ResetDefaults leaves it alone.
                return this._controlIP;
            }
            set
            {
                this._controlIP = value;
            }
        }

        /// <summary>
        ///     Gets or sets the control network subnet.
        /// </summary>
        public string ControlSubnet
        {
            get
            {
                return this._controlSubnet;
            }
            set
            {
                this._controlSubnet = value;
            }
        }

        /// <summary>
        ///     Gets or sets the control network DHCP status.
        /// </summary>
        public bool ControlDHCP
        {
            get
            {
                return this._controlDHCP;
            }
            set
            {
                this._controlDHCP = value;
            }
        }

        /// <summary>
        ///     Gets or sets the local area network IP address.
        /// </summary>
        public string LanIP
        {
            get
            {
                // Writing here also changes ConnectionIP, which reads this same field.
                return this._lanIP;
            }
            set
            {
                this._lanIP = value;
            }
        }

        /// <summary>
        ///     Gets or sets the local area network subnet.
        /// </summary>
        public string LanSubnet
        {
            get
            {
                return this._lanSubnet;
            }
            set
            {
                this._lanSubnet = value;
            }
        }

        /// <summary>
        ///     Gets or sets the local area network DHCP status.
        /// </summary>
        public bool LanDHCP
        {
            get
            {
                return this._lanDHCP;
            }
            set
            {
                this._lanDHCP = value;
            }
        }

        /// <summary>
        /// Reset to Off by ResetDefaults, unlike the other warp settings below.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get
            {
                return this._warpSlot;
            }
            set
            {
                this._warpSlot = value;
            }
        }

        /// <summary>
        /// Must stay a valid index into the WarpInput token list for replies to work. ResetDefaults
        /// never resets it.
        /// </summary>
        public WarpInput WarpInput
        {
            get
            {
                return this._warpInput;
            }
            set
            {
                this._warpInput = value;
            }
        }

        /// <summary>
        /// Plain flag for the overlay state, separate from the fixed SupportsOverlay answer.
        /// </summary>
        public bool WarpOverlay
        {
            get
            {
                return this._warpOverlay;
            }
            set
            {
                this._warpOverlay = value;
            }
        }

        /// <summary>
        /// Warp freeze flag, set by command or property and never reset.
        /// </summary>
        public bool WarpFreeze
        {
            get
            {
                return this._warpFreeze;
            }
            set
            {
                this._warpFreeze = value;
            }
        }
    }
}
