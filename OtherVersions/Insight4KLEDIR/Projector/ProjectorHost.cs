/*
 * Emulates a single projector on the receiving end of a control connection. OnCommandReceived
 * first stores the value carried by a set packet into a private field, then builds a reply from
 * the current fields for both sets and gets, so a set is answered with the value it has just
 * stored. Connect opens the base connection, resets the settings through ResetDefaults, takes the
 * MAC, model and serial from the supplied ProjectorInformation, and makes up lamp serials, hours
 * and start counts for one, two or four lamps. Power, picture mute and lamp mode go to
 * UpdateProjectorStatus whenever they change, and the public properties expose the same fields to
 * the host application. Five current time-of-day values can be saved into, or loaded from, a table
 * of ten presets.
 */
using System;
using System.Drawing;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Insight4KLEDIR
{
    /// <summary>
    /// The projector host implementation for the Insight 4K LED IR.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
    {
        #region Member variables

        #region Projector settings data members

        /// <summary>
        /// These enum settings are filled by casting the integer in a set packet, with no check
        /// that the enum defines that number. An unknown number is stored as an unnamed enum value
        /// and is sent back unchanged as that number by the matching get.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// The formatter pattern is set by matching the packet's text against the FormatterPattern
        /// command values, but the get reply sends the integer value of the enum rather than the
        /// text.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        /// <summary>
        /// The polarity is set through GetEnumValue against the ThreeDSynchPolarity command values.
        /// The reply indexes the ThreeDSynch parameter list with this field's integer value, so the
        /// enum numbering must line up with that list.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// This field is set from a plain integer but answered with the string at that integer's
        /// position in the SizePosScope command value list. An integer beyond the end of that list
        /// makes the reply throw IndexOutOfRangeException.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// This field follows the same pattern as _sizePosScope: it is stored from an integer and
        /// answered with the text at that position in the CompensationMode command values.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// The dominance is read from text through GetEnumValue and answered from the
        /// ThreeDDominance parameter list at its integer position, so both lists must keep the same
        /// order for a set to read back the same text.
        /// </summary>
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        /// <summary>
        /// Geometry Engine Switch
        /// </summary>
        private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;

        #endregion

        #region IMB Settings data members

        /// <summary>
        /// The test pattern is set by matching text against the TestPattern command values, and the
        /// get reply returns only its integer value.
        /// </summary>
        private TestPattern _testPattern;
        /// <summary>
        /// The colour temperature is cast from the packet integer, and ResetDefaults puts it back
        /// to C5500K on each connection.
        /// </summary>
        private ColorTemp _colorTemp;
        /// <summary>
        /// Aspect ratio
        /// </summary>
        private AspectRatio _aspectRatio;
        /// <summary>
        /// Orientation, DVI port, overscan, the PiP settings and the system configuration are all
        /// set and answered as integers through casts, and ResetDefaults gives each one its
        /// starting member.
        /// </summary>
        private Orientation _orientation;
        private DviPort _dviPort;
        private Overscan _overScan;
        private PipInput _pipInput;
        private PipMode _pipMode;
        private PipSize _pipSize;
        private PipPosition _pipPosition;
        /// <summary>
        /// SystemConfig starts at PIP after a reset, but nothing in this class ties it to the PiP
        /// fields; each field is stored on its own.
        /// </summary>
        private SystemConfig _systemConfig;
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// The gamut selection is a single enum number. It is independent of _cscMatrix, _mcgdData
        /// and the tcgd arrays, so setting one never changes the others.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// The sharpness and noise-reduction levels are integer casts. All four return to Off on
        /// ResetDefaults.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Both directions use the VerticalMode command values: a set matches text to a position,
        /// and a get sends the text at that position. ResetDefaults does not touch this field, so
        /// it keeps its value across reconnects.
        /// </summary>
        private VerticalMode _verticalMode;

        #endregion

        /// <summary>
        /// The lamp stages are written only by the Lamp1On to Lamp4On packets and by ResetDefaults,
        /// which turns all four Off. Their properties have no setter.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Connect copies the model ID from ProjectorInformation; until then the field holds the
        /// enum's default value.
        /// </summary>
        private ModelType _modelID;
        #region Version data members

        /// <summary>
        /// The version strings are answered exactly as stored. The constructor seeds some of them
        /// and set packets may overwrite any of them. ResetDefaults replaces only those that are
        /// still null with empty text, so a received value survives a reconnect.
        /// </summary>
        private string _swVersion;                                                  // SW
        private string _fwVersion;                                                  // FW
        /// <summary>
        /// The 3D firmware and board strings start as null. ResetDefaults turns them into empty
        /// text, and Connect fills them only when Is3DProjector reports true.
        /// </summary>
        private string _fwVersion3d;                                                // FW 3D
        private string _romVersion;                                                 // ROM
        private string _lensVersion;                                                // Lens
        private string _boardID;                                                    // Board (ID)
        private string _boardID3d;                                                  // Board 3D
        private string _seqVersion;                                                 // Seq.
        /// <summary>
        /// Connect overwrites the model name with the text form of the model ID, so a ModelName set
        /// packet lasts only until the next successful connection.
        /// </summary>
        private string _modelName;                                                  // Model
        /// <summary>
        /// Connect copies the serial from ProjectorInformation, and a SerialNumber packet can
        /// replace it afterwards.
        /// </summary>
        private string _serialNo;                                                   // SN

        #endregion


        //Serial Numbers
        private string _lamp1SerialNo;                                              // LampSN1
        /// <summary>
        /// Connect generates serials only for the lamps that its lamp count covers. The others stay
        /// empty or keep a serial from an earlier connection, because ResetDefaults fills only
        /// nulls.
        /// </summary>
        private string _lamp2SerialNo;                                              // LampSN2
        private string _lamp3SerialNo;                                              // LampSN3
        private string _lamp4SerialNo;                                              // LampSN4

        //lamp hours
        private string _lamp1Hours;                                                 // Lamp1Hr
        /// <summary>
        /// Lamp hours are kept as text, both when set by a packet and when answered, so any string
        /// a client sends is returned unchanged.
        /// </summary>
        private string _lamp2Hours;                                                 // Lamp2Hr
        private string _lamp3Hours;                                                 // Lamp3Hr
        private string _lamp4Hours;                                                 // Lamp4Hr

        //Network Ips
        private string _controlIP;
        /// <summary>
        /// The network settings are plain strings with no format check. Neither ResetDefaults nor
        /// Connect touches them or the DHCP flags, so after the constructor they change only
        /// through packets or properties.
        /// </summary>
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// The scaler window is stored and answered as one comma-separated string, never split.
        /// ResetDefaults gives it a default only while it is null.
        /// </summary>
        private string _scalerCoords;                                               //Scaler window
        /// <summary>
        /// The video software version is answered as stored. ResetDefaults supplies a default only
        /// while it is null.
        /// </summary>
        private string _videoSoftwareVersion;

        //integer fields
        private Point _4cornerUL;                                                   // 4CUL
        /// <summary>
        /// Each corner coordinate has its own command. Writing X leaves Y as it was, so a client
        /// positions one corner with two packets, and ResetDefaults puts all four corners back to
        /// Point.Empty, which is (0,0).
        /// </summary>
        private Point _4cornerUR;                                                   // 4CUR
        private Point _4cornerLL;                                                   // 4CLL
        private Point _4cornerLR;                                                   // 4CLR

        /// <summary>
        /// The reduced edge-blend corners work like the four-corner points: X and Y arrive in
        /// separate packets and are written straight into the struct field. ResetDefaults clears
        /// all four to (0,0).
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;                                    // EdgeBlendBluReducedTLXY1
        private Point _edgeBlendBluReducedTRXY2;                                    // EdgeBlendBluReducedTRXY2
        private Point _edgeBlendBluReducedBLXY3;                                    // EdgeBlendBluReducedBLXY3
        private Point _edgeBlendBluReducedBRXY4;                                    // EdgeBlendBluReducedBRXY4
        /// <summary>
        /// The integer settings from here on are taken from GetIntegerValue as they arrive and
        /// echoed back with no range or sign check. For example, a Brightness set of -500 is stored
        /// and reported as -500.
        /// </summary>
        private int _3dDarkTime;
        private int _input;
        private int _lampMode;
        /// <summary>
        /// The 3D sync offset is shared by the ThreeDSynchOffset command and the SynchOffset3D
        /// property, and it returns to 0 on ResetDefaults.
        /// </summary>
        private int _3dSynchOffset;                                                 // 3D Offset
        private int _brightness;
        private int _contrast;
        /// <summary>
        /// Unlike the other picture levels, which reset to 0, gamma resets to 10.
        /// </summary>
        private int _gamma;                                                         // Gamma
        private int _hue;
        private int _saturation;
        private int _sharpness;
        private int _redLift;
        private int _greenLift;
        private int _blueLift;
        private int _redGain;
        private int _greenGain;
        private int _blueGain;
        private int _horzPosition;                                                  // Hpos
        private int _vertPosition;                                                  // Vpos
        /// <summary>
        /// The keystone values, together with _horzPosition and _vertPosition, reset to 0 and are
        /// sent back exactly as they were set.
        /// </summary>
        private int _horzKeystone;                                                  // Hkst
        private int _vertKeystone;                                                  // Vkst

        /// <summary>
        /// Pincushion
        /// </summary>
        private int _pinBarrel;

        /// <summary>
        /// The ImageFlip command writes and reports this field, and the Rotation property exposes
        /// the same field.
        /// </summary>
        private int _rotation;                                                      // Rot
        private int _vgaSamples;                                                    // VGA Sample
        private int _vgaPhase;                                                      // VGA Phase
        /// <summary>
        /// Both PiP positions start at 50, in the constructor and in ResetDefaults.
        /// </summary>
        private int _pipHposition;                                                  // PiP Hpos
        private int _pipVposition;                                                  // PiP Vpos
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// A temperature arrives as text and only the part before the first '?' is parsed. The
        /// stored value is then answered as an integer, and ResetDefaults puts back 21 for the
        /// inlet and 33 for the DMD.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power starts at 100 in the constructor and in ResetDefaults.
        /// </summary>
        private int _lampPower;                                                     // Lamp_Power
        /// <summary>
        /// The start counts are zeroed by ResetDefaults and then set by Connect according to the
        /// lamp count. A LampNStarts packet can overwrite them later.
        /// </summary>
        private int _lamp1Starts;                                                   // Lamp1Starts
        private int _lamp2Starts;                                                   // Lamp2Starts
        private int _lamp3Starts;                                                   // Lamp3Starts
        private int _lamp4Starts;                                                   // Lamp4Starts
        /// <summary>
        /// The edge-blend widths and Blu values are plain integers. Each has its own command and
        /// property, and all of them return to 0 on reset.
        /// </summary>
        private int _edgeBlendT;                                                    // EdgeBlendT
        private int _edgeBlendB;                                                    // EdgeBlendB
        private int _edgeBlendL;                                                    // EdgeBlendL
        private int _edgeBlendR;                                                    // EdgeBlendR
        private int _edgeBlendBluT;                                                 // EdgeBlendBluT
        private int _edgeBlendBluTL;                                                // EdgeBlendBluTL
        private int _edgeBlendBluTR;                                                // EdgeBlendBluTR
        private int _edgeBlendBluB;                                                 // EdgeBlendBluB
        private int _edgeBlendBluBL;                                                // EdgeBlendBluBL
        private int _edgeBlendBluBR;                                                // EdgeBlendBluBR
        private int _edgeBlendBluUnblended;                                         // EdgeBlendBluUnblended
        private int _edgeBlendBluML;                                                // EdgeBlendBluML
        private int _edgeBlendBluMR;                                                // EdgeBlendBluMR

        /// <summary>
        /// Vertical Array ID
        /// </summary>
        private int _arrayWidth;
        /// <summary>
        /// Horizontal Array ID
        /// </summary>
        private int _arrayHeight;
        /// <summary>
        /// The array position values reset to 0, while the array width and height reset to 1.
        /// </summary>
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// The global size values start at 100 after ResetDefaults.
        /// </summary>
        private int _horzSize;                                                      // GLOBAL_HSIZE
        private int _vertSize;                                                      // GLOBAL_VSIZE
        /// <summary>
        /// ResetDefaults leaves the blanking margins and _enableBlanking alone, so they keep the
        /// last value they were sent.
        /// </summary>
        private int _blankingT;                                                     // Blanking_T
        private int _blankingB;                                                     // Blanking_B
        private int _blankingL;                                                     // Blanking_L
        private int _blankingR;                                                     // Blanking_R
        /// <summary>
        /// ResetDefaults also leaves the IR address, compensation and conditioning settings alone.
        /// </summary>
        private int _irAddress;
        private int _compensation;
        /// <summary>
        /// Time of Day Global
        /// </summary>
        private int _todGlobal;
        /// <summary>
        /// Time of Day Red
        /// </summary>
        private int _todRed;
        /// <summary>
        /// Time of Day Green
        /// </summary>
        private int _todGreen;
        /// <summary>
        /// Time of Day Blue
        /// </summary>
        private int _todBlue;
        /// <summary>
        /// Time of Day IR
        /// </summary>
        private int _todIR;
        /// <summary>
        /// The 3D sequence set is reset to 0 by ResetDefaults and is shared with the
        /// ThreeDSequenceSet command.
        /// </summary>
        private int _3dSequenceSet;

        //boolean fields
        private bool _power;
        /// <summary>
        /// This flag is held as a bool but exchanged as an integer. A set value of exactly 1 makes
        /// it true and any other number makes it false, so 2 reads back as 0; replies send 1 or 0.
        /// </summary>
        private bool _ccsEnabled;                                                   // CCSEnable (bool 1,0)
        /// <summary>
        /// Picture mute is shared by the PictureMute command and the Shutter property, and both
        /// routes pass the new value to UpdateProjectorStatus.
        /// </summary>
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;                                                     // 3D_formatter
        /// <summary>
        /// All three DMD flags start true after ResetDefaults, and each one is set by its own
        /// SetRed, SetGreen or SetBlue packet.
        /// </summary>
        private bool _redDMD;                                                       // Color Set
        private bool _greenDMD;                                                     // Color Set
        private bool _blueDMD;                                                      // Color Set
        /// <summary>
        /// Identify and freeze are stored and echoed as bools, and ResetDefaults does not clear
        /// them.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        /// <summary>
        /// Vertical Array Mode
        /// </summary>
        private bool _segmentation;
        /// <summary>
        /// Size and position enable
        /// </summary>
        private bool _sizeposEnable;
        /// <summary>
        /// The aspect lock starts true after ResetDefaults, while size and position itself starts
        /// disabled.
        /// </summary>
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        /// <summary>
        /// The conditioning bit.
        /// </summary>
        private bool _conditioning;
        /// <summary>
        /// The DHCP flags are stored with no effect on the IP or subnet strings; enabling one does
        /// not clear or replace the addresses.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;
        /// <summary>
        /// The scaler enable flag resets to false, while the scaler window string keeps its last
        /// value.
        /// </summary>
        private bool _scalerEnabled;

        /// <summary>
        /// The CSC table holds twelve values. A set packet must carry at least twelve
        /// comma-separated floats, because the copy length is fixed at twelve. The get reply prints
        /// all twelve values with four decimals.
        /// </summary>
        private float[] _cscMatrix;                                                 // CSC Gamut Conversion (must respond to Set and Get)
        /// <summary>
        /// The MCGD table holds eight values. A shorter upload overwrites only the leading entries,
        /// and the reply prints all eight.
        /// </summary>
        private float[] _mcgdData;
        /// <summary>
        /// The TCGD tables store fourteen values, but their get replies print only the first eight,
        /// after the reorder that the set path applies to full uploads.
        /// </summary>
        private float[] _tcgd1Data;                                                 // Texture Map Gamut Data (must respond to Get [MTCGD])
        private float[] _tcgd2Data;                                                 // Texture Map Gamut Data (must respond to Get [MTCGD])
        /// <summary>
        /// The table has ten rows and five columns. The columns hold global, red, green, blue and
        /// IR, in the same order as the TodSet text and the _tod fields.
        /// </summary>
        private int[,] _todData;                                                    // Time of Day Data ; the first index selects the time
        //   preset whose time of day parameters are stored:
        //   0 = disabled, 1 = night, 2 = morning, 3 = day,
        //   4 = evening, 5 = 3200K, 6 = 3500K,
        //   7 = 4300K, 8 = 5400K, 9 = D6500

        private string _mac;

        /// <summary>
        /// These sizes are used for the arrays built in the constructor. The CSC and MCGD replies
        /// use fixed format strings with twelve and eight fields, so changing a size alone leaves
        /// the reply text at its old length.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// The TOD presets are hard-coded as rows 0 to 9 in the Tod cases of the reply switch, so
        /// TOD_PRESETS has to stay at 10 or more.
        /// </summary>
        private const int TOD_TABLE_SIZE = 5;
        private const int TOD_PRESETS = 10;

        #endregion

        #region Constructor

        /// <summary>
        /// This constructor sets various variables to initial values.
        /// </summary>
        public ProjectorHost()
        {
            // The constructor seeds the version, network, temperature, lamp power, array and PiP
            // values. The enum settings keep their zero members until Connect calls ResetDefaults.
            _modelName = string.Empty;
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // These starting network values are reported until a LanIp, LanSubnet, ControlIp or
            // ControlSubnet packet, or the matching property, changes them.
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


            // Power starts off. ResetDefaults never changes it, so after the first connection it
            // changes only through a Power packet or the Power property.
            _power = false;
            // The arrays are created here so the gamut and time-of-day cases can index them even
            // before Connect. ResetDefaults recreates an array only when it is null, so its
            // contents survive a reset.
            _cscMatrix = new float[CSC_TABLE_SIZE];
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            // Every preset row starts at 0,0,0,0,0. A get of a preset that was never saved
            // therefore returns zeros and also loads zeros into the current time-of-day values.
            _todData = new int[TOD_PRESETS, TOD_TABLE_SIZE];

        }

        #endregion

        #region Events

        /// <summary>
        /// This event method handles the CommandReceive event for the base ProjectorHost.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event parameters.</param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // In the first phase, only data packets change state. Each case reads the packet value
            // in the form that command uses (bool, integer, enum text, plain string or comma list)
            // and stores it. Gets and action-only commands find no case here and change nothing.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Picture mute, power and lamp mode each pass the full power, mute and
                    // lamp-mode triple to UpdateProjectorStatus straight after storing, so the
                    // status is published before the reply is built.
                    case ProjectorCommand.PictureMute:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;

                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;

                    case ProjectorCommand.LampMode:
                        // Lamp mode is stored as a raw integer. Any number is accepted and
                        // published to UpdateProjectorStatus as it is.
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;

                    // The input is kept as a bare number with no mapping to a source type, and it
                    // is reported back as the same number.
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // GetEnumValue matches the packet value against the command's own value
                        // list from ProjectorParameters and returns a number that is cast to
                        // TestPattern. The later reply sends that integer, not the text.
                        _testPattern = (TestPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.TestPattern));
                        break;

                    case ProjectorCommand.Brightness:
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
                        // The integer is cast straight to BlackLevelOffset, so a value outside the
                        // enum is kept and echoed as it is.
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

                    case ProjectorCommand.HorzPosition:
                        _horzPosition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VertPosition:
                        _vertPosition = e.Command.GetIntegerValue();
                        break;

                    // The scaler enable flag and the scaler window string are independent. Setting
                    // one never changes the other.
                    case ProjectorCommand.ScalerEnable:
                        _scalerEnabled = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ScalerCoords:
                        // The coordinate text is stored whole with no parsing, so its format is
                        // not checked here.
                        _scalerCoords = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.GeometryEngineSwitch:
                        // The geometry engine is cast from an integer and echoed as that integer,
                        // and ResetDefaults puts back Geom1.
                        _geometryEngine = (Projector.Warp.GeometryEngine)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.HorzKeystone:
                        _horzKeystone = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VertKeystone:
                        _vertKeystone = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Command.GetIntegerValue();
                        break;

                    // Writing only X of the Point field is possible because _4cornerUL is a field;
                    // through the Corner4UL property the same assignment would change a copy.
                    case ProjectorCommand.X4CornerUpLeft:
                        _4cornerUL.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Y4CornerUpLeft:
                        _4cornerUL.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.X4CornerUpRight:
                        _4cornerUR.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Y4CornerUpRight:
                        _4cornerUR.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.X4CornerLowLeft:
                        _4cornerLL.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Y4CornerLowLeft:
                        _4cornerLL.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.X4CornerLowRight:
                        _4cornerLR.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Y4CornerLowRight:
                        _4cornerLR.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ImageFlip:
                        // The ImageFlip command writes the same field that the Rotation property
                        // reads.
                        _rotation = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ThreeDEnable:
                        // The 3D enable flag is stored and echoed with no link to the 3D firmware
                        // strings or to Is3DProjector.
                        _3dEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ThreeDFrameMultiplier:
                        // The frame multiplier is a cast integer, and ResetDefaults puts it back
                        // to X2.
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ThreeDDarkTime:
                        _3dDarkTime = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ThreeDSynchOffset:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ThreeDSynchPolarity:
                        // The text sent by the client is matched against the ThreeDSynchPolarity
                        // command values, while the reply reads the ThreeDSynch parameter list.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.ThreeDSynchPolarity));
                        break;

                    case ProjectorCommand.ThreeDDominance:
                        // The same matching is done against the ThreeDDominance command values,
                        // and the reply reads the ThreeDDominance parameter list.
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.ThreeDDominance));
                        break;

                    case ProjectorCommand.ThreeDSequenceSet:
                        // The sequence set is a plain integer and is echoed as it is.
                        _3dSequenceSet = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPower:
                        // Lamp power accepts any integer, with no link to the lamp stages or lamp
                        // mode.
                        _lampPower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours sent by a client overwrite the values Connect made up, until
                        // the next connection rewrites the lamps covered by its lamp count.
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
                        // Start counts sent by packet replace those from Connect, and
                        // ResetDefaults sets them back to 0 on the next connection.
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

                    case ProjectorCommand.Lamp1SerialNumber:
                        // Lamp serials sent by packet stay in place across reconnects only for
                        // lamps outside the connected lamp count, because Connect rewrites the
                        // others.
                        _lamp1SerialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp2SerialNumber:
                        _lamp2SerialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp3SerialNumber:
                        _lamp3SerialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp4SerialNumber:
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

                    case ProjectorCommand.ComponentMode:
                        _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Stream3G_SDI:
                        _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SoftwareVersion:
                        // Any version string can be overwritten by a packet. ResetDefaults
                        // replaces only nulls, so these values survive a reset.
                        _swVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.BoardIDVersion:
                        _boardID = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.FirmwareVersion:
                        _fwVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ROMVersion:
                        _romVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.BoardIDVersion3D:
                        _boardID3d = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.FirmwareVersion3d:
                        _fwVersion3d = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.SeqVersion:
                        _seqVersion = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ModelName:
                        // A model name set here is replaced in the next Connect by the text form
                        // of the model ID.
                        _modelName = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.SerialNumber:
                        // The serial number set here is replaced in the next Connect by the serial
                        // from ProjectorInformation.
                        _serialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.SetRedDMD:
                        // The three DMD flags are set one at a time; turning one off leaves the
                        // other two unchanged.
                        _redDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.SetGreenDMD:
                        _greenDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.SetBlueDMD:
                        _blueDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.CscGamutTable:
                        // The copy length is fixed at twelve. A list with fewer than twelve values
                        // makes Array.Copy throw ArgumentException, and any values beyond the
                        // twelfth are ignored.
                        Array.Copy(e.Command.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
                        break;

                    case ProjectorCommand.MCGDTable:
                        // At most eight values are copied. For example, a three-value list
                        // replaces entries 0 to 2 and leaves entries 3 to 7 as they were.
                        float[] mcgd = e.Command.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGDTable1:
                        float[] tcgd1 = e.Command.GetFloatValues(',');
                        // Only a full fourteen-value list is reordered: entries 6 and 7 swap with
                        // entries 12 and 13. For input v0 to v13 the stored table becomes v0 to
                        // v5, v12, v13, v8 to v11, v6, v7. A list of any other length is copied in
                        // the order sent.
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            float tcgdTemp1 = tcgd1[12];
                            float tcgdTemp2 = tcgd1[13];
                            tcgd1[12] = tcgd1[6];
                            tcgd1[13] = tcgd1[7];
                            tcgd1[6] = tcgdTemp1;
                            tcgd1[7] = tcgdTemp2;
                        }
                        // The copy takes at most fourteen values, so a longer list is cut short
                        // and a shorter one leaves the remaining entries unchanged.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGDTable2:
                        float[] tcgd2 = e.Command.GetFloatValues(',');
                        // Table 2 gets the same swap of entries 6 and 7 with entries 12 and 13
                        // when exactly fourteen values arrive.
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            float tcgdTemp3 = tcgd2[12];
                            float tcgdTemp4 = tcgd2[13];
                            tcgd2[12] = tcgd2[6];
                            tcgd2[13] = tcgd2[7];
                            tcgd2[6] = tcgdTemp3;
                            tcgd2[7] = tcgdTemp4;
                        }
                        // The copy follows the same rule as table 1: at most fourteen values, and
                        // untouched entries keep their earlier values.
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.GamutTable:
                        // The gamut selection is stored as a number only; it does not load or
                        // clear any of the float tables.
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        // The formatter pattern is matched from text and kept as the enum, and the
                        // reply sends its integer.
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;

                    case ProjectorCommand.Identify:
                        // Identify and Freeze are plain flags that are stored and echoed back.
                        _identify = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.InletTemp:
                        // The text must contain a '?'. Otherwise IndexOf returns -1 and Substring
                        // throws ArgumentOutOfRangeException. For "27?" the part before the mark
                        // is "27", which is stored as 27. int.Parse throws FormatException if that
                        // part is not a whole number.
                        string it = e.Command.GetStringValue();
                        _inletTemp = int.Parse(it.Substring(0, it.IndexOf('?')));
                        break;

                    case ProjectorCommand.DMDTemp:
                        // The DMD temperature is parsed the same way: only the digits before the
                        // first '?' are kept, so "40?" stores 40.
                        string dt = e.Command.GetStringValue();
                        _dmdTemp = int.Parse(dt.Substring(0, dt.IndexOf('?')));
                        break;

                    case ProjectorCommand.EdgeBlendLeft:
                        // The four outer edge-blend widths each have their own command and field
                        // and are echoed back as integers.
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

                    case ProjectorCommand.EdgeBlendBluBottom:
                        // The Blu values for the edges, the corners, the middle and the unblended
                        // value are nine independent integers with no checks between them.
                        _edgeBlendBluB = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluBottomLeft:
                        _edgeBlendBluBL = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluBottomRight:
                        _edgeBlendBluBR = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluUnblended:
                        _edgeBlendBluUnblended = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluMiddleLeft:
                        _edgeBlendBluML = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluMiddleRight:
                        _edgeBlendBluMR = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluTop:
                        _edgeBlendBluT = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluTopLeft:
                        _edgeBlendBluTL = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluTopRight:
                        _edgeBlendBluTR = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedTLXY1X:
                        // Each reduced-corner coordinate arrives separately and is written into
                        // the X or Y of its Point field, leaving the other coordinate unchanged.
                        _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedTLXY1Y:
                        _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedTRXY2X:
                        _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedTRXY2Y:
                        _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedBLXY3X:
                        _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedBLXY3Y:
                        _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedBRXY4X:
                        _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedBRXY4Y:
                        _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBlending:
                        // The blending mode is a cast integer, and ResetDefaults puts it back to
                        // Off.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Segmentation:
                        // Segmentation is a flag with no link to the array size fields below; each
                        // one is stored separately.
                        _segmentation = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ArrayHeight:
                        // The array height and width accept any integer, including 0, and they
                        // return to 1 on reset.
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

                    case ProjectorCommand.VGASample:
                        // The VGA sample and phase values are raw integers echoed back, and both
                        // reset to 0.
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.OverScan:
                        // Overscan and the PiP enums are cast from integers, like the other enum
                        // settings.
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PIPInput:
                        _pipInput = (PipInput)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PIPMode:
                        _pipMode = (PipMode)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PIPWindowSize:
                        _pipSize = (PipSize)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PIPWindowPosition:
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PIPHposition:
                        // The PiP positions accept any integer, and both return to 50 on reset.
                        _pipHposition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PIPVposition:
                        _pipVposition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SystemConfig:
                        // The system configuration is stored as a cast integer and answered as
                        // that integer.
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Detail:
                        // Detail and S-curve power are plain integers that reset to 0.
                        _detail = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.LTISetting:
                        // The LTI, CTI, TRNR and MNR levels are integer casts into their enums,
                        // and each one is echoed as a number.
                        _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.CTISetting:
                        _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.TRNRSetting:
                        _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.MNRSetting:
                        _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.CCSEnable:
                        // Only an integer equal to 1 enables CCS. For example, a value of 2 stores
                        // false, and the reply then sends 0.
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;

                    case ProjectorCommand.Latency:
                        // The Latency command writes _displayMode, which the Latency property also
                        // exposes.
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ScurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1On:
                        // The lamp stages are cast from the packet integer. They are separate from
                        // lamp mode and are not passed to UpdateProjectorStatus.
                        _lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp2On:
                        _lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp3On:
                        _lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp4On:
                        _lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosEnable:
                        // The size and position flags and scope are independent fields; enabling
                        // the feature does not change the scope or the global sizes.
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosAspeclock:
                        _sizePosAspectLock = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.SizePosHorzSizeG:
                        // The global sizes accept any integer and return to 100 on reset.
                        _horzSize = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosVertSizeG:
                        _vertSize = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EnableBlanking:
                        // Blanking is enabled with its own flag; the four margins are kept whether
                        // or not it is enabled.
                        _enableBlanking = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.BlankingT:
                        // The blanking margins are plain integers that ResetDefaults does not
                        // touch.
                        _blankingT = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingB:
                        _blankingB = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingL:
                        _blankingL = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingR:
                        _blankingR = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.IrAddress:
                        // The IR address accepts any integer and keeps it across resets.
                        _irAddress = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.CompensationMode:
                        // This value is set from an integer, but the reply below sends the text
                        // found at that position in the CompensationMode value list.
                        _compensationMode = (CompensationMode)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Compensation:
                        // The compensation amount is a plain integer, separate from the mode.
                        _compensation = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ConditioningMode:
                        // The conditioning flag is stored and echoed as a bool, and it keeps its
                        // value across resets.
                        _conditioning = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // The vertical mode is matched from text against the VerticalMode command
                        // values and answered from the same list.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;

                    case ProjectorCommand.LanIp:
                        // The network strings are taken as sent, with no parsing, and they survive
                        // resets.
                        _lanIP = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanDhcp:
                        _lanDHCP = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ControlIp:
                        _controlIP = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ControlDhcp:
                        // The DHCP flags are stored on their own and do not alter the stored
                        // addresses.
                        _controlDHCP = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.TodSet:
                        // This case expects at least five comma-separated integers in the order
                        // global, red, green, blue, IR. Fewer than five throws
                        // IndexOutOfRangeException, and extra values are ignored. Only the current
                        // values change; a set of a Tod preset command has to follow to save them
                        // into _todData.
                        int[] tod = e.Command.GetIntegerValues(',');
                        _todGlobal = tod[0];
                        _todRed = tod[1];
                        _todGreen = tod[2];
                        _todBlue = tod[3];
                        _todIR = tod[4];
                        break;

                    case ProjectorCommand.VideoSoftwareVersion:
                        // The video software version can be replaced by packet and is then kept
                        // through ResetDefaults, because that method fills only a null value.
                        _videoSoftwareVersion = e.Command.GetStringValue();
                        break;
                }
            }

            // The second phase runs for every packet, set or get, and always assigns e.Response. A
            // known command is answered with its current value and the MAC captured in Connect.
            // Action-only commands get a bare acknowledgement, and anything else gets an Unknown
            // command packet flagged with an error.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;

                case ProjectorCommand.TestPattern:
                    // Enum settings are answered through an (int) cast, so the reply carries the
                    // number and not the name.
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

                case ProjectorCommand.HorzPosition:
                    e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                    break;

                case ProjectorCommand.VertPosition:
                    e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
                    break;

                case ProjectorCommand.ScalerEnable:
                    // Most bool settings are passed to DataPacket as bools, unlike Power below,
                    // which is sent as lowercase text.
                    e.Response = new DataPacket(e.Command.Command, _scalerEnabled, _mac);
                    break;

                case ProjectorCommand.ScalerCoords:
                    // The scaler window is answered as the stored string, which is the default
                    // text or the last value set.
                    e.Response = new DataPacket(e.Command.Command, _scalerCoords, _mac);
                    break;

                case ProjectorCommand.GeometryEngineSwitch:
                    e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);
                    break;

                case ProjectorCommand.HorzKeystone:
                    e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
                    break;

                case ProjectorCommand.VertKeystone:
                    e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
                    break;

                case ProjectorCommand.PinBarrel:
                    e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
                    break;

                case ProjectorCommand.X4CornerUpLeft:
                    // Each corner coordinate is answered on its own, from the X or Y of the stored
                    // Point.
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
                    break;

                case ProjectorCommand.Y4CornerUpLeft:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
                    break;

                case ProjectorCommand.X4CornerUpRight:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
                    break;

                case ProjectorCommand.Y4CornerUpRight:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
                    break;

                case ProjectorCommand.X4CornerLowLeft:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
                    break;

                case ProjectorCommand.Y4CornerLowLeft:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
                    break;

                case ProjectorCommand.X4CornerLowRight:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
                    break;

                case ProjectorCommand.Y4CornerLowRight:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
                    break;

                case ProjectorCommand.ImageFlip:
                    e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
                    break;

                case ProjectorCommand.ThreeDEnable:
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;

                case ProjectorCommand.ThreeDFrameMultiplier:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;

                case ProjectorCommand.ThreeDDarkTime:
                    e.Response = new DataPacket(e.Command.Command, _3dDarkTime, _mac);
                    break;

                case ProjectorCommand.ThreeDSynchOffset:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;

                case ProjectorCommand.ThreeDSynchPolarity:
                    // The reply uses text from the ThreeDSynch parameter list at the polarity's
                    // integer position, while the set path matched against the ThreeDSynchPolarity
                    // command values. Both lists must keep the same order for a set to read back
                    // the same text, and a position past the end of the list throws.
                    string[] trdSynchPol = ProjectorParameters.GetParameterValues(ProjectorParameter.ThreeDSynch);
                    e.Response = new DataPacket(e.Command.Command, trdSynchPol[(int)_3dSynchPolarity], _mac);
                    break;

                case ProjectorCommand.ThreeDDominance:
                    // The dominance text is chosen from the ThreeDDominance parameter list by the
                    // integer value of the stored enum.
                    string[] trdDominance = ProjectorParameters.GetParameterValues(ProjectorParameter.ThreeDDominance);
                    e.Response = new DataPacket(e.Command.Command, trdDominance[(int)_3dDominance], _mac);
                    break;

                case ProjectorCommand.ThreeDSequenceSet:
                    e.Response = new DataPacket(e.Command.Command, _3dSequenceSet, _mac);
                    break;

                case ProjectorCommand.LampMode:
                    // Even a plain get of lamp mode publishes the current power, mute and
                    // lamp-mode state through UpdateProjectorStatus again.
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

                case ProjectorCommand.ComponentMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);
                    break;

                case ProjectorCommand.Stream3G_SDI:
                    e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac);
                    break;

                case ProjectorCommand.PictureMute:
                    // Picture mute is answered as a bool, but power, just below, is answered as
                    // text.
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;

                case ProjectorCommand.Power:
                    // Power is sent as the text "true" or "false": bool.ToString gives "True" or
                    // "False", and ToLowerInvariant lowercases it.
                    e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                    break;

                case ProjectorCommand.SetRedDMD:
                    e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                    break;

                case ProjectorCommand.SetGreenDMD:
                    e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                    break;

                case ProjectorCommand.SetBlueDMD:
                    e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                    break;

                case ProjectorCommand.GamutTable:
                    e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;

                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;

                case ProjectorCommand.Identify:
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;

                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;

                case ProjectorCommand.SoftwareVersion:
                    // Version replies send the stored strings, which are empty text rather than
                    // null once ResetDefaults has run.
                    e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);
                    break;

                case ProjectorCommand.BoardIDVersion:
                    e.Response = new DataPacket(e.Command.Command, _boardID, _mac);
                    break;

                case ProjectorCommand.FirmwareVersion:
                    e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);
                    break;

                case ProjectorCommand.ROMVersion:
                    e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);
                    break;

                case ProjectorCommand.LensVersion:
                    e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);
                    break;

                case ProjectorCommand.BoardIDVersion3D:
                    e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);
                    break;

                case ProjectorCommand.FirmwareVersion3d:
                    e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);
                    break;

                case ProjectorCommand.SeqVersion:
                    e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);
                    break;

                case ProjectorCommand.ModelName:
                    // The model name reply gives the text form of the model ID from Connect, or a
                    // later ModelName set.
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;

                case ProjectorCommand.SerialNumber:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;

                case ProjectorCommand.Lamp1SerialNumber:
                    // A lamp serial reply is empty text for lamps outside the connected lamp
                    // count, unless a serial was sent by packet or kept from an earlier
                    // connection.
                    e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);
                    break;

                case ProjectorCommand.Lamp2SerialNumber:
                    e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);
                    break;

                case ProjectorCommand.Lamp3SerialNumber:
                    e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);
                    break;

                case ProjectorCommand.Lamp4SerialNumber:
                    e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);
                    break;

                case ProjectorCommand.Lamp1Hours:
                    // Lamp hours are answered as the stored text, for example "20" for either lamp
                    // after a two-lamp Connect.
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
                    // Start counts are answered as integers, for example 41 to 44 for lamps 1 to 4
                    // after a four-lamp Connect.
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

                case ProjectorCommand.InletTemp:
                    // Temperatures arrive as text but are answered as the parsed integer, so "27?"
                    // sent earlier reads back as 27.
                    e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;

                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                    break;

                case ProjectorCommand.EdgeBlendLeft:
                    // Each edge-blend and Blu value is answered from its own field, with no
                    // combined reply.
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

                case ProjectorCommand.EdgeBlendBluBottom:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluBottomLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluBottomRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluUnblended:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluMiddleLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluMiddleRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluTop:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluTopLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluTopRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluReducedTLXY1X:
                    // The reduced-corner coordinates are answered one coordinate per command, like
                    // the four-corner points.
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluReducedTLXY1Y:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluReducedTRXY2X:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluReducedTRXY2Y:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluReducedBLXY3X:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluReducedBLXY3Y:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluReducedBRXY4X:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBluReducedBRXY4Y:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBlending:
                    e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                    break;

                case ProjectorCommand.Segmentation:
                    e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                    break;

                case ProjectorCommand.ArrayHeight:
                    // The array height and width read back as 1 after a reset unless they have
                    // been set since.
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

                case ProjectorCommand.VGASample:
                    e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                    break;

                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                    break;

                case ProjectorCommand.OverScan:
                    e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    break;

                case ProjectorCommand.PIPInput:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                    break;

                case ProjectorCommand.PIPMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);
                    break;

                case ProjectorCommand.PIPWindowSize:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);
                    break;

                case ProjectorCommand.PIPWindowPosition:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                    break;

                case ProjectorCommand.PIPHposition:
                    // The PiP positions are reported as the plain integers that were stored.
                    e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                    break;

                case ProjectorCommand.PIPVposition:
                    e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                    break;

                case ProjectorCommand.SystemConfig:
                    e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                    break;

                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                    break;

                case ProjectorCommand.LTISetting:
                    e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);
                    break;

                case ProjectorCommand.CTISetting:
                    e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);
                    break;

                case ProjectorCommand.TRNRSetting:
                    e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);
                    break;

                case ProjectorCommand.MNRSetting:
                    e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);
                    break;

                case ProjectorCommand.CCSEnable:
                    // CCS is converted back to the 1 or 0 integer form it was set with.
                    e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
                    break;

                case ProjectorCommand.Latency:
                    e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    break;

                case ProjectorCommand.ScurvePower:
                    e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;

                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;

                case ProjectorCommand.SizePosScope:
                    string[] sccopePos = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // The scope is answered with the string at its enum position in the
                    // SizePosScope command values; a scope cast from an out-of-range integer makes
                    // this indexing throw.
                    e.Response = new DataPacket(e.Command.Command, sccopePos[(int)_sizePosScope], _mac);
                    break;

                case ProjectorCommand.SizePosAspeclock:
                    e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                    break;

                case ProjectorCommand.SizePosHorzSizeG:
                    e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                    break;

                case ProjectorCommand.SizePosVertSizeG:
                    e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                    break;

                case ProjectorCommand.EnableBlanking:
                    e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
                    break;

                case ProjectorCommand.BlankingT:
                    e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
                    break;

                case ProjectorCommand.BlankingB:
                    e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
                    break;

                case ProjectorCommand.BlankingL:
                    e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
                    break;

                case ProjectorCommand.BlankingR:
                    e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
                    break;

                case ProjectorCommand.IrAddress:
                    e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    break;

                case ProjectorCommand.CompensationMode:
                    string[] compensationMode = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // The compensation mode is answered as text from the CompensationMode command
                    // values, even though the set path stored a plain integer.
                    e.Response = new DataPacket(e.Command.Command, compensationMode[(int)_compensationMode], _mac);
                    break;

                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;

                case ProjectorCommand.ConditioningMode:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;

                case ProjectorCommand.VerticalMode:
                    string[] varVerticalMode = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // The vertical mode reply uses the same VerticalMode value list that
                    // GetEnumValue matched against when it was set.
                    e.Response = new DataPacket(e.Command.Command, varVerticalMode[(int)_verticalMode], _mac);
                    break;

                case ProjectorCommand.Lamp1On:
                    // Lamp stages are answered as integers, and all four read 0's enum member,
                    // Off, after a reset only if Off is that value; the reply simply casts
                    // whatever stage is stored.
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);
                    break;

                case ProjectorCommand.Lamp2On:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);
                    break;

                case ProjectorCommand.Lamp3On:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);
                    break;

                case ProjectorCommand.Lamp4On:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);
                    break;

                case ProjectorCommand.LanIp:
                    // The network replies return the stored strings and flags as they are.
                    e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
                    break;

                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
                    break;

                case ProjectorCommand.LanDhcp:
                    e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
                    break;

                case ProjectorCommand.ControlIp:
                    e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
                    break;

                case ProjectorCommand.ControlSubnet:
                    e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
                    break;

                case ProjectorCommand.ControlDhcp:
                    e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
                    break;

                case ProjectorCommand.TodSet:
                    // The five current values are formatted with the general format. For example,
                    // global 10, red 20, green 30, blue 40 and IR 50 give "10,20,30,40,50".
                    string tod = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                    e.Response = new DataPacket(e.Command.Command, tod, _mac);
                    break;

                case ProjectorCommand.TodOff:
                    if (e.Command.IsGetData)
                    {
                        // The row is loaded before it is formatted, so a TodSet get that follows
                        // reports the same numbers as this reply.
                        _todGlobal = _todData[0, 0];
                        _todRed = _todData[0, 1];
                        _todGreen = _todData[0, 2];
                        _todBlue = _todData[0, 3];
                        _todIR = _todData[0, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[0, 0], _todData[0, 1], _todData[0, 2], _todData[0, 3], _todData[0, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
                    }
                    else
                    {
                        // Saving copies the current values, so whatever the last TodSet or preset
                        // get left in the _tod fields is what ends up in row 0.
                        _todData[0, 0] = _todGlobal;
                        _todData[0, 1] = _todRed;
                        _todData[0, 2] = _todGreen;
                        _todData[0, 3] = _todBlue;
                        _todData[0, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);
                    }
                    break;

                case ProjectorCommand.TodNight:
                    // Night uses row 1, with the same rule: a get loads and returns the row, and
                    // anything else saves the current values into it.
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[1, 0];
                        _todRed = _todData[1, 1];
                        _todGreen = _todData[1, 2];
                        _todBlue = _todData[1, 3];
                        _todIR = _todData[1, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[1, 0], _todData[1, 1], _todData[1, 2], _todData[1, 3], _todData[1, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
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

                case ProjectorCommand.TodMorning:
                    // Morning uses row 2. Because a get also replaces the current values, getting
                    // one preset after another changes what a TodSet get returns.
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[2, 0];
                        _todRed = _todData[2, 1];
                        _todGreen = _todData[2, 2];
                        _todBlue = _todData[2, 3];
                        _todIR = _todData[2, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[2, 0], _todData[2, 1], _todData[2, 2], _todData[2, 3], _todData[2, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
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

                case ProjectorCommand.TodDay:
                    // Day uses row 3.
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[3, 0];
                        _todRed = _todData[3, 1];
                        _todGreen = _todData[3, 2];
                        _todBlue = _todData[3, 3];
                        _todIR = _todData[3, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[3, 0], _todData[3, 1], _todData[3, 2], _todData[3, 3], _todData[3, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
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

                case ProjectorCommand.TodEvening:
                    // Evening uses row 4.
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[4, 0];
                        _todRed = _todData[4, 1];
                        _todGreen = _todData[4, 2];
                        _todBlue = _todData[4, 3];
                        _todIR = _todData[4, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[4, 0], _todData[4, 1], _todData[4, 2], _todData[4, 3], _todData[4, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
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

                case ProjectorCommand.Tod3200K:
                    // The 3200K preset uses row 5.
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[5, 0];
                        _todRed = _todData[5, 1];
                        _todGreen = _todData[5, 2];
                        _todBlue = _todData[5, 3];
                        _todIR = _todData[5, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[5, 0], _todData[5, 1], _todData[5, 2], _todData[5, 3], _todData[5, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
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

                case ProjectorCommand.Tod3500K:
                    // The 3500K preset uses row 6.
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[6, 0];
                        _todRed = _todData[6, 1];
                        _todGreen = _todData[6, 2];
                        _todBlue = _todData[6, 3];
                        _todIR = _todData[6, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[6, 0], _todData[6, 1], _todData[6, 2], _todData[6, 3], _todData[6, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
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

                case ProjectorCommand.Tod4300K:
                    // The 4300K preset uses row 7.
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[7, 0];
                        _todRed = _todData[7, 1];
                        _todGreen = _todData[7, 2];
                        _todBlue = _todData[7, 3];
                        _todIR = _todData[7, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[7, 0], _todData[7, 1], _todData[7, 2], _todData[7, 3], _todData[7, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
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

                case ProjectorCommand.Tod5400K:
                    // The 5400K preset uses row 8.
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[8, 0];
                        _todRed = _todData[8, 1];
                        _todGreen = _todData[8, 2];
                        _todBlue = _todData[8, 3];
                        _todIR = _todData[8, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[8, 0], _todData[8, 1], _todData[8, 2], _todData[8, 3], _todData[8, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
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

                case ProjectorCommand.Tod6500K:
                    // The 6500K command uses row 9, the last row, which needs TOD_PRESETS to be at
                    // least 10.
                    if (e.Command.IsGetData)
                    {
                        _todGlobal = _todData[9, 0];
                        _todRed = _todData[9, 1];
                        _todGreen = _todData[9, 2];
                        _todBlue = _todData[9, 3];
                        _todIR = _todData[9, 4];
                        string todOff = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                            _todData[9, 0], _todData[9, 1], _todData[9, 2], _todData[9, 3], _todData[9, 4]);
                        e.Response = new DataPacket(e.Command.Command, todOff, _mac);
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

                case ProjectorCommand.IsOnline:
                    // IsOnline echoes the packet's own value back unchanged, so the client gets
                    // back exactly what it sent.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                case ProjectorCommand.CscGamutTable:
                    // string.Format with the invariant culture, so the decimal separator is always
                    // a dot and never mixes with the list's commas. Each value has four decimals;
                    // for example, 1 prints as "1.0000".
                    string cscTable = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}",
                        _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5], _cscMatrix[6], _cscMatrix[7],
                        _cscMatrix[8], _cscMatrix[9], _cscMatrix[10], _cscMatrix[11]);
                    e.Response = new DataPacket(e.Command.Command, cscTable, _mac);
                    break;

                case ProjectorCommand.MCGDTable:
                    // The MCGD reply prints all eight values with three decimals; for example, 0.5
                    // prints as "0.500".
                    string mcgdTable = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdTable, _mac);
                    break;

                case ProjectorCommand.TCGDTable1:
                    // Only the first eight stored values are printed. After a full fourteen-value
                    // upload with the swap, the reply therefore reads v0 to v5, followed by v12
                    // and v13.
                    string tcgdTable1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgdTable1, _mac);
                    break;

                case ProjectorCommand.TCGDTable2:
                    // Table 2 is answered the same way, with the first eight stored values at
                    // three decimals.
                    string tcgdTable2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgdTable2, _mac);
                    break;

                case ProjectorCommand.VideoSoftwareVersion:
                    e.Response = new DataPacket(e.Command.Command, _videoSoftwareVersion, _mac);
                    break;

                // These are action-style commands. No state is kept, and the reply carries only
                // the command and the MAC, whether the packet was a set or a get.
                case ProjectorCommand.CornerCorrectionTab:
                case ProjectorCommand.MCGDEnable:
                case ProjectorCommand.CAMSEnable:
                case ProjectorCommand.SaveUserDefault:
                case ProjectorCommand.SavePersonalityToLens:
                case ProjectorCommand.RestoreUserDefaults:
                case ProjectorCommand.SwitchProfile:
                case ProjectorCommand.OSDSource:
                case ProjectorCommand.MenuUpDn:
                case ProjectorCommand.MenuRtLf:
                case ProjectorCommand.MenuOk:
                case ProjectorCommand.MenuOff:
                case ProjectorCommand.MenuExit:
                case ProjectorCommand.LumLut:
                case ProjectorCommand.GLBCC:
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                default:
                    // Any command without a case gets this text and the UnknownCommand error flag,
                    // including commands that the first phase may have stored.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.UnknownCommand);
                    break;
            }

            // The base handler runs last, after e.Response has been filled, so it sees the reply
            // built here.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connect to projector and create the data connection
        /// </summary>
        /// <param name="projectorInfo">Projector information object.</param>
        /// <returns>Returns true if the connection was successful.</returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base call opens the connection. IsConnected, checked afterwards, decides whether
            // this host is initialised.
            base.Connect(projectorInfo);

            if (IsConnected)
            {
                // ResetDefaults must run before the lamp switch, because it zeroes the start
                // counts that the switch then sets. It also resets every picture, geometry and
                // lamp-stage setting on each successful connection.
                ResetDefaults();
                // From here on every reply carries this MAC; before the first successful Connect
                // it is null.
                _mac = projectorInfo.MAC;
                // The model name becomes the ToString of the model ID enum, which replaces any
                // name set earlier.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // The status is published after the reset. Power is not reset, so the earlier
                // power state is reported again, together with a cleared mute and lamp mode 0.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random is created on each connection. Next(1111111, 9999999) returns a
                // seven-digit number from 1111111 to 9999998, and Substring(0, 6) keeps its first
                // six digits; for example, 4827361 becomes 482736, which is appended to a fixed
                // prefix.
                Random random = new Random();
                // Only lamp counts of 1, 2 and 4 have cases. Any other count leaves the serials
                // and hours as ResetDefaults left them and every start count at 0.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // With one lamp, only lamp 1 gets a serial, hours of "10" and 11 starts.
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        // With two lamps, each gets its own random serial, both get hours of "20",
                        // and they get 21 and 22 starts.
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        // With four lamps, every lamp gets a serial and hours of "40", and the
                        // start counts are 41, 42, 43 and 44 in lamp order.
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

                // The 3D firmware and board strings are filled only when Is3DProjector reports
                // true; otherwise they keep the empty text from ResetDefaults or a value set by
                // packet.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            return IsConnected;
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method sets the projector parameters to initial values.
        /// </summary>
        public void ResetDefaults()
        {
            // This method is public and is also called from Connect on every successful
            // connection. It first puts each enum setting back to a fixed starting member.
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
            _3dDarkTime = 0;
            _geometryEngine = Projector.Warp.GeometryEngine.Geom1;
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

            // Strings are replaced only when they are null, so a value set by the constructor or
            // by a packet survives a reset. A string that was never set becomes empty text, so its
            // reply carries empty text rather than null.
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

            // The scaler window and video software defaults are applied only once, while the
            // fields are still null; later values are kept.
            if (_scalerCoords == null)
                _scalerCoords = "0,0,4095,2159";

            if (_videoSoftwareVersion == null)
                _videoSoftwareVersion = "DEV30.00(1)+";

            // Point.Empty is (0,0), so every corner and reduced edge-blend point goes back to the
            // origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // The integer settings return to their starting numbers. Most are 0; gamma is 10, the
            // PiP positions are 50, and the global sizes are 100.
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0;
            _contrast = 0;
            _gamma = 10;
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
            // The temperatures and lamp power go back to the constructor's starting values,
            // overwriting any reading sent by packet.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // The start counts are zeroed here, and Connect then sets them for the lamps its lamp
            // count covers.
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
            // A 1 by 1 array with both set values at 0 is the reset state of the array settings.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags are reset on, unlike most flags, which reset off.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _scalerEnabled = false;
            // All four lamp stages are reset to Off. Lamp mode was reset to 0 above, and the two
            // are kept in separate fields.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // The aspect lock resets on while size and position stays disabled with Global scope.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // The float tables are recreated only when null, so gamut data already loaded is kept.
            // Power, blanking, the IR address, compensation, conditioning, vertical mode,
            // identify, freeze, the time-of-day values and presets, and the network settings are
            // also left as they were.
            if (_cscMatrix == null)
                _cscMatrix = new float[CSC_TABLE_SIZE];

            if (_mcgdData == null)
                _mcgdData = new float[MCGD_TABLE_SIZE];

            if (_tcgd1Data == null)
                _tcgd1Data = new float[TCGD_TABLE_SIZE];

            if (_tcgd2Data == null)
                _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region Properties

        #region From base ProjectorHost

        /// <summary>
        /// Gets a value indicating whether this projecor is 3D.
        /// </summary>
        public override bool Is3DProjector
        {
            // This is a fixed value; Connect reads it before filling the 3D firmware and board
            // strings.
            get { return false; }
        }

        /// <summary>
        /// This property gets the Model Name.
        /// </summary>
        public override string ModelName
        {
            // Returns the text copy of the model ID made in Connect, or a name set by a later
            // ModelName packet.
            get { return _modelName; }
        }

        /// <summary>
        /// This property gets the Model ID.
        /// </summary>
        public override ModelType ModelID
        {
            // Returns the model ID copied in Connect; it has no packet route.
            get { return _modelID; }
        }

        /// <summary>
        /// This property gets the Serial Number.
        /// </summary>
        public override string SerialNo
        {
            // Returns the serial from Connect, unless a SerialNumber packet has replaced it since.
            get { return _serialNo; }
        }

        /// <summary>
        /// Gets the shutter access.
        /// </summary>
        public override bool Shutter
        {
            // The shutter maps onto picture mute, the same field that the PictureMute command
            // writes.
            get { return _pictureMute; }
            set
            {
                // Status is republished only on a real change, so assigning the current value does
                // not call UpdateProjectorStatus.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the power state.
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            set
            {
                // Power follows the same rule: only a changed value is stored and published, while
                // a Power packet publishes on every set.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Lamp mode is an integer with no range check. Like Power and Shutter, this property
        /// republishes status only on change, whereas a LampMode packet always republishes.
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

        #region 3d members

        /// <summary>
        /// Change between 2 and 4x Flash using MFRC command
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            // Backs the ThreeDFrameMultiplier command, so a value set here is what the next get of
            // that command reports.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Slider or spin box control to control the synchronization offset
        /// between the 3D formatter interface and the 3D emitter.
        /// The emitter and 3D formatter are two separate devices that have an independent clock source.
        /// If there is a visible clear or hazy image or a retina burning effect on the 3D display
        /// the synchronization offset is not correct. The Synchronization Offset adjusts the time difference between
        /// right/left image timing and right/left glasses timing to synchronize the 3D display with the emitter.
        /// Slide adjustment to find the clearest image and increase sync RF power to optimize the RF synch signal
        /// </summary>
        public int SynchOffset3D
        {
            // Shared with the ThreeDSynchOffset command; there is no range check, and any integer
            // is stored.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        #endregion

        /// <summary>
        /// Gets or sets the Formatter Internal Test Pattern.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            // From here on most properties are plain pass-throughs to the fields the command
            // switch uses. A value set here is what the next get packet returns, and no setter
            // checks ranges or calls UpdateProjectorStatus.
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Gets or sets the Black Level Offset.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Gets or sets the Digital color space.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the Digital range.
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets or sets the Component color space.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the Component type.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Gets or sets the 3D Sync Pol.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            // A value assigned here must have an integer position inside the ThreeDSynch parameter
            // list, because the get reply indexes that list with it.
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Gets or sets the 3D dominance (left/right).
        /// </summary>
        public Dominance3D Dominance3D
        {
            // Likewise, the dominance set here must fall inside the ThreeDDominance parameter list
            // for the reply's indexing to succeed.
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Gets or sets the 3D format.
        /// </summary>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Gets or sets the 3D dark time.
        /// </summary>
        public int DarkTime3D
        {
            // The dark time is shared with the ThreeDDarkTime command and resets to 0.
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }


        /// <summary>
        /// Gets or sets the current input source.
        /// </summary>
        public int Input
        {
            // The input number is reported as it is by the Input command, with no mapping.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Gets or sets the current test pattern.
        /// </summary>
        public TestPattern TestPattern
        {
            // Whatever pattern is assigned here is reported by the TestPattern get as its integer
            // value.
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Gets or sets the Color Temp.
        /// </summary>
        public ColorTemp ColorTemp
        {
            // The colour temperature returns to C5500K on each Connect, overwriting a value set
            // here.
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Gets or sets the current Aspect Ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Gets or sets the Orientation.
        /// </summary>
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Gets or sets the DVI Port.
        /// </summary>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// Gets or sets the 3G SDI stream. (OPTIONAL)
        /// </summary>
        public  Stream3GSDI Stream3GSDI
        {
            // The stream is reported as its enum number and resets to Stream1.
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Gets or sets The Gamut Table. (OPTIONAL)
        /// </summary>
        public Gamut GamutTable
        {
            // Setting the gamut selection here does not touch the CSC, MCGD or TCGD arrays.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }
        #region Readonly fields
      
        /// <summary>
        /// Gets the Lamp 1 Serial Number.
        /// </summary>
        public string Lamp1SerialNo
        {
            // This property has no setter; the serial changes only through a Lamp1SerialNumber
            // packet or Connect.
            get { return _lamp1SerialNo; }
        }

        /// <summary>
        /// Gets the Lamp 2 Serial Number.
        /// </summary>
        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        /// <summary>
        /// Gets the Lamp 3 Serial Number.
        /// </summary>
        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        /// <summary>
        /// Gets the Lamp 4 Serial Number.
        /// </summary>
        public string Lamp4SerialNo
        {
            // The lamp 4 serial is generated only by a four-lamp Connect.
            get { return _lamp4SerialNo; }
        }

        #endregion
        /// <summary>
        /// Gets or sets the 4-corner correction UL point.
        /// </summary>
        public Point Corner4UL
        {
            // The getter returns a copy of the Point struct, so changing X on the returned value
            // does not change the field; assign a whole Point instead.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Gets or sets the 4-corner correction UR point.
        /// </summary>
        public Point Corner4UR
        {
            // Assigning a whole Point here replaces both coordinates at once, unlike the
            // per-coordinate packets.
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Gets or sets the 4-corner correction LL point.
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Gets or sets the 4-corner correction LR point.
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Gets or sets the brightness level.
        /// </summary>
        public int Brightness
        {
            // Brightness is reported as it is by the Brightness command and resets to 0.
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Gets or sets the contrast level.
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gets or sets the Gamma level.
        /// </summary>
        public int Gamma
        {
            // Gamma starts at 10 after ResetDefaults, while the other picture levels start at 0.
            get { return _gamma; }
            set { _gamma = value; }
        }

        /// <summary>
        /// Gets or sets the hue.
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Gets or sets the saturation.
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Gets or sets the sharpness.
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Gets or sets the red lift.
        /// </summary>
        public int RedLift
        {
            // The lift and gain values for each colour are separate integers, and each one has its
            // own command.
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// Gets or sets the green lift.
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Gets or sets the blue lift.
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Gets or sets the red gain.
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// Gets or sets the green gain.
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// Gets or sets the blue gain.
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal position.
        /// </summary>
        public int HorzPosition
        {
            // The position values reset to 0 and are echoed without limits.
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// Gets or sets the vertical position.
        /// </summary>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Gets or sets Geometry Engine Switch.
        /// </summary>
        public Projector.Warp.GeometryEngine GeometryEngine
        {
            // Shared with the GeometryEngineSwitch command and reset to Geom1.
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal keystone.
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the vertical keystone.
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the pin barrel.
        /// </summary>
        public int PinBarrel
        {
            // Pin barrel resets to 0 and is echoed as it is.
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Gets or sets the Rotation.
        /// </summary>
        public int Rotation
        {
            // This is the same value that the ImageFlip command sets and reports.
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Gets or sets the Lamp Power.
        /// </summary>
        public int LampPower
        {
            // Lamp power starts at 100 and can be changed by this property or by a LampPower
            // packet.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Gets the Lamp 1 Hours.
        /// </summary>
        public string Lamp1Hours
        {
            // Returns text: "10", "20" or "40" after Connect, depending on the lamp count, or
            // whatever a Lamp1Hours packet sent.
            get { return _lamp1Hours; }
        }

        /// <summary>
        /// Gets the Lamp 2 Hours.
        /// </summary>
        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        /// <summary>
        /// Gets the Lamp 3 Hours.
        /// </summary>
        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        /// <summary>
        /// Gets the Lamp 4 Hours.
        /// </summary>
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Gets the Lamp 1 Starts.
        /// </summary>
        public int Lamp1Starts
        {
            // This property is read-only. Connect sets the start counts to 11, to 21 and 22, or to
            // 41 to 44 according to the lamp count, and LampNStarts packets can overwrite them.
            get { return _lamp1Starts; }
        }

        /// <summary>
        /// Gets the Lamp 2 Starts.
        /// </summary>
        public int Lamp2Starts
        {
            get { return _lamp2Starts; }
        }

        /// <summary>
        /// Gets the Lamp 3 Starts.
        /// </summary>
        public int Lamp3Starts
        {
            get { return _lamp3Starts; }
        }

        /// <summary>
        /// Gets the Lamp 4 Starts.
        /// </summary>
        public int Lamp4Starts
        {
            get { return _lamp4Starts; }
        }

        /// <summary>
        /// Gets or sets the dvi boost equalizer for HD mode.
        /// </summary>
        public bool DviBoostEq
        {
            // The DVI boost flag is echoed as a bool and resets to false.
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the 3D projector is enabled.
        /// </summary>
        public bool Enable3D
        {
            // The 3D enable flag is shared with the ThreeDEnable command; it does not affect
            // Is3DProjector.
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether Red DMD is turned on.
        /// </summary>
        public bool RedDMD
        {
            // All three DMD flags start true after ResetDefaults.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Green DMD is turned on.
        /// </summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Blue DMD is turned on.
        /// </summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Gets the cscMatrix.
        /// </summary>
        public float[] CscMatrix { get { return _cscMatrix; } }

        /// <summary>
        /// Gets the number of Texture Corner Gamut Data tables.
        /// </summary>
        public int TcgdCount { get { return 1; } }

        /// <summary>
        /// Get the Mesh Corner Gamut Data table
        /// </summary>
        public float[] McgdData { get { return _mcgdData; } }

        /// <summary>
        /// Get the Texture Corner Gamut Data table 1
        /// </summary>
        public float[] Tcgd1Data { get { return _tcgd1Data; } }

        /// <summary>
        /// Get the Texture Corner Gamut Data table 2
        /// </summary>
        public float[] Tcgd2Data { get { return _tcgd2Data; } }

        #region Readonly fields

        /// <summary>
        /// Gets the Inlet Temp.
        /// </summary>
        public int InletTemp
        {
            // Holds the integer parsed from the last InletTemp packet, or 21 after a reset.
            get { return _inletTemp; }
        }

        /// <summary>
        /// Gets the DMD temp.
        /// </summary>
        public int DmdTemp
        {
            // Holds the integer parsed from the last DMDTemp packet, or 33 after a reset.
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Gets the Software Version.
        /// </summary>
        public string SoftwareVersion
        {
            // The constructor seeds this value, and packets can replace it; a reset keeps it.
            get { return _swVersion; }
        }

        /// <summary>
        /// Gets the Firmware Version.
        /// </summary>
        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// Gets the 3D Firmware Version.
        /// </summary>
        public string FirmwareVersion3D
        {
            // This is empty text after a reset unless Connect fills it for a 3D projector or a
            // packet sets it.
            get { return _fwVersion3d; }
        }

        /// <summary>
        /// Gets the ROM Version.
        /// </summary>
        public string ROMVersion
        {
            get { return _romVersion; }
        }

        /// <summary>
        /// Gets the Board ID.
        /// </summary>
        public string BoardID
        {
            // The board ID is seeded by the constructor and kept through resets.
            get { return _boardID; }
        }

        /// <summary>
        /// Gets the 3D Board ID.
        /// </summary>
        public string BoardID3D
        {
            get { return _boardID3d; }
        }

        /// <summary>
        /// Gets the Lens Version.
        /// </summary>
        public string LensVersion
        {
            get { return _lensVersion; }
        }

        /// <summary>
        /// Gets the Sequence Version.
        /// </summary>
        public string SequenceVersion
        {
            get { return _seqVersion; }
        }

        #endregion
        
        /// <summary>
        /// Gets or sets the edge blend top left corner XY1 point.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // Like the four-corner properties, these return copies of the Point struct, so set
            // whole points here.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary>
        /// Gets or sets the edge blend top right corner XY2 point.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary>
        /// Gets or sets the edge blend bottom left corner XY3 point.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        /// <summary>
        /// Gets or sets the edge blend bottom right corner XY4 point.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// The edge-blend widths are plain integers shared with their commands, and they return to
        /// 0 on ResetDefaults.
        /// </summary>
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

        /// <summary>
        /// The Blu values are nine independent integers, each with its own command.
        /// </summary>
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
        /// These properties are backed by _edgeBlendBluML and _edgeBlendBluMR, which the
        /// EdgeBlendBluMiddleLeft and EdgeBlendBluMiddleRight commands use.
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

        /// <summary>
        /// Gets or sets the Vertical Array Mode.
        /// </summary>
        public bool Segmentation
        {
            // The flag is stored separately from the array size and set values.
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// The array height and width start at 1 after ResetDefaults and the constructor.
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

        /// <summary>
        /// The array set values reset to 0.
        /// </summary>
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
        /// Backed by _displayMode; the Latency command reads and writes the same field, which
        /// resets to LowLatency.
        /// </summary>
        public Latency Latency
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// Resets to Off and is echoed as an integer.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Resets to P0 and is echoed as an integer.
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// The PiP input, mode, size and window position reset to Composite1, Off, Small and
        /// TopLeft.
        /// </summary>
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

        /// <summary>
        /// Starts at 50, and so does PipVposition.
        /// </summary>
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

        /// <summary>
        /// Resets to PIP and is echoed as an integer.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// Gets or sets the LTI level.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            // The sharpness and noise-reduction levels all reset to Off.
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the CTI level.
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the TRNR mode.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets the MNR mode.
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        /// <summary>
        /// The VGA values are plain integers that reset to 0.
        /// </summary>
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

        /// <summary>
        /// The S-curve power is a plain integer shared with the ScurvePower command.
        /// </summary>
        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// This is a bool here, but on the wire it is exchanged as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Gets the Lamp 1 Stage.
        /// </summary>
        public LampStage Lamp1Stage
        {
            // This property is read-only; the stage changes only through the Lamp1On packet or
            // ResetDefaults.
            get { return _lamp1Stage; }
        }

        /// <summary>
        /// Gets the Lamp 2 Stage.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        /// <summary>
        /// Gets the Lamp 3 Stage.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        /// <summary>
        /// Gets the Lamp 4 Stage.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        /// <summary>
        /// Disabled after a reset.
        /// </summary>
        public bool SizePositionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// The scope's integer value indexes the SizePosScope command values when it is answered,
        /// so an unnamed value can make that reply throw.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        /// <summary>
        /// Starts true after ResetDefaults.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Keeps its value across resets.
        /// </summary>
        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// The global sizes start at 100 after ResetDefaults.
        /// </summary>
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

        /// <summary>
        /// The blanking margins keep their values across resets.
        /// </summary>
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
        /// These are the current time-of-day values. Setting them and then sending a set for a Tod
        /// preset saves them into that preset's row, and a get of any preset overwrites them.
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

        /// <summary>
        /// IR is the fifth value, at column 4 of each preset row.
        /// </summary>
        public int TodIR
        {
            get { return _todIR; }
            set { _todIR = value; }
        }

        /// <summary>
        /// The IR address is kept across resets.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// The mode's integer value indexes the CompensationMode command values in the reply, so it
        /// must stay within that list.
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

        /// <summary>
        /// The conditioning flag is kept across resets.
        /// </summary>
        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// The mode's integer value indexes the VerticalMode command values in the reply.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// The control and LAN settings are plain strings with no format check, and they are kept
        /// across resets.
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

        /// <summary>
        /// Setting this flag does not change the stored control address.
        /// </summary>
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

        /// <summary>
        /// The scaler enable flag resets to false.
        /// </summary>
        public bool ScalerEnabled
        {
            get { return _scalerEnabled; }
            set { _scalerEnabled = value; }
        }

        /// <summary>
        /// The window string is kept across resets once it has been set.
        /// </summary>
        public string ScalerCoordinates
        {
            get { return _scalerCoords; }
            set { _scalerCoords = value; }
        }

        /// <summary>
        /// This value is seeded by ResetDefaults only while it is null.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }

        /// <summary>
        /// Shared with the ThreeDSequenceSet command and reset to 0.
        /// </summary>
        public int SequenceSet3D
        {
            get { return _3dSequenceSet; }
            set { _3dSequenceSet = value; }
        }

        #endregion

        #endregion

    }
}
