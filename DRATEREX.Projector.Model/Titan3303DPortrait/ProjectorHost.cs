/*
 * Keeps the whole settings state of a simulated projector in private fields. It turns each
 * incoming command into an update of that state plus a reply packet. OnCommandReceived first
 * stores the value of any command that carries data, then builds the reply from the stored field,
 * so a set is echoed with the value just kept and a bare command returns whatever was stored last.
 * Connect must run before replies are complete: it resets settings, records the MAC that every
 * reply carries, and fills in lamp serials, hours and start counts. Shutter, power and lamp mode
 * changes, whether they come from a command or a property setter, are published through
 * UpdateProjectorStatus.
 */
using System;

using System.IO.Ports;

using System.Drawing;

using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
    /// <summary>
    /// Implementation of IProjector interface for a specific projector model    
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, DRATEREX.Projector.Warp.IReonVXWarpProjector, DRATEREX.Projector.Warp.IWarpProjector
    {
        #region fields

        /// <summary>
        /// Enum-valued settings start at their zero value, because the constructor does not set
        /// them, and only get their named defaults when ResetDefaults runs from Connect. Each one
        /// is written by its case in the first switch of OnCommandReceived. The reply switch sends
        /// it back either as its integer or as the text at its position in a value list.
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
        /// Holds the Latency setting despite its name. The Latency command and the Latency property
        /// both read and write it, and ResetDefaults sets it to LowLatency.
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
        /// <summary>
        /// These four levels are stored under these field names, but they travel over the
        /// LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR commands. They are exposed as
        /// LtiLevel, CtiLevel, TrnrLevel and MnrLevel, and all four reset to Off.
        /// </summary>
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        VerticalMode _verticalMode;
        WarpInput _warpInput;
        /// <summary>
        /// Exchanged as a plain integer on the command path and reset to Off by ResetDefaults.
        /// </summary>
        Warp.WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages change only through the Lamp1Status to Lamp4Status commands, because their
        /// properties are read-only. ResetDefaults puts all four back to Off on every Connect.
        /// </summary>
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;
        /// <summary>
        /// Copied from the connection information in Connect and returned by ModelID. No command
        /// writes it, unlike _modelName, which the ModelName command can overwrite.
        /// </summary>
        ModelType _modelID;
        /// <summary>
        /// Version and identity strings are seeded in the constructor and can be overwritten by
        /// their commands. ResetDefaults only replaces null with an empty string, so a value set by
        /// a command survives a reconnect. Connect itself overwrites only the model name and the
        /// serial number.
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
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are held as text, not numbers. The LampNHours commands store the string as
        /// received and reply with it unchanged, and Connect fills them with whole-hour strings
        /// such as "20".
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// Two network configurations are kept side by side, each with its own DHCP flag: the
        /// control pair here and the LAN pair below. Only the LAN address is used as the warp
        /// ConnectionIP. ResetDefaults resets neither pair.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;
        /// <summary>
        /// Point is a struct, so the command handler can set X and Y of these fields one at a time
        /// in place. That works only because they are fields. Assigning X through a property such
        /// as Corner4UL would not compile, because the property returns a copy.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
        /// <summary>
        /// The four reduced black-level points are built the same way. Each X and each Y arrives in
        /// its own EdgeBlendBLUXn or EdgeBlendBLUYn command, so a point only has both new
        /// coordinates after both commands have been handled.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Integer settings are stored exactly as received, with no range check. Any value the
        /// command carries, negative or very large, is kept and echoed back in the reply.
        /// </summary>
        int _input;
        int _lampMode;
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
        /// <summary>
        /// Backs both the Gamma command and the Gamma property, despite the field name.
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
        /// Picture-in-picture positions start at 50 in both the constructor and ResetDefaults. Most
        /// of the other integer settings reset to 0.
        /// </summary>
        int _pipHposition;
        int _pipVposition;
        int _detail;
        int _scurvePower;
        /// <summary>
        /// Temperatures start at fixed readings, 21 and 33, and change only when an InLetTemp or
        /// DMDTemp command arrives. Their properties have no setters.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;
        /// <summary>
        /// Lamp power starts at 100 here, in the constructor and in ResetDefaults. It is otherwise
        /// changed only by the LampPower command or property.
        /// </summary>
        int _lampPower;
        int _lamp1Starts;
        int _lamp2Starts;
        int _lamp3Starts;
        int _lamp4Starts;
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
        /// <summary>
        /// Array width and height reset to 1. The HSet and VSet positions reset to 0, and nothing
        /// checks them against the array size.
        /// </summary>
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;
        int _horzSize;
        int _vertSize;
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _irAddress;
        int _compensation;
        /// <summary>
        /// ResetDefaults does not touch power, so a reconnect keeps the previous on or off state.
        /// Only the constructor starts it as false.
        /// </summary>
        bool _power;
        /// <summary>
        /// Stored as a bool but exchanged as an integer. Only the value 1 turns it on, and the
        /// reply sends 1 or 0.
        /// </summary>
        bool _ccsEnabled;
        /// <summary>
        /// Holds the Shutter state. The Shutter command and the Shutter property both write it, and
        /// both report it through UpdateProjectorStatus.
        /// </summary>
        bool _pictureMute;
        bool _dviBoostEq;
        bool _3dEnable;
        bool _redDMD;
        bool _greenDMD;
        bool _blueDMD;
        bool _identify;
        bool _freeze;
        bool _segmentation;
        bool _sizeposEnable;
        bool _sizePosAspectLock;
        bool _enableBlanking;
        bool _conditioning;
        bool _controlDHCP;
        bool _lanDHCP;
        bool _warpFreeze;
        bool _warpOverlay;

        /// <summary>
        /// Colour tables are allocated once at fixed sizes and afterwards only overwritten element
        /// by element. The array references returned by McgdData, Tcgd1Data and Tcgd2Data therefore
        /// stay the same for the life of the object, and their contents survive ResetDefaults.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;

        /// <summary>
        /// These sizes must match the placeholder counts in the reply format strings, eight and
        /// fourteen. They also cap the copy length when a table is set, so extra input values are
        /// dropped.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Set from the connection information in Connect and passed into every reply packet.
        /// Before the first successful Connect it is null.
        /// </summary>
        string _mac;

        #endregion

        #region IGamutData

        /// <summary>
        /// Always reports warp as enabled. The setter ignores the value it is given.
        /// </summary>
        public bool WarpEnabled
        {
            get { return true; }
            set { ; }
        }
        /// <summary>
        /// Shares its field with ConnectionIP. Setting it here, or with the LanIP command, also
        /// changes where a warp connection would be made.
        /// </summary>
        public string LanIP { get { return _lanIP; } set { _lanIP = value; } }
        public string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
        public bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }

        #endregion

        #region IReonVXWarpProjector

        /// <summary>
        /// The warp properties below are fixed: a ReonVX processor reached over TcpIP at the LAN
        /// address on port 30000, with overlay support. None of these values can be changed, except
        /// the address through LanIP.
        /// </summary>
        public Warp.WarpProcessor Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        public Warp.WarpConnectionType ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        public string ConnectionIP
        {
            get { return _lanIP; }
        }

        public int ConnectionPort
        {
            get { return 30000; }
        }

        /// <summary>
        /// Empty because the connection type is TcpIP. Any value assigned here is dropped.
        /// </summary>
        public string ComPort
        {
            get { return string.Empty; }
            set { ; }
        }

        public bool SupportsOverlay
        {
            get { return true; }
        }

        #endregion

        #region construction

        /// <summary>
        /// Sets only the fields that need a non-zero starting value and allocates the colour
        /// tables. Enum settings, lamp strings, the 3D strings and the MAC keep their language
        /// defaults, zero or null, until Connect runs ResetDefaults.
        /// </summary>
        public ProjectorHost()
        {
            _modelName = string.Empty;
            // Fixed identity strings that the version and ID commands report until a command
            // overwrites them. ResetDefaults keeps them because they are not null.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";

            // Starting network addresses, reported by the LanIP and ControlIP commands. No later
            // reset touches them; only their commands and properties change them.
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

            // The sizes come from the constants, so each table has the exact number of entries its
            // reply format string prints.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region command handlers

        /// <summary>
        /// Handles one command in two passes over the same command id. The first switch runs only
        /// for packets that carry data and writes the value into the matching field. The second
        /// switch runs for every packet and builds e.Response from that field, so the reply always
        /// shows the stored state. Commands the second switch does not list get an "Unknown
        /// command" reply marked Invalid. The base handler runs last, after e.Response is set.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // A packet without data skips the storing step and only gets the reply built from the
            // current field. That reply is how queries are answered.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Shutter, Power and LampMode each pass all three current values on every set,
                    // so the published status stays consistent whichever one changed. Unlike the
                    // property setters, this publishes even when the value is unchanged.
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
                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code; like most enum
                        // settings it is read with GetIntegerValue and a cast.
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
                        // Plain enum settings are cast straight from the received integer. C# does
                        // not check such casts, so an integer outside the enum's named values is
                        // stored as it is and echoed back unchanged.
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
                    case ProjectorCommand.Corner4ULX:
                        // Each corner coordinate arrives in its own command and updates only that
                        // half of the point. For example, Corner4ULY 5 followed by Corner4ULX 12
                        // leaves the upper-left corner at (12, 5).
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
                    case ProjectorCommand.WarpSlot:
                        _warpSlot = (Warp.WarpSlot)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // The reply for Format3D looks the stored value up in a five-entry token
                        // table. The enum position kept here must therefore be 0 to 4 for a later
                        // reply to be built.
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
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours, serials and version strings are taken as text and kept
                        // exactly as received. Connect later overwrites only the lamp fields, and
                        // only for the lamp counts it handles.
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
                    // Identity strings can be rewritten by a command. Connect overwrites only the
                    // model name and the serial number, so other rewritten values stay in place
                    // across reconnects.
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
                    case ProjectorCommand.MCGDData:
                        {
                            // Reads a comma-separated list of floats and copies at most eight into
                            // the table. A shorter list replaces only the leading entries: three
                            // values overwrite positions 0 to 2 and keep 3 to 7 from before.
                            // Values past the eighth are ignored.
                            float[] values = e.Command.GetFloatValues(',');
                            Array.Copy(values, _mcgdData, Math.Min(values.Length, MCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] values = e.Command.GetFloatValues(',');
                            // With exactly fourteen values, the pair at positions 6-7 is swapped
                            // with the pair at 12-13 before storing. The reply format prints
                            // stored 12-13 in slots 6-7 and stored 6-7 in slots 12-13. So input
                            // v0..v13 is stored with v12 and v13 at 6 and 7, and printed back as
                            // v0..v13. A list of any other length is copied without the swap, up
                            // to fourteen entries.
                            if (values.Length == 14)
                            {
                                float t = values[12];
                                float u = values[13];

                                values[12] = values[6];
                                values[13] = values[7];

                                values[6] = t;
                                values[7] = u;
                            }
                            Array.Copy(values, _tcgd1Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.TCGD2Data:
                        {
                            // Same swap and capped copy as for the first table, applied to the
                            // second one.
                            float[] values = e.Command.GetFloatValues(',');
                            if (values.Length == 14)
                            {
                                float t = values[12];
                                float u = values[13];

                                values[12] = values[6];
                                values[13] = values[7];

                                values[6] = t;
                                values[7] = u;
                            }
                            Array.Copy(values, _tcgd2Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
                        }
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
                    case ProjectorCommand.InLetTemp:
                        {
                            // The digits before the first '?' are parsed, so "27?" gives 27.
                            // Without a '?', the whole text is parsed. Non-numeric text before
                            // the '?' makes int.Parse throw FormatException.
                            string str = e.Command.GetStringValue();
                            _inletTemp = int.Parse(str.Split('?')[0]);
                        }
                        break;
                    case ProjectorCommand.DMDTemp:
                        {
                            // Parsed the same way as the inlet temperature: the text up to the
                            // first '?' must be an integer.
                            string str = e.Command.GetStringValue();
                            _dmdTemp = int.Parse(str.Split('?')[0]);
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
                    case ProjectorCommand.CCSEnabled:
                        // Any integer other than 1, such as 2 or -1, turns the setting off.
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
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
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    case ProjectorCommand.LanIP:
                        // Changing the LAN address here also changes ConnectionIP, which reads the
                        // same field.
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
            // Reply switch. It runs for every command, including those just stored above. Each
            // case builds a new packet from the command id, the current field value and the MAC
            // recorded by Connect.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    // Integer settings are replied as they are stored. Enum settings are cast, so
                    // the packet carries their underlying number.
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    // Replied as the enum's integer, the form the set path reads.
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
                    // Booleans are passed as bool to the packet constructor. Power is the only
                    // boolean sent as text.
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    {
                        // The enum's integer value indexes this fixed table of five tokens. A
                        // Format3D value outside 0 to 4 makes the lookup throw
                        // IndexOutOfRangeException while the reply is built.
                        string[] values = { "auto", "seq", "fpack", "tab", "sbs" };
                        e.Response = new DataPacket(e.Command.Command, values[(int)_3dFormat], _mac);
                    }
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    {
                        // Replies with the text at the enum's position in the parameter list from
                        // ProjectorParameters, rather than with an integer.
                        string[] values = ProjectorParameters.GetParameterValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_3dSynchPolarity], _mac);
                    }
                    break;
                case ProjectorCommand.Dominance3D:
                    {
                        string[] values = ProjectorParameters.GetParameterValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_3dDominance], _mac);
                    }
                    break;
                case ProjectorCommand.LampMode:
                    // Every LampMode command, with or without data, publishes the status again. A
                    // client that only reads the mode therefore triggers a status update even when
                    // nothing changed.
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
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // Power is sent as the text "true" or "false". bool.ToString gives "True" or
                    // "False", and ToLowerInvariant lowers it in a culture-independent way.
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
                    // Holds the serial number from Connect, unless a Serial command has replaced
                    // it since.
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
                case ProjectorCommand.InLetTemp:
                    // Replies with the parsed integer only, so any text after the '?' in the value
                    // that was set is not sent back.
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
                case ProjectorCommand.CCSEnabled:
                    // Converted back to the integer form the set path accepts: 1 for on, 0 for
                    // off.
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
                    {
                        // Replies with the string at the enum's position in the command's value
                        // list. The enum order must therefore line up with that list, and the
                        // stored value must stay within its length.
                        string[] valuesSizePosScope = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, valuesSizePosScope[(int)_sizePosScope], _mac);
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
                case ProjectorCommand.CompensationMode:
                    {
                        string[] valuesCompensationMode = ProjectorParameters.GetCommandValues(e.Command.Command);
                        // Set from a plain integer but answered with the text at that position in
                        // the value list. For example, position 1 sends the list's second entry.
                        e.Response = new DataPacket(e.Command.Command, valuesCompensationMode[(int)_compensationMode], _mac);
                    }
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    {
                        string[] valuesVerticalMode = ProjectorParameters.GetCommandValues(e.Command.Command);
                        // Answered as text from the same value list the set path uses with
                        // GetEnumValue.
                        e.Response = new DataPacket(e.Command.Command, valuesVerticalMode[(int)_verticalMode], _mac);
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
                case ProjectorCommand.WarpInput:
                    {
                        string[] valuesWarpInput = ProjectorParameters.GetCommandValues(e.Command.Command);
                        // Answered as text from the command's value list, in the same way as
                        // VerticalMode.
                        e.Response = new DataPacket(e.Command.Command, valuesWarpInput[(int)_warpInput], _mac);
                    }
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;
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
                    // Lens, motion, calibration, AutoVGA and FactoryReset commands change no state
                    // here. They only get an acknowledging packet with no value. FactoryReset does
                    // not call ResetDefaults.
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.UserData:
                    // Echoes back the value that arrived. Nothing is stored, so each UserData
                    // reply depends only on that command's own value.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                case ProjectorCommand.MCGDData:
                    {
                        // Formats all eight entries with three decimals, separated by commas; 0.5
                        // becomes 0.500. string.Format uses the invariant culture here, so the
                        // decimal mark is always a point.
                        string responseValue = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                        e.Response = new DataPacket(e.Command.Command, responseValue, _mac);
                    }
                    break;
                case ProjectorCommand.TCGD1Data:
                    {
                        // Slots 6-7 print stored entries 12-13 and slots 12-13 print stored 6-7.
                        // This undoes the exchange made when a fourteen-value table was set, so
                        // replies follow the order the values were received in.
                        string responseValue = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                        e.Response = new DataPacket(e.Command.Command, responseValue, _mac);
                    }
                    break;
                case ProjectorCommand.TCGD2Data:
                    {
                        string responseValue = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                        e.Response = new DataPacket(e.Command.Command, responseValue, _mac);
                    }
                    break;

                default:
                    // Any command not listed above gets an error reply rather than no reply at
                    // all.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            // Called after e.Response is set, so the base class receives the finished reply.
            base.OnCommandReceived(sender, e);
        }

        #endregion

        #region connection fields handling

        /// <summary>
        /// Connects through the base class. Only if that succeeded, it rebuilds the simulated state
        /// for the given projector in a fixed order: defaults, identity, status, lamp data.
        /// ResetDefaults must come first, because it zeroes the lamp start counts that the lamp
        /// block then sets.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);
            // If the base connection failed, no state is reset, and values from any earlier
            // connection stay as they were.
            if (IsConnected)
            {
                // Runs before the identity and lamp values are written, so none of those values is
                // overwritten by the reset.
                ResetDefaults();
                // Every reply packet built from now on carries this MAC.
                _mac = projectorInfo.MAC;
                // The model name becomes the text of the ModelID enum value, replacing any name
                // set earlier by a ModelName command.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Publishes the status after the reset: shutter open and lamp mode 0, with power
                // kept from before.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // Each lamp serial is a prefix plus the first six digits of a seven-digit random
                // number. Next(1111111, 9999999) returns 1111111 to 9999998; for example 4820175
                // gives "482017", and lamp 1 becomes "WXG1482017".
                Random rand = new Random();
                // Only lamp counts 1, 2 and 4 are handled. For any other count, and for lamps
                // beyond the count, serials and hours keep their earlier values (empty after the
                // first reset), and start counts stay 0 from ResetDefaults.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Hours and start counts are fixed for each configuration: 10 and 11 for
                        // one lamp, 20 with 21 and 22 for two lamps, and 40 with 41 to 44 for
                        // four.
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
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
        /// Puts picture, geometry, 3D, PIP, edge-blend, array, lamp-stage and size settings back to
        /// defaults. It leaves untouched: power, network addresses and DHCP flags, blanking, IR
        /// address, compensation, conditioning, vertical mode, identify, freeze, warp input, freeze
        /// and overlay, and every non-null string. Colour tables keep their contents. Connect calls
        /// it on every successful connection.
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

            // Strings are only moved from null to empty. Properties and string replies therefore
            // never return null after the first Connect, and values set by commands are not
            // discarded.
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

            // Corner and reduced black-level points go back to (0, 0).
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
            // Picture-in-picture position resets to 50, the same as in the constructor.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = Warp.WarpSlot.Off;
            // Temperatures and lamp power return to the same fixed readings the constructor uses.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Start counts are zeroed here, and Connect sets them again afterwards for lamp counts
            // 1, 2 and 4.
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
            // All three DMD flags reset to true. Most of the other boolean settings reset to
            // false.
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
            // The aspect lock resets to on, and both size values reset to 100, not 0.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Allocates a table only when it is missing. An existing table keeps its values, so
            // data set by the MCGDData and TCGD commands survives a reconnect.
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

        #endregion

        #region IProjector

        /// <summary>
        /// Always reports this model as not 3D. The 3D settings are still stored and answered like
        /// any other setting.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the name Connect set from ModelID, or the name from a later ModelName command,
        /// whichever came last.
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
        /// The Shutter, Power and LampMode setters publish status only when the value actually
        /// changes. The command handler publishes on every set.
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

        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// A plain integer with no mapping, stored and returned in the same way as by the Input
        /// command.
        /// </summary>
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
        /// Lamp serials have no setter. They change only through Connect or the LampNSerial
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
        /// Returns a copy of the point, because Point is a struct. To change one coordinate, assign
        /// a whole new Point.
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

        /// <summary>
        /// Backed by the field named for the degamma table.
        /// </summary>
        public int Gamma
        {
            get { return _degammaTable; }
            set { _degammaTable = value; }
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

        public GeometryEngine GeometryEngine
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
        /// Returned as text, either as it was received or as Connect set it.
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
        /// Start counts are read-only here. Connect or the LampNStarts commands set them.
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
        /// Matches the two TCGD tables held here, Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live table, not a copy. A caller writing into the array changes what the
        /// next MCGDData reply reports.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Also the live array. Entries 6-7 and 12-13 sit exchanged relative to the order of a full
        /// fourteen-value command.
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
        /// Read-only; only the InLetTemp command changes it.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }

        /// <summary>
        /// Read-only; only the DMDTemp command changes it.
        /// </summary>
        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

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
        /// Whole-point access to the value that the EdgeBlendBLUX1 and EdgeBlendBLUY1 commands
        /// build one coordinate at a time.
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

        /// <summary>
        /// The property names spell out Middle, while the fields use ML and MR. Both pairs refer to
        /// the same values.
        /// </summary>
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

        /// <summary>
        /// Nothing ties ArrayHSet or ArrayVSet to the array size. Any integers are kept.
        /// </summary>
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
        /// Stored in the field named for display mode.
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
        /// A plain bool here. The 1-or-0 integer form is used only on the command path.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Lamp stages are read-only here and change only through the LampNStatus commands.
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

        /// <summary>
        /// The property names use SizePosition while the commands use SizePos. Both share the same
        /// fields.
        /// </summary>
        public bool SizePositionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Replies look this value up in the command's value list, so it must stay within that list
        /// for a SizePosScope reply to be built.
        /// </summary>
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
        /// ResetDefaults does not reset this flag or the four blanking margins, so they carry over
        /// between connections.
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
        /// Kept across reconnects, because ResetDefaults does not touch it.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Like SizePositionScope, it is answered as text from the value list, so it must stay
        /// within that list.
        /// </summary>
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

        /// <summary>
        /// Exchanged as text from the command's value list and not reset on reconnect.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Separate from LanIP. The warp connection does not use the control address.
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

        /// <summary>
        /// Reset to Off by ResetDefaults and exchanged as an integer on the command path.
        /// </summary>
        public Warp.WarpSlot WarpSlot
        {
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Exchanged as text from the command's value list and kept across reconnects.
        /// </summary>
        public WarpInput WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        /// <summary>
        /// Holds the WarpOverlay command's value. It is separate from SupportsOverlay, which always
        /// reports true.
        /// </summary>
        public bool WarpOverlay
        {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        /// <summary>
        /// Independent of the Freeze setting; the WarpFreeze and Freeze commands write different
        /// fields.
        /// </summary>
        public bool WarpFreeze
        {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }

        #endregion
    }
}
