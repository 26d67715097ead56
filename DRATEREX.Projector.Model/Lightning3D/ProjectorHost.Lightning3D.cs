/*
 * Emulates a projector by holding every setting in private fields, storing values sent by the
 * controller and answering each command with the current value. OnCommandReceived runs in two
 * phases: if the packet carries data, the first switch writes the matching field, and then a
 * second switch builds the reply for every command from the fields as they now stand. Connect
 * resets most settings through ResetDefaults, then fills the identity values from the discovery
 * data and gives each lamp a generated serial, hours and start count. The public properties read
 * and write the same fields, so changes made from code and changes made over the wire show up in
 * each other.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Lightning3D
{
    /// <summary>
    /// Defines a class to emulate a Lightning3D projector
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector, IWarpProjector
    {
        #region Fields

        /// <summary>
        /// Length of the MCGD table. The constructor and ResetDefaults allocate the array at this
        /// size, an incoming MCGDData list is copied up to this many values, and the reply's format
        /// string has exactly eight placeholders indexed 0 to 7. If this constant changes, the
        /// format string in the response switch must change with it, or the reply will read outside
        /// the array or leave slots out.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table. The swap of pairs 6,7 and 12,13 on receipt and the reordered
        /// fourteen-placeholder reply both assume this exact length. Only a list of exactly this
        /// many values is reordered on receipt.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Enum-valued settings. ResetDefaults sets each one when Connect runs. Until then they
        /// hold the enum's zero value, because the constructor does not call ResetDefaults. Most of
        /// them are received as an integer and cast, and they are sent back as that same integer.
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
        /// Backs the Latency command and the Latency property. The field name differs from both, so
        /// a search for "Latency" will not find it.
        /// </summary>
        Latency _displayMode;
        EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// Sent back as text. The reply indexes the command's value list from ProjectorParameters
        /// by this enum's integer value, so the enum members must stay in the same order as that
        /// list.
        /// </summary>
        SizePosScope _sizePosScope;
        CompensationMode _compensationMode;
        Dominance3D _3dDominance;
        /// <summary>
        /// Received by decoding text against the command's value list. The reply picks its text
        /// from a hardcoded five-entry array, indexed by this value.
        /// </summary>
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
        /// <summary>
        /// Backs both the Gamut command and the GamutTable property. ResetDefaults sets it to
        /// Gamut.Peak.
        /// </summary>
        Gamut _gamutTable;
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        VerticalMode _verticalMode;
        /// <summary>
        /// Received through the command's value list, but sent back as text from the same list
        /// indexed by the enum's integer value. Adding or reordering enum members would therefore
        /// change which text is sent.
        /// </summary>
        WarpInput _warpInput;
        WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages. Only the Lamp1Status to Lamp4Status commands and ResetDefaults write them,
        /// which sets all four to Off. The matching properties are read-only.
        /// </summary>
        LampStage _lamp1Stage, _lamp2Stage, _lamp3Stage, _lamp4Stage;

        /// <summary>
        /// Set only in Connect from the discovery data, and exposed through the ModelID override.
        /// No command writes it.
        /// </summary>
        ModelType _modelID;
        /// <summary>
        /// Version and identity strings. The constructor seeds several of them. ResetDefaults only
        /// replaces the ones that are null with empty strings, so a seeded or received value
        /// survives every reconnect. Each one is written by its own command and returned as text.
        /// </summary>
        string _swVersion;
        string _fwVersion;
        /// <summary>
        /// Stays null until the first ResetDefaults, which turns it into an empty string. A
        /// FirmwareVersion3D query before Connect therefore passes null into the reply.
        /// </summary>
        string _fwVersion3d;
        string _romVersion;
        string _lensVersion;
        string _boardID;
        string _boardID3d;
        string _seqVersion;
        /// <summary>
        /// Starts empty in the constructor. Connect overwrites it with the text of
        /// ProjectorInformation.ModelID, and a later ModelName command can replace it again, after
        /// which the ModelName property and the ModelID field no longer agree.
        /// </summary>
        string _modelName;
        string _serialNo;
        /// <summary>
        /// Lamp serial numbers. Connect generates them for the lamp counts it handles.
        /// ResetDefaults clears none of them except null ones, so serials from an earlier
        /// connection remain for lamps the new lamp count does not cover.
        /// </summary>
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as strings. The LampNHours commands store the received text as is,
        /// and the queries send the same text back.
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// Network settings. The constructor seeds them, and ResetDefaults never touches them, so
        /// they keep their values across Connect. _lanIP also supplies ConnectionIP for the warp
        /// interface.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;

        /// <summary>
        /// Four-corner warp positions. Point is a struct, so the per-axis commands can assign .X or
        /// .Y on these fields directly and the change stays in the field. Done through a property,
        /// the same assignment would change a copy and not compile.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
        /// <summary>
        /// Reduced-brightness corner points for edge blending, written one axis at a time by the
        /// EdgeBlendBLUX1 to Y4 commands. ResetDefaults sets each of them to Point.Empty, which is
        /// (0,0).
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Numeric settings, stored exactly as received with GetIntegerValue and sent back as
        /// integers. No range is enforced, so whatever the controller sends is what a later query
        /// reports.
        /// </summary>
        int _input;
        /// <summary>
        /// Part of the status triple. Every change to _lampMode, _power or _pictureMute, whether it
        /// comes from a command or a property, is followed by UpdateProjectorStatus with all three
        /// current values.
        /// </summary>
        int _lampMode;
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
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
        /// PIP position starts at 50 on both axes, both in the constructor and in ResetDefaults.
        /// Every other positional setting starts at 0.
        /// </summary>
        int _pipHposition;
        int _pipVposition;
        int _detail;
        int _scurvePower;
        /// <summary>
        /// Temperatures, seeded at 21 and 33 and restored to those values by ResetDefaults.
        /// Incoming values arrive as text and are parsed to the leading integer before the '?'
        /// character.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;
        /// <summary>
        /// Lamp power level, set to 100 by both the constructor and ResetDefaults.
        /// </summary>
        int _lampPower;
        /// <summary>
        /// Lamp start counts. ResetDefaults zeroes all four, then Connect sets the ones its lamp
        /// count covers. With two lamps, for example, lamps 1 and 2 get 21 and 22, and lamps 3 and
        /// 4 stay at 0.
        /// </summary>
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
        /// Array warp dimensions start at 1 by 1, while the set positions start at 0.
        /// </summary>
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;
        /// <summary>
        /// Set to 100 by ResetDefaults but left at 0 by the constructor, so it reads 0 until
        /// Connect runs.
        /// </summary>
        int _horzSize;
        int _vertSize;
        /// <summary>
        /// Blanking values. Only commands and properties write them, and ResetDefaults leaves them
        /// unchanged.
        /// </summary>
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        /// <summary>
        /// ResetDefaults does not reset these, so the IR address and compensation value carry over
        /// between connections.
        /// </summary>
        int _irAddress;
        int _compensation;

        /// <summary>
        /// Power state. It starts false, is never changed by ResetDefaults, and drives
        /// UpdateProjectorStatus together with _pictureMute and _lampMode.
        /// </summary>
        bool _power;
        /// <summary>
        /// On the wire this is 1 or 0 instead of a bool. Any received value other than 1 clears it,
        /// and the reply converts it back to 1 or 0.
        /// </summary>
        bool _ccsEnabled;
        /// <summary>
        /// Written by the Shutter command and by the Shutter property. The field name differs from
        /// both.
        /// </summary>
        bool _pictureMute;
        bool _dviBoostEq;
        bool _3dEnable;
        /// <summary>
        /// DMD colour enables. ResetDefaults sets all three to true, while the constructor leaves
        /// them false until Connect runs.
        /// </summary>
        bool _redDMD;
        bool _greenDMD;
        bool _blueDMD;
        /// <summary>
        /// ResetDefaults does not reset these, so an Identify or Freeze state lasts across
        /// reconnects until a command clears it.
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
        /// <summary>
        /// Warp freeze and overlay flags. They are stored and echoed, and ResetDefaults leaves them
        /// alone.
        /// </summary>
        bool _warpFreeze;
        bool _warpOverlay;

        /// <summary>
        /// Colour correction tables. They are allocated once and reused, and incoming data is
        /// copied into them instead of replacing them. The properties return these same arrays, so
        /// a caller writing into a returned array changes what the next query reports.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;
        /// <summary>
        /// MAC address attached to every reply. It stays null until Connect copies it from the
        /// discovery data.
        /// </summary>
        string _mac;

        #endregion //Fields

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ProjectorHost()
            : base()
        {
            // Seeds the identity, version, network and sensor values, and the array sizes and PIP
            // position. Enum settings and most other numbers keep their type defaults until
            // Connect calls ResetDefaults.
            _modelName = string.Empty;
            // ResetDefaults only replaces null strings, so these seeded version values survive
            // every Connect unless a command overwrites them.
            _swVersion = "Version 49.43 sp6"; 
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // ResetDefaults never touches these addresses. They change only through the LanIP,
            // LanSubnet, ControlIP and ControlSubnet commands or properties.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";
            // The same sensor and lamp power values that ResetDefaults later restores, so the
            // emulator reports the same temperatures before and after Connect.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            _arrayWidth = 1;
            _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;
            // Starts powered off. Connect does not change this, so it stays off until a Power
            // command or the Power property turns it on.
            _power = false;
            // Allocated at full length so the fixed-index formatting in the reply can read every
            // slot even before any table data arrives. Unset slots format as 0.000.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion //Constructor

        #region Event Handlers

        /// <summary>
        /// Processes a received command
        /// </summary>
        /// <param name="sender">The object reporting the received command</param>
        /// <param name="e">Contains the command information</param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            #region Handle Data Packets
            // First phase: runs only for packets that carry a value, and writes that value into
            // the matching field. The response phase below runs afterwards for every command, so a
            // set command is answered with the value just stored, and a bare query reads whatever
            // is already held.
            if (e.Command.IsDataPacket)
            {
                // Each case decodes the value with the accessor that matches the field's type.
                // Commands with no case here, such as the lens motion commands, change no state,
                // but they are still answered by the response switch.
                switch (e.Command.Command)
                {
                    // Shutter, Power and LampMode all feed the status triple. After the new value
                    // is stored, UpdateProjectorStatus is given all three current values, so the
                    // reported status never lags the stored one.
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
                        _input = e.Command.GetIntegerValue(); break;
                    // The projector sends the test pattern as its integer code. The reply sends the
                    // stored value back as an integer too.
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Gamma:
                        _degammaTable = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlackLevelOffset:
                        // The received integer is cast straight to the enum. The reply casts it
                        // back, so a query returns the same number that was set.
                        _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ColorTemp:
                        _colorTemp = (ColorTemp)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.RedLift:
                        _redLift = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.GreenLift:
                        _greenLift = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlueLift:
                        _blueLift = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.RedGain:
                        _redGain = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.GreenGain:
                        _greenGain = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlueGain:
                        _blueGain = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone:
                        _horzKeystone = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Command.GetIntegerValue(); break;
                    // Each corner axis arrives as its own command. Because Point is a struct held
                    // in a field, assigning .X changes the stored point in place, and the other
                    // axis is kept.
                    case ProjectorCommand.Corner4ULX:
                        _4cornerUL.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULY:
                        _4cornerUL.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX:
                        _4cornerUR.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY:
                        _4cornerUR.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX:
                        _4cornerLL.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY:
                        _4cornerLL.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX:
                        _4cornerLR.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY:
                        _4cornerLR.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Rotation:
                        _rotation = e.Command.GetIntegerValue(); break;
                    // Cast from an integer here, and sent back as the same integer by the response
                    // switch.
                    case ProjectorCommand.WarpSlot:
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue(); break;

                    // 3D
                    case ProjectorCommand.Enable3D:
                        // Stored as a bool and sent back as a bool, unlike Power, whose reply is
                        // text.
                        _3dEnable = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Format3D:
                        // Decoded against the command's value list. The reply does not use that
                        // list; it uses a hardcoded five-name array indexed by this enum's value.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SynchPolarity3D:
                        // Decoded with GetCommandValues. The reply looks its text up with
                        // GetParameterValues, so the two lists must agree in order for a set value
                        // to come back unchanged.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;

                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue(); break;
                    // Lamp hours are stored as raw text with no numeric parsing, so any string the
                    // controller sends is returned unchanged by the query.
                    case ProjectorCommand.Lamp1Hours:
                        _lamp1Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Hours:
                        _lamp2Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Hours:
                        _lamp3Hours = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Hours:
                        _lamp4Hours = e.Command.GetStringValue(); break;
                    // Start counts are integers. Connect overwrites the ones its lamp count
                    // covers, so values set here before a reconnect are lost.
                    case ProjectorCommand.Lamp1Starts:
                        _lamp1Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Starts:
                        _lamp2Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Starts:
                        _lamp3Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Starts:
                        _lamp4Starts = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Serial:
                        _lamp1SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Serial:
                        _lamp2SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Serial:
                        _lamp3SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Serial:
                        _lamp4SerialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Orientation:
                        _orientation = (Orientation)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.DviBoostEq:
                        _dviBoostEq = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.DigitalColorSpace:
                        _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalRange:
                        _digitalRange = (DigitalRange)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.DviPort:
                        _dviPort = (DviPort)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentColorSpace:
                        _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentSyncType:
                        _componentMode = (ComponentSyncType)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Stream3GSDI:
                        _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue(); break;
                    // Version and identity strings can be overwritten by the controller. Since
                    // ResetDefaults only replaces nulls, a received value lasts across later
                    // connections.
                    case ProjectorCommand.SoftwareVersion:
                        _swVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.BoardID:
                        _boardID = e.Command.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion:
                        _fwVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.FactoryROMVersion:
                        _romVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Command.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Command.GetStringValue(); break;
                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Command.GetStringValue(); break;
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue(); break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue(); break;
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue(); break;
                    // At most eight values are copied, starting at slot 0, and slots the list does
                    // not reach keep their earlier contents. For example, "1,2,3" fills slots 0 to
                    // 2 and leaves 3 to 7 unchanged, and a ten-value list is cut to its first
                    // eight.
                    case ProjectorCommand.MCGDData:
                        float[] mcgdValues = e.Command.GetFloatValues(',');
                        Array.Copy(mcgdValues, _mcgdData, Math.Min(mcgdValues.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1Values = e.Command.GetFloatValues(',');
                        // A full fourteen-value list is reordered before storing by swapping
                        // positions 6,7 with 12,13. For example, wire values a0..a13 are stored as
                        // a0..a5, a12, a13, a8..a11, a6, a7. The reply applies the opposite order,
                        // so a query returns a0..a13 as sent, while Tcgd1Data exposes the swapped
                        // layout.
                        if (tcgd1Values.Length == TCGD_TABLE_SIZE)
                        {
                            // The projector uses a 1-7 order, which is not what most people think so correct for presentation
                            float tcgd1_temp = tcgd1Values[12];
                            float tcgd1_temp2 = tcgd1Values[13];
                            tcgd1Values[12] = tcgd1Values[6];
                            tcgd1Values[13] = tcgd1Values[7];
                            tcgd1Values[6] = tcgd1_temp;
                            tcgd1Values[7] = tcgd1_temp2;
                        }
                        // Copies up to fourteen values. A shorter list is not swapped and only
                        // overwrites the leading slots, so later slots keep their earlier values.
                        Array.Copy(tcgd1Values, _tcgd1Data, Math.Min(tcgd1Values.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2Values = e.Command.GetFloatValues(',');
                        // Same reordering as TCGD1: a list of exactly fourteen values has pairs
                        // 6,7 and 12,13 swapped for storage, and the reply swaps them back.
                        if (tcgd2Values.Length == TCGD_TABLE_SIZE)
                        {
                            // The projector uses a 1-7 order, which is not what most people think so correct for presentation
                            float tcgd2_temp = tcgd2Values[12];
                            float tcgd2_temp2 = tcgd2Values[13];
                            tcgd2Values[12] = tcgd2Values[6];
                            tcgd2Values[13] = tcgd2Values[7];
                            tcgd2Values[6] = tcgd2_temp;
                            tcgd2Values[7] = tcgd2_temp2;
                        }
                        // Copies up to fourteen values into the existing array. A shorter list
                        // leaves the trailing slots as they were.
                        Array.Copy(tcgd2Values, _tcgd2Data, Math.Min(tcgd2Values.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue(); break;
                    // The temperature arrives as text. The digits before the first '?' are parsed
                    // as an integer, so "25?..." stores 25, and the reply later sends only that
                    // number.
                    case ProjectorCommand.InLetTemp:
                        string inletTemp = e.Command.GetStringValue();
                        _inletTemp = int.Parse(inletTemp.Split('?')[0]); break;
                    // Parsed the same way as the inlet temperature: the text before the first '?'
                    // becomes the stored integer.
                    case ProjectorCommand.DMDTemp:
                        string dmdTemp = e.Command.GetStringValue();
                        _dmdTemp = int.Parse(dmdTemp.Split('?')[0]); break;
                    // Edge blend widths and reduced-brightness levels are plain integers, stored
                    // and echoed without any range check.
                    case ProjectorCommand.EdgeBlendLeft:
                        _edgeBlendL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendTop:
                        _edgeBlendT = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendRight:
                        _edgeBlendR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBottom:
                        _edgeBlendB = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _edgeBlendBluB = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _edgeBlendBluBL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _edgeBlendBluBR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _edgeBlendBluUnblended = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _edgeBlendBluML = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _edgeBlendBluMR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _edgeBlendBluT = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _edgeBlendBluTL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _edgeBlendBluTR = e.Command.GetIntegerValue(); break;
                    // Each reduced-brightness corner is set one axis per command. Assigning the
                    // axis on the struct field keeps the other axis intact.
                    case ProjectorCommand.EdgeBlendBLUX1:
                        _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue(); break;
                    // Array warp size and set positions. ResetDefaults returns them to 1 by 1 and
                    // 0,0.
                    case ProjectorCommand.ArrayHeight:
                        _arrayHeight = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayHSet:
                        _arrayHSet = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipInput:
                        _pipInput = (PipInput)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipMode:
                        _pipMode = (PipMode)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipSize:
                        _pipSize = (PipSize)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.LumaSharpness:
                        _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.ChromaSharpness:
                        _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.RecursiveNR:
                        _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.MosquitoNR:
                        _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue(); break;
                    // The wire value is numeric: only exactly 1 enables it, and any other number,
                    // such as 2, disables it.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = e.Command.GetIntegerValue() == 1; break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue(); break;
                    // Lamp stages can only be changed here or by ResetDefaults. The Lamp1Stage to
                    // Lamp4Stage properties have no setter.
                    case ProjectorCommand.Lamp1Status:
                        _lamp1Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Status:
                        _lamp2Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Status:
                        _lamp3Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Status:
                        _lamp4Stage = (LampStage)e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.SizePosEnable:
                        _sizeposEnable = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope)); break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.HSize:
                        _horzSize = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.VSize:
                        _vertSize = e.Command.GetIntegerValue(); break;
                    // Blanking settings are stored here and echoed below. ResetDefaults leaves
                    // them unchanged, so they persist across Connect.
                    case ProjectorCommand.BlankingEnable:
                        _enableBlanking = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.BlankingTop:
                        _blankingT = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingBottom:
                        _blankingB = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingLeft:
                        _blankingL = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingRight:
                        _blankingR = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.IRAddress:
                        _irAddress = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode)); break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue(); break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue(); break;
                    // Decoded against the command's value list. The reply indexes the same list by
                    // this enum's integer value, so list order and enum order must match.
                    case ProjectorCommand.VerticalMode:
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    // Network strings are stored as received. A new LanIP also changes the address
                    // that ConnectionIP reports to warp callers.
                    case ProjectorCommand.LanIP:
                        _lanIP = e.Command.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue(); break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Command.GetStringValue(); break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue(); break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Command.GetBoolValue(); break;
                    // Decoded against the command's value list and sent back as text from that
                    // same list at the enum's integer position.
                    case ProjectorCommand.WarpInput:
                        _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput)); break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Command.GetBoolValue(); break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue(); break;
                }
            }
            #endregion //Handle Data Packets
            #region Handle Response Based Requests
            // Second phase: runs for every command, data packet or not, and sets e.Response from
            // the current fields. A command stored in the first switch with no case here would
            // fall to default and be answered as invalid, so both switches need a case for it.
            switch (e.Command.Command)
            {
                // Each reply carries the command, the current value and _mac. Before Connect, _mac
                // is still null.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    // Replies with the integer value of the enum, the form the set path reads.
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

                // 3D
                case ProjectorCommand.Enable3D:
                    // Bool settings are passed to DataPacket as bool. Power is the exception: its
                    // reply is text.
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    // The text is chosen by the enum's integer value. For example, a stored value
                    // of 2 replies "fpack" and a stored value of 0 replies "auto".
                    string[] format3D = new string[5]
                    {  "auto",        "seq",         "fpack",       "tab",         "sbs" };
                    e.Response = new DataPacket(e.Command.Command, format3D[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // The reply text comes from GetParameterValues at the enum's integer position.
                    // It is not built with GetCommandValues, the list used when the value was set.
                    string[] synchPolarity3D = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, synchPolarity3D[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    string[] dominance3D = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, dominance3D[(int)_3dDominance], _mac);
                    break;

                // A lamp mode query also calls UpdateProjectorStatus, unlike the Shutter and Power
                // queries, which only reply.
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
                // Shutter replies with the bool _pictureMute directly.
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // Power replies with text: bool.ToString gives "True" or "False", which is
                    // lowercased to "true" or "false".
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
                    // Lamp hours reply with the stored text as is; lamp starts further down reply
                    // with integers.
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
                // The temperatures reply with the stored integer only. The '?' and anything after
                // it in the received text are not kept.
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
                    // Each reduced-brightness corner axis replies separately, with X or Y read
                    // from the stored Point.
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
                // Converts the bool back to the numeric wire form: true sends 1 and false sends 0.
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
                    // The reply is the text at the enum's integer position in the command's value
                    // list, which is the same list the set path uses. An enum value of 0 sends the
                    // list's first entry.
                    string[] sizePosValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, sizePosValues[(int)_sizePosScope], _mac);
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
                    // Sends text instead of a number, indexed by the enum's integer value in the
                    // command's value list. The set path reads the same list.
                    string[] compModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, compModeValues[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    // Sends text from the command's value list at the enum's integer position.
                    // This mirrors the set path, which decoded text against the same list.
                    string[] vertModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, vertModeValues[(int)_verticalMode], _mac);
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
                    // Sends text from the command's value list, indexed by the stored enum value,
                    // matching how WarpInput was decoded on the way in.
                    string[] warpInputValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, warpInputValues[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;
                // Lens, nudge, calibration, AutoVGA and FactoryReset commands hold no state here.
                // They are acknowledged with a reply that carries no value, and a FactoryReset
                // does not call ResetDefaults.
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
                // UserData is not stored. The reply echoes the received value back as it arrived.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                case ProjectorCommand.MCGDData:
                    // Formats all eight slots with three decimals, joined by commas. For example,
                    // a table of 0.5 followed by seven zeros gives "0.500,0.000,0.000,...".
                    string mcgdValueString = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdValueString, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Reverses the storage swap so the controller gets the original wire order.
                    // Stored slots 12 and 13 are written in positions 6 and 7, and stored slots 6
                    // and 7 in positions 12 and 13. For example, a list sent as a0..a13 comes back
                    // as a0..a13.
                    string tcgd1Values = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                                                       _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd1Values, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // The same reverse swap for the second table: the pairs at 6,7 and 12,13 trade
                    // places again, so the reply matches the order the controller sent.
                    string tcgd2Values = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                                                       _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd2Values, _mac);
                    break;
                // Any command with no case above gets a reply with the text "Unknown command",
                // marked with PacketError.Invalid.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            #endregion //Handle Response Based Requests

            // Called last, after e.Response has been set, so the base class always sees the
            // finished reply.
            base.OnCommandReceived(sender, e);
        }

        #endregion //Event Handlers

        #region Connection

        /// <summary>
        /// Connects the emulated projector using the supplied projector information
        /// </summary>
        /// <param name="projectorInfo">The projector information supplied by discovery</param>
        /// <returns>True if connected</returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base class connects first. Setup runs only if IsConnected is then true.
            base.Connect(projectorInfo);
            // ResetDefaults runs before the identity fields are assigned, so the discovery data is
            // not overwritten. It also zeroes the lamp start counts before the lamp switch sets
            // them.
            if (IsConnected == true)
            {
                //Reset some defaults
                ResetDefaults();
                //Update our emulated projector status
                _mac = projectorInfo.MAC;
                // The model name shown to clients is the text form of ModelID. A later ModelName
                // command can replace it without changing _modelID.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // Reports the status triple after the reset. Power is not changed by
                // ResetDefaults, so it keeps its previous state, while shutter and lamp mode are
                // now false and 0.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                //This sets extra lamp requirements
                Random random = new Random();
                // Only lamp counts of 1, 2 and 4 are handled. Any other count leaves the lamp
                // serials and hours as they were, and the start counts at the 0 set by
                // ResetDefaults. Each case sets hours and starts that differ by lamp count, so a
                // test can tell which case ran.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next returns a seven-digit number from 1111111 to 9999998, and its first
                        // six digits are appended to the prefix. For example, 4823917 gives the
                        // serial "WXG1482391". A new Random is made on every Connect, so serials
                        // change between connections.
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        // Two-lamp case: both serials are generated the same way with their own
                        // prefixes, each lamp reports "20" hours, and the start counts are 21 and
                        // 22.
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        // Four-lamp case: four serials, each lamp reports "40" hours, and the
                        // start counts run from 41 to 44.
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

                if (Is3DProjector == true)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            // Returns true even when IsConnected is false, so callers have to check IsConnected to
            // know whether the connection succeeded.
            return IsConnected;
        }

        #endregion //Connection

        #region Public Methods

        /// <summary>
        /// Puts the emulated settings back to their starting values. Enums, positions and most
        /// numbers are set outright. Strings and tables are only created if they are null, so
        /// version text and table contents survive. Fields it does not list, such as blanking, IR
        /// address, compensation, network, warp input, freeze and overlay, keep their current
        /// values.
        /// </summary>
        public void ResetDefaults()
        {
            // Each enum is set to an explicit member, not to its zero value, so these defaults are
            // what a client reads right after Connect.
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

            // Null strings become empty while existing text is kept, so version values and earlier
            // lamp serials remain after a reset. After this step no string query passes null into
            // a reply.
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
            if (_modelName == null)
                _modelName = string.Empty;
            if (_serialNo == null)
                _serialNo = string.Empty;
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


            // Point.Empty is (0,0), so all warp corners and reduced-brightness points go back to
            // the origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Most numeric settings go back to 0. The exceptions are PIP position (50),
            // temperatures (21 and 33), lamp power (100), array size (1 by 1) and size (100).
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
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // The warp slot is reset here among the numbers, but the warp input, freeze and
            // overlay flags keep their values.
            _warpSlot = WarpSlot.Off;
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Start counts are cleared so that Connect's lamp switch can set only the lamps that
            // exist.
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
            // Shutter goes back to false here without calling UpdateProjectorStatus. Connect makes
            // that call after the reset.
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD colours are enabled by default, unlike most flags, which reset to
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
            // Aspect lock defaults to on, and both sizes to 100, while size and position editing
            // itself defaults to off.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            // The tables are only allocated if missing, so existing calibration values stay
            // through a reset and the arrays keep the same instances that the properties hand out.
            if (_mcgdData == null)
                _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null)
                _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null)
                _tcgd2Data = new float[TCGD_TABLE_SIZE];

        }

        #endregion //Public Methods

        #region Public Properties

        /// <summary>
        /// Gets if connected to a 3D model
        /// </summary>
        public override bool Is3DProjector { get { return false; } }

        /// <summary>
        /// Gets the warp enable status, which is always enabled
        /// </summary>
        public bool WarpEnabled
        {
            // Always reports warp as enabled. The setter ignores its value, so assigning false has
            // no effect.
            get { return true; }
            set { }
        }

        #region Projector Status

        /// <summary>
        /// Gets the name of the connected projector
        /// </summary>
        public override string ModelName { get { return _modelName; } }
        /// <summary>
        /// Gets the ModelType of the connected projector
        /// </summary>
        public override ModelType ModelID { get { return _modelID; } }
        /// <summary>
        /// Gets the serial number of the connected projector
        /// </summary>
        public override string SerialNo { get { return _serialNo; } }
        /// <summary>
        /// Gets or sets the status of shutters
        /// </summary>
        public override bool Shutter
        {
            // Shares _pictureMute with the Shutter command. The setter only reports a status
            // update when the value actually changes.
            get { return _pictureMute; }
            set
            {
                // The change check stops repeated assignments of the same value from sending extra
                // status updates.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }
        /// <summary>
        /// Gets or sets the power status
        /// </summary>
        public override bool Power
        {
            // Shares _power with the Power command. Changing it from code reports the same status
            // update that the wire command triggers.
            get { return _power; }
            set
            {
                // Assigning the current value does nothing, so only real transitions between on
                // and off reach UpdateProjectorStatus.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }
        /// <summary>
        /// Gets or sets the lamp mode
        /// </summary>
        public int LampMode
        {
            // Shares _lampMode with the LampMode command and, like Shutter and Power, reports
            // status only on an actual change.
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

        #endregion //Projector Status

        #region Setup Menu Parameters

        /// <summary>
        /// Gets or sets the 3D frame multiplier
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D { get { return _3dFrameMultiplier; } set{_3dFrameMultiplier = value;} }
        /// <summary>
        /// Gets or sets the 3D Synch Offset value
        /// </summary>
        public int SynchOffset3D { get { return _3dSynchOffset; } set{_3dSynchOffset = value;} }
        /// <summary>
        /// Gets or sets the FormatterPattem for build-in setup grid
        /// </summary>
        public FormatterPattern FormatterPattern { get { return _formatterPattern; } set{_formatterPattern = value;} }
        /// <summary>
        /// Gets or sets the Blacklevel setting
        /// </summary>
        public BlackLevelOffset BlackLevelOffset { get { return _blackLevelOffset; } set{_blackLevelOffset = value;} }
        /// <summary>
        /// Gets or sets the digital colour space when connected to digital input
        /// </summary>
        public DigitalColorSpace DigitalColorSpace { get { return _digitalColorSpace; } set{_digitalColorSpace = value;} }
        /// <summary>
        /// Gets or sets the digital range when connected to digital input
        /// </summary>
        public DigitalRange DigitalRange { get { return _digitalRange; } set{_digitalRange = value;} }
        /// <summary>
        /// Gets or sets the colour space for non HD-SDI DVI connections
        /// </summary>
        public ComponentColorSpace ComponentColorSpace { get { return _componentColorSpace; } set{_componentColorSpace = value;} }
        /// <summary>
        /// Gets or sets the sync type when in component mode
        /// </summary>
        public ComponentSyncType ComponentSyncType { get { return _componentMode; } set{_componentMode = value;} }
        /// <summary>
        /// Gets or sets the 3D Synch Polarity
        /// </summary>
        public SynchPolarity3D SynchPolarity3D { get { return _3dSynchPolarity; } set{_3dSynchPolarity = value;} }
        /// <summary>
        /// Gets or sets the 3D dominance
        /// </summary>
        public Dominance3D Dominance3D { get { return _3dDominance; } set{_3dDominance = value;} }
        /// <summary>
        /// Gets or sets the type of 3D being used
        /// </summary>
        public Format3D Format3D { get { return _3dFormat; } set{_3dFormat = value;} }
        /// <summary>
        /// Gets or sets the 3D Dark Time setting
        /// </summary>
        public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set{_3dDarkTime = value;} }
        /// <summary>
        /// Gets or sets the test pattern/input source type
        /// </summary>
        public int Input { get { return _input; } set{_input = value;} }

        #endregion //Setup Menu Parameters

        #region Install Menu Parameters

        /// <summary>
        /// Gets or sets the current active test pattern
        /// </summary>
        public TestPattern TestPattern { get { return _testPattern; } set{_testPattern = value;} }
        /// <summary>
        /// Gets or sets the current colour temperature setting
        /// </summary>
        public ColorTemp ColorTemp { get { return _colorTemp; } set{_colorTemp = value;} }
        /// <summary>
        /// Gets or sets the active aspect ratio for the image
        /// </summary>
        public AspectRatio AspectRatio { get { return _aspectRatio; } set{_aspectRatio = value;} }
        /// <summary>
        /// Gets or sets the display orientation
        /// </summary>
        public Orientation Orientation { get { return _orientation; } set{_orientation = value;} }
        /// <summary>
        /// Gets or sets the active DVI input type
        /// </summary>
        public DviPort DviPort { get { return _dviPort; } set{_dviPort = value;} }
        /// <summary>
        /// gets or sets the active 3G SDI input stream
        /// </summary>
        public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set{_3gsdiStream = value;} }
        /// <summary>
        /// Gets or sets the gamut colour table
        /// </summary>
        public Gamut GamutTable { get { return _gamutTable; } set{_gamutTable = value;} }
        /// <summary>
        /// Gets the lamp 1 serial number
        /// </summary>
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }
        /// <summary>
        /// Gets the lamp 2 serial number
        /// </summary>
        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }
        /// <summary>
        /// Gets the lamp 3 serial number
        /// </summary>
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }
        /// <summary>
        /// Gets the lamp 4 serial number
        /// </summary>
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

        #endregion //Install Menu Parameters

        #region Advanced Menu Parameters

        /// <summary>
        /// Gets or sets the 4 corner warp Upper left XY position
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set{_4cornerUL = value;} }
        /// <summary>
        /// Gets or sets the 4 corner warp Upper right XY position
        /// </summary>
        public Point Corner4UR { get { return _4cornerUR; } set{_4cornerUR = value;} }
        /// <summary>
        /// Gets or sets the 4 corner warp Lower left XY position
        /// </summary>
        public Point Corner4LL { get { return _4cornerLL; } set{_4cornerLL = value;} }
        /// <summary>
        /// Gets or sets the 4 corner warp Lower right XY position
        /// </summary>
        public Point Corner4LR { get { return _4cornerLR; } set{_4cornerLR = value;} }

        #endregion //Advanced Menu Parameters

        #region Image Menu Parameters

        /// <summary>
        /// Gets or sets the brightness level
        /// </summary>
        public int Brightness { get {return _brightness;} set{_brightness = value;} }
        /// <summary>
        /// Gets or sets the contrast setting
        /// </summary>
        public int Contrast { get { return _contrast; } set{_contrast = value;} }
        /// <summary>
        /// Gets or sets the active gamma table setting
        /// </summary>
        public int Gamma { get { return _degammaTable; } set{_degammaTable = value;} }
        /// <summary>
        /// Gets or sets the hue parameter
        /// </summary>
        public int Hue { get { return _hue; } set{_hue = value;} }
        /// <summary>
        /// Gets or sets the saturation level
        /// </summary>
        public int Saturation { get { return _saturation; } set{_saturation = value;} }
        /// <summary>
        /// Gets or sets the image sharpness
        /// </summary>
        public int Sharpness { get { return _sharpness; } set{_sharpness = value;} }
        /// <summary>
        /// Gets or sets the red lift level
        /// </summary>
        public int RedLift { get { return _redLift; } set{_redLift = value;} }
        /// <summary>
        /// Gets or sets the green lift level
        /// </summary>
        public int GreenLift { get { return _greenLift; } set{_greenLift = value;} }
        /// <summary>
        /// Gets or sets the blue lift level
        /// </summary>
        public int BlueLift { get { return _blueLift; } set{_blueLift = value;} }
        /// <summary>
        /// Gets or sets the red gain level
        /// </summary>
        public int RedGain { get { return _redGain; } set{_redGain = value;} }
        /// <summary>
        /// Gets or sets the green gain level
        /// </summary>
        public int GreenGain { get { return _greenGain; } set{_greenGain = value;} }
        /// <summary>
        /// Gets or sets the blue gain level
        /// </summary>
        public int BlueGain { get { return _blueGain; } set{_blueGain = value;} }
        /// <summary>
        /// Gets or sets the horizontal position value
        /// </summary>
        public int HorzPosition { get { return _horzPosition; } set{_horzPosition = value;} }
        /// <summary>
        /// Gets or sets the vertical position value
        /// </summary>
        public int VertPosition { get { return _vertPosition; } set{_vertPosition = value;} }
        /// <summary>
        /// Gets or sets the geometry engine (warp) mode
        /// </summary>
        public GeometryEngine GeometryEngine { get { return _geometryEngine; } set{_geometryEngine = value;} }
        /// <summary>
        /// Gets or sets the horizontal keystone value
        /// </summary>
        public int HorzKeystone { get { return _horzKeystone; } set{_horzKeystone = value;} }
        /// <summary>
        /// Gets or sets the vertical keystone value
        /// </summary>
        public int VertKeystone { get { return _vertKeystone; } set{_vertKeystone = value;} }
        /// <summary>
        /// Gets or sets the pincushion correction (barrel projection)
        /// </summary>
        public int PinBarrel { get { return _pinBarrel; } set{_pinBarrel = value;} }
        /// <summary>
        /// Gets or sets rotation value
        /// </summary>
        public int Rotation { get { return _rotation; } set{_rotation = value;} }
        /// <summary>
        /// Gets or sets the lamp power level
        /// </summary>
        public int LampPower { get { return _lampPower; } set{_lampPower = value;} }
        /// <summary>
        /// Gets lamp 1 hours
        /// </summary>
        public string Lamp1Hours { get { return _lamp1Hours; } }
        /// <summary>
        /// Gets lamp 2 hours
        /// </summary>
        public string Lamp2Hours { get { return _lamp2Hours; } }
        /// <summary>
        /// Gets lamp 3 hours
        /// </summary>
        public string Lamp3Hours { get { return _lamp3Hours; } }
        /// <summary>
        /// Gets lamp 4 hours
        /// </summary>
        public string Lamp4Hours { get { return _lamp4Hours; } }
        /// <summary>
        /// Gets lamp 1 start count
        /// </summary>
        public int Lamp1Starts { get { return _lamp1Starts; } }
        /// <summary>
        /// Gets lamp 2 start count
        /// </summary>
        public int Lamp2Starts { get { return _lamp2Starts; } }
        /// <summary>
        /// Gets lamp 3 start count
        /// </summary>
        public int Lamp3Starts { get { return _lamp3Starts; } }
        /// <summary>
        /// Gets lamp 4 start count
        /// </summary>
        public int Lamp4Starts { get { return _lamp4Starts; } }
        /// <summary>
        /// Gets or sets DVI boost equalisation setting
        /// </summary>
        public bool DviBoostEq { get { return _dviBoostEq; } set{_dviBoostEq = value;} }
        /// <summary>
        /// Gets or sets the 3D enable setting
        /// </summary>
        public bool Enable3D { get { return _3dEnable; } set{_3dEnable = value;} }
        /// <summary>
        /// Gets or sets the red colour filter status
        /// </summary>
        public bool RedDMD { get { return _redDMD; } set{_redDMD = value;} }
        /// <summary>
        /// Gets or sets the green colour filter status
        /// </summary>
        public bool GreenDMD { get { return _greenDMD; } set{_greenDMD = value;} }
        /// <summary>
        /// Gets or sets the blue colour filter status
        /// </summary>
        public bool BlueDMD { get { return _blueDMD; } set{_blueDMD = value;} }
        /// <summary>
        /// Gets the count of temporal correction tables
        /// </summary>
        public int TcgdCount { get { return 2; } }
        /// <summary>
        /// Gets the Lens spatial correction table
        /// </summary>
        public float[] McgdData { get { return _mcgdData; } }
        /// <summary>
        /// Gets a specified temporal 1 correction table
        /// </summary>
        public float[] Tcgd1Data { get { return _tcgd1Data; } }
        /// <summary>
        /// Gets a specified temporal 2 correction table
        /// </summary>
        public float[] Tcgd2Data { get { return _tcgd2Data; } }
        /// <summary>
        /// Gets the inlet temperature
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }
        /// <summary>
        /// Gets the DMD chip temperature
        /// </summary>
        public int DmdTemp { get { return _dmdTemp; } }
        /// <summary>
        /// Gets the firmware software version
        /// </summary>
        public string SoftwareVersion { get { return _swVersion; } }
        /// <summary>
        /// Gets the firmware version number
        /// </summary>
        public string FirmwareVersion { get { return _fwVersion; } }
        /// <summary>
        /// Gets the 3D firmware version number
        /// </summary>
        public string FirmwareVersion3D { get { return _fwVersion3d; } }
        /// <summary>
        /// Gets the ROM firmware version
        /// </summary>
        public string ROMVersion { get { return _romVersion; } }
        /// <summary>
        /// Gets the terminal board ID
        /// </summary>
        public string BoardID { get { return _boardID; } }
        /// <summary>
        /// Gets the 3D terminal board ID
        /// </summary>
        public string BoardID3D { get { return _boardID3d; } }
        /// <summary>
        /// Gets the lens version
        /// </summary>
        public string LensVersion { get { return _lensVersion; } }
        /// <summary>
        /// Gets the sequence version
        /// </summary>
        public string SequenceVersion { get { return _seqVersion; } }

        #endregion //Image Menu Parameters

        #region Geometry Menu Parameters

        /// <summary>
        /// Gets or sets the upper left XY corner position for reduced brightness in blending region 1
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
        /// <summary>
        /// Gets or sets the upper right XY corner position for reduced brightness in blending region 2
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
        /// <summary>
        /// Gets or sets the lower left XY corner position for reduced brightness in blending region 3
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
        /// <summary>
        /// Gets or sets the lower right XY corner position for reduced brightness in blending region 4
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value;} }
        /// <summary>
        /// Gets or sets the edge blend top setting
        /// </summary>
        public int EdgeBlendT { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
        /// <summary>
        /// Gets or sets the edge blend bottom setting
        /// </summary>
        public int EdgeBlendB { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
        /// <summary>
        /// Gets or sets the edge blend left setting
        /// </summary>
        public int EdgeBlendL { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
        /// <summary>
        /// Gets or sets the edge blend right setting
        /// </summary>
        public int EdgeBlendR { get { return _edgeBlendR; } set { _edgeBlendR = value; } }
        /// <summary>
        /// Gets or sets the edge blend top reduced brightness setting
        /// </summary>
        public int EdgeBlendBluT { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
        /// <summary>
        /// Gets or sets the edge blend top left reduced brightness setting
        /// </summary>
        public int EdgeBlendBluTL { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }
        /// <summary>
        /// Gets or sets the edge blend top right reduced brightness setting
        /// </summary>
        public int EdgeBlendBluTR { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }
        /// <summary>
        /// Gets or sets the edge blend bottom reduced brightness setting
        /// </summary>
        public int EdgeBlendBluB { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
        /// <summary>
        /// Gets or sets the edge blend bottom left reduced brightness setting
        /// </summary>
        public int EdgeBlendBluBL { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }
        /// <summary>
        /// Gets or sets the edge blend bottom right reduced brightness setting
        /// </summary>
        public int EdgeBlendBluBR { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }
        /// <summary>
        /// Gets or sets the edge blend unblended reduced brightness setting
        /// </summary>
        public int EdgeBlendBluUnblended { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }
        /// <summary>
        /// Gets or sets the edge blend middle left reduced brightness setting
        /// </summary>
        public int EdgeBlendBluMiddleL { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }
        /// <summary>
        /// Gets or sets the edge blend middle right reduced brightness setting
        /// </summary>
        public int EdgeBlendBluMiddleR { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }
        /// <summary>
        /// Gets or sets the array warp height setting
        /// </summary>
        public int ArrayHeight { get {return _arrayHeight;} set{_arrayHeight = value;} }
        /// <summary>
        /// Gets or sets the array warp width setting
        /// </summary>
        public int ArrayWidth { get { return _arrayWidth; } set{_arrayWidth = value;} }
        /// <summary>
        /// Gets or sets the array warp horizontal set value
        /// </summary>
        public int ArrayHSet { get { return _arrayHSet; } set{_arrayHSet = value;} }
        /// <summary>
        /// Gets or sets the array warp vertical set value
        /// </summary>
        public int ArrayVSet { get { return _arrayVSet; } set{_arrayVSet = value;} }
        /// <summary>
        /// Gets or sets the display latency mode
        /// </summary>
        public Latency Latency { get { return _displayMode; } set{_displayMode = value;} }
        /// <summary>
        /// Gets or sets the edge blend blank mode
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }

        #endregion //Geometry Menu Parameters

        #region PIP Menu Parameters

        /// <summary>
        /// Gets or sets the overscan value percentage
        /// </summary>
        public Overscan OverScan { get { return _overScan; } set{_overScan = value;} }
        /// <summary>
        /// Gets or sets the PIP source input
        /// </summary>
        public PipInput PipInput { get { return _pipInput; } set{_pipInput = value;} }
        /// <summary>
        /// Gets or sets the PIP mode
        /// </summary>
        public PipMode PipMode { get { return _pipMode; } set{_pipMode = value;} }
        /// <summary>
        /// Gets or sets the PIP overlay size
        /// </summary>
        public PipSize PipSize { get { return _pipSize; } set{_pipSize = value;} }
        /// <summary>
        /// Gets or sets the PIP overlay corner position
        /// </summary>
        public PipPosition PipPosition { get { return _pipPosition; } set{_pipPosition = value;} }
        /// <summary>
        /// Gets or sets the PIP overlay horizontal position
        /// </summary>
        public int PipHposition { get { return _pipHposition; } set{_pipHposition = value;} }
        /// <summary>
        /// Gets or sets the PIP overlay vertical position
        /// </summary>
        public int PipVposition { get { return _pipVposition; } set{_pipVposition = value;} }

        #endregion //PIP Menu Parameters

        #region Configuration Menu Parameters

        /// <summary>
        /// Gets or sets the system configuration setting
        /// </summary>
        public SystemConfig SystemConfig { get { return _systemConfig; } set{_systemConfig = value;} }

        #endregion //Configuration Menu Parameters

        #region Expert Menu Parameters

        /// <summary>
        /// Gets or sets the Luma sharpness setting
        /// </summary>
        public LumaSharpness LtiLevel { get { return _ltiLevel; } set{_ltiLevel = value;} }
        /// <summary>
        /// Gets or sets the chroma sharpness level
        /// </summary>
        public ChromaSharpness CtiLevel { get { return _ctiLevel; } set{_ctiLevel = value;} }
        /// <summary>
        /// Gets or sets the Recursive Noise Reduction level
        /// </summary>
        public RecursiveNR TrnrLevel { get { return _trnrLevel; } set{_trnrLevel = value;} }
        /// <summary>
        /// Gets or sets the Mosquito Noise Reduction level
        /// </summary>
        public MosquitoNR MnrLevel { get { return _mnrLevel; } set{ _mnrLevel = value; } }
        /// <summary>
        /// Gets or sets the VGA Samples setting
        /// </summary>
        public int VGASamples { get { return _vgaSamples; } set{_vgaSamples = value;} }
        /// <summary>
        /// Gets or sets the VGA Phase setting
        /// </summary>
        public int VGAPhase { get { return _vgaPhase; } set{_vgaPhase = value;} }
        /// <summary>
        /// Gets or sets the Detail level setting
        /// </summary>
        public int Detail { get { return _detail; } set{_detail = value;} }
        /// <summary>
        /// Gets or sets the S-Curve Power setting
        /// </summary>
        public int ScurvePower { get { return _scurvePower; } set{_scurvePower = value;} }
        /// <summary>
        /// Gets or sets the 3D segmentation option
        /// </summary>
        public bool Segmentation { get { return _segmentation; } set{_segmentation = value;} }

        #endregion //Expert Menu Parameters

        #region Installation Menu Parameters

        /// <summary>
        /// Gets or sets the CCS state
        /// </summary>
        public bool CcsEnabled { get { return _ccsEnabled; } set{_ccsEnabled = value;} }
        /// <summary>
        /// Gets lamp 1 status
        /// </summary>
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }
        /// <summary>
        /// Gets lamp 2 status
        /// </summary>
        public LampStage Lamp2Stage { get { return _lamp2Stage; } }
        /// <summary>
        /// Gets lamp 3 status
        /// </summary>
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }
        /// <summary>
        /// Gets lamp 4 status
        /// </summary>
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }

        #endregion //Installation Menu Parameters

        #region IR Menu

        /// <summary>
        /// Gets or sets the size and position enable state
        /// </summary>
        public bool SizePositionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
        /// <summary>
        /// Gets or sets the size and position scope
        /// </summary>
        public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
        /// <summary>
        /// Gets or sets the size and position aspect ratio lock state
        /// </summary>
        public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }
        /// <summary>
        /// Gets or sets the enable blanking state
        /// </summary>
        public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }
        /// <summary>
        /// Gets or sets the horizontal size
        /// </summary>
        public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }
        /// <summary>
        /// Gets or sets the vertical size
        /// </summary>
        public int VertSize { get { return _vertSize; } set { _vertSize = value; } }
        /// <summary>
        /// Gets or sets the top blanking value
        /// </summary>
        public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }
        /// <summary>
        /// Gets or sets the bottom blanking value
        /// </summary>
        public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }
        /// <summary>
        /// Gets or sets the left blanking value
        /// </summary>
        public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }
        /// <summary>
        /// Gets or sets the right blanking value
        /// </summary>
        public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }
        /// <summary>
        /// Gets or sets the IR address
        /// </summary>
        public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }

        #endregion //IR Menu

        #region Ambient Light Menu

        /// <summary>
        /// Gets or sets the compensation mode
        /// </summary>
        public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }
        /// <summary>
        /// Gets or sets the compensation value
        /// </summary>
        public int Compensation { get { return _compensation; } set { _compensation = value; } }
        /// <summary>
        /// Gets or sets the conditioning state
        /// </summary>
        public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }

        #endregion //Ambient Light Menu

        #region Network

        /// <summary>
        /// Gets or sets the vertical mode state
        /// </summary>
        public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }
        /// <summary>
        /// Gets or sets control IP
        /// </summary>
        public string ControlIP 
        {
            // Stored as given and returned as text by the ControlIP query. ResetDefaults does not
            // change it.
            get { return _controlIP; }
            set { _controlIP = value; }
        }
        /// <summary>
        /// Gets or sets control subnet
        /// </summary>
        public string ControlSubnet
        {
            // Stored verbatim. The ControlSubnet command writes the same field.
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }
        /// <summary>
        /// Gets or sets if running in DHCP mode over the control network
        /// </summary>
        public bool ControlDHCP
        {
            // A flag only: enabling it does not change the stored control address.
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Gets or sets LAN IP address
        /// </summary>
        public string LanIP
        {
            // Shares _lanIP with the LanIP command, and it is also what ConnectionIP returns, so
            // changing it moves the warp connection address.
            get { return _lanIP; }
            set { _lanIP = value; }
        }
        /// <summary>
        /// Gets or sets LAN subnet
        /// </summary>
        public string LanSubnet
        {
            // Stored verbatim and not used by any other member shown here.
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }
        /// <summary>
        /// Gets or sets if running in DHCP mode over the LAN network
        /// </summary>
        public bool LanDHCP
        {
            // A flag only: turning it on leaves _lanIP and ConnectionIP unchanged.
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        #endregion //Network

        #region Connection Warp Settings

        /// <summary>
        /// Gets or sets the warp slot storage attached to a projector connection
        /// </summary>
        public WarpSlot WarpSlot
        {
            // Shares _warpSlot with the WarpSlot command. ResetDefaults sets it to WarpSlot.Off.
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }
        /// <summary>
        /// Gets or sets the warp slot storage input
        /// </summary>
        public WarpInput WarpInput
        {
            // Shares _warpInput with the WarpInput command, whose reply is text from the command's
            // value list at this enum's position.
            get { return _warpInput; }
            set { _warpInput = value; }
        }
        /// <summary>
        /// Gets or sets the warp overlay state
        /// </summary>
        public bool WarpOverlay
        {
            // Holds the overlay state. SupportsOverlay reports true whatever this value is.
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }
        /// <summary>
        /// Gets or sets the warp FPGA freeze state
        /// </summary>
        public bool WarpFreeze
        {
            // Shares _warpFreeze with the WarpFreeze command. ResetDefaults leaves it unchanged.
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }

        #endregion //Connection Warp Settings

        #region IWarpProjector Implementation

        /// <summary>
        /// Always reports the ReonVX processor, whatever the connected model is.
        /// </summary>
        public WarpProcessor Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        /// <summary>
        /// Always reports a TCP/IP warp connection, which is why ComPort is empty.
        /// </summary>
        public WarpConnectionType ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Read from _lanIP, so it follows any LanIP command or property change. It starts as the
        /// address seeded in the constructor.
        /// </summary>
        public string ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// A fixed port number that no command or property changes.
        /// </summary>
        public int ConnectionPort
        {
            get { return 30000; }
        }

        /// <summary>
        /// Always empty, and the setter discards its value, which fits the TCP/IP connection type.
        /// </summary>
        public string ComPort
        {
            get { return string.Empty; }
            set
            { }
        }

        /// <summary>
        /// Always true, independent of the WarpOverlay state.
        /// </summary>
        public bool SupportsOverlay
        {
            get { return true; }
        }

        #endregion

       #endregion //Public Properties
    }
}
