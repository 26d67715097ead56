/*
 * Keeps an in-memory copy of one emulated multi-lamp projector's settings and answers control
 * messages from that copy. Each message passes through OnCommandReceived twice. First, a set
 * message overwrites the matching field. Then every message, set or query, gets a response packet
 * built from the current field value and tagged with the stored MAC. Power, shutter and lamp mode
 * are also pushed to the base class through UpdateProjectorStatus, so the base status follows
 * those three fields. Connect should run before answers are relied on, because it calls
 * ResetDefaults and then loads the MAC, model, serial and lamp data from the supplied
 * ProjectorInformation.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.QuadVL
{
    using System;
    using System.Drawing;

    using DRATEREX.Projector;
    using DRATEREX.Projector.Warp;

    /// <summary>
    /// QuadVL projector status Host.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        #region Private Fields

        /// <summary>
        /// Size of an MCGD table
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;

        /// <summary>
        /// Size of a TCGD table
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// 3D frame multiplier.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;

        /// <summary>
        /// formatter pattern.
        /// </summary>
        private FormatterPattern _formatterPattern;

        /// <summary>
        /// Black Level Offset.
        /// </summary>
        private BlackLevelOffset _blackLevelOffset;

        /// <summary>
        /// Digital Color Space.
        /// </summary>
        private DigitalColorSpace _digitalColorSpace;

        /// <summary>
        /// Digital Range.
        /// </summary>
        private DigitalRange _digitalRange;

        /// <summary>
        /// Camponent Signal Color Space.
        /// </summary>
        private ComponentColorSpace _componentColorSpace;

        /// <summary>
        /// Camponent Synchronous Signal Method.
        /// </summary>
        private ComponentSyncType _componentMode;

        /// <summary>
        /// 3d synchro polarity.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;

        /// <summary>
        /// Display Mode.
        /// </summary>
        private Latency _displayMode;

        /// <summary>
        /// Edge blend blending.
        /// </summary>
        private EdgeBlendBlending _edgeBlendBlending;

        /// <summary>
        /// Size/Position scope.
        /// </summary>
        private SizePosScope _sizePosScope;

        /// <summary>
        /// Compensation mode.
        /// </summary>
        private CompensationMode _compensationMode;

        /// <summary>
        /// 3d dominance.
        /// </summary>
        private Dominance3D _3dDominance;

        /// <summary>
        /// 3d format.
        /// </summary>
        private Format3D _3dFormat;

        /// <summary>
        /// 3d dark time.
        /// </summary>
        private DarkTime3D _3dDarkTime;

        /// <summary>
        /// geometry engine.
        /// </summary>
        private GeometryEngine _geometryEngine;

        /// <summary>
        /// Display internal test pattern.
        /// </summary>
        private TestPattern _testPattern;

        /// <summary>
        /// Color temperature.
        /// </summary>
        private ColorTemp _colorTemp;

        /// <summary>
        /// Aspect Ratio.
        /// </summary>
        private AspectRatio _aspectRatio;

        /// <summary>
        /// Mirror option.
        /// </summary>
        private Orientation _orientation;

        /// <summary>
        /// DVI signal.
        /// </summary>
        private DviPort _dviPort;

        /// <summary>
        /// Over Scan.
        /// </summary>
        private Overscan _overScan;

        /// <summary>
        /// PIP Input.
        /// </summary>
        private PipInput _pipInput;

        /// <summary>
        /// PIP Mode.
        /// </summary>
        private PipMode _pipMode;

        /// <summary>
        /// PIP Size.
        /// </summary>
        private PipSize _pipSize;

        /// <summary>
        /// PIP Position.
        /// </summary>
        private PipPosition _pipPosition;

        /// <summary>
        /// System configure.
        /// </summary>
        private SystemConfig _systemConfig;

        /// <summary>
        /// 3G SDI Input Stream.
        /// </summary>
        private Stream3GSDI _3gsdiStream;

        /// <summary>
        /// Gamut table.
        /// </summary>
        private Gamut _gamutTable;

        /// <summary>
        /// Zoom expand edge level.
        /// </summary>
        private LumaSharpness _ltiLevel;

        /// <summary>
        /// Standard edge blend level.
        /// </summary>
        private ChromaSharpness _ctiLevel;

        /// <summary>
        /// Recursive NR Level.
        /// </summary>
        private RecursiveNR _trnrLevel;

        /// <summary>
        /// Mosquito NR Level.
        /// </summary>
        private MosquitoNR _mnrLevel;

        /// <summary>
        /// Vertical Mode.
        /// </summary>
        private VerticalMode _verticalMode;

        /// <summary>
        /// Warp input.
        /// </summary>
        private WarpInput _warpInput;

        /// <summary>
        /// Current warp slot.
        /// </summary>
        private WarpSlot _warpSlot;

        /// <summary>
        /// Lamp1 stage.
        /// </summary>
        private LampStage _lamp1Stage;

        /// <summary>
        /// Lamp2 stage.
        /// </summary>
        private LampStage _lamp2Stage;

        /// <summary>
        /// Lamp3 stage.
        /// </summary>
        private LampStage _lamp3Stage;

        /// <summary>
        /// Lamp4 stage.
        /// </summary>
        private LampStage _lamp4Stage;

        /// <summary>
        /// Model ID.
        /// </summary>
        private ModelType _modelID;

        /// <summary>
        /// Software version.
        /// </summary>
        private string _swVersion = "Version 49.43 sp6";

        /// <summary>
        /// Firmware version.
        /// </summary>
        private string _fwVersion = "D";

        /// <summary>
        /// Firmware version(3D).
        /// </summary>
        private string _fwVersion3d;

        /// <summary>
        /// Factory ROM version.
        /// </summary>
        private string _romVersion = "3";

        /// <summary>
        /// Len Ver.
        /// </summary>
        private string _lensVersion = "MR_NXP_E09";

        /// <summary>
        /// Board ID.
        /// </summary>
        private string _boardID = "20";

        /// <summary>
        /// Board ID(3D)
        /// </summary>
        private string _boardID3d;

        /// <summary>
        /// Sequence Version.
        /// </summary>
        private string _seqVersion = "0.01(5120)";

        /// <summary>
        /// Projector Model Name.
        /// </summary>
        private string _modelName = string.Empty;

        /// <summary>
        /// Serial number.
        /// </summary>
        private string _serialNo;

        /// <summary>
        /// Lamp1 serial number.
        /// </summary>
        private string _lamp1SerialNo;

        /// <summary>
        /// Lamp2 serial number.
        /// </summary>
        private string _lamp2SerialNo;

        /// <summary>
        /// Lamp3 serial number.
        /// </summary>
        private string _lamp3SerialNo;

        /// <summary>
        /// Lamp4 serial number.
        /// </summary>
        private string _lamp4SerialNo;

        /// <summary>
        /// Lamp1 lighting hours.
        /// </summary>
        private string _lamp1Hours;

        /// <summary>
        /// Lamp2 lighting hours.
        /// </summary>
        private string _lamp2Hours;

        /// <summary>
        /// Lamp3 lighting hours.
        /// </summary>
        private string _lamp3Hours;

        /// <summary>
        /// Lamp4 lighting hours.
        /// </summary>
        private string _lamp4Hours;

        /// <summary>
        /// Control IP.
        /// </summary>
        private string _controlIP = "192.168.0.102";

        /// <summary>
        /// Control Subnet.
        /// </summary>
        private string _controlSubnet = "255.255.255.0";

        /// <summary>
        /// LAN IP.
        /// </summary>
        private string _lanIP = "192.168.0.100";

        /// <summary>
        /// LAN Subnet.
        /// </summary>
        private string _lanSubnet = "255.255.255.0";

        /// <summary>
        /// 4 Corner Upper Left Point.
        /// </summary>
        private Point _4cornerUL = Point.Empty;

        /// <summary>
        /// 4 Corner Upper Right Point.
        /// </summary>
        private Point _4cornerUR = Point.Empty;

        /// <summary>
        /// 4 Corner Lower Left Point.
        /// </summary>
        private Point _4cornerLL = Point.Empty;

        /// <summary>
        /// 4 Corner Lower Right Point.
        /// </summary>
        private Point _4cornerLR = Point.Empty;

        /// <summary>
        /// reduced top-left X and Y position.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1 = Point.Empty;

        /// <summary>
        /// reduced top-right X and Y position.
        /// </summary>
        private Point _edgeBlendBluReducedTRXY2 = Point.Empty;

        /// <summary>
        /// reduced bottom-left X and Y position.
        /// </summary>
        private Point _edgeBlendBluReducedBLXY3 = Point.Empty;

        /// <summary>
        /// reduced bottom-right X and Y position.
        /// </summary>
        private Point _edgeBlendBluReducedBRXY4 = Point.Empty;

        /// <summary>
        /// Input signal.
        /// </summary>
        private int _input = 0;

        /// <summary>
        /// Lamp mode.
        /// </summary>
        private int _lampMode = 0;

        /// <summary>
        /// 3d synchro offset.
        /// </summary>
        private int _3dSynchOffset = 0;

        /// <summary>
        /// Brightness.
        /// </summary>
        private int _brightness = 0;

        /// <summary>
        /// Contrast.
        /// </summary>
        private int _contrast = 0;

        /// <summary>
        /// Gamma.
        /// </summary>
        private int _degammaTable = 0;

        /// <summary>
        /// Hue.
        /// </summary>
        private int _hue = 0;

        /// <summary>
        /// Saturation.
        /// </summary>
        private int _saturation = 0;

        /// <summary>
        /// Sharpness.
        /// </summary>
        private int _sharpness = 0;

        /// <summary>
        /// Red Lift.
        /// </summary>
        private int _redLift = 0;

        /// <summary>
        /// Green Lift.
        /// </summary>
        private int _greenLift = 0;

        /// <summary>
        /// Blue Lift.
        /// </summary>
        private int _blueLift = 0;

        /// <summary>
        /// Red Gain.
        /// </summary>
        private int _redGain = 0;

        /// <summary>
        /// Green Gain.
        /// </summary>
        private int _greenGain = 0;

        /// <summary>
        /// Blue Gain.
        /// </summary>
        private int _blueGain = 0;

        /// <summary>
        /// Horizontal Position.
        /// </summary>
        private int _horzPosition = 0;

        /// <summary>
        /// Vertical Position.
        /// </summary>
        private int _vertPosition = 0;

        /// <summary>
        /// Horizontal Keystone.
        /// </summary>
        private int _horzKeystone = 0;

        /// <summary>
        /// Vertical Keystone.
        /// </summary>
        private int _vertKeystone = 0;

        /// <summary>
        /// Pin barrel.
        /// </summary>
        private int _pinBarrel = 0;

        /// <summary>
        /// Rotation.
        /// </summary>
        private int _rotation = 0;

        /// <summary>
        /// Input Signal Vga Samples.
        /// </summary>
        private int _vgaSamples = 0;

        /// <summary>
        /// Input Signal Vga Phase.
        /// </summary>
        private int _vgaPhase = 0;

        /// <summary>
        /// PIP Horizontal Position.
        /// </summary>
        private int _pipHposition = 50;

        /// <summary>
        /// PIP Vertical Position.
        /// </summary>
        private int _pipVposition = 50;

        /// <summary>
        /// Edge enhance.
        /// </summary>
        private int _detail = 0;

        /// <summary>
        /// S-curve level.
        /// </summary>
        private int _scurvePower = 0;

        /// <summary>
        /// Inlet temperature (¡æ)
        /// </summary>
        private int _inletTemp = 21;

        /// <summary>
        /// DMD Panel temperature (¡æ)
        /// </summary>
        private int _dmdTemp = 33;

        /// <summary>
        /// Lamp Power (%)
        /// </summary>
        private int _lampPower = 100;

        /// <summary>
        /// Lamp1 number of starts
        /// </summary>
        private int _lamp1Starts;

        /// <summary>
        /// Lamp2 number of starts
        /// </summary>
        private int _lamp2Starts;

        /// <summary>
        /// Lamp3 number of starts
        /// </summary>
        private int _lamp3Starts;

        /// <summary>
        /// Lamp4 number of starts
        /// </summary>
        private int _lamp4Starts;

        /// <summary>
        /// Top blend.
        /// </summary>
        private int _edgeBlendT = 0;

        /// <summary>
        /// Bottom blend.
        /// </summary>
        private int _edgeBlendB = 0;

        /// <summary>
        /// Left blend.
        /// </summary>
        private int _edgeBlendL = 0;

        /// <summary>
        /// Right blend.
        /// </summary>
        private int _edgeBlendR = 0;

        /// <summary>
        /// Blu Ray reduced blend.
        /// </summary>
        private int _edgeBlendBluT = 0;

        /// <summary>
        /// Blu Ray top-left blend.
        /// </summary>
        private int _edgeBlendBluTL = 0;

        /// <summary>
        /// Blu Ray top-right blend.
        /// </summary>
        private int _edgeBlendBluTR = 0;

        /// <summary>
        /// Blu Ray bottom blend.
        /// </summary>
        private int _edgeBlendBluB = 0;

        /// <summary>
        /// Blu Ray bottom-left blend.
        /// </summary>
        private int _edgeBlendBluBL = 0;

        /// <summary>
        /// Blu Ray bottom-right blend.
        /// </summary>
        private int _edgeBlendBluBR = 0;

        /// <summary>
        /// Edge blend unblended level.
        /// </summary>
        private int _edgeBlendBluUnblended = 0;

        /// <summary>
        /// Blu Ray middle-left blend.
        /// </summary>
        private int _edgeBlendBluML = 0;

        /// <summary>
        /// Blu Ray middle-right blend.
        /// </summary>
        private int _edgeBlendBluMR = 0;

        /// <summary>
        /// number of projectors which project a single image.
        /// </summary>
        private int _arrayWidth = 1;

        /// <summary>
        /// number of projectors which project a single image.
        /// </summary>
        private int _arrayHeight = 1;

        /// <summary>
        /// projector number in the array.
        /// </summary>
        private int _arrayHSet = 0;

        /// <summary>
        /// projector number in the array.
        /// </summary>
        private int _arrayVSet = 0;

        /// <summary>
        /// Horizontal Size.
        /// </summary>
        private int _horzSize;

        /// <summary>
        /// Vertical Size.
        /// </summary>
        private int _vertSize;

        /// <summary>
        /// Blanking top edge position.
        /// </summary>
        private int _blankingT = 0;

        /// <summary>
        /// Blanking bottom edge position.
        /// </summary>
        private int _blankingB = 0;

        /// <summary>
        /// Blanking left edge position.
        /// </summary>
        private int _blankingL = 0;

        /// <summary>
        /// Blanking right edge position.
        /// </summary>
        private int _blankingR = 0;

        /// <summary>
        /// IR Address.
        /// </summary>
        private int _irAddress = 0;

        /// <summary>
        /// Compensation value.
        /// </summary>
        private int _compensation = 0;

        /// <summary>
        /// Projector power.
        /// </summary>
        private bool _power = false;

        /// <summary>
        /// Color Compensation System enabled.
        /// </summary>
        private bool _ccsEnabled = false;

        /// <summary>
        /// Shutter.
        /// </summary>
        private bool _pictureMute = false;

        /// <summary>
        /// Dvi boost eq.
        /// </summary>
        private bool _dviBoostEq = false;

        /// <summary>
        /// 3D enable.
        /// </summary>
        private bool _3dEnable = false;

        /// <summary>
        /// Red mirror switching.
        /// </summary>
        private bool _redDMD;

        /// <summary>
        /// Green mirror switching.
        /// </summary>
        private bool _greenDMD;

        /// <summary>
        /// Blue mirror switching.
        /// </summary>
        private bool _blueDMD;

        /// <summary>
        /// Weather identify.
        /// </summary>
        private bool _identify;

        /// <summary>
        /// Freeze enabled.
        /// </summary>
        private bool _freeze;

        /// <summary>
        /// weather segmentation is on.
        /// </summary>
        private bool _segmentation;

        /// <summary>
        /// Background image size and position enabled.
        /// </summary>
        private bool _sizeposEnable;

        /// <summary>
        /// Size and position aspect lock.
        /// </summary>
        private bool _sizePosAspectLock;

        /// <summary>
        /// weather to enable warping blanking.
        /// </summary>
        private bool _enableBlanking;

        /// <summary>
        /// Conditioning is enabled.
        /// </summary>
        private bool _conditioning;

        /// <summary>
        /// Control dhcp.
        /// </summary>
        private bool _controlDHCP;

        /// <summary>
        /// Lan dhcp.
        /// </summary>
        private bool _lanDHCP;

        /// <summary>
        /// Freeze enabled.
        /// </summary>
        private bool _warpFreeze;

        /// <summary>
        /// Warp orverlay enabled.
        /// </summary>
        private bool _warpOverlay;

        /// <summary>
        /// MCGD data from projector.
        /// </summary>
        private float[] _mcgdData;

        /// <summary>
        /// TCGD data from projector for primary table.
        /// </summary>
        private float[] _tcgd1Data;

        /// <summary>
        /// TCGD data from projector for secondary table.
        /// </summary>
        private float[] _tcgd2Data;

        /// <summary>
        /// Mac address.
        /// </summary>
        private string _mac;

        #endregion

        #region IWarpProjector Members

        /// <summary>
        /// Gets or sets a value indicating whether to enable warp.
        /// </summary>
        /// <returns>
        /// If enable, return true, else return false.
        /// </returns>
        public bool WarpEnabled
        {
            // Warp is reported as enabled in every state. Nothing in the class can make this
            // getter return anything but true, whatever has been assigned.
            get => true;

            // Assignments are accepted so code written against the warp interface can set the
            // property without error. The value is discarded, and the getter keeps returning true.
            set
            {
                // Do nothing. Always on.
            }
        }

        /// <summary>
        /// Gets processor which will be used to process warp data.
        /// </summary>
        /// <returns>processor type.</returns>
        public WarpProcessor Processor => WarpProcessor.ReonVX;

        /// <summary>
        /// Gets connect type.
        /// </summary>
        /// <returns>the type.</returns>
        public WarpConnectionType ConnectionType => WarpConnectionType.TcpIP;

        /// <summary>
        /// Gets connect IP.
        /// </summary>
        /// <returns>the ip.</returns>
        public string ConnectionIP => this._lanIP;

        /// <summary>
        /// Gets connect port.
        /// </summary>
        /// <returns>port number.</returns>
        public int ConnectionPort => 30000;

        /// <summary>
        /// Gets or sets com port.
        /// </summary>
        new public string ComPort
        {
            // Hides the base ComPort with the new modifier. Code holding a base-class reference
            // reaches the base member, not this one. Through this class the port name is always an
            // empty string.
            get => string.Empty;
            // Any assigned port name is dropped, so a later read through this class still gives an
            // empty string.
            set
            {
                // Do nothing, not supported.
            }
        }

        /// <summary>
        /// Gets a value indicating whether the processor supports "overlay" operation.
        /// </summary>
        /// <returns>If support return true, else return false.</returns>
        public bool SupportsOverlay => true;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes the projector host instance.
        /// </summary>
        public ProjectorHost()
        {
            // The gamut tables are allocated here at their fixed sizes. This means McgdData,
            // Tcgd1Data, Tcgd2Data and the MCGD/TCGD responses never meet a null array, even
            // before Connect. The MCGD response reads indexes 0 to 7, which matches
            // MCGD_TABLE_SIZE of 8.
            this._mcgdData = new float[MCGD_TABLE_SIZE];
            // Each TCGD table holds 14 floats. The TCGD responses read every position from 0 to
            // 13, so these arrays must stay at least TCGD_TABLE_SIZE long or those responses would
            // throw IndexOutOfRangeException.
            this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            this._tcgd2Data = new float[TCGD_TABLE_SIZE];

            // Power starts off. ResetDefaults is not called here, so until Connect runs the enum
            // fields keep their zero defaults and the three DMD flags read false.
            this._power = false;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Processes received commands.
        /// </summary>
        /// <param name="sender">Sender that fires the event.</param>
        /// <param name="data">Data event.</param>
        protected override void OnCommandReceived(
            object sender,
            ConnectionDataEventArgs data)
        {
            // Only data packets carry a value to store. Any other message skips this switch and
            // goes straight to the response switch, which reports the current value. So a query
            // never changes state, and a set is answered with the value it has just stored.
            if (data.Command.IsDataPacket)
            {
                #region Procces Received Command, Update Projector Status.

                // Each case reads the value with the getter that matches the field type. Numbers,
                // and enums cast from their integer code, use GetIntegerValue. Flags use
                // GetBoolValue and text uses GetStringValue. Enums whose wire values are words use
                // GetEnumValue with the list ProjectorParameters gives for that command.
                switch (data.Command.Command)
                {
                    // Shutter, power and lamp mode are the three values handed to the base class.
                    // Each of these cases stores its own value first and then passes all three
                    // current values to UpdateProjectorStatus, so the base status always includes
                    // the new value.
                    case ProjectorCommand.Shutter:
                        this._pictureMute = data.Command.GetBoolValue();
                        this.UpdateProjectorStatus(
                            this._power,
                            this._pictureMute,
                            this._lampMode);
                        break;
                    // Power is read here as a bool but is answered in the response switch as the
                    // lowercase text "true" or "false".
                    case ProjectorCommand.Power:
                        this._power = data.Command.GetBoolValue();
                        this.UpdateProjectorStatus(
                            this._power,
                            this._pictureMute,
                            this._lampMode);
                        break;
                    // The new lamp mode is stored before the status update so that
                    // UpdateProjectorStatus receives it. The LampMode response case calls
                    // UpdateProjectorStatus again, so one LampMode set message triggers two status
                    // updates with the same values.
                    case ProjectorCommand.LampMode:
                        this._lampMode = data.Command.GetIntegerValue();
                        this.UpdateProjectorStatus(
                            this._power,
                            this._pictureMute,
                            this._lampMode);
                        break;
                    // Input is kept as a plain integer with no range check. The query response
                    // returns the same integer.
                    case ProjectorCommand.Input:
                        this._input = data.Command.GetIntegerValue();
                        break;
                    // The projector sends the test pattern as its integer code, which is cast to
                    // the enum. The response later sends the enum's integer code too.
                    case ProjectorCommand.TestPattern:
                        this._testPattern = (TestPattern)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        // Picture adjustments such as brightness, contrast, hue and saturation are
                        // stored exactly as sent. No range is checked, so negative or very large
                        // integers are kept and echoed back unchanged.
                        this._brightness = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        this._contrast = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        this._degammaTable = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        this._hue = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        this._saturation = data.Command.GetIntegerValue();
                        break;
                    // Enums read through GetIntegerValue are cast from the raw integer without a
                    // check. An integer that matches no named member is still stored, and the
                    // response casts it back to the same integer.
                    case ProjectorCommand.BlackLevelOffset:
                        this._blackLevelOffset = (BlackLevelOffset)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        this._sharpness = data.Command.GetIntegerValue();
                        break;
                    // Colour temperature is stored as the cast integer, and ResetDefaults sets it
                    // back to ColorTemp.C5500K.
                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = (ColorTemp)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedLift:
                        this._redLift = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenLift:
                        this._greenLift = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueLift:
                        this._blueLift = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedGain:
                        this._redGain = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenGain:
                        this._greenGain = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueGain:
                        this._blueGain = data.Command.GetIntegerValue();
                        break;
                    // Aspect ratio follows the same integer-cast rule. ResetDefaults restores
                    // AspectRatio.Source.
                    case ProjectorCommand.AspectRatio:
                        this._aspectRatio = (AspectRatio)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        this._horzPosition = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        this._vertPosition = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GeometryEngine:
                        this._geometryEngine = (GeometryEngine)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        this._horzKeystone = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        this._vertKeystone = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel:
                        this._pinBarrel = data.Command.GetIntegerValue();
                        break;
                    // Point is a struct, so assigning X through the field updates the stored
                    // corner in place. Each corner needs two messages, one for X and one for Y,
                    // and the other coordinate keeps its earlier value. Example: Corner4ULX 12
                    // followed by Corner4ULY 7 leaves the upper-left corner at (12, 7).
                    case ProjectorCommand.Corner4ULX:
                        this._4cornerUL.X = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULY:
                        this._4cornerUL.Y = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URX:
                        this._4cornerUR.X = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URY:
                        this._4cornerUR.Y = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLX:
                        this._4cornerLL.X = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLY:
                        this._4cornerLL.Y = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRX:
                        this._4cornerLR.X = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRY:
                        this._4cornerLR.Y = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Rotation:
                        this._rotation = data.Command.GetIntegerValue();
                        break;
                    // The warp slot is stored as a cast integer here. ResetDefaults sets it back
                    // to WarpSlot.Off.
                    case ProjectorCommand.WarpSlot:
                        this._warpSlot = (WarpSlot)
                            data.Command.GetIntegerValue();
                        break;
                    // Enabling 3D only flips this flag. The 3D format, dominance, polarity, offset
                    // and dark time keep their own values.
                    case ProjectorCommand.Enable3D:
                        this._3dEnable = data.Command.GetBoolValue();
                        break;
                    // The frame multiplier is cast from its integer code. ResetDefaults sets
                    // FrameMultiplier3D.X2.
                    case ProjectorCommand.FrameMultiplier3D:
                        this._3dFrameMultiplier = (FrameMultiplier3D)
                            data.Command.GetIntegerValue();
                        break;
                    // Format3D is parsed through the ProjectorParameters value list, but the
                    // response picks its text from a separate local five-entry list, using the
                    // enum's integer value as the index. A set reads back as the same word only
                    // while both orders agree.
                    case ProjectorCommand.Format3D:
                        this._3dFormat = (Format3D)
                            data.Command.GetEnumValue(
                                ProjectorParameters.GetCommandValues(
                                    ProjectorCommand.Format3D));
                        break;
                    // Dark time is an integer-coded enum. ResetDefaults sets it to
                    // DarkTime3D.t0us.
                    case ProjectorCommand.DarkTime3D:
                        this._3dDarkTime = (DarkTime3D)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = data.Command.GetIntegerValue();
                        break;
                    // The set path matches against GetParameterValues for SynchPolarity3D, the
                    // list the response takes its text from.
                    case ProjectorCommand.SynchPolarity3D:
                        this._3dSynchPolarity = (SynchPolarity3D)
                            data.Command.GetEnumValue(
                                ProjectorParameters.GetParameterValues(
                                    ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        this._3dDominance = (Dominance3D)
                            data.Command.GetEnumValue(
                                ProjectorParameters.GetParameterValues(
                                    ProjectorCommand.Dominance3D));
                        break;
                    // Lamp power is a plain integer, 100 after ResetDefaults. It is not clamped to
                    // a percentage range.
                    case ProjectorCommand.LampPower:
                        this._lampPower = data.Command.GetIntegerValue();
                        break;
                    // Lamp hours are stored as text exactly as received and returned unchanged.
                    // Values such as "40" from Connect and any string a client sends are treated
                    // the same way.
                    case ProjectorCommand.Lamp1Hours:
                        this._lamp1Hours = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        this._lamp2Hours = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours:
                        this._lamp3Hours = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours:
                        this._lamp4Hours = data.Command.GetStringValue();
                        break;
                    // Start counts are integers. Connect seeds them according to the lamp count
                    // and ResetDefaults zeroes them; a set message here overwrites either.
                    case ProjectorCommand.Lamp1Starts:
                        this._lamp1Starts = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Starts:
                        this._lamp2Starts = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Starts:
                        this._lamp3Starts = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Starts:
                        this._lamp4Starts = data.Command.GetIntegerValue();
                        break;
                    // Lamp serials are free text. Connect generates them for 1, 2 or 4 lamps, and
                    // these cases let a client replace them.
                    case ProjectorCommand.Lamp1Serial:
                        this._lamp1SerialNo = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Serial:
                        this._lamp2SerialNo = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Serial:
                        this._lamp3SerialNo = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Serial:
                        this._lamp4SerialNo = data.Command.GetStringValue();
                        break;
                    // Orientation is cast from its integer code. ResetDefaults sets
                    // Orientation.DesktopFront.
                    case ProjectorCommand.Orientation:
                        this._orientation = (Orientation)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviBoostEq:
                        this._dviBoostEq = data.Command.GetBoolValue();
                        break;
                    // Digital input colour space and range are integer-coded enums. They reset to
                    // RGB and Full.
                    case ProjectorCommand.DigitalColorSpace:
                        this._digitalColorSpace = (DigitalColorSpace)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalRange:
                        this._digitalRange = (DigitalRange)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort:
                        this._dviPort = (DviPort)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        this._componentColorSpace = (ComponentColorSpace)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        this._componentMode = (ComponentSyncType)
                            data.Command.GetIntegerValue();
                        break;
                    // The 3G-SDI stream selection is an integer-coded enum and resets to Stream1.
                    case ProjectorCommand.Stream3GSDI:
                        this._3gsdiStream = (Stream3GSDI)
                            data.Command.GetIntegerValue();
                        break;
                    // Version and identity strings can be overwritten from the wire. ResetDefaults
                    // only replaces them when they are null, so values set here survive a reset
                    // and a reconnect.
                    case ProjectorCommand.SoftwareVersion:
                        this._swVersion = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID:
                        this._boardID = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion:
                        this._fwVersion = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion:
                        this._romVersion = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion:
                        this._lensVersion = data.Command.GetStringValue();
                        break;
                    // The 3D board ID and 3D firmware version can be set here, but the next
                    // successful Connect overwrites both because Is3DProjector is always true.
                    case ProjectorCommand.BoardID3D:
                        this._boardID3d = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        this._fwVersion3d = data.Command.GetStringValue();
                        break;
                    // The sequence version is stored as text and is never parsed or compared.
                    case ProjectorCommand.SequenceVersion:
                        this._seqVersion = data.Command.GetStringValue();
                        break;
                    // A model name sent here replaces the one Connect derived from ModelID.
                    // ModelName then returns the new text, while ModelID stays unchanged.
                    case ProjectorCommand.ModelName:
                        this._modelName = data.Command.GetStringValue();
                        break;
                    // SerialNo returns this value, so a client can rename the emulated unit.
                    // Connect sets it again from ProjectorInformation on the next successful
                    // connection.
                    case ProjectorCommand.Serial:
                        this._serialNo = data.Command.GetStringValue();
                        break;
                    // The DMD flags are plain booleans. ResetDefaults sets all three to true.
                    case ProjectorCommand.RedDmd:
                        this._redDMD = data.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        this._greenDMD = data.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        this._blueDMD = data.Command.GetBoolValue();
                        break;
                    // The value is split on commas into floats. Only as many values as fit are
                    // copied. With 5 values, table entries 0 to 4 change and entries 5 to 7 keep
                    // their earlier numbers. With 10 values, the last 2 are ignored.
                    case ProjectorCommand.MCGDData:
                        float[] mcgd = data.Command.GetFloatValues(',');
                        Array.Copy(
                            mcgd,
                            this._mcgdData,
                            Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;
                    // Incoming TCGD values arrive in wire order. They are stored in internal order
                    // by swapping positions 6 and 7 with positions 12 and 13.
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1 = data.Command.GetFloatValues(',');
                        // The swap is only done for a full set of 14 values, because a shorter set
                        // has no positions 12 and 13. A shorter set is copied as it arrives.
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            // Reorder table
                            // w(wWX) -> c(wXW)
                            float val16 = tcgd1[12];
                            float val17 = tcgd1[13];
                            tcgd1[12] = tcgd1[6];
                            tcgd1[13] = tcgd1[7];
                            tcgd1[6] = val16;
                            tcgd1[7] = val17;
                        }
                        
                        // Math.Min limits the copy to 14 entries. A longer set cannot overrun the
                        // table, and a shorter one only overwrites its leading entries.
                        Array.Copy(
                            tcgd1,
                            this._tcgd1Data,
                            Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;
                    // The secondary table is handled exactly like the primary one: the full-set
                    // swap of positions 6–7 and 12–13, then a copy of at most 14 values.
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2 = data.Command.GetFloatValues(',');
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            // Reorder table
                            // w(wWX) -> c(wXW)
                            float val16 = tcgd2[12];
                            float val17 = tcgd2[13];
                            tcgd2[12] = tcgd2[6];
                            tcgd2[13] = tcgd2[7];
                            tcgd2[6] = val16;
                            tcgd2[7] = val17;
                        }

                        // Entries beyond a short set keep their previous values, because the table
                        // is not cleared before the copy.
                        Array.Copy(
                            tcgd2,
                            this._tcgd2Data,
                            Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;
                    // The selected gamut is an integer-coded enum. The float tables are kept
                    // separately and are not changed by this selection.
                    case ProjectorCommand.Gamut:
                        this._gamutTable = (Gamut)
                            data.Command.GetIntegerValue();
                        break;
                    // FormatterPattern is parsed against its named value list, but the response
                    // sends the enum's integer code.
                    case ProjectorCommand.FormatterPattern:
                        this._formatterPattern = (FormatterPattern)
                            data.Command.GetEnumValue(
                                ProjectorParameters.GetCommandValues(
                                    ProjectorCommand.FormatterPattern));
                        break;
                    // Identify is only stored and echoed. ResetDefaults does not touch it, so it
                    // keeps its value across a reconnect.
                    case ProjectorCommand.Indentify:
                        this._identify = data.Command.GetBoolValue();
                        break;
                    // The Freeze flag is separate from the warp freeze flag, and ResetDefaults
                    // leaves it unchanged.
                    case ProjectorCommand.Freeze:
                        this._freeze = data.Command.GetBoolValue();
                        break;
                    // Temperatures arrive as text with a unit after the number. The text before
                    // the first '?' is parsed as an integer, so "27?C" stores 27. A text without
                    // '?' is parsed whole. A non-numeric prefix makes int.Parse throw
                    // FormatException.
                    case ProjectorCommand.InLetTemp:
                        string inlet = data.Command.GetStringValue();
                        int inletMarker = inlet.IndexOf('?');
                        this._inletTemp = int.Parse(inletMarker < 0 ? inlet : inlet.Substring(0, inletMarker));
                        break;
                    // Parsed the same way as the inlet temperature: the digits before the first
                    // '?' become the stored integer. The response sends the number alone, without
                    // the unit text.
                    case ProjectorCommand.DMDTemp:
                        string dmdtemp = data.Command.GetStringValue();
                        int dmdMarker = dmdtemp.IndexOf('?');
                        this._dmdTemp = int.Parse(dmdMarker < 0 ? dmdtemp : dmdtemp.Substring(0, dmdMarker));
                        break;
                    // Edge blend widths for each side are independent integers. Nothing ties one
                    // side to another or to the array layout.
                    case ProjectorCommand.EdgeBlendLeft:
                        this._edgeBlendL = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        this._edgeBlendT = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        this._edgeBlendR = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        this._edgeBlendB = data.Command.GetIntegerValue();
                        break;
                    // These blend values are stored and echoed one at a time. They are not checked
                    // against each other or against the blending mode.
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        this._edgeBlendBluB = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        this._edgeBlendBluBL = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        this._edgeBlendBluBR = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        this._edgeBlendBluUnblended = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        this._edgeBlendBluML = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        this._edgeBlendBluMR = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        this._edgeBlendBluT = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        this._edgeBlendBluTL = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        this._edgeBlendBluTR = data.Command.GetIntegerValue();
                        break;
                    // Like the 4-corner points, each reduced corner is built from separate X and Y
                    // messages that update the struct field in place.
                    case ProjectorCommand.EdgeBlendBLUX1:
                        this._edgeBlendBluReducedTLXY1.X = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        this._edgeBlendBluReducedTLXY1.Y = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        this._edgeBlendBluReducedTRXY2.X = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        this._edgeBlendBluReducedTRXY2.Y = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        this._edgeBlendBluReducedBLXY3.X = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        this._edgeBlendBluReducedBLXY3.Y = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        this._edgeBlendBluReducedBRXY4.X = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        this._edgeBlendBluReducedBRXY4.Y = data.Command.GetIntegerValue();
                        break;
                    // The blending mode is an integer-coded enum and resets to Off in
                    // ResetDefaults.
                    case ProjectorCommand.EdgeBlendBlending:
                        this._edgeBlendBlending = (EdgeBlendBlending)
                            data.Command.GetIntegerValue();
                        break;
                    // Segmentation is a plain flag, reset to false by ResetDefaults.
                    case ProjectorCommand.Segmentation:
                        this._segmentation = data.Command.GetBoolValue();
                        break;
                    // The array size and this projector's position in it are independent integers.
                    // Nothing checks that ArrayHSet or ArrayVSet stays below the width or height.
                    // ResetDefaults restores a 1 by 1 array at position 0, 0.
                    case ProjectorCommand.ArrayHeight:
                        this._arrayHeight = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayWidth:
                        this._arrayWidth = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayHSet:
                        this._arrayHSet = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayVSet:
                        this._arrayVSet = data.Command.GetIntegerValue();
                        break;
                    // VGA timing values are plain integers, reset to 0 and echoed unchanged.
                    case ProjectorCommand.VGASamples:
                        this._vgaSamples = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        this._vgaPhase = data.Command.GetIntegerValue();
                        break;
                    // Overscan and the picture-in-picture settings are integer-coded enums, each
                    // stored on its own.
                    case ProjectorCommand.Overscan:
                        this._overScan = (Overscan)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipInput:
                        this._pipInput = (PipInput)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        this._pipMode = (PipMode)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize:
                        this._pipSize = (PipSize)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        this._pipPosition = (PipPosition)
                            data.Command.GetIntegerValue();
                        break;
                    // The PIP horizontal and vertical positions are integers with no bounds check.
                    // They start at 50 and reset to 50.
                    case ProjectorCommand.PipHPosition:
                        this._pipHposition = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        this._pipVposition = data.Command.GetIntegerValue();
                        break;
                    // The system configuration is an integer-coded enum. ResetDefaults sets it to
                    // PIP.
                    case ProjectorCommand.SystemConfig:
                        this._systemConfig = (SystemConfig)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        this._detail = data.Command.GetIntegerValue();
                        break;
                    // Luma and chroma sharpness are stored in the fields named _ltiLevel and
                    // _ctiLevel, which the LtiLevel and CtiLevel properties expose.
                    case ProjectorCommand.LumaSharpness:
                        this._ltiLevel = (LumaSharpness)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        this._ctiLevel = (ChromaSharpness)
                            data.Command.GetIntegerValue();
                        break;
                    // The noise reduction levels are stored in _trnrLevel and _mnrLevel and reset
                    // to Off.
                    case ProjectorCommand.RecursiveNR:
                        this._trnrLevel = (RecursiveNR)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNR:
                        this._mnrLevel = (MosquitoNR)
                            data.Command.GetIntegerValue();
                        break;
                    // CCS enable travels as an integer. Only 1 turns it on; every other value,
                    // including 2 or -1, turns it off. The response sends 1 or 0.
                    case ProjectorCommand.CCSEnabled:
                        this._ccsEnabled = data.Command.GetIntegerValue() == 1;
                        break;
                    // The Latency command writes the field named _displayMode, which the Latency
                    // property reads. It resets to LowLatency.
                    case ProjectorCommand.Latency:
                        this._displayMode = (Latency)
                            data.Command.GetIntegerValue();
                        break;
                    // The S-curve level is a plain integer, reset to 0.
                    case ProjectorCommand.SCurvePower:
                        this._scurvePower = data.Command.GetIntegerValue();
                        break;
                    // Lamp stages are read-only through the public properties. Apart from
                    // ResetDefaults setting them all to Off, this command is the only way to
                    // change them.
                    case ProjectorCommand.Lamp1Status:
                        this._lamp1Stage = (LampStage)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Status:
                        this._lamp2Stage = (LampStage)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Status:
                        this._lamp3Stage = (LampStage)
                            data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Status:
                        this._lamp4Stage = (LampStage)
                            data.Command.GetIntegerValue();
                        break;
                    // Size and position fields are stored as sent. ResetDefaults sets enable off,
                    // scope Global, aspect lock on and both sizes to 100.
                    case ProjectorCommand.SizePosEnable:
                        this._sizeposEnable = data.Command.GetBoolValue();
                        break;
                    // The scope is matched in the command's value list here, and the response
                    // answers with the entry at that position in the same list.
                    case ProjectorCommand.SizePosScope:
                        this._sizePosScope = (SizePosScope)
                            data.Command.GetEnumValue(
                                ProjectorParameters.GetCommandValues(
                                    ProjectorCommand.SizePosScope));
                        break;
                    // The aspect lock flag is only stored. Horizontal and vertical size are not
                    // recalculated from each other when it is on.
                    case ProjectorCommand.SizePosAspectLock:
                        this._sizePosAspectLock = data.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        this._horzSize = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        this._vertSize = data.Command.GetIntegerValue();
                        break;
                    // The blanking flag and blanking edges are not reset by ResetDefaults, so they
                    // carry over between connections.
                    case ProjectorCommand.BlankingEnable:
                        this._enableBlanking = data.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlankingTop:
                        this._blankingT = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingBottom:
                        this._blankingB = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingLeft:
                        this._blankingL = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingRight:
                        this._blankingR = data.Command.GetIntegerValue();
                        break;
                    // The IR address keeps its last value across ResetDefaults.
                    case ProjectorCommand.IRAddress:
                        this._irAddress = data.Command.GetIntegerValue();
                        break;
                    // Compensation mode is matched in the command's value list on set, and the
                    // response sends the text at that position in the same list.
                    case ProjectorCommand.CompensationMode:
                        this._compensationMode = (CompensationMode)
                            data.Command.GetEnumValue(
                                ProjectorParameters.GetCommandValues(
                                    ProjectorCommand.CompensationMode));
                        break;
                    // The compensation value and the conditioning flag are plain stored values
                    // that ResetDefaults leaves unchanged.
                    case ProjectorCommand.Compensation:
                        this._compensation = data.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        this._conditioning = data.Command.GetBoolValue();
                        break;
                    // Vertical mode is parsed against its value list and answered with the list
                    // entry at the enum's integer position. The two lookups must share the same
                    // order.
                    case ProjectorCommand.VerticalMode:
                        this._verticalMode = (VerticalMode)
                            data.Command.GetEnumValue(
                                ProjectorParameters.GetCommandValues(
                                    ProjectorCommand.VerticalMode));
                        break;
                    // Changing the LAN address also changes ConnectionIP, which the warp interface
                    // reads for its TCP connection.
                    case ProjectorCommand.LanIP:
                        this._lanIP = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = data.Command.GetStringValue();
                        break;
                    // The DHCP flags are stored only. Setting one does not change the matching
                    // address or subnet.
                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = data.Command.GetBoolValue();
                        break;
                    // Control network settings are kept separately from the LAN settings.
                    // ResetDefaults resets none of them.
                    case ProjectorCommand.ControlIP:
                        this._controlIP = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        this._controlSubnet = data.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        this._controlDHCP = data.Command.GetBoolValue();
                        break;
                    // Warp input is parsed against its value list, and the response indexes the
                    // same list with the stored enum.
                    case ProjectorCommand.WarpInput:
                        this._warpInput = (WarpInput)
                            data.Command.GetEnumValue(
                                ProjectorParameters.GetCommandValues(
                                    ProjectorCommand.WarpInput));
                        break;
                    // Warp freeze and overlay are plain flags that ResetDefaults leaves unchanged.
                    case ProjectorCommand.WarpFreeze:
                        this._warpFreeze = data.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        this._warpOverlay = data.Command.GetBoolValue();
                        break;
                    // Commands with no stored value, such as lens moves or UserData, change
                    // nothing here. They still get an answer from the response switch.
                    default:
                        // Do nothing for other command.
                        break;
                }

                #endregion
            }

            #region Create Response Data For Received Command

            // This switch runs for every message, set or query, so the response always holds the
            // value now stored. Each packet carries the command, the value and the MAC recorded by
            // Connect. Before a successful Connect the MAC is null.
            switch (data.Command.Command)
            {
                // Integer values are sent as they are. Enum-backed settings are cast to int in the
                // cases below, so the client receives the enum's integer code.
                case ProjectorCommand.Input:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._input,
                        this._mac);
                    break;
                // The test pattern is set and answered as its integer code.
                case ProjectorCommand.TestPattern:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._testPattern,
                        this._mac);
                    break;
                case ProjectorCommand.Brightness:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._brightness,
                        this._mac);
                    break;
                case ProjectorCommand.Contrast:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._contrast,
                        this._mac);
                    break;
                // Gamma is answered from _degammaTable, the same field the Gamma set case writes.
                case ProjectorCommand.Gamma:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._degammaTable,
                        this._mac);
                    break;
                case ProjectorCommand.Hue:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._hue,
                        this._mac);
                    break;
                case ProjectorCommand.Saturation:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._saturation,
                        this._mac);
                    break;
                // Enum fields read by GetIntegerValue are answered with the same cast back to int,
                // so the integer a client sent comes back unchanged.
                case ProjectorCommand.BlackLevelOffset:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._blackLevelOffset,
                        this._mac);
                    break;
                case ProjectorCommand.Sharpness:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._sharpness,
                        this._mac);
                    break;
                case ProjectorCommand.ColorTemp:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._colorTemp,
                        this._mac);
                    break;
                case ProjectorCommand.RedLift:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._redLift,
                        this._mac);
                    break;
                case ProjectorCommand.GreenLift:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._greenLift,
                        this._mac);
                    break;
                case ProjectorCommand.BlueLift:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._blueLift,
                        this._mac);
                    break;
                case ProjectorCommand.RedGain:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._redGain,
                        this._mac);
                    break;
                case ProjectorCommand.GreenGain:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._greenGain,
                        this._mac);
                    break;
                case ProjectorCommand.BlueGain:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._blueGain,
                        this._mac);
                    break;
                case ProjectorCommand.AspectRatio:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._aspectRatio,
                        this._mac);
                    break;
                case ProjectorCommand.HPosition:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._horzPosition,
                        this._mac);
                    break;
                case ProjectorCommand.VPosition:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._vertPosition,
                        this._mac);
                    break;
                // The geometry engine mode is answered as its integer code.
                case ProjectorCommand.GeometryEngine:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._geometryEngine,
                        this._mac);
                    break;
                case ProjectorCommand.HKeyStone:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._horzKeystone,
                        this._mac);
                    break;
                case ProjectorCommand.VKeyStone:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._vertKeystone,
                        this._mac);
                    break;
                case ProjectorCommand.PinBarrel:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._pinBarrel,
                        this._mac);
                    break;
                // Each coordinate is answered on its own, matching the separate X and Y set
                // messages.
                case ProjectorCommand.Corner4ULX:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._4cornerUL.X,
                        this._mac);
                    break;
                case ProjectorCommand.Corner4ULY:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._4cornerUL.Y,
                        this._mac);
                    break;
                case ProjectorCommand.Corner4URX:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._4cornerUR.X,
                        this._mac);
                    break;
                case ProjectorCommand.Corner4URY:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._4cornerUR.Y,
                        this._mac);
                    break;
                case ProjectorCommand.Corner4LLX:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._4cornerLL.X,
                        this._mac);
                    break;
                case ProjectorCommand.Corner4LLY:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._4cornerLL.Y,
                        this._mac);
                    break;
                case ProjectorCommand.Corner4LRX:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._4cornerLR.X,
                        this._mac);
                    break;
                case ProjectorCommand.Corner4LRY:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._4cornerLR.Y,
                        this._mac);
                    break;
                // Rotation is echoed as the stored integer, with no normalising of angles.
                case ProjectorCommand.Rotation:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._rotation,
                        this._mac);
                    break;
                // The warp slot is answered as its integer code. After ResetDefaults it is
                // WarpSlot.Off's code.
                case ProjectorCommand.WarpSlot:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._warpSlot,
                        this._mac);
                    break;
                // Boolean settings are passed to DataPacket as bool, unlike Power, which is passed
                // as lowercase text.
                case ProjectorCommand.Enable3D:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._3dEnable,
                        this._mac);
                    break;
                // The frame multiplier is answered as its integer code, even though its property
                // has a different name from the command.
                case ProjectorCommand.FrameMultiplier3D:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._3dFrameMultiplier,
                        this._mac);
                    break;
                // The stored enum's integer value selects the reply text from this local list, so
                // it must be between 0 and 4. For example, a value of 2 sends "fpack". Any other
                // value makes the array access throw IndexOutOfRangeException.
                case ProjectorCommand.Format3D:
                    string[] format3d =
                        {
                            "auto", "seq", "fpack", "tab", "sbs"
                        };
                    // The list is built again for every Format3D response, so the reply depends
                    // only on the stored enum.
                    data.Response = new DataPacket(
                        data.Command.Command,
                        format3d[(int)this._3dFormat],
                        this._mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._3dDarkTime,
                        this._mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._3dSynchOffset,
                        this._mac);
                    break;
                // The reply text comes from GetParameterValues, the list used when the value was
                // set. The enum's integer position picks the entry.
                case ProjectorCommand.SynchPolarity3D:
                    string[] pol3d = 
                        ProjectorParameters.GetParameterValues(
                            ProjectorCommand.SynchPolarity3D);
                    data.Response = new DataPacket(
                        data.Command.Command,
                        pol3d[(int)this._3dSynchPolarity],
                        this._mac);
                    break;
                // Dominance is answered the same way, by position in the GetParameterValues list.
                case ProjectorCommand.Dominance3D:
                    string[] dom3d =
                        ProjectorParameters.GetParameterValues(
                            ProjectorCommand.Dominance3D);
                    data.Response = new DataPacket(
                        data.Command.Command,
                        dom3d[(int)this._3dDominance],
                        this._mac);
                    break;
                // After answering, the status is pushed to the base class again with the current
                // power, shutter and lamp mode, so even a pure query refreshes it.
                case ProjectorCommand.LampMode:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lampMode,
                        this._mac);
                    this.UpdateProjectorStatus(
                        this._power, this._pictureMute, this._lampMode);
                    break;
                // Lamp power is echoed as the stored integer.
                case ProjectorCommand.LampPower:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lampPower,
                        this._mac);
                    break;
                // Orientation is answered as its integer code.
                case ProjectorCommand.Orientation:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._orientation,
                        this._mac);
                    break;
                case ProjectorCommand.DviBoostEq:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._dviBoostEq,
                        this._mac);
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._digitalColorSpace,
                        this._mac);
                    break;
                case ProjectorCommand.DigitalRange:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._digitalRange,
                        this._mac);
                    break;
                // The DVI port selection is answered as its integer code.
                case ProjectorCommand.DviPort:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._dviPort,
                        this._mac);
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._componentColorSpace,
                        this._mac);
                    break;
                case ProjectorCommand.ComponentSyncType:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._componentMode,
                        this._mac);
                    break;
                case ProjectorCommand.Stream3GSDI:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._3gsdiStream,
                        this._mac);
                    break;
                // Shutter is answered as a bool. Its set path has already refreshed the base
                // status.
                case ProjectorCommand.Shutter:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._pictureMute,
                        this._mac);
                    break;
                // bool.ToString gives "True" or "False", and lowercasing turns that into "true" or
                // "false". Power is therefore sent as that text rather than through the bool
                // overload.
                case ProjectorCommand.Power:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._power.ToString().ToLowerInvariant(),
                        this._mac);
                    break;
                // Each DMD flag is answered as a bool from its own field.
                case ProjectorCommand.RedDmd:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._redDMD,
                        this._mac);
                    break;
                case ProjectorCommand.GreenDmd:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._greenDMD,
                        this._mac);
                    break;
                case ProjectorCommand.BlueDmd:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._blueDMD,
                        this._mac);
                    break;
                // The gamut selection is answered as its integer code. The float tables have their
                // own commands further down.
                case ProjectorCommand.Gamut:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._gamutTable,
                        this._mac);
                    break;
                // The formatter pattern is answered as its integer code, although it was set
                // through its value list.
                case ProjectorCommand.FormatterPattern:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._formatterPattern,
                        this._mac);
                    break;
                case ProjectorCommand.Indentify:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._identify,
                        this._mac);
                    break;
                case ProjectorCommand.Freeze:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._freeze,
                        this._mac);
                    break;
                // Version strings are sent as stored. After ResetDefaults none of them is null,
                // but any that was never set may be empty.
                case ProjectorCommand.SoftwareVersion:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._swVersion,
                        this._mac);
                    break;
                // The board ID starts with its field initializer and can be replaced by a BoardID
                // set.
                case ProjectorCommand.BoardID:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._boardID,
                        this._mac);
                    break;
                case ProjectorCommand.FirmwareVersion:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._fwVersion,
                        this._mac);
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._romVersion,
                        this._mac);
                    break;
                case ProjectorCommand.LensVersion:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lensVersion,
                        this._mac);
                    break;
                // The 3D board and firmware strings are filled by Connect, because Is3DProjector
                // is always true. Before Connect they are null.
                case ProjectorCommand.BoardID3D:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._boardID3d,
                        this._mac);
                    break;
                case ProjectorCommand.FirmwareVersion3D:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._fwVersion3d,
                        this._mac);
                    break;
                case ProjectorCommand.SequenceVersion:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._seqVersion,
                        this._mac);
                    break;
                // ModelName holds the enum name of ModelID from Connect, unless a ModelName set
                // has replaced it.
                case ProjectorCommand.ModelName:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._modelName,
                        this._mac);
                    break;
                // The serial is the one Connect copied from ProjectorInformation, or the last
                // Serial set.
                case ProjectorCommand.Serial:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._serialNo,
                        this._mac);
                    break;
                // Serials for lamps beyond the configured count stay at whatever they held. After
                // the first ResetDefaults that is an empty string.
                case ProjectorCommand.Lamp1Serial:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp1SerialNo,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp2Serial:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp2SerialNo,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp3Serial:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp3SerialNo,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp4Serial:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp4SerialNo,
                        this._mac);
                    break;
                // Lamp hours are answered as the stored text, not as a number.
                case ProjectorCommand.Lamp1Hours:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp1Hours,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp2Hours:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp2Hours,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp3Hours:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp3Hours,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp4Hours:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp4Hours,
                        this._mac);
                    break;
                // Start counts are answered as integers.
                case ProjectorCommand.Lamp1Starts:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp1Starts,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp2Starts:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp2Starts,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp3Starts:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp3Starts,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp4Starts:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lamp4Starts,
                        this._mac);
                    break;
                // Temperatures are answered as bare integers, without the unit text the set path
                // removed.
                case ProjectorCommand.InLetTemp:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._inletTemp,
                        this._mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._dmdTemp,
                        this._mac);
                    break;
                // Edge blend values are answered one per command, mirroring the set cases.
                case ProjectorCommand.EdgeBlendLeft:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendL,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendT,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendR,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendB,
                        this._mac);
                    break;
                // The BLU blend values are answered from their own fields, independent of the
                // plain edge blend sides.
                case ProjectorCommand.EdgeBlendBLUBottom:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluB,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluBL,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluBR,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluUnblended,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluML,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluMR,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluT,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluTL,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluTR,
                        this._mac);
                    break;
                // Each reduced corner coordinate is answered from the X or Y part of its stored
                // Point.
                case ProjectorCommand.EdgeBlendBLUX1:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluReducedTLXY1.X,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluReducedTLXY1.Y,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluReducedTRXY2.X,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluReducedTRXY2.Y,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluReducedBLXY3.X,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluReducedBLXY3.Y,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluReducedBRXY4.X,
                        this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._edgeBlendBluReducedBRXY4.Y,
                        this._mac);
                    break;
                // The blending mode is answered as its integer code.
                case ProjectorCommand.EdgeBlendBlending:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._edgeBlendBlending,
                        this._mac);
                    break;
                // Segmentation is answered as a bool.
                case ProjectorCommand.Segmentation:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._segmentation,
                        this._mac);
                    break;
                // Array layout values are echoed without being checked against each other.
                case ProjectorCommand.ArrayHeight:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._arrayHeight,
                        this._mac);
                    break;
                case ProjectorCommand.ArrayWidth:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._arrayWidth,
                        this._mac);
                    break;
                case ProjectorCommand.ArrayHSet:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._arrayHSet,
                        this._mac);
                    break;
                case ProjectorCommand.ArrayVSet:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._arrayVSet,
                        this._mac);
                    break;
                // VGA samples and phase are echoed as stored integers.
                case ProjectorCommand.VGASamples:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._vgaSamples,
                        this._mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._vgaPhase,
                        this._mac);
                    break;
                // Overscan and the PIP enums are answered as their integer codes.
                case ProjectorCommand.Overscan:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._overScan,
                        this._mac);
                    break;
                case ProjectorCommand.PipInput:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._pipInput,
                        this._mac);
                    break;
                case ProjectorCommand.PipMode:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._pipMode,
                        this._mac);
                    break;
                case ProjectorCommand.PipSize:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._pipSize,
                        this._mac);
                    break;
                case ProjectorCommand.PipPosition:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._pipPosition,
                        this._mac);
                    break;
                // PIP coordinates are echoed as stored, 50 after a reset.
                case ProjectorCommand.PipHPosition:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._pipHposition,
                        this._mac);
                    break;
                case ProjectorCommand.PipVPosition:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._pipVposition,
                        this._mac);
                    break;
                // The system configuration is answered as its integer code.
                case ProjectorCommand.SystemConfig:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._systemConfig,
                        this._mac);
                    break;
                case ProjectorCommand.Detail:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._detail,
                        this._mac);
                    break;
                // The sharpness and noise reduction levels are answered as integer codes from the
                // fields named _ltiLevel, _ctiLevel, _trnrLevel and _mnrLevel.
                case ProjectorCommand.LumaSharpness:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._ltiLevel,
                        this._mac);
                    break;
                case ProjectorCommand.ChromaSharpness:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._ctiLevel,
                        this._mac);
                    break;
                case ProjectorCommand.RecursiveNR:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._trnrLevel,
                        this._mac);
                    break;
                case ProjectorCommand.MosquitoNR:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._mnrLevel,
                        this._mac);
                    break;
                // The flag is turned back into the integer form it arrived in: 1 when enabled, 0
                // when not.
                case ProjectorCommand.CCSEnabled:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._ccsEnabled ? 1 : 0,
                        this._mac);
                    break;
                // Latency is answered from _displayMode as its integer code.
                case ProjectorCommand.Latency:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._displayMode,
                        this._mac);
                    break;
                case ProjectorCommand.SCurvePower:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._scurvePower,
                        this._mac);
                    break;
                // The size/position flags are answered as bools.
                case ProjectorCommand.SizePosEnable:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._sizeposEnable,
                        this._mac);
                    break;
                // The scope is answered with the entry of the command's value list at the enum's
                // integer position. An integer outside that list makes the indexer throw.
                case ProjectorCommand.SizePosScope:
                    var chg = ProjectorParameters.GetCommandValues(
                        data.Command.Command);
                    data.Response = new DataPacket(
                        data.Command.Command,
                        chg[(int)this._sizePosScope],
                        this._mac);
                    break;
                // The aspect lock is answered as a bool, true after a reset.
                case ProjectorCommand.SizePosAspectLock:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._sizePosAspectLock,
                        this._mac);
                    break;
                case ProjectorCommand.HSize:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._horzSize,
                        this._mac);
                    break;
                case ProjectorCommand.VSize:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._vertSize,
                        this._mac);
                    break;
                // Blanking values are answered as stored, since nothing else changes them.
                case ProjectorCommand.BlankingEnable:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._enableBlanking,
                        this._mac);
                    break;
                case ProjectorCommand.BlankingTop:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._blankingT,
                        this._mac);
                    break;
                case ProjectorCommand.BlankingBottom:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._blankingB,
                        this._mac);
                    break;
                case ProjectorCommand.BlankingLeft:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._blankingL,
                        this._mac);
                    break;
                case ProjectorCommand.BlankingRight:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._blankingR,
                        this._mac);
                    break;
                // The IR address is echoed as the stored integer.
                case ProjectorCommand.IRAddress:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._irAddress,
                        this._mac);
                    break;
                // Answered by position in the command's value list, like size/position scope.
                case ProjectorCommand.CompensationMode:
                    var chg1 = ProjectorParameters.GetCommandValues(
                        data.Command.Command);
                    data.Response = new DataPacket(
                        data.Command.Command,
                        chg1[(int)this._compensationMode],
                        this._mac);
                    break;
                // The compensation value is echoed as the stored integer.
                case ProjectorCommand.Compensation:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._compensation,
                        this._mac);
                    break;
                // Conditioning is answered as a bool.
                case ProjectorCommand.Conditioning:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._conditioning,
                        this._mac);
                    break;
                // Vertical mode uses the same lookup by position, in the list the set path parsed
                // against.
                case ProjectorCommand.VerticalMode:
                    var chg3 = ProjectorParameters.GetCommandValues(
                        data.Command.Command);
                    data.Response = new DataPacket(
                        data.Command.Command,
                        chg3[(int)this._verticalMode],
                        this._mac);
                    break;
                // Lamp stages are answered as integer codes, Off's code after a reset.
                case ProjectorCommand.Lamp1Status:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._lamp1Stage,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp2Status:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._lamp2Stage,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp3Status:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._lamp3Stage,
                        this._mac);
                    break;
                case ProjectorCommand.Lamp4Status:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        (int)this._lamp4Stage,
                        this._mac);
                    break;
                // Network values are returned as stored text. No address format is checked on set
                // or on get.
                case ProjectorCommand.LanIP:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lanIP,
                        this._mac);
                    break;
                case ProjectorCommand.LanSubnet:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lanSubnet,
                        this._mac);
                    break;
                // The DHCP flags are answered as bools.
                case ProjectorCommand.LanDHCP:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._lanDHCP,
                        this._mac);
                    break;
                case ProjectorCommand.ControlIP:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._controlIP,
                        this._mac);
                    break;
                case ProjectorCommand.ControlSubnet:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._controlSubnet,
                        this._mac);
                    break;
                case ProjectorCommand.ControlDHCP:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._controlDHCP,
                        this._mac);
                    break;
                // Warp input is answered with the list entry at the enum's integer position.
                case ProjectorCommand.WarpInput:
                    var whg = ProjectorParameters.GetCommandValues(
                        data.Command.Command);
                    data.Response = new DataPacket(
                        data.Command.Command,
                        whg[(int)this._warpInput],
                        this._mac);
                    break;
                // Warp freeze and overlay are answered as bools.
                case ProjectorCommand.WarpFreeze:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._warpFreeze,
                        this._mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._warpOverlay,
                        this._mac);
                    break;
                // Lens, nudge, calibration, auto VGA and factory reset keep no state here and get
                // an acknowledgement with no value. FactoryReset does not call ResetDefaults.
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
                    // The two-argument packet carries only the command and the MAC.
                    data.Response = new DataPacket(
                        data.Command.Command,
                        this._mac);
                    break;
                // User data is echoed back exactly as received and is not stored. A later query
                // only gets back whatever that query itself carried.
                case ProjectorCommand.UserData:
                    data.Response = new DataPacket(
                        data.Command.Command,
                        data.Command.Value,
                        this._mac);
                    break;
                // The eight MCGD entries are joined with commas, each rounded to three decimals.
                // For example, 0.3125 becomes "0.313".
                case ProjectorCommand.MCGDData:
                    string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        this._mcgdData[0],
                        this._mcgdData[1],
                        this._mcgdData[2],
                        this._mcgdData[3],
                        this._mcgdData[4],
                        this._mcgdData[5],
                        this._mcgdData[6],
                        this._mcgdData[7]);
                    // The response text has the same comma-separated form the set path splits, so
                    // a client can send back what it read.
                    data.Response = new DataPacket(
                        data.Command.Command,
                        mcgd,
                        this._mac);
                    break;
                // The fourteen TCGD entries are sent with positions 6–7 and 12–13 swapped back to
                // wire order, which undoes the swap made on set.
                case ProjectorCommand.TCGD1Data:
                    string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}," +
                            "{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        this._tcgd1Data[0],
                        this._tcgd1Data[1],
                        this._tcgd1Data[2],
                        this._tcgd1Data[3],
                        this._tcgd1Data[4],
                        this._tcgd1Data[5],
                        // Reorder table
                        // c(wXW) -> w(wWX)
                        this._tcgd1Data[12],
                        this._tcgd1Data[13],
                        this._tcgd1Data[8],
                        this._tcgd1Data[9],
                        this._tcgd1Data[10],
                        this._tcgd1Data[11],
                        this._tcgd1Data[6],
                        this._tcgd1Data[7]);
                    // The swap is applied to every response, whatever the length of the last set
                    // message for this table.
                    data.Response = new DataPacket(
                        data.Command.Command,
                        tcgd1,
                        this._mac);
                    break;
                // The secondary table goes through the same three-decimal formatting and position
                // swap as the primary one.
                case ProjectorCommand.TCGD2Data:
                    string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}," +
                            "{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        this._tcgd2Data[0],
                        this._tcgd2Data[1],
                        this._tcgd2Data[2],
                        this._tcgd2Data[3],
                        this._tcgd2Data[4],
                        this._tcgd2Data[5],
                        // Reorder table
                        // c(wXW) -> w(wWX)
                        this._tcgd2Data[12],
                        this._tcgd2Data[13],
                        this._tcgd2Data[8],
                        this._tcgd2Data[9],
                        this._tcgd2Data[10],
                        this._tcgd2Data[11],
                        this._tcgd2Data[6],
                        this._tcgd2Data[7]);
                    data.Response = new DataPacket(
                        data.Command.Command,
                        tcgd2,
                        this._mac);
                    break;
                // Any command not listed in this switch gets an "Unknown command" reply marked
                // with the Invalid packet error.
                default:
                    data.Response = new DataPacket(
                        data.Command.Command, "Unknown command", this._mac);
                    data.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            #endregion

            // The base handler runs only after data.Response has been filled in, so it receives
            // the finished response.
            base.OnCommandReceived(sender, data);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Connects the projector.
        /// </summary>
        /// <param name="projectorInfo">Parameter of projector.</param>
        /// <returns>Whether the host is connected.</returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base class makes the connection. The fields below are only filled if IsConnected
            // is true afterwards.
            base.Connect(projectorInfo);

            // If the connection fails, nothing is reset or loaded.
            if (this.IsConnected)
            {
                // ResetDefaults runs first, so the identity and lamp values assigned below are not
                // overwritten by it.
                this.ResetDefaults();

                // The MAC goes into every response packet, so responses sent before a successful
                // Connect carry a null MAC.
                this._mac = projectorInfo.MAC;
                // The model name is the member name of ModelID and stays that way until a
                // ModelName set replaces it.
                this._modelName = projectorInfo.ModelID.ToString();
                this._modelID = projectorInfo.ModelID;
                this._serialNo = projectorInfo.SerialNo;
                // The base status is seeded from the current values. ResetDefaults has just set
                // lamp mode to 0 and the shutter off, but it left power unchanged.
                this.UpdateProjectorStatus(
                    this._power,
                    this._pictureMute,
                    this._lampMode);

                // One Random instance serves all lamp serials in this call, so the lamps in one
                // connection get separate draws from the same sequence.
                var number = new Random();

                // Only 1, 2 and 4 lamps are handled. With any other count, such as 3, the lamp
                // serials and hours keep their earlier values, and the start counts stay at the 0
                // that ResetDefaults gave them.
                switch (projectorInfo.LampCount)
                {
                    // Next(1111111, 9999999) returns a seven-digit number from 1111111 to 9999998,
                    // and Substring(0, 6) keeps its first six digits. Example: 4827391 gives
                    // "482739", so the serial becomes "WXG1482739".
                    case 1:
                        this._lamp1SerialNo = "WXG1" +
                                    number.Next(1111111, 9999999).ToString()
                                        .Substring(0, 6);
                        this._lamp1Hours = "10";
                        this._lamp1Starts = 11;
                        break;
                    // With two lamps, both report 20 hours and the start counts differ, 21 and 22,
                    // so each lamp can be told apart.
                    case 2:
                        this._lamp1SerialNo = "WXG1" +
                                    number.Next(1111111, 9999999).ToString()
                                        .Substring(0, 6);
                        this._lamp2SerialNo = "WXG2" +
                                    number.Next(1111111, 9999999).ToString()
                                        .Substring(0, 6);
                        this._lamp1Hours = "20";
                        this._lamp2Hours = "20";
                        this._lamp1Starts = 21;
                        this._lamp2Starts = 22;
                        break;
                    // With four lamps, each lamp gets its own prefix digit, 40 hours and a start
                    // count from 41 to 44.
                    case 4:
                        this._lamp1SerialNo = "WXG1" +
                                    number.Next(1111111, 9999999).ToString()
                                        .Substring(0, 6);
                        this._lamp2SerialNo = "WXG2" +
                                    number.Next(1111111, 9999999).ToString()
                                        .Substring(0, 6);
                        this._lamp3SerialNo = "WXG3" +
                                    number.Next(1111111, 9999999).ToString()
                                        .Substring(0, 6);
                        this._lamp4SerialNo = "WXG4" +
                                    number.Next(1111111, 9999999).ToString()
                                        .Substring(0, 6);
                        this._lamp1Hours = "40";
                        this._lamp2Hours = "40";
                        this._lamp3Hours = "40";
                        this._lamp4Hours = "40";
                        this._lamp1Starts = 41;
                        this._lamp2Starts = 42;
                        this._lamp3Starts = 43;
                        this._lamp4Starts = 44;
                        break;

                }

                // Is3DProjector is always true for this class, so the 3D firmware and board
                // strings are always set after a successful connect.
                if (this.Is3DProjector)
                {
                    this._fwVersion3d = "F 3D";
                    this._boardID3d = "20 3D";
                }
            }

            // Returns whether the base connection succeeded.
            return IsConnected;
        }

        /// <summary>
        /// Reset to default values
        /// </summary>
        public void ResetDefaults()
        {
            // Enum settings are set to fixed named members, so after a reset they can differ from
            // the zero defaults the constructor left.
            this._3dFrameMultiplier = FrameMultiplier3D.X2;
            this._formatterPattern = FormatterPattern.White;
            this._blackLevelOffset = BlackLevelOffset.IRE;
            this._digitalColorSpace = DigitalColorSpace.RGB;
            this._digitalRange = DigitalRange.Full;
            this._componentColorSpace = ComponentColorSpace.RGB;
            this._componentMode = ComponentSyncType.ThreeWire;
            this._3dSynchPolarity = SynchPolarity3D.Positive;
            this._displayMode = Latency.LowLatency;
            this._edgeBlendBlending = EdgeBlendBlending.Off;
            this._3dDominance = Dominance3D.Left;
            // The Format3D response uses Format3D.Auto's integer value as an index into its
            // five-name list.
            this._3dFormat = Format3D.Auto;
            this._3dDarkTime = DarkTime3D.t0us;
            this._geometryEngine = GeometryEngine.Off;
            // The test pattern resets to GreyVBars. Colour, aspect and orientation settings also
            // go back to named defaults.
            this._testPattern = TestPattern.GreyVBars;
            this._colorTemp = ColorTemp.C5500K;
            this._aspectRatio = AspectRatio.Source;
            this._orientation = Orientation.DesktopFront;
            this._dviPort = DviPort.Digital;
            this._overScan = Overscan.P0;
            this._pipInput = PipInput.Composite1;
            this._pipMode = PipMode.Off;
            this._pipSize = PipSize.Small;
            this._pipPosition = PipPosition.TopLeft;
            this._systemConfig = SystemConfig.PIP;
            this._3gsdiStream = Stream3GSDI.Stream1;
            this._gamutTable = Gamut.Peak;
            this._ltiLevel = LumaSharpness.Off;
            this._ctiLevel = ChromaSharpness.Off;
            this._trnrLevel = RecursiveNR.Off;
            this._mnrLevel = MosquitoNR.Off;

            // Strings are only replaced when they are null. A value already set, by a field
            // initializer, Connect or a set message, survives the reset. After the first call
            // every text response and property is non-null.
            if (this._swVersion == null)
            {
                this._swVersion = string.Empty;
            }

            if (this._fwVersion == null)
            {
                this._fwVersion = string.Empty;
            }

            // The 3D firmware and board fields have no initializer, so the first reset makes them
            // empty until Connect fills them.
            if (this._fwVersion3d == null)
            {
                this._fwVersion3d = string.Empty;
            }

            if (this._romVersion == null)
            {
                this._romVersion = string.Empty;
            }

            if (this._lensVersion == null)
            {
                this._lensVersion = string.Empty;
            }

            if (this._boardID == null)
            {
                this._boardID = string.Empty;
            }

            if (this._boardID3d == null)
            {
                this._boardID3d = string.Empty;
            }

            if (this._seqVersion == null)
            {
                this._seqVersion = string.Empty;
            }

            // The model name starts as an empty string, so this check only matters once it has
            // been assigned null.
            if (this._modelName == null)
            {
                this._modelName = string.Empty;
            }

            if (this._serialNo == null)
            {
                this._serialNo = string.Empty;
            }

            // Lamp serials and hours are only made non-null, not cleared. Connect overwrites them
            // for 1, 2 or 4 lamps.
            if (this._lamp1SerialNo == null)
            {
                this._lamp1SerialNo = string.Empty;
            }

            if (this._lamp2SerialNo == null)
            {
                this._lamp2SerialNo = string.Empty;
            }

            if (this._lamp3SerialNo == null)
            {
                this._lamp3SerialNo = string.Empty;
            }

            if (this._lamp4SerialNo == null)
            {
                this._lamp4SerialNo = string.Empty;
            }

            if (this._lamp1Hours == null)
            {
                this._lamp1Hours = string.Empty;
            }

            if (this._lamp2Hours == null)
            {
                this._lamp2Hours = string.Empty;
            }

            if (this._lamp3Hours == null)
            {
                this._lamp3Hours = string.Empty;
            }

            if (this._lamp4Hours == null)
            {
                this._lamp4Hours = string.Empty;
            }

            // Geometry and reduced-blend points go back to (0, 0).
            this._4cornerUL = Point.Empty;
            this._4cornerUR = Point.Empty;
            this._4cornerLL = Point.Empty;
            this._4cornerLR = Point.Empty;
            this._edgeBlendBluReducedTLXY1 = Point.Empty;
            this._edgeBlendBluReducedTRXY2 = Point.Empty;
            this._edgeBlendBluReducedBLXY3 = Point.Empty;
            this._edgeBlendBluReducedBRXY4 = Point.Empty;
            // Numeric picture and geometry settings return to 0, and lamp mode returns to 0
            // without a status update here.
            this._input = 0;
            this._lampMode = 0;
            this._3dSynchOffset = 0;
            this._brightness = 0;
            this._contrast = 0;
            this._degammaTable = 0;
            this._hue = 0;
            this._saturation = 0;
            this._sharpness = 0;
            this._redLift = 0;
            this._greenLift = 0;
            this._blueLift = 0;
            this._redGain = 0;
            this._greenGain = 0;
            this._blueGain = 0;
            this._horzPosition = 0;
            this._vertPosition = 0;
            this._horzKeystone = 0;
            this._vertKeystone = 0;
            this._pinBarrel = 0;
            this._rotation = 0;
            this._vgaSamples = 0;
            this._vgaPhase = 0;
            // The PIP position resets to 50 on both axes, the same as the field initializers.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            // The warp slot resets to Off. Warp input, freeze and overlay are left as they are.
            this._warpSlot = WarpSlot.Off;
            // Temperatures and lamp power reset to the same values the fields start with: 21, 33
            // and 100.
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            // Start counts are zeroed here. Connect then sets them again for 1, 2 or 4 lamps.
            this._lamp1Starts = 0;
            this._lamp2Starts = 0;
            this._lamp3Starts = 0;
            this._lamp4Starts = 0;
            this._edgeBlendT = 0;
            this._edgeBlendB = 0;
            this._edgeBlendL = 0;
            this._edgeBlendR = 0;
            this._edgeBlendBluT = 0;
            this._edgeBlendBluTL = 0;
            this._edgeBlendBluTR = 0;
            this._edgeBlendBluB = 0;
            this._edgeBlendBluBL = 0;
            this._edgeBlendBluBR = 0;
            this._edgeBlendBluUnblended = 0;
            this._edgeBlendBluML = 0;
            this._edgeBlendBluMR = 0;
            // The array layout goes back to a single 1 by 1 array with this projector at 0, 0.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;
            // Power is not in this list, so a reset leaves the projector on or off as it was.
            // Picture mute is cleared.
            this._ccsEnabled = false;
            this._pictureMute = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // The DMD flags reset to true although the fields start false, so their value before
            // the first reset differs from their value after it.
            this._redDMD = true;
            this._greenDMD = true;
            this._blueDMD = true;
            this._segmentation = false;
            // All four lamp stages reset to Off, whatever the lamp count.
            this._lamp1Stage = LampStage.Off;
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;
            this._sizeposEnable = false;
            this._sizePosScope = SizePosScope.Global;
            // Aspect lock resets to on, and both sizes reset to 100.
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;

            // A table is only allocated if it is null, which only happens if it was never built.
            // Existing table contents are kept, so a reset does not clear gamut data.
            if (this._mcgdData == null)
            {
                this._mcgdData = new float[MCGD_TABLE_SIZE];
            }

            if (this._tcgd1Data == null)
            {
                this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            }

            if (this._tcgd2Data == null)
            {
                this._tcgd2Data = new float[TCGD_TABLE_SIZE];
            }
        }

        #endregion

        #region IProjector Members

        /// <summary>
        /// Gets a value indicating whether this device supports 3D
        /// </summary>
        public override bool Is3DProjector => true;

        /// <summary>
        /// Gets the model name.
        /// </summary>
        /// <value>The model name.</value>
        public override string ModelName => this._modelName;

        /// <summary>
        /// Gets the model id.
        /// </summary>
        /// <value>The model id.</value>
        public override ModelType ModelID => this._modelID;

        /// <summary>
        /// Gets the serial no.
        /// </summary>
        /// <value>The serial no.</value>
        public override string SerialNo => this._serialNo;

        /// <summary>
        /// Gets or sets a value indicating whether [picture mute ].
        /// </summary>
        /// <value>
        /// <c>true</c> if [picture mute ]; otherwise, <c>false</c>.
        /// </value>
        public override bool Shutter
        {
            // The getter returns the same field the Shutter command sets, so values set from code
            // and over the wire agree.
            get => this._pictureMute;

            set
            {
                // The status update only fires on a real change, so assigning the current value
                // does nothing. The Shutter command, by contrast, always updates.
                if (value != this._pictureMute)
                {
                    this._pictureMute = value;
                    this.UpdateProjectorStatus(
                        this._power,
                        this._pictureMute,
                        this._lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [projector status].
        /// </summary>
        /// <value><c>true</c> if [projector status]; otherwise, <c>false</c>.</value>
        public override bool Power
        {
            get => this._power;

            set
            {
                // Power follows the same rule: UpdateProjectorStatus is called only when the value
                // changes, with the new power and the current shutter and lamp mode.
                if (value != this._power)
                {
                    this._power = value;
                    this.UpdateProjectorStatus(
                        this._power,
                        this._pictureMute,
                        this._lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the lamp mode.
        /// </summary>
        public int LampMode
        {
            get => this._lampMode;

            set
            {
                // Lamp mode has no range check. Any integer that differs from the stored one is
                // kept and pushed to the base status.
                if (value != this._lampMode)
                {
                    this._lampMode = value;
                    this.UpdateProjectorStatus(
                        this._power,
                        this._pictureMute,
                        this._lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets 3D frame multiplier value.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            // Reads and writes the frame multiplier field directly; the command path writes the
            // same field.
            get => this._3dFrameMultiplier;

            set => this._3dFrameMultiplier = value;
        }

        /// <summary>
        /// Gets or sets 3d synchro offset value.
        /// </summary>
        public int SynchOffset3D
        {
            // The synch offset is a plain integer with no range check.
            get => this._3dSynchOffset;

            set => this._3dSynchOffset = value;
        }

        /// <summary>
        /// Gets or sets formatter patterna.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get => this._formatterPattern;

            set => this._formatterPattern = value;
        }

        /// <summary>
        /// Gets or sets black level offset.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get => this._blackLevelOffset;

            set => this._blackLevelOffset = value;
        }

        /// <summary>
        /// Gets or sets digital color space.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get => this._digitalColorSpace;

            set => this._digitalColorSpace = value;
        }

        /// <summary>
        /// Gets or sets digital range.
        /// </summary>
        public DigitalRange DigitalRange
        {
            get => this._digitalRange;

            set => this._digitalRange = value;
        }

        /// <summary>
        /// Gets or sets camponent signal color space.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get => this._componentColorSpace;

            set => this._componentColorSpace = value;
        }

        /// <summary>
        /// Gets or sets camponent synchronous signal method.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get => this._componentMode;

            set => this._componentMode = value;
        }

        /// <summary>
        /// Gets or sets 3D synchro polarity.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            // Its integer value is used as a position in the GetParameterValues list when
            // SynchPolarity3D is queried.
            get => this._3dSynchPolarity;

            set => this._3dSynchPolarity = value;
        }

        /// <summary>
        /// Gets or sets 3D dominance.
        /// </summary>
        public Dominance3D Dominance3D
        {
            // Dominance follows the same positional rule when it is queried.
            get => this._3dDominance;

            set => this._3dDominance = value;
        }

        /// <summary>
        /// Gets or sets 3D format.
        /// </summary>
        public Format3D Format3D
        {
            // A value assigned here is used as an index into the five-name list when Format3D is
            // queried, so its integer value must be from 0 to 4.
            get => this._3dFormat;

            set => this._3dFormat = value;
        }

        /// <summary>
        /// Gets or sets 3D dark time.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get => this._3dDarkTime;

            set => this._3dDarkTime = value;
        }

        /// <summary>
        /// Gets or sets input.
        /// </summary>
        public int Input
        {
            // Input is a plain integer that ResetDefaults sets to 0.
            get => this._input;

            set => this._input = value;
        }

        /// <summary>
        /// Gets or sets test pattern.
        /// </summary>
        public new TestPattern TestPattern
        {
            // The new modifier hides a base TestPattern member. Code holding a base-class
            // reference reads the base member, not this field.
            get => this._testPattern;

            set => this._testPattern = value;
        }

        /// <summary>
        /// Gets or sets color temperature.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get => this._colorTemp;

            set => this._colorTemp = value;
        }

        /// <summary>
        /// Gets or sets aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get => this._aspectRatio;

            set => this._aspectRatio = value;
        }

        /// <summary>
        /// Gets or sets orientation.
        /// </summary>
        public Orientation Orientation
        {
            get => this._orientation;

            set => this._orientation = value;
        }

        /// <summary>
        /// Gets or sets denote digital port using single link or dual link.
        /// </summary>
        public DviPort DviPort
        {
            get => this._dviPort;

            set => this._dviPort = value;
        }

        /// <summary>
        /// Gets or sets 3g sdi input stream.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get => this._3gsdiStream;

            set => this._3gsdiStream = value;
        }

        /// <summary>
        /// Gets or sets gamut table.
        /// </summary>
        public Gamut GamutTable
        {
            // Selects a gamut by enum. The float data is read through McgdData and the TCGD
            // properties.
            get => this._gamutTable;

            set => this._gamutTable = value;
        }

        /// <summary>
        /// Gets lamp1 serial no.
        /// </summary>
        public string Lamp1SerialNo => this._lamp1SerialNo;

        /// <summary>
        /// Gets the lamp2 serial no.
        /// </summary>
        public string Lamp2SerialNo => this._lamp2SerialNo;

        /// <summary>
        /// Gets the lamp3 serial no.
        /// </summary>
        public string Lamp3SerialNo => this._lamp3SerialNo;

        /// <summary>
        /// Gets the lamp4 serial no.
        /// </summary>
        public string Lamp4SerialNo => this._lamp4SerialNo;

        /// <summary>
        /// Gets or sets 4 Corner Upper Left Point.
        /// </summary>
        public Point Corner4UL
        {
            // Point is a struct, so the getter returns a copy. Changing X on the result does not
            // touch the stored corner; a whole Point has to be assigned instead.
            get => this._4cornerUL;

            set => this._4cornerUL = value;
        }

        /// <summary>
        /// Gets or sets 4 Corner Upper Right Point.
        /// </summary>
        public Point Corner4UR
        {
            get => this._4cornerUR;

            set => this._4cornerUR = value;
        }

        /// <summary>
        /// Gets or sets 4 Corner Lower Left Point.
        /// </summary>
        public Point Corner4LL
        {
            get => this._4cornerLL;

            set => this._4cornerLL = value;
        }

        /// <summary>
        /// Gets or sets 4 Corner Lower Right Point.
        /// </summary>
        public Point Corner4LR
        {
            get => this._4cornerLR;

            set => this._4cornerLR = value;
        }

        /// <summary>
        /// Gets or sets brightness value.
        /// </summary>
        public int Brightness
        {
            // Picture values set here are answered unchanged by the matching query command.
            get => this._brightness;

            set => this._brightness = value;
        }

        /// <summary>
        /// Gets or sets contrast value.
        /// </summary>
        public int Contrast
        {
            get => this._contrast;

            set => this._contrast = value;
        }

        /// <summary>
        /// Gets or sets gamma value.
        /// </summary>
        public int Gamma
        {
            // Gamma reads and writes the field named _degammaTable, the same field the Gamma
            // command uses.
            get => this._degammaTable;

            set => this._degammaTable = value;
        }

        /// <summary>
        /// Gets or sets hue value.
        /// </summary>
        public int Hue
        {
            get => this._hue;

            set => this._hue = value;
        }

        /// <summary>
        /// Gets or sets sat value.
        /// </summary>
        public int Saturation
        {
            get => this._saturation;

            set => this._saturation = value;
        }

        /// <summary>
        /// Gets or sets sharpness value.
        /// </summary>
        public int Sharpness
        {
            get => this._sharpness;

            set => this._sharpness = value;
        }

        /// <summary>
        /// Gets or sets red lift value.
        /// </summary>
        public int RedLift
        {
            get => this._redLift;

            set => this._redLift = value;
        }

        /// <summary>
        /// Gets or sets green lift value.
        /// </summary>
        public int GreenLift
        {
            get => this._greenLift;

            set => this._greenLift = value;
        }

        /// <summary>
        /// Gets or sets blue lift value.
        /// </summary>
        public int BlueLift
        {
            get => this._blueLift;

            set => this._blueLift = value;
        }

        /// <summary>
        /// Gets or sets red gain value.
        /// </summary>
        public int RedGain
        {
            get => this._redGain;

            set => this._redGain = value;
        }

        /// <summary>
        /// Gets or sets green gain value.
        /// </summary>
        public int GreenGain
        {
            get => this._greenGain;

            set => this._greenGain = value;
        }

        /// <summary>
        /// Gets or sets blue gain value.
        /// </summary>
        public int BlueGain
        {
            get => this._blueGain;

            set => this._blueGain = value;
        }

        /// <summary>
        /// Gets or sets horizontal position value.
        /// </summary>
        public int HorzPosition
        {
            get => this._horzPosition;

            set => this._horzPosition = value;
        }

        /// <summary>
        /// Gets or sets vertical position value.
        /// </summary>
        public int VertPosition
        {
            get => this._vertPosition;

            set => this._vertPosition = value;
        }

        /// <summary>
        /// Gets or sets geometry engine mode.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get => this._geometryEngine;

            set => this._geometryEngine = value;
        }

        /// <summary>
        /// Gets or sets horizontal keystone value.
        /// </summary>
        public int HorzKeystone
        {
            get => this._horzKeystone;

            set => this._horzKeystone = value;
        }

        /// <summary>
        /// Gets or sets vertical keystone value.
        /// </summary>
        public int VertKeystone
        {
            get => this._vertKeystone;

            set => this._vertKeystone = value;
        }

        /// <summary>
        /// Gets or sets pin barrel value.
        /// </summary>
        public int PinBarrel
        {
            get => this._pinBarrel;

            set => this._pinBarrel = value;
        }

        /// <summary>
        /// Gets or sets rotation value.
        /// </summary>
        public int Rotation
        {
            get => this._rotation;

            set => this._rotation = value;
        }

        /// <summary>
        /// Gets or sets lamp power.
        /// </summary>
        public int LampPower
        {
            // Lamp power has no range check here either.
            get => this._lampPower;

            set => this._lampPower = value;
        }

        /// <summary>
        /// Gets lamp1 hours.
        /// </summary>
        public string Lamp1Hours => this._lamp1Hours;

        /// <summary>
        /// Gets the lamp2 hours.
        /// </summary>
        public string Lamp2Hours => this._lamp2Hours;

        /// <summary>
        /// Gets the lamp3 hours.
        /// </summary>
        public string Lamp3Hours => this._lamp3Hours;

        /// <summary>
        /// Gets the lamp4 hours.
        /// </summary>
        public string Lamp4Hours => this._lamp4Hours;

        /// <summary>
        /// Gets lamp1 starts.
        /// </summary>
        public int Lamp1Starts => this._lamp1Starts;

        /// <summary>
        /// Gets the lamp2 starts.
        /// </summary>
        public int Lamp2Starts => this._lamp2Starts;

        /// <summary>
        /// Gets the lamp3 starts.
        /// </summary>
        public int Lamp3Starts => this._lamp3Starts;

        /// <summary>
        /// Gets the lamp4 starts.
        /// </summary>
        public int Lamp4Starts => this._lamp4Starts;

        /// <summary>
        /// Gets or sets a value indicating whether dvi boost eq is on.
        /// </summary>
        public bool DviBoostEq
        {
            // The DVI boost flag is answered over the wire as a bool.
            get => this._dviBoostEq;

            set => this._dviBoostEq = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether 3d is enabled.
        /// </summary>
        public bool Enable3D
        {
            // Setting this leaves every other 3D field unchanged.
            get => this._3dEnable;

            set => this._3dEnable = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether red dmd is enabled.
        /// </summary>
        public bool RedDMD
        {
            // Each DMD flag is independent. ResetDefaults sets all three on.
            get => this._redDMD;

            set => this._redDMD = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether green dmd is enabled.
        /// </summary>
        public bool GreenDMD
        {
            get => this._greenDMD;

            set => this._greenDMD = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether blue dmd is enabled.
        /// </summary>
        public bool BlueDMD
        {
            get => this._blueDMD;

            set => this._blueDMD = value;
        }

        #endregion

        #region IGamutData Members

        /// <summary>
        /// Two TCGD tables are kept, matching Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount => 2;

        /// <summary>
        /// The live array is returned, not a copy, so a caller writing into it changes what the
        /// MCGD response sends.
        /// </summary>
        public float[] McgdData => this._mcgdData;

        /// <summary>
        /// Values are held in internal order, with positions 6–7 and 12–13 swapped relative to the
        /// wire order the response sends.
        /// </summary>
        public float[] Tcgd1Data => this._tcgd1Data;

        /// <summary>
        /// Same order and sharing as Tcgd1Data, for the secondary table.
        /// </summary>
        public float[] Tcgd2Data => this._tcgd2Data;

        /// <summary>
        /// Gets inlet temp.
        /// </summary>
        public int InletTemp => this._inletTemp;

        /// <summary>
        /// Gets Dmd temp.
        /// </summary>
        public int DmdTemp => this._dmdTemp;

        /// <summary>
        /// Gets software version.
        /// </summary>
        public string SoftwareVersion => this._swVersion;

        /// <summary>
        /// Gets firmware version.
        /// </summary>
        public string FirmwareVersion => this._fwVersion;

        /// <summary>
        /// Gets firmware version (3D).
        /// </summary>
        public string FirmwareVersion3D => this._fwVersion3d;

        /// <summary>
        /// Gets factory rom version.
        /// </summary>
        public string ROMVersion => this._romVersion;

        /// <summary>
        /// Gets board id.
        /// </summary>
        public string BoardID => this._boardID;

        /// <summary>
        /// Gets board id (3D).
        /// </summary>
        public string BoardID3D => this._boardID3d;

        /// <summary>
        /// Gets lens version.
        /// </summary>
        public string LensVersion => this._lensVersion;

        /// <summary>
        /// Gets sequence version.
        /// </summary>
        public string SequenceVersion => this._seqVersion;

        /// <summary>
        /// Gets blu ray reduced top left x and y.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // The getter returns a copy of the Point, so the whole value must be set to change the
            // stored corner.
            get => this._edgeBlendBluReducedTLXY1;

            set => this._edgeBlendBluReducedTLXY1 = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced top right x and y.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get => this._edgeBlendBluReducedTRXY2;

            set => this._edgeBlendBluReducedTRXY2 = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced bottom left x and y.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get => this._edgeBlendBluReducedBLXY3;

            set => this._edgeBlendBluReducedBLXY3 = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced bottom right x and y.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get => this._edgeBlendBluReducedBRXY4;

            set => this._edgeBlendBluReducedBRXY4 = value;
        }

        /// <summary>
        /// Gets and sets edge blend top.
        /// </summary>
        public int EdgeBlendT
        {
            // The edge blend sides are independent integers. ResetDefaults zeroes them all.
            get => this._edgeBlendT;

            set => this._edgeBlendT = value;
        }

        /// <summary>
        /// Gets and sets edge blend bottom.
        /// </summary>
        public int EdgeBlendB
        {
            get => this._edgeBlendB;

            set => this._edgeBlendB = value;
        }

        /// <summary>
        /// Gets and sets edge blend left.
        /// </summary>
        public int EdgeBlendL
        {
            get => this._edgeBlendL;

            set => this._edgeBlendL = value;
        }

        /// <summary>
        /// Gets and sets edge blend right.
        /// </summary>
        public int EdgeBlendR
        {
            get => this._edgeBlendR;

            set => this._edgeBlendR = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced blend top.
        /// </summary>
        public int EdgeBlendBluT
        {
            get => this._edgeBlendBluT;

            set => this._edgeBlendBluT = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced blend top left.
        /// </summary>
        public int EdgeBlendBluTL
        {
            get => this._edgeBlendBluTL;

            set => this._edgeBlendBluTL = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced blend top right.
        /// </summary>
        public int EdgeBlendBluTR
        {
            get => this._edgeBlendBluTR;

            set => this._edgeBlendBluTR = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced blend bottom.
        /// </summary>
        public int EdgeBlendBluB
        {
            get => this._edgeBlendBluB;

            set => this._edgeBlendBluB = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced blend bottom left.
        /// </summary>
        public int EdgeBlendBluBL
        {
            get => this._edgeBlendBluBL;

            set => this._edgeBlendBluBL = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced blend bottom right.
        /// </summary>
        public int EdgeBlendBluBR
        {
            get => this._edgeBlendBluBR;

            set => this._edgeBlendBluBR = value;
        }

        /// <summary>
        /// Gets and sets edge blend unblended level.
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get => this._edgeBlendBluUnblended;

            set => this._edgeBlendBluUnblended = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced blend middle left.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            // These read the same fields as the EdgeBlendBLUMiddleLeft and EdgeBlendBLUMiddleRight
            // commands.
            get => this._edgeBlendBluML;

            set => this._edgeBlendBluML = value;
        }

        /// <summary>
        /// Gets and sets blu ray reduced blend middle right.
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get => this._edgeBlendBluMR;

            set => this._edgeBlendBluMR = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether use segmentation.
        /// </summary>
        public bool Segmentation
        {
            get => this._segmentation;

            set => this._segmentation = value;
        }

        /// <summary>
        /// Gets and sets number of projectors which project a single 
        /// image (Height).
        /// </summary>
        public int ArrayHeight
        {
            // Array height has no lower-bound check. ResetDefaults sets it to 1.
            get => this._arrayHeight;

            set => this._arrayHeight = value;
        }

        /// <summary>
        ///  Gets and sets number of projectors which project a single 
        /// image (Width).
        /// </summary>
        public int ArrayWidth
        {
            get => this._arrayWidth;

            set => this._arrayWidth = value;
        }

        /// <summary>
        /// Gets and sets projector number in the array (Height).
        /// </summary>
        public int ArrayHSet
        {
            // ArrayHSet reads the field the ArrayHSet command sets.
            get => this._arrayHSet;

            set => this._arrayHSet = value;
        }

        /// <summary>
        /// Gets and sets projector number in the array (Width).
        /// </summary>
        public int ArrayVSet
        {
            get => this._arrayVSet;

            set => this._arrayVSet = value;
        }

        /// <summary>
        /// Gets or sets display latency.
        /// </summary>
        public Latency Latency
        {
            // Latency reads and writes the field named _displayMode.
            get => this._displayMode;

            set => this._displayMode = value;
        }

        /// <summary>
        /// Gets or sets edge blend blending.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get => this._edgeBlendBlending;

            set => this._edgeBlendBlending = value;
        }

        /// <summary>
        /// Gets or sets over scan.
        /// </summary>
        public Overscan OverScan
        {
            get => this._overScan;

            set => this._overScan = value;
        }

        /// <summary>
        /// Gets or sets pip input.
        /// </summary>
        public PipInput PipInput
        {
            get => this._pipInput;

            set => this._pipInput = value;
        }

        /// <summary>
        /// Gets or sets pip mode.
        /// </summary>
        public PipMode PipMode
        {
            get => this._pipMode;

            set => this._pipMode = value;
        }

        /// <summary>
        /// Gets or sets pip size.
        /// </summary>
        public PipSize PipSize
        {
            get => this._pipSize;

            set => this._pipSize = value;
        }

        /// <summary>
        /// Gets or sets pip position.
        /// </summary>
        public PipPosition PipPosition
        {
            get => this._pipPosition;

            set => this._pipPosition = value;
        }

        /// <summary>
        /// Gets or sets pip horizontal position.
        /// </summary>
        public int PipHposition
        {
            // PIP positions start at 50 and reset to 50.
            get => this._pipHposition;

            set => this._pipHposition = value;
        }

        /// <summary>
        /// Gets or sets pip vertical position.
        /// </summary>
        public int PipVposition
        {
            get => this._pipVposition;

            set => this._pipVposition = value;
        }

        /// <summary>
        /// Gets or sets system configure.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get => this._systemConfig;

            set => this._systemConfig = value;
        }

        /// <summary>
        /// Gets or sets edge level.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            // LtiLevel and CtiLevel hold the luma and chroma sharpness enums set by the
            // LumaSharpness and ChromaSharpness commands.
            get => this._ltiLevel;

            set => this._ltiLevel = value;
        }

        /// <summary>
        /// Gets or sets standard level.
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get => this._ctiLevel;

            set => this._ctiLevel = value;
        }

        /// <summary>
        /// Gets or sets recursive nr level.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get => this._trnrLevel;

            set => this._trnrLevel = value;
        }

        /// <summary>
        /// Gets or sets mosquito nr  level.
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get => this._mnrLevel;

            set => this._mnrLevel = value;
        }

        /// <summary>
        /// Gets or sets vga samples.
        /// </summary>
        public int VGASamples
        {
            get => this._vgaSamples;

            set => this._vgaSamples = value;
        }

        /// <summary>
        /// Gets or sets vga phase.
        /// </summary>
        public int VGAPhase
        {
            get => this._vgaPhase;

            set => this._vgaPhase = value;
        }

        /// <summary>
        /// Gets or sets edge enhance.
        /// </summary>
        public int Detail
        {
            get => this._detail;

            set => this._detail = value;
        }

        /// <summary>
        /// Gets or sets s-curve level.
        /// </summary>
        public int ScurvePower
        {
            get => this._scurvePower;

            set => this._scurvePower = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether color compensation system enabled.
        /// </summary>
        public bool CcsEnabled
        {
            // Stored as a bool here but sent over the wire as 1 or 0.
            get => this._ccsEnabled;

            set => this._ccsEnabled = value;
        }

        /// <summary>
        /// Gets value for lamp1 stage.
        /// </summary>
        public LampStage Lamp1Stage => this._lamp1Stage;

        /// <summary>
        /// Gets lamp2 stage.
        /// </summary>
        public LampStage Lamp2Stage => this._lamp2Stage;

        /// <summary>
        /// Gets lamp3 stage.
        /// </summary>
        public LampStage Lamp3Stage => this._lamp3Stage;

        /// <summary>
        /// Gets lamp4 stage.
        /// </summary>
        public LampStage Lamp4Stage => this._lamp4Stage;

        /// <summary>
        /// Gets or sets a value indicating whether to enable size/position.
        /// </summary>
        public bool SizePositionEnable
        {
            get => this._sizeposEnable;

            set => this._sizeposEnable = value;
        }

        /// <summary>
        /// Gets or sets size/position scope.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            // Its integer value is used as a position in the command's value list when
            // SizePosScope is queried.
            get => this._sizePosScope;

            set => this._sizePosScope = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to fixed size/position 
        /// aspect ratio.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get => this._sizePosAspectLock;

            set => this._sizePosAspectLock = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to enable blanking.
        /// </summary>
        public bool EnableBlanking
        {
            get => this._enableBlanking;

            set => this._enableBlanking = value;
        }

        /// <summary>
        /// Gets or sets horz size.
        /// </summary>
        public int HorzSize
        {
            // Sizes reset to 100 and are not linked to each other by the aspect lock.
            get => this._horzSize;

            set => this._horzSize = value;
        }

        /// <summary>
        /// Gets or sets vert size.
        /// </summary>
        public int VertSize
        {
            get => this._vertSize;

            set => this._vertSize = value;
        }

        /// <summary>
        /// Gets or sets blanking top edge position.
        /// </summary>
        public int BlankingT
        {
            // Blanking edges keep their values across ResetDefaults.
            get => this._blankingT;

            set => this._blankingT = value;
        }

        /// <summary>
        /// Gets or sets blanking bottom edge position.
        /// </summary>
        public int BlankingB
        {
            get => this._blankingB;

            set => this._blankingB = value;
        }

        /// <summary>
        /// Gets or sets blanking left edge position.
        /// </summary>
        public int BlankingL
        {
            get => this._blankingL;

            set => this._blankingL = value;
        }

        /// <summary>
        /// Gets or sets blanking right edge position.
        /// </summary>
        public int BlankingR
        {
            get => this._blankingR;

            set => this._blankingR = value;
        }

        /// <summary>
        /// Gets or sets ir address.
        /// </summary>
        public int IrAddress
        {
            get => this._irAddress;

            set => this._irAddress = value;
        }

        /// <summary>
        /// Gets or sets compensation mode.
        /// </summary>
        public CompensationMode CompensationMode
        {
            // Its integer value must be a valid position in the command's value list for the
            // CompensationMode query to succeed.
            get => this._compensationMode;

            set => this._compensationMode = value;
        }

        /// <summary>
        /// Gets or sets compensation value.
        /// </summary>
        public int Compensation
        {
            get => this._compensation;

            set => this._compensation = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether conditioning is enabled.
        /// </summary>
        public bool Conditioning
        {
            get => this._conditioning;

            set => this._conditioning = value;
        }

        /// <summary>
        /// Gets or sets vertical mode.
        /// </summary>
        public VerticalMode VerticalMode
        {
            // Vertical mode follows the same positional rule when queried.
            get => this._verticalMode;

            set => this._verticalMode = value;
        }

        /// <summary>
        /// Gets or sets control IP.
        /// </summary>
        public string ControlIP
        {
            // Control network values are plain text with no format check.
            get => this._controlIP;

            set => this._controlIP = value;
        }

        /// <summary>
        /// Gets or sets control subnet.
        /// </summary>
        public string ControlSubnet
        {
            get => this._controlSubnet;

            set => this._controlSubnet = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether control dhcp.
        /// </summary>
        public bool ControlDHCP
        {
            get => this._controlDHCP;

            set => this._controlDHCP = value;
        }

        /// <summary>
        /// Gets or sets lan IP.
        /// </summary>
        public string LanIP
        {
            // LanIP is also what ConnectionIP returns.
            get => this._lanIP;

            set => this._lanIP = value;
        }

        /// <summary>
        /// Gets or sets lan subnet.
        /// </summary>
        public string LanSubnet
        {
            get => this._lanSubnet;

            set => this._lanSubnet = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether lan dhcp.
        /// </summary>
        public bool LanDHCP
        {
            get => this._lanDHCP;

            set => this._lanDHCP = value;
        }

        /// <summary>
        /// Gets or sets warp slot.
        /// </summary>
        public WarpSlot WarpSlot
        {
            // The warp slot resets to Off.
            get => this._warpSlot;

            set => this._warpSlot = value;
        }

        /// <summary>
        /// Gets or sets warp input.
        /// </summary>
        public WarpInput WarpInput
        {
            // Its integer value picks the reply entry from the command's value list.
            get => this._warpInput;

            set => this._warpInput = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether warp overlay is enabled.
        /// </summary>
        public bool WarpOverlay
        {
            // The overlay flag is only stored. SupportsOverlay reports true regardless of it.
            get => this._warpOverlay;

            set => this._warpOverlay = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether warp freeze is enabled.
        /// </summary>
        public bool WarpFreeze
        {
            // Warp freeze is separate from the Freeze command's flag.
            get => this._warpFreeze;

            set => this._warpFreeze = value;
        }

        #endregion
    }
}
