/*
 * Emulates one projector's control state in memory. Each incoming command may first store a value,
 * and then always gets a reply built from the stored fields, so a set is echoed back and a query
 * returns the current setting. Connect resets the settings, copies identity from the connection
 * information and invents lamp serials, hours and start counts to match the lamp count. Power,
 * shutter and lamp mode changes, whether from commands or from properties, are pushed to the base
 * class through UpdateProjectorStatus. The gamut tables are fixed-size float arrays shared with
 * callers through IGamutData, and the warp members expose the LAN address as the connection target
 * while the many properties read and write the same fields the command handler uses.
 */
using System;
using System.Drawing;
using System.Globalization;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    /// <summary> Projector Class </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        #region Fields
        /// <summary>
        /// Number of floats in the single MCGD table. The reply format always writes exactly this
        /// many values, indices 0 to 7, so the array must be at least this long before any query.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Number of floats in each of the two TCGD tables. The reply format reads indices 0 to 13,
        /// and the reorder applied on a set only runs when exactly this many values arrive.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Enum-typed settings. None of them is set in the constructor, so each holds its enum's
        /// zero value until ResetDefaults runs on a successful Connect. Commands store them by
        /// casting the received integer or list position straight to the enum.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency command and the Latency property, despite the field name.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        private CompensationMode _compensationMode;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private GeometryEngine _geometryEngine;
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
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages for up to four lamps. Only the LampNStatus commands and ResetDefaults change
        /// them; Connect leaves them at Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Assigned from the connection information in Connect and returned by the ModelID
        /// override. Before the first Connect it holds the enum's zero value.
        /// </summary>
        private ModelType _modelID;
        /// <summary>
        /// Identity and version strings, returned verbatim in replies. ResetDefaults only turns
        /// null into an empty string and never overwrites a value already present, so values from
        /// the constructor or from an earlier command survive a reset.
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
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are held as text, stored and returned unchanged by the LampNHours commands,
        /// while the start counts below are integers.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Network settings are never touched by ResetDefaults, so they keep their constructor
        /// values or whatever commands set later. The LAN address also serves as the warp
        /// connection address.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Corner points for four-corner correction. X and Y arrive as separate commands, and
        /// because Point is a struct, the handler writes each coordinate in place on the field.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Reduced black-level points one to four, mapped to the EdgeBlendBLUX and EdgeBlendBLUY
        /// commands. As with the corners, each coordinate is written separately.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Input is a plain integer that is stored and echoed without any mapping.
        /// </summary>
        private int _input;
        /// <summary>
        /// Lamp mode is the third value passed to UpdateProjectorStatus, alongside the power and
        /// shutter state.
        /// </summary>
        private int _lampMode;
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        private int _degammaTable;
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
        /// Temperatures are stored as integers, although commands deliver them as text. The
        /// constructor and ResetDefaults both start them at 21 and 33.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Starts at 100 in both the constructor and ResetDefaults.
        /// </summary>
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
        /// <summary>
        /// Array width and height start at 1, a single-projector layout, while the H and V set
        /// positions start at 0.
        /// </summary>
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
        /// Starts false and changes only through the Power command or property. ResetDefaults
        /// leaves it as it is.
        /// </summary>
        private bool _power;
        /// <summary>
        /// Kept as a bool here, but it travels as 1 or 0 in commands and replies.
        /// </summary>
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
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;
        private bool _controlDHCP;
        private bool _lanDHCP;
        private bool _warpFreeze;
        private bool _warpOverlay;
        /// <summary>
        /// Gamut tables. Each array is allocated once and then filled in place by Array.Copy. The
        /// IGamutData properties hand out these same arrays, so a caller holding one sees later
        /// updates.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// MAC address from the last successful Connect. It is attached to every response packet
        /// and is null until Connect succeeds.
        /// </summary>
        private string _mac;
        #endregion

        /// <summary> Initializes a new instance of the <see cref="T:Projector"/> class. </summary>
        public ProjectorHost()
        {
            // Sets starting identity, version and network text and plausible sensor values. Enum
            // settings are left at their zero values here and get real defaults only from
            // ResetDefaults.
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
            // These sensor readings match the values ResetDefaults restores, so a fresh instance
            // and a reset one report the same temperatures.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // A 1 by 1 array and a picture-in-picture position of 50 by 50, the same values
            // ResetDefaults restores.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;
            _power = false;

            // Allocates the gamut tables at their fixed sizes so replies can always index every
            // slot, even before any data has been sent. Unsent values format as 0.000.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary> Command received. </summary>
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e">      Connection Data event information. </param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // There are two passes over the same command. First, only when the packet carries
            // data, the value is parsed and stored. Then, whatever the packet kind, a reply is
            // built from the stored fields. A set command is therefore answered with the value
            // just stored and a plain query with the current value, and both produce identically
            // shaped replies.
            if (e.Command.IsDataPacket)
                switch (e.Command.Command)
                {
                    // Shutter, power and lamp mode push the combined state to the base class on
                    // every such packet, even when the value is unchanged. The property setters,
                    // by contrast, skip unchanged values.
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
                        // Integer settings are stored as sent, with no range limits applied here,
                        // so whatever the sender provides is echoed back on the next query.
                        _input = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        {
                            // The projector sends the test pattern as its integer code, which is
                            // cast to the enum; the reply side sends it back the same way.
                            _testPattern = (TestPattern)e.Command.GetIntegerValue();
                            break;
                        }
                    case ProjectorCommand.Brightness:
                        // The picture adjustments below are simple integer stores, each read back
                        // unchanged by the matching reply case.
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
                        // Settings sent as integers are cast directly to their enum. An integer
                        // with no matching member is still stored, and is echoed as that same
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
                        // Position, keystone and pin-barrel values are plain integers with no link
                        // to the corner points or to each other.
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
                        // Point is a value type, so assigning X on the field updates the stored
                        // corner directly. Setting both coordinates of a corner takes two separate
                        // commands.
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
                        // The warp slot arrives as an integer and is cast to WarpSlot.
                        // ResetDefaults returns it to Off.
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Enable3D:
                        // The 3D enable flag and timings are stored and echoed like any other
                        // setting.
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        {
                            // Format3D is parsed here against the command value list. The reply
                            // instead picks its text from a fixed five-entry list by the enum
                            // number.
                            string[] vals = ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D);
                            _3dFormat = (Format3D)e.Command.GetEnumValue(vals);
                            break;
                        }
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        // The 3D sync offset is an integer with no range applied.
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        {
                            // This setting is parsed against the command value list, but its reply
                            // takes text from the parameter value list, indexed by the enum
                            // number.
                            string[] vals = ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D);
                            _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(vals);
                            break;
                        }

                    case ProjectorCommand.Dominance3D:
                        {
                            string[] vals = ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D);
                            _3dDominance = (Dominance3D)e.Command.GetEnumValue(vals);
                            break;
                        }
                    case ProjectorCommand.LampPower:
                        // Lamp power is a plain integer; the constructor and ResetDefaults both
                        // start it at 100.
                        _lampPower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours are taken as text and stored without parsing, so any string
                        // comes back unchanged on the next query.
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
                        // Start counts are integers. Connect overwrites them for the lamps that
                        // exist, and ResetDefaults sets all four to 0.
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
                        // Lamp serials are stored as received. Connect replaces them with
                        // generated values for the lamps that exist.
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

                    /* ADVANCED SETTINGS - INSTALLATION */
                    case ProjectorCommand.Orientation:
                        // Installation settings. Orientation and the DVI, digital and component
                        // options are stored by integer cast; the DVI boost flag is a bool.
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

                    /* ADVANCED SETINGS - INFORMATION */
                    case ProjectorCommand.SoftwareVersion:
                        // Identity and version strings can be overwritten by commands. These
                        // values then survive ResetDefaults, because it only replaces null.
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

                    /* Advanced Settings - Gamut */
                    case ProjectorCommand.RedDmd:
                        // Per-colour DMD flags. ResetDefaults turns all three on, unlike the other
                        // flags, which it turns off.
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
                            // The MCGD payload is a comma-separated float list. At most eight
                            // values are copied, and any extras are ignored. A shorter list
                            // overwrites only the leading slots: sending three values replaces
                            // slots 0 to 2 and leaves slots 3 to 7 as they were.
                            var vals = e.Command.GetFloatValues(',');
                            Array.Copy(vals, _mcgdData, Math.Min(vals.Length, MCGD_TABLE_SIZE));
                            break;
                        }
                    case ProjectorCommand.TCGD1Data:
                        {
                            // Only a full list of fourteen values is reordered before storing. The
                            // reply format later reverses the exchange, so values a0 to a13 sent
                            // in order are queried back as a0 to a13.
                            var vals = e.Command.GetFloatValues(',');

                            if (vals.Length == TCGD_TABLE_SIZE)
                            {
                                // Swap 13 and 14 to mimic device.
                                var c13 = vals[12];
                                var c14 = vals[13];

                                // The temporaries hold the values from positions 12 and 13 while 6
                                // and 7 move up. Afterwards, stored slot 6 holds sent value 12,
                                // and slot 12 holds sent value 6.
                                vals[12] = vals[6];
                                vals[13] = vals[7];
                                vals[6] = c13;
                                vals[7] = c14;
                            }

                            // A list of any other length skips the exchange and is copied raw, up
                            // to fourteen values, leaving later slots untouched. For example,
                            // eight values a0 to a7 land in slots 0 to 7, and a query returns a6
                            // and a7 in the last two positions.
                            Array.Copy(vals, _tcgd1Data, Math.Min(vals.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    case ProjectorCommand.TCGD2Data:
                        {
                            // Same handling as the first TCGD table, applied to the second table.
                            var vals = e.Command.GetFloatValues(',');

                            if (vals.Length == TCGD_TABLE_SIZE)
                            {
                                // Swap 13 and 14 to mimic device.
                                var c13 = vals[12];
                                var c14 = vals[13];

                                vals[12] = vals[6];
                                vals[13] = vals[7];
                                vals[6] = c13;
                                vals[7] = c14;
                            }

                            Array.Copy(vals, _tcgd2Data, Math.Min(vals.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    case ProjectorCommand.Gamut:
                        // The gamut selection is an integer cast to Gamut. ResetDefaults sets it
                        // to Peak.
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        {
                            string[] vals = ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern);
                            // The formatter pattern is parsed from its text list but is replied as
                            // an integer.
                            _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(vals);
                            break;
                        }
                    case ProjectorCommand.Indentify:
                        // The identify and freeze flags are only stored and echoed; nothing else
                        // here acts on them.
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.InLetTemp:
                        {
                            // Temperature arrives as text, and only the part before the first
                            // question mark is parsed as an integer. For instance, a value of 27?
                            // stores 27.
                            var val = e.Command.GetStringValue();
                            _inletTemp = int.Parse(val.Split('?')[0]);
                            break;
                        }

                    case ProjectorCommand.DMDTemp:
                        {
                            var val = e.Command.GetStringValue();
                            // Same parsing as the inlet temperature, applied to the DMD
                            // temperature.
                            _dmdTemp = int.Parse(val.Split('?')[0]);
                            break;
                        }

                    /* Advanced Settings - Geometry/Color */
                    case ProjectorCommand.EdgeBlendLeft:
                        // Edge blend depths for the four sides, each a plain integer.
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
                        // Black-level levels for each blended region, stored independently with no
                        // link between regions.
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
                        // Each reduced black-level point coordinate is written in place on its
                        // Point field, like the corner points.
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
                        // The blending mode is an integer cast to EdgeBlendBlending. It has no
                        // effect on the depth or level fields.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Segmentation:
                        // Segmentation and the array layout are stored as sent. Nothing checks the
                        // set positions against the array width or height.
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
                        // VGA sampling and phase are plain integers.
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;

                    /* Advanced Settings - Display */
                    case ProjectorCommand.Overscan:
                        // Display settings. Overscan and the picture-in-picture options are cast
                        // from integers, and the picture-in-picture offsets are plain integers.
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
                        // The system configuration is an integer cast to SystemConfig;
                        // ResetDefaults sets it to PIP.
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;

                    /* Advanced Settings - Image Enhancement */
                    case ProjectorCommand.Detail:
                        // Image enhancement settings: detail is an integer, and the sharpness and
                        // noise levels are integer casts to their enums.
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
                        // Only an integer of exactly 1 turns CCS on. Zero or any other value turns
                        // it off, and the reply later sends 1 or 0.
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;
                    case ProjectorCommand.Latency:
                        // The Latency command writes the field named for display mode.
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Status:
                        // Lamp stages arrive as integers and are cast to LampStage.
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
                        // The size and position flags are bools; the scope is set and replied
                        // as text from the command list.
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        // Horizontal and vertical sizes are plain integers; ResetDefaults returns
                        // both to 100.
                        _horzSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        _vertSize = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingEnable:
                        // Blanking values are stored as sent. ResetDefaults does not touch them,
                        // so they keep their values across a reconnect.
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
                        // The IR address, compensation mode, compensation level and conditioning
                        // flag are also left alone by ResetDefaults.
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
                        {
                            // Vertical mode is parsed from its command value list, and its reply
                            // indexes that same list by the enum number.
                            string[] vals = ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode);
                            _verticalMode = (VerticalMode)e.Command.GetEnumValue(vals);
                            break;
                        }
                    /* Network parameters */
                    case ProjectorCommand.LanIP:
                        // Network values are stored as received text. Changing the LAN address
                        // also changes ConnectionIP for warp connections.
                        _lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        // The DHCP flags are independent of the address fields; setting one does
                        // not clear the stored address.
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

                    /* Multi-warp commands */
                    case ProjectorCommand.WarpInput:
                        {
                            // Warp input is parsed against the command value list, and its reply
                            // indexes the same list by the enum number.
                            var vals = ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput);
                            _warpInput = (WarpInput)e.Command.GetEnumValue(vals);
                            break;
                        }
                    case ProjectorCommand.WarpFreeze:
                        // The warp freeze and overlay flags are only stored and echoed.
                        _warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                }

            // The reply pass runs for every packet and echoes the stored value, which can differ
            // from what was sent when the first pass truncates or reorders it. Every reply carries
            // the MAC from Connect.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;

                case ProjectorCommand.TestPattern:
                    // Enum settings are replied as their integer value.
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
                    // Booleans go into DataPacket as bool values, unlike Power, which is sent as
                    // text.
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    {
                        // Format3D replies pick text from this fixed list by enum number, so the
                        // stored value must lie between 0 and 4 to index it.
                        string[] vals = {"auto", "seq", "fpack", "tab", "sbs"};
                        e.Response = new DataPacket(e.Command.Command, vals[(int) _3dFormat], _mac);
                        break;
                    }
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    {
                        // The reply text comes from the parameter value list, indexed by the enum
                        // number.
                        string[] vals = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                        e.Response = new DataPacket(e.Command.Command, vals[(int)_3dSynchPolarity], _mac);
                        break;
                    }
                case ProjectorCommand.Dominance3D:
                    {
                        string[] vals = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                        e.Response = new DataPacket(e.Command.Command, vals[(int)_3dDominance], _mac);
                        break;
                    }
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    // Querying lamp mode also pushes the current power, shutter and lamp mode to
                    // the base class, so even a plain query refreshes status. For a set packet,
                    // this is the second push after the first pass.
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
                    // The shutter reply carries the picture-mute flag as a bool.
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // Power is the one flag sent as lowercase text, so the reply carries "true" or
                    // "false" from bool.ToString, lowered.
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
                    // Version and board strings are replied verbatim. After ResetDefaults has run
                    // they are never null.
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
                    // The 3D board and firmware strings are empty after a reset unless a command
                    // or Connect's 3D branch has set them.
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
                    // Lamp text fields can still be null before the first Connect, because only
                    // ResetDefaults replaces null with an empty string.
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
                    // Temperatures are replied as integers, even though they were set from text.
                    e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    // Edge blend values are echoed exactly as stored.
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
                    // Each coordinate of a reduced black-level point is replied on its own.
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
                    // Segmentation and array values are echoed exactly as stored.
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
                    // CCS is converted back to the numeric form used on the wire: 1 for on, 0 for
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
                        // The size and position scope reply is text taken from the command value
                        // list at the enum's index.
                        string[] vals = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, vals[(int)_sizePosScope], _mac);
                        break;
                    }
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
                        string[] vals = ProjectorParameters.GetCommandValues(e.Command.Command);
                        // The compensation mode is set and replied as text
                        // taken from the command value list at the enum's index.
                        e.Response = new DataPacket(e.Command.Command, vals[(int)_compensationMode], _mac);
                        break;
                    }
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;

                case ProjectorCommand.VerticalMode:
                    {
                        string[] vals = ProjectorParameters.GetCommandValues(e.Command.Command);
                        // The vertical mode reply uses the same list as parsing, so a value set by
                        // text is queried back as the same text.
                        e.Response = new DataPacket(e.Command.Command, vals[(int)_verticalMode], _mac);
                        break;
                    }
                case ProjectorCommand.Lamp1Status:
                    // Lamp stages are replied as their integer value.
                    e.Response = new DataPacket(e.Command.Command, (int) _lamp1Stage, _mac);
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
                    // Network text is echoed as stored. DHCP flags are sent as bools.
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
                        string[] vals = ProjectorParameters.GetCommandValues(e.Command.Command);
                        // The warp input reply uses the same command value list as parsing, so a
                        // value set by text comes back as that text.
                        e.Response = new DataPacket(e.Command.Command, vals[(int) _warpInput], _mac);
                        break;
                    }
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                // Action commands keep no state. The reply names the command and carries only the
                // MAC, and no field changes.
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
                case ProjectorCommand.UserData:
                    // UserData is echoed back with the value it arrived with and is not stored.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                /* Advanced Settings - Gamut */
                case ProjectorCommand.MCGDData:
                    {
                        // The MCGD reply lists eight values in stored order, each with three
                        // decimals, separated by commas.
                        string vals = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                            _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5],
                            _mcgdData[6], _mcgdData[7]);
                        e.Response = new DataPacket(e.Command.Command, vals, _mac);
                        break;
                    }
                case ProjectorCommand.TCGD1Data:
                    {
                        // The TCGD reply order is 0 to 5, 12, 13, 8 to 11, 6, 7, which reverses
                        // the exchange made when a full list was stored. For example, with stored
                        // s6 = a12 and s12 = a6, a6 is sent in position 6 and a12 in position 12.
                        string vals = String.Format(CultureInfo.InvariantCulture,
                            "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                            _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5],
                            _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10],
                            _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                        e.Response = new DataPacket(e.Command.Command, vals, _mac);
                        break;
                    }
                case ProjectorCommand.TCGD2Data:
                    {
                        // Same ordering as the first table, applied to the second.
                        string vals = String.Format(CultureInfo.InvariantCulture,
                            "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                            _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5],
                            _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10],
                            _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                        e.Response = new DataPacket(e.Command.Command, vals, _mac);
                        break;
                    }

                // Any command without a case above gets an error packet marked Invalid, carrying
                // explanatory text instead of a value.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // The base handler runs last, after e.Response has been set on every path, so it
            // always sees a reply.
            base.OnCommandReceived(sender, e);
        }

        /// <summary> Connect to the projector receive required data. </summary>
        /// <param name="projectorInfo"> Information describing the projector. </param>
        /// <returns> True of connected, false otherwise. </returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base class performs the connection and sets IsConnected, which gates all of the
            // setup below.
            base.Connect(projectorInfo);

            if (IsConnected)
            {
                // The reset comes first so that the identity and lamp details assigned next are
                // not overwritten. ResetDefaults zeroes the start counts, which the lamp switch
                // then sets.
                ResetDefaults();

                // Identity comes from the connection information: the MAC used on every reply, the
                // model ID as both enum and text name, and the serial number.
                _mac = projectorInfo.MAC;
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // Pushes the reset power, shutter and lamp mode to the base class so its status
                // matches the new session.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random on each connect gives freshly generated lamp serials each time.
                var rand = new Random();

                // Lamp details follow the lamp count. Counts of 1, 2 and 4 fill that many lamps
                // with a fixed prefix plus six random digits, and with fixed hours and starts. Any
                // other count leaves the lamp fields as ResetDefaults left them: start counts at 0
                // and text kept from before, or empty.
                switch (projectorInfo.LampCount)
                {
                        case 1:
                            // Next returns a value from 1111111 to 9999998, always seven digits,
                            // and the first six are kept. For example, 4821937 gives 482193, which
                            // is appended to the prefix.
                            _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                            _lamp1Hours = "10";
                            _lamp1Starts = 11;
                            break;
                        case 2:
                            _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                            _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                            // With two lamps, both report 20 hours, with start counts 21 and 22.
                            _lamp1Hours = "20";
                            _lamp2Hours = "20";
                            _lamp1Starts = 21;
                            _lamp2Starts = 22;
                            break;
                        case 4:
                            // With four lamps, each gets its own prefix and random digits, 40
                            // hours, and start counts 41 to 44.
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

                // The 3D board and firmware text is filled only when the model reports 3D support.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }
            return IsConnected;
        }

        /// <summary> Resets the defaults. </summary>
        public void ResetDefaults()
        {
            // Enum settings get fixed values. Text fields keep any non-null value, and only null
            // becomes empty. Numbers, flags and points are overwritten. Settings not assigned here
            // keep their current values: power, network, blanking, compensation, conditioning, IR
            // address, vertical mode, identify, freeze, and warp input, freeze and overlay.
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

            // The null-coalescing form keeps the constructor's version text and anything set by
            // command. It only guards against null, so replies never carry a null string.
            _swVersion = _swVersion ?? String.Empty;
            _fwVersion = _fwVersion ?? String.Empty;
            _fwVersion3d = _fwVersion3d ?? String.Empty;
            _romVersion = _romVersion ?? String.Empty;
            _lensVersion = _lensVersion ?? String.Empty;
            _boardID = _boardID ?? String.Empty;
            _boardID3d = _boardID3d ?? String.Empty;
            _seqVersion = _seqVersion ?? String.Empty;
            _modelName = _modelName ?? String.Empty;
            _serialNo = _serialNo ?? String.Empty;
            // Lamp text follows the same rule. Connect then overwrites the serials and hours for
            // the lamps that exist.
            _lamp1SerialNo = _lamp1SerialNo ?? String.Empty;
            _lamp2SerialNo = _lamp2SerialNo ?? String.Empty;
            _lamp3SerialNo = _lamp3SerialNo ?? String.Empty;
            _lamp4SerialNo = _lamp4SerialNo ?? String.Empty;
            _lamp1Hours = _lamp1Hours ?? String.Empty;
            _lamp2Hours = _lamp2Hours ?? String.Empty;
            _lamp3Hours = _lamp3Hours ?? String.Empty;
            _lamp4Hours = _lamp4Hours ?? String.Empty;
            // Point.Empty is (0, 0), so all corner and reduced black-level points return to the
            // origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;
            // Input, lamp mode, the picture adjustments and the geometry values all return to
            // zero.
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
            // The picture-in-picture offsets return to 50 by 50, matching the constructor.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;
            // The sensor readings and lamp power return to the constructor's values.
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
            // The array returns to a single 1 by 1 layout at set position 0, 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs default to on, unlike the other flags, which default to off.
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
            // Aspect lock defaults to on, and both sizes default to 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Existing gamut arrays are kept with their contents, so table data survives a reset
            // and references already handed out through IGamutData stay valid.
            _mcgdData = _mcgdData ?? new float[MCGD_TABLE_SIZE];
            _tcgd1Data = _tcgd1Data ?? new float[TCGD_TABLE_SIZE];
            _tcgd2Data = _tcgd2Data ?? new float[TCGD_TABLE_SIZE];
        }

        #region IReonVXWarpProjector
        /// <summary> Gets if warp is enabled. </summary>
        /// <value> True if warp enabled, false if not. </value>
        public bool WarpEnabled
        {
            get
            {
                // Always reports true; assignments are accepted and ignored.
                return true;
            }
            set
            {
            }
        }

        /// <summary> Gets the processor. </summary>
        /// <value> The processor. </value>
        public WarpProcessor Processor => WarpProcessor.ReonVX;

        /// <summary>
        /// Gets the type of the connection.
        /// </summary>
        /// <value> The type of the connection. </value>
        public WarpConnectionType ConnectionType => WarpConnectionType.TcpIP;

        /// <summary>
        /// Gets the connection ip.
        /// </summary>
        /// <value> The connection ip. </value>
        public string ConnectionIP => _lanIP;

        /// <summary>
        /// Gets the connection port.
        /// </summary>
        /// <value> The connection port. </value>
        public int ConnectionPort => 30000;

        /// <summary>
        /// Gets or sets the com port.
        /// </summary>
        /// <value> The com port. </value>
        public string ComPort
        {
            // Reads always give an empty string and writes are ignored; the connection type is
            // TCP/IP.
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Gets a value indicating whether [supports overlay].
        /// </summary>
        /// <value> True if [supports overlay], false if not. </value>
        public bool SupportsOverlay => true;
        #endregion

        #region IGamutData
        /// <summary> Gets the tcgd count. </summary>
        /// <value> The tcgd count. </value>
        public int TcgdCount => 2;

        /// <summary> Gets information describing the model. </summary>
        /// <value> Information describing the model. </value>
        public override ModelType ModelID => _modelID;

        /// <summary> Gets the mcgd data. </summary>
        /// <value> The mcgd data. </value>
        public float[] McgdData => _mcgdData;

        /// <summary> Gets information describing the TCGD 1. </summary>
        /// <value> Information describing the TCGD 1. </value>
        public float[] Tcgd1Data => _tcgd1Data;

        /// <summary> Gets information describing the TCGD 2. </summary>
        /// <value> Information describing the TCGD 2. </value>
        public float[] Tcgd2Data => _tcgd2Data;
        #endregion

        #region ReonVX State

        /// <summary> Gets whether the projector is a 3D model. </summary>
        /// <value> True if accepts 3D signals, false if not. </value>
        public override bool Is3DProjector => false;

        /// <summary> Gets the name of the model. </summary>
        /// <value> The name of the model. </value>
        public override string ModelName => _modelName;

        /// <summary> Gets the serial number. </summary>
        /// <value> The serial number. </value>
        public override string SerialNo => _serialNo;

        /// <summary>
        /// Maps to the picture-mute flag. The setter stores and pushes status only when the value
        /// actually changes, so repeated writes of the same value do not notify the base class.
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
        /// Follows the same change-only rule as Shutter. The Power command, by contrast, pushes
        /// status on every set packet.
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

        /// <summary> Gets or sets the light output mode. </summary>
        /// <value> The light output mode. </value>
        public int LampMode
        {
            // Changing lamp mode here notifies the base class once. Writing the same value again
            // does nothing.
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

        /// <summary> Gets or sets the frame mult 3 d. </summary>
        /// <value> The frame mult 3 d. </value>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            // Plain field accessors start here. Reading or writing them triggers no status update
            // and no reply; the next query command reports whatever was written.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary> Gets or sets the synch offset 3 d. </summary>
        /// <value> The synch offset 3 d. </value>
        public int SynchOffset3D
        {
            // The synch offset shares its field with the SynchOffset3D command, so both paths see
            // each other's changes.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary> Gets or sets information describing the formatter. </summary>
        /// <value> Information describing the formatter. </value>
        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary> Gets or sets information describing the black level. </summary>
        /// <value> Information describing the black level. </value>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary> Gets or sets information describing the digital projector signal. </summary>
        /// <value> Information describing the digital color space. </value>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary> Gets or sets the digital range for Rec709/601 expansions. </summary>
        /// <value> The digital range. </value>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary> Gets or sets the component color space. </summary>
        /// <value> The component color space. </value>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary> Gets or sets the type of the component synchronize. </summary>
        /// <value> The type of the component synchronize. </value>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary> Gets or sets the synch polarity 3 d. </summary>
        /// <value> The synch polarity 3 d. </value>
        public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary> Gets or sets the red 3 d. </summary>
        /// <value> The red 3 d. </value>
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary> Gets or sets the left 3 d. </summary>
        /// <value> The left 3 d. </value>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary> Gets or sets the dark time 3 d. </summary>
        /// <value> The dark time 3 d. </value>
        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary> Gets or sets the input. </summary>
        /// <value> The input. </value>
        public int Input
        {
            // Input shares its field with the Input command and is stored without any range
            // mapping.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary> Gets or sets the internal test pattern. </summary>
        /// <value> The internal test pattern. </value>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary> Gets or sets the color temperature. </summary>
        /// <value> The color temperature. </value>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary> Gets or sets the aspect ratio. </summary>
        /// <value> The aspect ratio. </value>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary> Gets or sets the installation orientation. </summary>
        /// <value> The installation orientation. </value>
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary> Gets or sets the dvi port. </summary>
        /// <value> The dvi port. </value>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary> Gets or sets the 3 gsdi stream. </summary>
        /// <value> The 3 gsdi stream. </value>
        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary> Gets or sets the gamut tables. </summary>
        /// <value> The gamut tables. </value>
        public Gamut GamutTable
        {
            // The gamut selection is separate from the MCGD and TCGD data arrays.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary> Gets the lamp 1 serial no. </summary>
        /// <value> The lamp 1 serial no. </value>
        public string Lamp1SerialNo => _lamp1SerialNo;

        /// <summary> Gets the lamp 2 serial no. </summary>
        /// <value> The lamp 2 serial no. </value>
        public string Lamp2SerialNo => _lamp2SerialNo;

        /// <summary> Gets the lamp 3 serial no. </summary>
        /// <value> The lamp 3 serial no. </value>
        public string Lamp3SerialNo => _lamp3SerialNo;

        /// <summary> Gets the lamp 4 serial no. </summary>
        /// <value> The lamp 4 serial no. </value>
        public string Lamp4SerialNo => _lamp4SerialNo;

        /// <summary> Gets or sets information describing the corner 4 ul. </summary>
        /// <value> Information describing the corner 4 ul. </value>
        public Point Corner4UL
        {
            // Points are returned by value, so changing the returned Point does not alter the
            // stored corner; assign a whole Point through the setter instead.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary> Gets or sets information describing the corner 4 ur. </summary>
        /// <value> Information describing the corner 4 ur. </value>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary> Gets or sets information describing the corner 4 ll. </summary>
        /// <value> Information describing the corner 4 ll. </value>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary> Gets or sets information describing the corner 4 lr. </summary>
        /// <value> Information describing the corner 4 lr. </value>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary> Gets or sets the brightness. </summary>
        /// <value> The brightness. </value>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary> Gets or sets the contrast. </summary>
        /// <value> The contrast. </value>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary> Gets or sets the gamma table. </summary>
        /// <value> The gamma table. </value>
        public int Gamma
        {
            // Backs the Gamma command through the field named for the degamma table.
            get { return _degammaTable; }
            set { _degammaTable = value; }
        }

        /// <summary> Gets or sets the hue. </summary>
        /// <value> The hue. </value>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary> Gets or sets the saturation. </summary>
        /// <value> The saturation. </value>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary> Gets or sets the sharpness. </summary>
        /// <value> The sharpness. </value>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary> Gets or sets the red lift. </summary>
        /// <value> The red lift. </value>
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary> Gets or sets the green lift. </summary>
        /// <value> The green lift. </value>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary> Gets or sets the blue lift. </summary>
        /// <value> The blue lift. </value>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary> Gets or sets the red gain. </summary>
        /// <value> The red gain. </value>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary> Gets or sets the green gain. </summary>
        /// <value> The green gain. </value>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary> Gets or sets the blue gain. </summary>
        /// <value> The blue gain. </value>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary> Gets or sets the horizontal position. </summary>
        /// <value> The horizontal position. </value>
        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary> Gets or sets the vertical position. </summary>
        /// <value> The vertical position. </value>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary> Gets or sets the geom engine. </summary>
        /// <value> The geom engine. </value>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary> Gets or sets horizontal keystone. </summary>
        /// <value> The horizontal keystone. </value>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary> Gets or sets the vertical keystone. </summary>
        /// <value> The vertical keystone. </value>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary> Gets or sets the pin barrel. </summary>
        /// <value> The pin barrel. </value>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary> Gets or sets the image rotation. </summary>
        /// <value> The rotation. </value>
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary> Gets or sets the lamp power. </summary>
        /// <value> The lamp power. </value>
        public int LampPower
        {
            // Lamp power starts at 100 and is not clamped here.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary> Gets the lamp 1 hours. </summary>
        /// <value> The lamp 1 hours. </value>
        public string Lamp1Hours => _lamp1Hours;

        /// <summary> Gets the lamp 2 hours. </summary>
        /// <value> The lamp 2 hours. </value>
        public string Lamp2Hours => _lamp2Hours;

        /// <summary> Gets the lamp 3 hours. </summary>
        /// <value> The lamp 3 hours. </value>
        public string Lamp3Hours => _lamp3Hours;

        /// <summary> Gets the lamp 4 hours. </summary>
        /// <value> The lamp 4 hours. </value>
        public string Lamp4Hours => _lamp4Hours;

        /// <summary> Gets the lamp 1 starts. </summary>
        /// <value> The lamp 1 starts. </value>
        public int Lamp1Starts => _lamp1Starts;

        /// <summary> Gets the lamp 2 starts. </summary>
        /// <value> The lamp 2 starts. </value>
        public int Lamp2Starts => _lamp2Starts;

        /// <summary> Gets the lamp 3 starts. </summary>
        /// <value> The lamp 3 starts. </value>
        public int Lamp3Starts => _lamp3Starts;

        /// <summary> Gets the lamp 4 starts. </summary>
        /// <value> The lamp 4 starts. </value>
        public int Lamp4Starts => _lamp4Starts;

        /// <summary> Gets or sets the DVI coaxial cable compensation. </summary>
        /// <value> True if dvi boost enabled. </value>
        public bool DviBoostEq
        {
            // The DVI boost flag is independent of the DVI port setting.
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary> Gets or sets whether frame pack 3d is enabled. </summary>
        /// <value> True if enable 3D, false if not. </value>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary> Gets or sets the red DMD. </summary>
        /// <value> The red DMD. </value>
        public bool RedDMD
        {
            // The DMD flags default to true after a reset.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary> Gets or sets the green DMD. </summary>
        /// <value> The green DMD. </value>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary> Gets or sets the blue DMD. </summary>
        /// <value> The blue DMD. </value>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary> Gets the inlet temperature. </summary>
        /// <value> The inlet temperature. </value>
        public int InletTemp => _inletTemp;

        /// <summary> Gets the dmd temperature. </summary>
        /// <value> The dmd temperature. </value>
        public int DmdTemp => _dmdTemp;

        /// <summary> Gets the version of the software. </summary>
        /// <value> The sw version. </value>
        public string SoftwareVersion => _swVersion;

        /// <summary> Gets information describing the firmware. </summary>
        /// <value> Information describing the firmware. </value>
        public string FirmwareVersion => _fwVersion;

        /// <summary> Gets information describing the firmware 3d. </summary>
        /// <value> Information describing the firmware 3d. </value>
        public string FirmwareVersion3D => _fwVersion3d;

        /// <summary> Gets the version of the rom. </summary>
        /// <value> The rom version. </value>
        public string ROMVersion => _romVersion;

        /// <summary> Gets information describing the board. </summary>
        /// <value> Information describing the board. </value>
        public string BoardID => _boardID;

        /// <summary> Gets information describing the board 3d. </summary>
        /// <value> Information describing the board 3d. </value>
        public string BoardID3D => _boardID3d;

        /// <summary> Gets the version of the lens. </summary>
        /// <value> The lens version. </value>
        public string LensVersion => _lensVersion;

        /// <summary> Gets the version of the sequence. </summary>
        /// <value> The sequence version. </value>
        public string SequenceVersion => _seqVersion;

        /// <summary> Gets or sets information describing the edge blend blu reduced topleft xy 1. </summary>
        /// <value> Information describing the edge blend blu reduced topleft xy 1. </value>
        public Point EdgeBlendBluReducedTLXY1
        {
            // As with the corners, the Point is copied on read, so change it by assigning a whole
            // new value.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary> Gets or sets information describing the edge blend blu reduced topright xy 2. </summary>
        /// <value> Information describing the edge blend blu reduced topright xy 2. </value>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary> Gets or sets information describing the edge blend blu reduced bottomleft xy 3. </summary>
        /// <value> Information describing the edge blend blu reduced bottomleft xy 3. </value>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        /// <summary> Gets or sets information describing the edge blend blu reduced bottomright xy 4. </summary>
        /// <value> Information describing the edge blend blu reduced bottomright xy 4. </value>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary> Gets or sets the edge blending depth on the top. </summary>
        /// <value> The edge blend t. </value>
        public int EdgeBlendT
        {
            // The edge blend depths are independent of the blending mode property.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary> Gets or sets the edge blending depth on the bottom. </summary>
        /// <value> The edge blend b. </value>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        /// <summary> Gets or sets the edge blending depth on the left. </summary>
        /// <value> The edge blend l. </value>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        /// <summary> Gets or sets the edge blending depth on the right. </summary>
        /// <value> The edge blend r. </value>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary> Gets or sets the edge blend t. </summary>
        /// <value> The edge blend t. </value>
        public int EdgeBlendBluT
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        /// <summary> Gets or sets the edge blend blu tl. </summary>
        /// <value> The edge blend blu tl. </value>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        /// <summary> Gets or sets the edge blend blu tr. </summary>
        /// <value> The edge blend blu tr. </value>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        /// <summary> Gets or sets the edge blend blu b. </summary>
        /// <value> The edge blend blu b. </value>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        /// <summary> Gets or sets the edge blend blu bl. </summary>
        /// <value> The edge blend blu bl. </value>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        /// <summary> Gets or sets the edge blend blu br. </summary>
        /// <value> The edge blend blu br. </value>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        /// <summary> Gets or sets the edge blend blu unblended. </summary>
        /// <value> The edge blend blu unblended. </value>
        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary> Gets or sets the edge blend blu middle l. </summary>
        /// <value> The edge blend blu middle l. </value>
        public int EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        /// <summary> Gets or sets the edge blend blu middle r. </summary>
        /// <value> The edge blend blu middle r. </value>
        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary> Gets or sets whether the segmentation mode is active. </summary>
        /// <value> True if segmentation, false if not. </value>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary> Gets or sets the height of the multi-projector array. </summary>
        /// <value> The height of the array. </value>
        public int ArrayHeight
        {
            // Array dimensions default to 1 after a reset.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        /// <summary> Gets or sets the width of the multi-projector array. </summary>
        /// <value> The width of the array. </value>
        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary> Gets or sets the horizontal array set position (which wrapping array column is shown). </summary>
        /// <value> The array h set. </value>
        public int ArrayHSet
        {
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        /// <summary> Gets or sets the vertical array set position (which wrapping array is row shown). </summary>
        /// <value> The array v set. </value>
        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary> Gets or sets the display latency. </summary>
        /// <value> The Latency. </value>
        public Latency Latency
        {
            // Backs the Latency command through the field named for display mode.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary> Gets or sets the edge blending blending. </summary>
        /// <value> The edge blending. </value>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary> Gets or sets the PC overscan method for display panel to low resolution. </summary>
        /// <value> The over scan. </value>
        public Overscan OverScan
        {
            // Overscan is reset to P0 by ResetDefaults.
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary> Gets or sets the picture in picture input. </summary>
        /// <value> The picture in picture input. </value>
        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        /// <summary> Gets or sets the picture in picture mode. </summary>
        /// <value> The picture in picture mode. </value>
        public PipMode PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        /// <summary> Gets or sets the size of the picture in picture. </summary>
        /// <value> The size of the picture in picture. </value>
        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        /// <summary> Gets or sets the position of the picture in picture. </summary>
        /// <value> The picture in picture position. </value>
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        /// <summary> Gets or sets the picture in picture horizontal position. </summary>
        /// <value> The picture in picture h position. </value>
        public int PipHposition
        {
            // The picture-in-picture offsets default to 50 after a reset.
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        /// <summary> Gets or sets the picture in picture vertical position. </summary>
        /// <value> The picture in picture vertical position. </value>
        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        /// <summary> Gets or sets the system configuration. </summary>
        /// <value> The System. </value>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary> Gets or sets the luminance transition "sharpness" improvement level. </summary>
        /// <value> The LUMA sharpness. </value>
        public LumaSharpness LtiLevel
        {
            // Both sharpness levels default to Off after a reset.
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        /// <summary> Gets or sets the luminance transition "sharpness" improvement level. </summary>
        /// <value> The chroma sharpness. </value>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        /// <summary> Gets or sets the Recursive lowpass filter decreases image noise. </summary>
        /// <value> The TRNR. </value>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        /// <summary> Gets or sets the Mosquito noise suppression filter decreases image noise. </summary>
        /// <value> The MNR. </value>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        /// <summary> Gets or sets the VGA input Pixel position adjustment. </summary>
        /// <value> The VGA samples. </value>
        public int VGASamples
        {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary> Gets or sets the timing adjustment decrease noise and increase quality of image. </summary>
        /// <value> The VGA phase. </value>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary> Gets or sets the "Edge highlighting" level. </summary>
        /// <value> The detail. </value>
        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary> Gets or sets the S curve power. </summary>
        /// <value> The scurve power. </value>
        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary> Gets or sets whether "Correction for adjusting temperature" algorithm is enabled. </summary>
        /// <value> True if CCS, false if not. </value>
        public bool CcsEnabled
        {
            // Stored as a bool, while the CCS command exchanges it as 1 or 0.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary> Gets the stage of the lamp 1. </summary>
        /// <value> The lamp 1 stage. </value>
        public LampStage Lamp1Stage => _lamp1Stage;

        /// <summary> Gets the stage of the lamp 2. </summary>
        /// <value> The lamp 2 stage. </value>
        public LampStage Lamp2Stage => _lamp2Stage;

        /// <summary> Gets the stage of the lamp 3. </summary>
        /// <value> The lamp 3 stage. </value>
        public LampStage Lamp3Stage => _lamp3Stage;

        /// <summary> Gets the stage of the lamp 4. </summary>
        /// <value> The lamp 4 stage. </value>
        public LampStage Lamp4Stage => _lamp4Stage;

        /// <summary> Gets or sets whether image size position adjustments are enabled. </summary>
        /// <value> True if size position enable, false if not. </value>
        public bool SizePositionEnable
        {
            // The size and position flag defaults to false, and aspect lock defaults to true.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary> Gets or sets the size position target. </summary>
        /// <value> The size position scope. </value>
        public SizePosScope SizePositionScope
        {
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        /// <summary> Gets or sets whether the image size position aspect lock is enabled. </summary>
        /// <value> True if size position aspect lock, false if not. </value>
        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary> Gets or sets whether "Color compensation" status is discolored. </summary>
        /// <value> True if enable blanking, false if not. </value>
        public bool EnableBlanking
        {
            // Blanking is not reset by ResetDefaults, so its value carries over across a
            // reconnect.
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary> Gets or sets the horizontal size position amount. </summary>
        /// <value> Horizontal size value. </value>
        public int HorzSize
        {
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        /// <summary> Gets or sets the vertical size position amount. </summary>
        /// <value> Vertical size value. </value>
        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        /// <summary> Gets or sets the "Color compensation" level for top side. </summary>
        /// <value> The blanking t. </value>
        public int BlankingT
        {
            // Blanking side values likewise keep their values across a reset.
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        /// <summary> Gets or sets the "Color compensation" level for the bottom4 side. </summary>
        /// <value> The blanking b. </value>
        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        /// <summary> Gets or sets the "Color compensation" level for left side. </summary>
        /// <value> The blanking l. </value>
        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        /// <summary> Gets or sets the "Color compensation" level for right side. </summary>
        /// <value> The blanking r. </value>
        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary> Gets or sets the IR wireless remote receiving signal ID. </summary>
        /// <value> The infrared address. </value>
        public int IrAddress
        {
            // The IR address keeps its value across a reset.
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary> Gets or sets the compensation mode. </summary>
        /// <value> The compensation mode. </value>
        public CompensationMode CompensationMode
        {
            // The compensation mode keeps its value across a reset, and its command reply is text
            // taken from the command value list.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        /// <summary> Gets or sets the compensation level. </summary>
        /// <value> The compensation. </value>
        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }

        /// <summary> Gets or sets if discoloration is active. </summary>
        /// <value> True if conditioning, false if not. </value>
        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary> Gets or sets the vertical resolution conversion mode. </summary>
        /// <value> The vertical mode. </value>
        public VerticalMode VerticalMode
        {
            // The vertical mode keeps its value across a reset.
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary> Gets or sets the control ip. </summary>
        /// <value> The control ip. </value>
        public string ControlIP
        {
            // Control network values keep their values across a reset.
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        /// <summary> Gets or sets the control subnet. </summary>
        /// <value> The control subnet. </value>
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        /// <summary> Gets or sets whether control DHCP is enabled. </summary>
        /// <value> True if control DHCP, false if not. </value>
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary> Gets or sets the lan ip. </summary>
        /// <value> The lan ip. </value>
        public string LanIP
        {
            // The LAN address is also what ConnectionIP returns, so setting it moves the warp
            // connection target.
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        /// <summary> Gets or sets the lan subnet. </summary>
        /// <value> The lan subnet. </value>
        public string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary> Gets or sets whether lan DHCP is enabled. </summary>
        /// <value> True if lan DHCP, false if not. </value>
        public bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary> Gets or sets the warp slot. </summary>
        /// <value> The WarpSlot. </value>
        public WarpSlot WarpSlot
        {
            // The warp slot is reset to Off by ResetDefaults.
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary> Gets or sets the warp input. </summary>
        public WarpInput WarpInput
        {
            // The warp input keeps its value across a reset.
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        /// <summary> Gets or sets whether warp overlay is active. </summary>
        /// <value> True if warp overlay, false if not. </value>
        public bool WarpOverlay
        {
            // The warp overlay flag keeps its value across a reset.
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        /// <summary> Gets or sets whether warped frame image is freezed. </summary>
        /// <value> True if warp freeze, false if not. </value>
        public bool WarpFreeze
        {
            // The warp freeze flag keeps its value across a reset.
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
        #endregion
    }
}
