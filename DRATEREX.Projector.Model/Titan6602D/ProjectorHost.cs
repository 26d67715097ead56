/*
 * Simulates a projector by keeping every adjustable setting in private fields and answering remote
 * commands from that state. Each command passes through OnCommandReceived in two stages. First, a
 * command that carries data overwrites the matching field. Then a second switch builds the reply
 * from the fields, so a set is echoed back with its stored value and a bare query reports the
 * current one. Connect must run first for replies to be complete: it calls ResetDefaults, records
 * the MAC attached to every reply, and generates lamp serials, hours and starts from the lamp
 * count. Power, shutter and lamp-mode changes are published through UpdateProjectorStatus, while
 * the public properties read and write the same fields the commands use.
 */
using System;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan6602D
{
    /// <summary>
    /// Extends the base projector host and also implements the gamut-data and warp-projector
    /// contracts. The warp members report fixed values, except ConnectionIP, which follows the
    /// stored LAN address, so a later LanIP change also changes what ConnectionIP reports.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, DRATEREX.Projector.Warp.IReonVXWarpProjector
    {
        #region Private Members

        /// <summary>
        /// Enum settings hold their type's default value until Connect calls ResetDefaults. A few
        /// of them are stored from a textual value list and answered by name rather than by number,
        /// so those lists must stay in the same order as the enum's numbering.
        /// </summary>
        FrameMultiplier3D _3dFrameMultiplier;
        FormatterPattern _formatterPattern;
        BlackLevelOffset _blackLevelOffset;
        DigitalColorSpace _digitalColorSpace;
        DigitalRange _digitalRange;
        ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// _componentMode is the storage behind the ComponentSyncType command and property, despite
        /// the different name.
        /// </summary>
        ComponentSyncType _componentMode;
        SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// _displayMode holds the Latency setting and is read and written only through the Latency
        /// command and property.
        /// </summary>
        Latency _displayMode;
        EdgeBlendBlending _edgeBlendBlending;
        SizePosScope _sizePosScope;
        CompensationMode _compensationMode;
        Dominance3D _3dDominance;
        Format3D _3dFormat;
        DarkTime3D _3dDarkTime;
        /// <summary>
        /// _geometryEngine, _warpSlot and _warpInput use the warp namespace's enums but are stored
        /// and answered here like any other setting.
        /// </summary>
        DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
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
        /// _ltiLevel, _ctiLevel, _trnrLevel and _mnrLevel back the LumaSharpness, ChromaSharpness,
        /// RecursiveNR and MosquitoNR commands. They are exposed as LtiLevel, CtiLevel, TrnrLevel
        /// and MnrLevel.
        /// </summary>
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        VerticalMode _verticalMode;
        DRATEREX.Projector.Warp.WarpInput _warpInput;
        DRATEREX.Projector.Warp.WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages change only through the LampNStatus commands or a reset to Off. Their
        /// properties are read-only.
        /// </summary>
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;
        /// <summary>
        /// _modelID is assigned only in Connect and is never reset.
        /// </summary>
        ModelType _modelID;

        /// <summary>
        /// Once non-null, version and identity strings are never cleared. ResetDefaults only turns
        /// null into an empty string, so constructor values and text set by command survive a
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
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept and answered as strings, while lamp starts are integers. Connect
        /// writes hours such as "20" for a two-lamp unit.
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// These four address strings and the two DHCP flags are set by the constructor and by
        /// commands only. ResetDefaults leaves them alone, so network settings persist across
        /// reconnections.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;
        /// <summary>
        /// The corner and reduced-blend points are Point struct fields. That is why
        /// OnCommandReceived can assign .X or .Y on them directly. Doing the same through a
        /// property such as Corner4UL would act on a returned copy, and the compiler rejects it.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// _input is a plain number, stored and echoed as given. ResetDefaults returns it and most
        /// other numeric settings to 0.
        /// </summary>
        int _input;
        /// <summary>
        /// _lampMode is one of the three values always passed together to UpdateProjectorStatus,
        /// along with _power and _pictureMute.
        /// </summary>
        int _lampMode;
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
        /// <summary>
        /// _degammaTable is the storage behind the Gamma command and property.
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
        /// The picture-in-picture offsets default to 50 in both the constructor and ResetDefaults,
        /// unlike most numeric settings, which reset to 0.
        /// </summary>
        int _pipHposition;
        int _pipVposition;
        int _detail;
        int _scurvePower;
        /// <summary>
        /// Temperatures default to 21 and 33 and are answered as integers. They are set from text
        /// that OnCommandReceived parses up to a '?' character.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;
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
        /// The array size defaults to 1 by 1, so a single unit counts as a one-cell array. The HSet
        /// and VSet positions start at 0.
        /// </summary>
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;
        /// <summary>
        /// The size percentages are reset to 100 by ResetDefaults, while the blanking amounts below
        /// are not reset.
        /// </summary>
        int _horzSize;
        int _vertSize;
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _irAddress;
        int _compensation;

        /// <summary>
        /// Only the constructor sets _power to false. ResetDefaults leaves it unchanged, so after a
        /// reconnect the previous power state is reported and published.
        /// </summary>
        bool _power;
        bool _ccsEnabled;
        /// <summary>
        /// _pictureMute is the shutter state, shared by the Shutter command and the Shutter
        /// property.
        /// </summary>
        bool _pictureMute;
        bool _dviBoostEq;
        bool _3dEnable;
        /// <summary>
        /// The per-colour DMD flags default to true after a reset.
        /// </summary>
        bool _redDMD;
        bool _greenDMD;
        bool _blueDMD;
        /// <summary>
        /// _identify and _freeze, like the warp and network flags below, keep their values across
        /// ResetDefaults.
        /// </summary>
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
        /// These are the gamut correction tables: one with MCGD_TABLE_SIZE entries and two with
        /// TCGD_TABLE_SIZE entries each. They are allocated once and then overwritten in place by
        /// commands.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;
        /// <summary>
        /// _mac stays null until Connect copies it from ProjectorInformation. After that it is
        /// attached to every response packet.
        /// </summary>
        string _mac;

        /// <summary>
        /// The table lengths govern both how many incoming values are copied and how many are
        /// formatted into replies: 8 for MCGD and 14 for each TCGD table.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;

        #endregion

        /// <summary>
        /// Warp always reports as enabled, and assigning this property has no effect.
        /// </summary>
        public bool WarpEnabled { get { return true; } set { } }

        /// <summary>
        /// The warp processor type is fixed for this model.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpProcessor Processor { get { return DRATEREX.Projector.Warp.WarpProcessor.ReonVX; } }

        /// <summary>
        /// Warp is reached over TCP/IP; there is no serial option.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpConnectionType ConnectionType { get { return DRATEREX.Projector.Warp.WarpConnectionType.TcpIP; } }

        /// <summary>
        /// The warp connection address is the stored LAN address, so a LanIP command or a LanIP
        /// property change also changes this value.
        /// </summary>
        public string ConnectionIP { get { return _lanIP; } }

        /// <summary>
        /// The warp port is fixed at 30000, whatever the network settings are.
        /// </summary>
        public int ConnectionPort { get { return 30000; } }

        /// <summary>
        /// No serial port is used for warp: the getter returns an empty string and the setter
        /// discards its value.
        /// </summary>
        public string ComPort { get { return string.Empty; } set { } }

        /// <summary>
        /// Overlay support is always reported. The WarpOverlay flag itself is stored separately and
        /// can be toggled by command.
        /// </summary>
        public bool SupportsOverlay { get { return true; } }

        /// <summary>
        /// Seeds the version strings, network addresses, temperatures, lamp power, array size and
        /// PIP offsets, and allocates the three gamut arrays. Enum settings and most numbers keep
        /// their type defaults until Connect calls ResetDefaults.
        /// </summary>
        public ProjectorHost()
        {
            // Default values...
            _modelName = string.Empty;
            // These version strings are assigned only here. ResetDefaults keeps any non-null
            // string, so they remain until a matching command replaces them.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // The LAN and control addresses start on the same /24 subnet. The LAN address is what
            // ConnectionIP reports.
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

            // The tables are sized from the constants so that copies and replies agree on their
            // length. ResetDefaults never reallocates or clears them while they exist.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Handles one command in two stages. If the command carries data, the first switch stores
        /// the value. The second switch then always builds e.Response from the stored state, so a
        /// set is answered with the value just stored and a query with the current value. Commands
        /// with no reply case get an "Unknown command" reply flagged Invalid, whether or not the
        /// first stage stored anything.
        /// </summary>
        protected override void OnCommandReceived(Object sender, ConnectionDataEventArgs e)
        {
            // Only data packets change state. A plain query skips straight to the reply switch.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Shutter, Power and LampMode republish status with all three current values
                    // every time, even when the value is unchanged. The property setters, by
                    // contrast, skip unchanged values.
                    case ProjectorCommand.Shutter: _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                    case ProjectorCommand.Power: _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                    case ProjectorCommand.LampMode: _lampMode = e.Command.GetIntegerValue();
                         UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                    // Input is stored as a raw integer with no range check.
                    case ProjectorCommand.Input: _input = e.Command.GetIntegerValue(); break;
                    // The projector sends TestPattern as its integer code; its reply sends the
                    // enum's integer too.
                    case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Brightness: _brightness = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast: _contrast = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Gamma: _degammaTable = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Hue: _hue = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Saturation: _saturation = e.Command.GetIntegerValue(); break;
                    // Plain enum settings are cast straight from the integer payload. Casting does
                    // not validate, so an out-of-range number is stored as-is and echoed back
                    // unchanged.
                    case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Sharpness: _sharpness = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.RedLift: _redLift = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.GreenLift: _greenLift = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlueLift: _blueLift = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.RedGain: _redGain = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.GreenGain: _greenGain = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlueGain: _blueGain = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.HPosition: _horzPosition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VPosition: _vertPosition = e.Command.GetIntegerValue(); break;
                    // The geometry engine selector is stored by integer, like the other plain enum
                    // settings.
                    case ProjectorCommand.GeometryEngine: _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone: _horzKeystone = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone: _vertKeystone = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrel: _pinBarrel = e.Command.GetIntegerValue(); break;
                    // Each command carries one coordinate, so the corner points are filled member
                    // by member. For example, Corner4ULX 120 followed by Corner4ULY 40 leaves the
                    // upper-left point at (120, 40).
                    case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Rotation: _rotation = e.Command.GetIntegerValue(); break;
                    // The warp slot is cast from the integer payload. ResetDefaults returns it to
                    // Off.
                    case ProjectorCommand.WarpSlot: _warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Enable3D: _3dEnable = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue(); break;
                    // Format3D is stored through the command's value list but answered from a
                    // fixed five-name list in the reply switch, so both lists must number the
                    // formats the same way.
                    case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D)); break;
                    case ProjectorCommand.DarkTime3D: _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Command.GetIntegerValue(); break;
                    // Polarity and dominance are stored using GetCommandValues, but their replies
                    // index GetParameterValues. Both lists therefore need the same order for a
                    // value to round-trip.
                    case ProjectorCommand.SynchPolarity3D: _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D)); break;
                    case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D)); break;
                    case ProjectorCommand.LampPower: _lampPower = e.Command.GetIntegerValue(); break;
                    // Lamp hours, starts and serials can be overwritten by command, which replaces
                    // the values Connect generated for the session.
                    case ProjectorCommand.Lamp1Hours: _lamp1Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Hours: _lamp2Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Hours: _lamp3Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Hours: _lamp4Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp1Starts: _lamp1Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Starts: _lamp2Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Starts: _lamp3Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Starts: _lamp4Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Serial: _lamp3SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = e.Command.GetStringValue(); break;
                    // Orientation, the DVI settings, component settings and the 3G-SDI stream are
                    // all cast from the integer payload without checks.
                    case ProjectorCommand.Orientation: _orientation = (Orientation)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.DviBoostEq: _dviBoostEq = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.DviPort: _dviPort = (DviPort)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue(); break;
                    // Identity and version strings can be rewritten by command. Because
                    // ResetDefaults keeps non-null strings, new text survives a later reconnect,
                    // except the model name and serial, which Connect overwrites.
                    case ProjectorCommand.SoftwareVersion: _swVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.BoardID: _boardID = e.Command.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion: _fwVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.FactoryROMVersion: _romVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.LensVersion: _lensVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.BoardID3D: _boardID3d = e.Command.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = e.Command.GetStringValue(); break;
                    case ProjectorCommand.SequenceVersion: _seqVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.ModelName: _modelName = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Serial: _serialNo = e.Command.GetStringValue(); break;
                    // The DMD colour flags are taken as booleans and echoed as booleans.
                    case ProjectorCommand.RedDmd: _redDMD = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.GreenDmd: _greenDMD = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.BlueDmd: _blueDMD = e.Command.GetBoolValue(); break;
                    // Up to MCGD_TABLE_SIZE floats are copied into the existing table. A shorter
                    // list overwrites only the leading entries, and extra values are dropped. For
                    // example, three values update entries 0 to 2 and leave 3 to 7 as they were.
                    case ProjectorCommand.MCGDData:
                        {
                            float[] mcgd = e.Command.GetFloatValues(',');
                            Array.Copy(mcgd, _mcgdData, System.Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                            break;
                        }
                    case ProjectorCommand.TCGD1Data:
                        {
                            // The comma-separated payload is read into a float array before
                            // anything is stored.
                            float[] tcgd = e.Command.GetFloatValues(',');
                            // Only a list of exactly TCGD_TABLE_SIZE values has entries 6 and 7
                            // exchanged with 12 and 13 before storage. The reply reverses that
                            // exchange, so a full table comes back in the order it was sent. For
                            // example, a value sent at position 6 is stored at index 12 and
                            // printed back at position 6.
                            if (tcgd.Length == TCGD_TABLE_SIZE)
                            {
                                float temp;
                                temp = tcgd[12]; tcgd[12] = tcgd[6]; tcgd[6] = temp;
                                temp = tcgd[13]; tcgd[13] = tcgd[7]; tcgd[7] = temp;
                            }
                            // A shorter or longer list skips the exchange and is copied up to 14
                            // entries. Because the reply still swaps those positions, such a list
                            // comes back with 6/7 and 12/13 exchanged, and untouched entries keep
                            // earlier values.
                            Array.Copy(tcgd, _tcgd1Data, System.Math.Min(tcgd.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    case ProjectorCommand.TCGD2Data:
                        {
                            // The second table goes through the same exchange and copy as
                            // TCGD1Data.
                            float[] tcgd = e.Command.GetFloatValues(',');
                            if (tcgd.Length == TCGD_TABLE_SIZE)
                            {
                                float temp;
                                temp = tcgd[12]; tcgd[12] = tcgd[6]; tcgd[6] = temp;
                                temp = tcgd[13]; tcgd[13] = tcgd[7]; tcgd[7] = temp;
                            }
                            Array.Copy(tcgd, _tcgd2Data, System.Math.Min(tcgd.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    // The gamut selection is a plain enum cast and is independent of the float
                    // tables above.
                    case ProjectorCommand.Gamut: _gamutTable = (Gamut)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern)); break;
                    case ProjectorCommand.Indentify: _identify = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.Freeze: _freeze = e.Command.GetBoolValue(); break;
                    // The text is expected to carry a '?' after the number, and only the part
                    // before the first '?' is parsed, so "27?" stores 27. Without a '?', the whole
                    // text is parsed. A non-numeric prefix makes Int32.Parse throw FormatException.
                    case ProjectorCommand.InLetTemp:
                        {
                            string s = e.Command.GetStringValue();
                            _inletTemp = Int32.Parse(s.Split('?')[0]);
                            break;
                        }
                    // Parsed the same way as the inlet temperature: the number must precede the
                    // first '?'.
                    case ProjectorCommand.DMDTemp:
                        {
                            string s = e.Command.GetStringValue();
                            _dmdTemp = Int32.Parse(s.Split('?')[0]);
                            break;
                        }

                    // Edge-blend widths and BLU levels are plain integers stored with no range
                    // check.
                    case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft: _edgeBlendBluTL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopRight: _edgeBlendBluTR = e.Command.GetIntegerValue(); break;

                    // Each numbered X or Y command updates one coordinate of the matching
                    // reduced-BLU point field, with the same member-wise struct assignment used
                    // for the corners.
                    case ProjectorCommand.EdgeBlendBLUX1: _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY1: _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX2: _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY2: _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX3: _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY3: _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX4: _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY4: _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue(); break;

                    // The blending mode, segmentation and array layout are stored independently.
                    // Nothing checks that HSet and VSet fall within the array width and height.
                    case ProjectorCommand.EdgeBlendBlending: _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Segmentation: _segmentation = (bool)e.Command.GetBoolValue(); break;
                    case ProjectorCommand.ArrayHeight: _arrayHeight = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayWidth: _arrayWidth = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayHSet: _arrayHSet = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayVSet: _arrayVSet = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VGASamples: _vgaSamples = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VGAPhase: _vgaPhase = e.Command.GetIntegerValue(); break;
                    // Overscan and the picture-in-picture selectors are cast from integers, while
                    // the PIP offsets are stored as raw numbers.
                    case ProjectorCommand.Overscan: _overScan = (Overscan)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipInput: _pipInput = (PipInput)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipMode: _pipMode = (PipMode)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipSize: _pipSize = (PipSize)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipPosition: _pipPosition = (PipPosition)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipHPosition: _pipHposition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipVPosition: _pipVposition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SystemConfig: _systemConfig = (SystemConfig)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Detail: _detail = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.LumaSharpness: _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ChromaSharpness: _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.RecursiveNR: _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.MosquitoNR: _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue(); break;
                    // Any integer other than exactly 1 disables CCS, so 0, 2 or -1 all store
                    // false. The reply maps the flag back to 1 or 0.
                    case ProjectorCommand.CCSEnabled: _ccsEnabled = e.Command.GetIntegerValue() == 1 ? true : false; break;
                    // The Latency command writes _displayMode.
                    case ProjectorCommand.Latency: _displayMode = (Latency)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SCurvePower: _scurvePower = e.Command.GetIntegerValue(); break;
                    // Lamp statuses are the only way the read-only LampNStage properties change,
                    // apart from ResetDefaults setting them to Off.
                    case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    // Size/position scope is stored from its name, and the reply
                    // answers it by name from the command's value list.
                    case ProjectorCommand.SizePosEnable: _sizeposEnable = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.SizePosScope: _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope)); break;
                    case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.HSize: _horzSize = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VSize: _vertSize = e.Command.GetIntegerValue(); break;
                    // The blanking enable flag and amounts are stored here and, unlike most
                    // settings, are not reset on reconnect.
                    case ProjectorCommand.BlankingEnable: _enableBlanking = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.BlankingTop: _blankingT = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingBottom: _blankingB = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingLeft: _blankingL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingRight: _blankingR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.IRAddress: _irAddress = e.Command.GetIntegerValue(); break;
                    // Compensation mode is stored and answered by name, and the
                    // compensation amount is stored as a raw number.
                    case ProjectorCommand.CompensationMode: _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode)); break;
                    case ProjectorCommand.Compensation: _compensation = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Conditioning: _conditioning = e.Command.GetBoolValue(); break;
                    // VerticalMode is stored through GetEnumValue and answered by name from
                    // GetCommandValues, so both directions use the same list.
                    case ProjectorCommand.VerticalMode: _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode)); break;
                    // Changing the LAN address here also changes the warp ConnectionIP.
                    case ProjectorCommand.LanIP: _lanIP = e.Command.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet: _lanSubnet = e.Command.GetStringValue(); break;
                    case ProjectorCommand.LanDHCP: _lanDHCP = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.ControlIP: _controlIP = e.Command.GetStringValue(); break;
                    case ProjectorCommand.ControlSubnet: _controlSubnet = e.Command.GetStringValue(); break;
                    case ProjectorCommand.ControlDHCP: _controlDHCP = e.Command.GetBoolValue(); break;
                    // The warp input is resolved by name from the command's value list, and the
                    // same list is indexed when answering.
                    case ProjectorCommand.WarpInput: _warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput)); break;
                    case ProjectorCommand.WarpFreeze: _warpFreeze = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.WarpOverlay: _warpOverlay = e.Command.GetBoolValue(); break;
                    // Data commands not listed above change nothing but still reach the reply
                    // switch.
                    default: break;
                }
            }

            // Runs for every command, data or not. Because the first switch has already stored any
            // new value, each reply reflects the state after this command.
            switch (e.Command.Command)
            {
                // Each reply carries the command, the stored value and the MAC recorded by
                // Connect. Before any Connect that MAC is null.
                case ProjectorCommand.Input: e.Response = new DataPacket(e.Command.Command, _input, _mac); break;
                // TestPattern is answered as its enum number, the form it is set with.
                case ProjectorCommand.TestPattern: e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac); break;
                case ProjectorCommand.Brightness: e.Response = new DataPacket(e.Command.Command, _brightness, _mac); break;
                case ProjectorCommand.Contrast: e.Response = new DataPacket(e.Command.Command, _contrast, _mac); break;
                case ProjectorCommand.Gamma: e.Response = new DataPacket(e.Command.Command, _degammaTable, _mac); break;
                case ProjectorCommand.Hue: e.Response = new DataPacket(e.Command.Command, _hue, _mac); break;
                case ProjectorCommand.Saturation: e.Response = new DataPacket(e.Command.Command, _saturation, _mac); break;
                // Enum settings without a named list are answered with their underlying integer,
                // so whatever number was stored is what comes back.
                case ProjectorCommand.BlackLevelOffset: e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac); break;
                case ProjectorCommand.Sharpness: e.Response = new DataPacket(e.Command.Command, _sharpness, _mac); break;
                case ProjectorCommand.ColorTemp: e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac); break;
                case ProjectorCommand.RedLift: e.Response = new DataPacket(e.Command.Command, _redLift, _mac); break;
                case ProjectorCommand.GreenLift: e.Response = new DataPacket(e.Command.Command, _greenLift, _mac); break;
                case ProjectorCommand.BlueLift: e.Response = new DataPacket(e.Command.Command, _blueLift, _mac); break;
                case ProjectorCommand.RedGain: e.Response = new DataPacket(e.Command.Command, _redGain, _mac); break;
                case ProjectorCommand.GreenGain: e.Response = new DataPacket(e.Command.Command, _greenGain, _mac); break;
                case ProjectorCommand.BlueGain: e.Response = new DataPacket(e.Command.Command, _blueGain, _mac); break;
                case ProjectorCommand.AspectRatio: e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac); break;
                case ProjectorCommand.HPosition: e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac); break;
                case ProjectorCommand.VPosition: e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac); break;
                case ProjectorCommand.GeometryEngine: e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac); break;
                case ProjectorCommand.HKeyStone: e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac); break;
                case ProjectorCommand.VKeyStone: e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac); break;
                case ProjectorCommand.PinBarrel: e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac); break;
                // Each corner coordinate is answered on its own, mirroring how it was set.
                case ProjectorCommand.Corner4ULX: e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac); break;
                case ProjectorCommand.Corner4ULY: e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac); break;
                case ProjectorCommand.Corner4URX: e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac); break;
                case ProjectorCommand.Corner4URY: e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac); break;
                case ProjectorCommand.Corner4LLX: e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac); break;
                case ProjectorCommand.Corner4LLY: e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac); break;
                case ProjectorCommand.Corner4LRX: e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac); break;
                case ProjectorCommand.Corner4LRY: e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac); break;
                case ProjectorCommand.Rotation: e.Response = new DataPacket(e.Command.Command, _rotation, _mac); break;
                // The warp slot is answered as its integer value.
                case ProjectorCommand.WarpSlot: e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac); break;
                case ProjectorCommand.Enable3D: e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac); break;
                case ProjectorCommand.FrameMultiplier3D: e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac); break;
                // Format3D is answered by name, with the stored enum's number indexing this list,
                // so value 2 answers "fpack". A value outside 0 to 4 throws
                // IndexOutOfRangeException.
                case ProjectorCommand.Format3D:
                    {
                        string[] values = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                        e.Response = new DataPacket(e.Command.Command, values[(int)_3dFormat], _mac);
                        break;
                    }
                case ProjectorCommand.DarkTime3D: e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac); break;
                case ProjectorCommand.SynchOffset3D: e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac); break;
                // The reply name is looked up by enum number in GetParameterValues. An index past
                // the end of that list throws.
                case ProjectorCommand.SynchPolarity3D:
                    {
                        string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_3dSynchPolarity], _mac);
                        break;
                    }
                // Dominance is answered by name in the same way as polarity, from
                // GetParameterValues.
                case ProjectorCommand.Dominance3D:
                    {
                        string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_3dDominance], _mac);
                        break;
                    }
                // A lamp-mode query also republishes status with the current power, shutter and
                // lamp mode. A lamp-mode set therefore publishes twice: once when stored and once
                // here.
                case ProjectorCommand.LampMode: e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                     UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                // Lamp power is answered as the stored number, which defaults to 100.
                case ProjectorCommand.LampPower: e.Response = new DataPacket(e.Command.Command, _lampPower, _mac); break;
                case ProjectorCommand.Orientation: e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac); break;
                case ProjectorCommand.DviBoostEq: e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac); break;
                case ProjectorCommand.DigitalColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac); break;
                case ProjectorCommand.DigitalRange: e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac); break;
                case ProjectorCommand.DviPort: e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac); break;
                case ProjectorCommand.ComponentColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac); break;
                case ProjectorCommand.ComponentSyncType: e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac); break;
                case ProjectorCommand.Stream3GSDI: e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac); break;
                // The shutter reply hands the boolean itself to DataPacket.
                case ProjectorCommand.Shutter: e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac); break;
                // Power alone is sent as lowercase text: bool.ToString gives "True" or "False",
                // which becomes "true" or "false". The other boolean replies pass the bool itself.
                case ProjectorCommand.Power: e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac); break;
                case ProjectorCommand.RedDmd: e.Response = new DataPacket(e.Command.Command, _redDMD, _mac); break;
                case ProjectorCommand.GreenDmd: e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac); break;
                case ProjectorCommand.BlueDmd: e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac); break;
                case ProjectorCommand.Gamut: e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac); break;
                case ProjectorCommand.FormatterPattern: e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac); break;
                case ProjectorCommand.Indentify: e.Response = new DataPacket(e.Command.Command, _identify, _mac); break;
                case ProjectorCommand.Freeze: e.Response = new DataPacket(e.Command.Command, _freeze, _mac); break;
                // Version and identity replies send the stored strings, which ResetDefaults
                // guarantees are non-null after a connect.
                case ProjectorCommand.SoftwareVersion: e.Response = new DataPacket(e.Command.Command, _swVersion, _mac); break;
                case ProjectorCommand.BoardID: e.Response = new DataPacket(e.Command.Command, _boardID, _mac); break;
                case ProjectorCommand.FirmwareVersion: e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac); break;
                case ProjectorCommand.FactoryROMVersion: e.Response = new DataPacket(e.Command.Command, _romVersion, _mac); break;
                case ProjectorCommand.LensVersion: e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac); break;
                case ProjectorCommand.BoardID3D: e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac); break;
                case ProjectorCommand.FirmwareVersion3D: e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac); break;
                case ProjectorCommand.SequenceVersion: e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac); break;
                case ProjectorCommand.ModelName: e.Response = new DataPacket(e.Command.Command, _modelName, _mac); break;
                case ProjectorCommand.Serial: e.Response = new DataPacket(e.Command.Command, _serialNo, _mac); break;
                // Lamp serial and hours replies return the text Connect generated, or text set by
                // command. They are empty when no lamp data was generated for that lamp.
                case ProjectorCommand.Lamp1Serial: e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac); break;
                case ProjectorCommand.Lamp2Serial: e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac); break;
                case ProjectorCommand.Lamp3Serial: e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac); break;
                case ProjectorCommand.Lamp4Serial: e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac); break;
                case ProjectorCommand.Lamp1Hours: e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac); break;
                case ProjectorCommand.Lamp2Hours: e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac); break;
                case ProjectorCommand.Lamp3Hours: e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac); break;
                case ProjectorCommand.Lamp4Hours: e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac); break;
                case ProjectorCommand.Lamp1Starts: e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac); break;
                case ProjectorCommand.Lamp2Starts: e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac); break;
                case ProjectorCommand.Lamp3Starts: e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac); break;
                case ProjectorCommand.Lamp4Starts: e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac); break;
                // Temperatures are set as text but answered as integers.
                case ProjectorCommand.InLetTemp: e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac); break;
                case ProjectorCommand.DMDTemp: e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac); break;
                // Edge-blend values are returned exactly as stored.
                case ProjectorCommand.EdgeBlendLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac); break;
                case ProjectorCommand.EdgeBlendTop: e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac); break;
                case ProjectorCommand.EdgeBlendRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac); break;
                case ProjectorCommand.EdgeBlendBottom: e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac); break;
                case ProjectorCommand.EdgeBlendBLUBottom: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac); break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac); break;
                case ProjectorCommand.EdgeBlendBLUBottomRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac); break;
                case ProjectorCommand.EdgeBlendBLUUnBlended: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac); break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac); break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac); break;
                case ProjectorCommand.EdgeBlendBLUTop: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac); break;
                case ProjectorCommand.EdgeBlendBLUTopLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac); break;
                case ProjectorCommand.EdgeBlendBLUTopRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac); break;
                // Reduced-BLU coordinates are answered one axis at a time.
                case ProjectorCommand.EdgeBlendBLUX1: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY1: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX2: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY2: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX3: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY3: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX4: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY4: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac); break;
                // Blending and array layout replies return the stored numbers.
                case ProjectorCommand.EdgeBlendBlending: e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac); break;
                case ProjectorCommand.Segmentation: e.Response = new DataPacket(e.Command.Command, _segmentation, _mac); break;
                case ProjectorCommand.ArrayHeight: e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac); break;
                case ProjectorCommand.ArrayWidth: e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac); break;
                case ProjectorCommand.ArrayHSet: e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac); break;
                case ProjectorCommand.ArrayVSet: e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac); break;
                case ProjectorCommand.VGASamples: e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac); break;
                case ProjectorCommand.VGAPhase: e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac); break;
                // PIP selectors are answered as integers, and the PIP offsets default to 50.
                case ProjectorCommand.Overscan: e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac); break;
                case ProjectorCommand.PipInput: e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac); break;
                case ProjectorCommand.PipMode: e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac); break;
                case ProjectorCommand.PipSize: e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac); break;
                case ProjectorCommand.PipPosition: e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac); break;
                case ProjectorCommand.PipHPosition: e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac); break;
                case ProjectorCommand.PipVPosition: e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac); break;
                case ProjectorCommand.SystemConfig: e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac); break;
                case ProjectorCommand.Detail: e.Response = new DataPacket(e.Command.Command, _detail, _mac); break;
                case ProjectorCommand.LumaSharpness: e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac); break;
                case ProjectorCommand.ChromaSharpness: e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac); break;
                case ProjectorCommand.RecursiveNR: e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac); break;
                case ProjectorCommand.MosquitoNR: e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac); break;
                // CCS is answered as 1 or 0, matching the integer form used to set it.
                case ProjectorCommand.CCSEnabled: e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac); break;
                case ProjectorCommand.Latency: e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac); break;
                case ProjectorCommand.SCurvePower: e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac); break;
                case ProjectorCommand.SizePosEnable: e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac); break;
                // Scope is answered by name from GetCommandValues.
                case ProjectorCommand.SizePosScope:
                    {
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_sizePosScope], _mac);
                        break;
                    }
                case ProjectorCommand.SizePosAspectLock: e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac); break;
                case ProjectorCommand.HSize: e.Response = new DataPacket(e.Command.Command, _horzSize, _mac); break;
                case ProjectorCommand.VSize: e.Response = new DataPacket(e.Command.Command, _vertSize, _mac); break;
                case ProjectorCommand.BlankingEnable: e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac); break;
                case ProjectorCommand.BlankingTop: e.Response = new DataPacket(e.Command.Command, _blankingT, _mac); break;
                case ProjectorCommand.BlankingBottom: e.Response = new DataPacket(e.Command.Command, _blankingB, _mac); break;
                case ProjectorCommand.BlankingLeft: e.Response = new DataPacket(e.Command.Command, _blankingL, _mac); break;
                case ProjectorCommand.BlankingRight: e.Response = new DataPacket(e.Command.Command, _blankingR, _mac); break;
                case ProjectorCommand.IRAddress: e.Response = new DataPacket(e.Command.Command, _irAddress, _mac); break;
                // Compensation mode is answered by name from GetCommandValues, indexed by the
                // stored number. An out-of-range number throws.
                case ProjectorCommand.CompensationMode:
                    {
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_compensationMode], _mac);
                        break;
                    }
                case ProjectorCommand.Compensation: e.Response = new DataPacket(e.Command.Command, _compensation, _mac); break;
                case ProjectorCommand.Conditioning: e.Response = new DataPacket(e.Command.Command, _conditioning, _mac); break;
                // Vertical mode is answered by name from the same list that was used to store it.
                case ProjectorCommand.VerticalMode:
                    {
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_verticalMode], _mac);
                        break;
                    }
                // Lamp statuses are answered as integers from the LampStage values.
                case ProjectorCommand.Lamp1Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac); break;
                case ProjectorCommand.Lamp2Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac); break;
                case ProjectorCommand.Lamp3Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac); break;
                case ProjectorCommand.Lamp4Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac); break;
                // Network replies return the stored strings and flags, which persist across
                // reconnections.
                case ProjectorCommand.LanIP: e.Response = new DataPacket(e.Command.Command, _lanIP, _mac); break;
                case ProjectorCommand.LanSubnet: e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac); break;
                case ProjectorCommand.LanDHCP: e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac); break;
                case ProjectorCommand.ControlIP: e.Response = new DataPacket(e.Command.Command, _controlIP, _mac); break;
                case ProjectorCommand.ControlSubnet: e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac); break;
                case ProjectorCommand.ControlDHCP: e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac); break;
                // Warp input is answered by name, indexed by the stored enum's number.
                case ProjectorCommand.WarpInput:
                    {
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_warpInput], _mac);
                        break;
                    }
                case ProjectorCommand.WarpFreeze: e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac); break;
                case ProjectorCommand.WarpOverlay: e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac); break;
                // Lens, nudge, calibration, AutoVGA and FactoryReset are acknowledged with a
                // value-less packet. None of them changes stored state here.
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
                    e.Response = new DataPacket(e.Command.Command, _mac); break;
                // UserData echoes the sender's own value back without storing it.
                case ProjectorCommand.UserData: e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac); break;
                // The eight MCGD entries are sent as one comma-joined string with three decimals
                // each, formatted under the invariant culture; for example, 1.5 becomes "1.500".
                case ProjectorCommand.MCGDData:
                    {
                        String value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                            _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4],
                            _mcgdData[5], _mcgdData[6], _mcgdData[7]);

                        e.Response = new DataPacket(e.Command.Command, value, _mac);
                        break;
                    }
                case ProjectorCommand.TCGD1Data:
                    {
                        // Positions 6 and 7 of the reply are filled from indices 12 and 13, and
                        // vice versa. This undoes the exchange applied when a full table was
                        // stored. All 14 values use three decimals.
                        String value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                            _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                        e.Response = new DataPacket(e.Command.Command, value, _mac);
                        break;
                    }
                case ProjectorCommand.TCGD2Data:
                    {
                        // The second table is formatted with the same reordering as the first.
                        String value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                            _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                        e.Response = new DataPacket(e.Command.Command, value, _mac);
                        break;
                    }
                // Anything not answered above gets the text "Unknown command", marked Invalid
                // through SetPacketError.
                default:
                    {
                        e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                        e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                        break;
                    }
            }

            // The base handler runs last, after e.Response is complete, so it always sees the
            // finished reply.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects through the base class. Only when IsConnected is then true does it reset the
        /// simulated settings and fill in identity and lamp data from projectorInfo. It returns
        /// whether the connection came up.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);

            if (IsConnected)
            {
                // ResetDefaults runs first, so the identity and lamp values written after it are
                // not overwritten by the reset.
                ResetDefaults();

                // From here on every reply carries this MAC.
                _mac = projectorInfo.MAC;

                // The model name is the ModelID enum's text, which replaces any name set earlier
                // by command.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Status is published with the reset shutter and lamp mode, but with the power
                // state carried over, because ResetDefaults leaves _power unchanged.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random is created on each connect, so lamp serials differ between
                // sessions.
                Random rnd = new Random();

                // Lamp data is generated only for 1, 2 or 4 lamps. Any other count leaves serials
                // and hours as ResetDefaults left them, which keeps earlier text if it was set.
                // Hours are ten times the lamp count, and starts are that figure plus the lamp
                // number; for example, two lamps give hours "20" and starts 21 and 22.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        {
                            // rnd.Next(1111111, 9999999) yields a seven-digit number from 1111111
                            // to 9999998. Its first six digits follow a prefix ending in the lamp
                            // number, so 4823917 gives "WXG1482391".
                            _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                            _lamp1Hours = "10";
                            _lamp1Starts = 11;
                            break;
                        }
                    case 2:
                        {
                            // Each lamp draws its own number, so two serials can coincide only by
                            // chance.
                            _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                            _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                            _lamp1Hours = "20";
                            _lamp2Hours = "20";
                            _lamp1Starts = 21;
                            _lamp2Starts = 22;
                            break;
                        }
                    case 4:
                        {
                            // In the four-lamp case hours are all "40" and starts run 41 to 44.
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
                }

                // The 3D board and firmware strings are filled only when Is3DProjector reports
                // true. Otherwise they keep the values left by ResetDefaults or by earlier
                // commands.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }
            return IsConnected;
        }

        /// <summary>
        /// Restores picture, colour, geometry, blend, PIP and lamp-status settings to fixed
        /// defaults. It does not touch power, network addresses and DHCP flags, blanking, IR
        /// address, compensation, conditioning, vertical mode, warp input, warp freeze or overlay,
        /// identify, freeze, or the model ID. Strings and gamut arrays are created only when null
        /// and otherwise keep their contents.
        /// </summary>
        public void ResetDefaults()
        {
            // These enum defaults are assigned unconditionally, overwriting anything set by
            // command in an earlier session.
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

            // Strings are valid as long as they're not null.
            if (_swVersion == null) _swVersion = string.Empty;
            // As with the software version above, any non-null text is kept, so version, serial
            // and lamp strings persist across resets. Only null becomes empty, so string replies
            // never carry null after a connect.
            if (_fwVersion == null) _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null) _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null) _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null) _seqVersion = string.Empty;
            if (_modelName == null) _modelName = string.Empty;
            if (_serialNo == null) _serialNo = string.Empty;
            if (_lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
            if (_lamp1Hours == null) _lamp1Hours = string.Empty;
            if (_lamp2Hours == null) _lamp2Hours = string.Empty;
            if (_lamp3Hours == null) _lamp3Hours = string.Empty;
            if (_lamp4Hours == null) _lamp4Hours = string.Empty;

            // All points return to (0, 0), clearing the four-corner and reduced-BLU coordinates.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Picture and geometry numbers return to 0, so a fresh session reports zero
            // brightness, contrast, gains and keystone until set.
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
            // The PIP offsets return to 50, matching the constructor.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // _warpSlot is reset to Off here, although the constructor does not set it.
            _warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;
            // Temperatures and lamp power return to the constructor values 21, 33 and 100,
            // overriding any temperature set by command.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Lamp starts reset to 0, and Connect then assigns fresh counts for 1, 2 or 4 lamps.
            // For other lamp counts the starts stay 0 while the string hours and serials keep any
            // earlier text.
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
            // The array size returns to 1 by 1, the same as the constructor.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            // Booleans valid all the time.
            _ccsEnabled = false;
            // _pictureMute is reset to false, so the status Connect publishes carries a false
            // shutter value.
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // The three DMD flags reset to true; apart from the aspect lock below, they are the
            // only flags here that default on.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            // All lamp stages return to Off regardless of the lamp count given to Connect.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // The aspect lock defaults to true and both size percentages to 100. The size/position
            // scope returns to Global.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Arrays must all exist to be valid
            if (_mcgdData == null) _mcgdData = new float[8];
            if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #region Projector Properties

        /// <summary>
        /// Reported as false for this model. Connect consults it before filling the 3D board and
        /// firmware strings.
        /// </summary>
        public override bool Is3DProjector
        { get { return false; } }

        /// <summary>
        /// Returns the name Connect derived from ModelID, or text from a later ModelName command.
        /// </summary>
        public override string ModelName
        { get { return _modelName; } }

        public override ModelType ModelID
        { get { return _modelID; } }

        /// <summary>
        /// Returns the serial from ProjectorInformation, or text from a later Serial command.
        /// </summary>
        public override string SerialNo
        { get { return _serialNo; } }

        /// <summary>
        /// Setting an equal value does nothing. A change updates _pictureMute and republishes
        /// status together with the power and lamp-mode values.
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
        /// Only a real change updates _power and republishes status. Assigning the current value
        /// publishes nothing.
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
        /// Not an override, but it behaves like Shutter and Power: only a change republishes
        /// status.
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
        /// From here on the accessors read or write the backing fields with no validation and no
        /// status update. Commands and properties share the same fields, so a value set one way is
        /// reported the other way.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }

        public int SynchOffset3D
        { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }

        public FormatterPattern FormatterPattern
        { get { return _formatterPattern; } set { _formatterPattern = value; } }

        public BlackLevelOffset BlackLevelOffset
        { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }

        public DigitalColorSpace DigitalColorSpace
        { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }

        public DigitalRange DigitalRange
        { get { return _digitalRange; } set { _digitalRange = value; } }

        public ComponentColorSpace ComponentColorSpace
        { get { return _componentColorSpace; } set { _componentColorSpace = value; } }

        public ComponentSyncType ComponentSyncType
        { get { return _componentMode; } set { _componentMode = value; } }

        public SynchPolarity3D SynchPolarity3D
        { get { return _3dSynchPolarity; } set { _3dSynchPolarity = value; } }

        public Dominance3D Dominance3D
        { get { return _3dDominance; } set { _3dDominance = value; } }

        public Format3D Format3D
        { get { return _3dFormat; } set { _3dFormat = value; } }

        public DarkTime3D DarkTime3D
        { get { return _3dDarkTime; } set { _3dDarkTime = value; } }

        public int Input
        { get { return _input; } set { _input = value; } }

        public TestPattern TestPattern
        { get { return _testPattern; } set { _testPattern = value; } }

        public ColorTemp ColorTemp
        { get { return _colorTemp; } set { _colorTemp = value; } }

        public AspectRatio AspectRatio
        { get { return _aspectRatio; } set { _aspectRatio = value; } }

        public Orientation Orientation
        { get { return _orientation; } set { _orientation = value; } }

        public DviPort DviPort
        { get { return _dviPort; } set { _dviPort = value; } }

        public Stream3GSDI Stream3GSDI
        { get { return _3gsdiStream; } set { _3gsdiStream = value; } }

        public Gamut GamutTable
        { get { return _gamutTable; } set { _gamutTable = value; } }

        /// <summary>
        /// The lamp serials have no setter. They change only by command or when Connect generates
        /// them.
        /// </summary>
        public string Lamp1SerialNo
        { get { return _lamp1SerialNo; } }

        public string Lamp2SerialNo
        { get { return _lamp2SerialNo; } }

        public string Lamp3SerialNo
        { get { return _lamp3SerialNo; } }

        public string Lamp4SerialNo
        { get { return _lamp4SerialNo; } }

        /// <summary>
        /// Returns the point by value, so changing a corner from outside means assigning a whole
        /// new Point.
        /// </summary>
        public Point Corner4UL
        { get { return _4cornerUL; } set { _4cornerUL = value; } }

        public Point Corner4UR
        { get { return _4cornerUR; } set { _4cornerUR = value; } }

        public Point Corner4LL
        { get { return _4cornerLL; } set { _4cornerLL = value; } }

        public Point Corner4LR
        { get { return _4cornerLR; } set { _4cornerLR = value; } }

        public int Brightness
        { get { return _brightness; } set { _brightness = value; } }

        public int Contrast
        { get { return _contrast; } set { _contrast = value; } }

        /// <summary>
        /// Gamma reads and writes _degammaTable.
        /// </summary>
        public int Gamma
        { get { return _degammaTable; } set { _degammaTable = value; } }

        public int Hue
        { get { return _hue; } set { _hue = value; } }

        public int Saturation
        { get { return _saturation; } set { _saturation = value; } }

        public int Sharpness
        { get { return _sharpness; } set { _sharpness = value; } }

        public int RedLift
        { get { return _redLift; } set { _redLift = value; } }

        public int GreenLift
        { get { return _greenLift; } set { _greenLift = value; } }

        public int BlueLift
        { get { return _blueLift; } set { _blueLift = value; } }

        public int RedGain
        { get { return _redGain; } set { _redGain = value; } }

        public int GreenGain
        { get { return _greenGain; } set { _greenGain = value; } }

        public int BlueGain
        { get { return _blueGain; } set { _blueGain = value; } }

        public int HorzPosition
        { get { return _horzPosition; } set { _horzPosition = value; } }

        public int VertPosition
        { get { return _vertPosition; } set { _vertPosition = value; } }

        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
        { get { return _geometryEngine; } set { _geometryEngine = value; } }

        public int HorzKeystone
        { get { return _horzKeystone; } set { _horzKeystone = value; } }

        public int VertKeystone
        { get { return _vertKeystone; } set { _vertKeystone = value; } }

        public int PinBarrel
        { get { return _pinBarrel; } set { _pinBarrel = value; } }

        public int Rotation
        { get { return _rotation; } set { _rotation = value; } }

        public int LampPower
        { get { return _lampPower; } set { _lampPower = value; } }

        /// <summary>
        /// The lamp hours are read-only strings, generated by Connect or set by command.
        /// </summary>
        public string Lamp1Hours
        { get { return _lamp1Hours; } }

        public string Lamp2Hours
        { get { return _lamp2Hours; } }

        public string Lamp3Hours
        { get { return _lamp3Hours; } }

        public string Lamp4Hours
        { get { return _lamp4Hours; } }

        /// <summary>
        /// The lamp starts are read-only integers. ResetDefaults zeroes them before Connect assigns
        /// new ones.
        /// </summary>
        public int Lamp1Starts
        { get { return _lamp1Starts; } }

        public int Lamp2Starts
        { get { return _lamp2Starts; } }

        public int Lamp3Starts
        { get { return _lamp3Starts; } }

        public int Lamp4Starts
        { get { return _lamp4Starts; } }

        public bool DviBoostEq
        { get { return _dviBoostEq; } set { _dviBoostEq = value; } }

        public bool Enable3D
        { get { return _3dEnable; } set { _3dEnable = value; } }

        public bool RedDMD
        { get { return _redDMD; } set { _redDMD = value; } }

        public bool GreenDMD
        { get { return _greenDMD; } set { _greenDMD = value; } }

        public bool BlueDMD
        { get { return _blueDMD; } set { _blueDMD = value; } }

        /// <summary>
        /// Fixed at 2, matching the two TCGD tables exposed below.
        /// </summary>
        public int TcgdCount
        { get { return 2; } }

        /// <summary>
        /// Returns the live array rather than a copy, so a caller writing into it changes what the
        /// next MCGDData reply reports.
        /// </summary>
        public float[] McgdData
        { get { return _mcgdData; } }

        /// <summary>
        /// The live table, in stored order: after a full 14-value command, entries 6/7 and 12/13
        /// are exchanged relative to the order sent.
        /// </summary>
        public float[] Tcgd1Data
        { get { return _tcgd1Data; } }

        /// <summary>
        /// The second table, stored with the same exchange as Tcgd1Data.
        /// </summary>
        public float[] Tcgd2Data
        { get { return _tcgd2Data; } }

        /// <summary>
        /// Temperatures are read-only here. Only the InLetTemp and DMDTemp commands or a reset
        /// change them.
        /// </summary>
        public int InletTemp
        { get { return _inletTemp; } }

        public int DmdTemp
        { get { return _dmdTemp; } }

        /// <summary>
        /// The version and board strings are read-only here and change only by command.
        /// </summary>
        public string SoftwareVersion
        { get { return _swVersion; } }

        public string FirmwareVersion
        { get { return _fwVersion; } }

        public string FirmwareVersion3D
        { get { return _fwVersion3d; } }

        public string ROMVersion
        { get { return _romVersion; } }

        public string BoardID
        { get { return _boardID; } }

        public string BoardID3D
        { get { return _boardID3d; } }

        public string LensVersion
        { get { return _lensVersion; } }

        public string SequenceVersion
        { get { return _seqVersion; } }

        /// <summary>
        /// Writing this point replaces both coordinates at once, unlike the commands, which set one
        /// axis each.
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

        /// <summary>
        /// The edge-blend widths share their fields with the EdgeBlend commands.
        /// </summary>
        public int EdgeBlendT
        { get { return _edgeBlendT; } set { _edgeBlendT = value; } }

        public int EdgeBlendB
        { get { return _edgeBlendB; } set { _edgeBlendB = value; } }

        public int EdgeBlendL
        { get { return _edgeBlendL; } set { _edgeBlendL = value; } }

        public int EdgeBlendR
        { get { return _edgeBlendR; } set { _edgeBlendR = value; } }

        public int EdgeBlendBluT
        { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }

        public int EdgeBlendBluTL
        { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }

        public int EdgeBlendBluTR
        { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }

        public int EdgeBlendBluB
        { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }

        public int EdgeBlendBluBL
        { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }

        public int EdgeBlendBluBR
        { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }

        public int EdgeBlendBluUnblended
        { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }

        public int EdgeBlendBluMiddleL
        { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }

        public int EdgeBlendBluMiddleR
        { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }

        public bool Segmentation
        { get { return _segmentation; } set { _segmentation = value; } }

        public int ArrayHeight
        { get { return _arrayHeight; } set { _arrayHeight = value; } }

        public int ArrayWidth
        { get { return _arrayWidth; } set { _arrayWidth = value; } }

        public int ArrayHSet
        { get { return _arrayHSet; } set { _arrayHSet = value; } }

        public int ArrayVSet
        { get { return _arrayVSet; } set { _arrayVSet = value; } }

        /// <summary>
        /// Latency is stored in _displayMode.
        /// </summary>
        public Latency Latency
        { get { return _displayMode; } set { _displayMode = value; } }

        public EdgeBlendBlending EdgeBlendBlending
        { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }

        public Overscan OverScan
        { get { return _overScan; } set { _overScan = value; } }

        public PipInput PipInput
        { get { return _pipInput; } set { _pipInput = value; } }

        public PipMode PipMode
        { get { return _pipMode; } set { _pipMode = value; } }

        public PipSize PipSize
        { get { return _pipSize; } set { _pipSize = value; } }

        public PipPosition PipPosition
        { get { return _pipPosition; } set { _pipPosition = value; } }

        public int PipHposition
        { get { return _pipHposition; } set { _pipHposition = value; } }

        public int PipVposition
        { get { return _pipVposition; } set { _pipVposition = value; } }

        public SystemConfig SystemConfig
        { get { return _systemConfig; } set { _systemConfig = value; } }

        /// <summary>
        /// LtiLevel, CtiLevel, TrnrLevel and MnrLevel read and write the sharpness and
        /// noise-reduction fields used by the matching commands.
        /// </summary>
        public LumaSharpness LtiLevel
        { get { return _ltiLevel; } set { _ltiLevel = value; } }

        public ChromaSharpness CtiLevel
        { get { return _ctiLevel; } set { _ctiLevel = value; } }

        public RecursiveNR TrnrLevel
        { get { return _trnrLevel; } set { _trnrLevel = value; } }

        public MosquitoNR MnrLevel
        { get { return _mnrLevel; } set { _mnrLevel = value; } }

        public int VGASamples
        { get { return _vgaSamples; } set { _vgaSamples = value; } }

        public int VGAPhase
        { get { return _vgaPhase; } set { _vgaPhase = value; } }

        public int Detail
        { get { return _detail; } set { _detail = value; } }

        public int ScurvePower
        { get { return _scurvePower; } set { _scurvePower = value; } }

        /// <summary>
        /// Held as a bool, but exchanged over commands as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        { get { return _ccsEnabled; } set { _ccsEnabled = value; } }

        /// <summary>
        /// The lamp stages are read-only here and are set by the LampNStatus commands.
        /// </summary>
        public LampStage Lamp1Stage
        { get { return _lamp1Stage; } }

        public LampStage Lamp2Stage
        { get { return _lamp2Stage; } }

        public LampStage Lamp3Stage
        { get { return _lamp3Stage; } }

        public LampStage Lamp4Stage
        { get { return _lamp4Stage; } }

        public bool SizePositionEnable
        { get { return _sizeposEnable; } set { _sizeposEnable = value; } }

        public SizePosScope SizePositionScope
        { get { return _sizePosScope; } set { _sizePosScope = value; } }

        public bool SizePositionAspectLock
        { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }

        public bool EnableBlanking
        { get { return _enableBlanking; } set { _enableBlanking = value; } }

        public int HorzSize
        { get { return _horzSize; } set { _horzSize = value; } }

        public int VertSize
        { get { return _vertSize; } set { _vertSize = value; } }

        public int BlankingT
        { get { return _blankingT; } set { _blankingT = value; } }

        public int BlankingB
        { get { return _blankingB; } set { _blankingB = value; } }

        public int BlankingL
        { get { return _blankingL; } set { _blankingL = value; } }

        public int BlankingR
        { get { return _blankingR; } set { _blankingR = value; } }

        public int IrAddress
        { get { return _irAddress; } set { _irAddress = value; } }

        public CompensationMode CompensationMode
        { get { return _compensationMode; } set { _compensationMode = value; } }

        public int Compensation
        { get { return _compensation; } set { _compensation = value; } }

        public bool Conditioning
        { get { return _conditioning; } set { _conditioning = value; } }

        public VerticalMode VerticalMode
        { get { return _verticalMode; } set { _verticalMode = value; } }

        /// <summary>
        /// The control network settings are never reset by ResetDefaults.
        /// </summary>
        public string ControlIP
        { get { return _controlIP; } set { _controlIP = value; } }

        public string ControlSubnet
        { get { return _controlSubnet; } set { _controlSubnet = value; } }

        public bool ControlDHCP
        { get { return _controlDHCP; } set { _controlDHCP = value; } }

        /// <summary>
        /// LanIP also feeds ConnectionIP, so assigning it changes the reported warp address.
        /// </summary>
        public string LanIP
        { get { return _lanIP; } set { _lanIP = value; } }

        public string LanSubnet
        { get { return _lanSubnet; } set { _lanSubnet = value; } }

        public bool LanDHCP
        { get { return _lanDHCP; } set { _lanDHCP = value; } }

        /// <summary>
        /// The warp slot is the only warp setting that ResetDefaults restores, to Off.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpSlot WarpSlot
        { get { return _warpSlot; } set { _warpSlot = value; } }

        public DRATEREX.Projector.Warp.WarpInput WarpInput
        { get { return _warpInput; } set { _warpInput = value; } }

        public bool WarpOverlay
        { get { return _warpOverlay; } set { _warpOverlay = value; } }

        public bool WarpFreeze
        { get { return _warpFreeze; } set { _warpFreeze = value; } }
        #endregion
    }
}
