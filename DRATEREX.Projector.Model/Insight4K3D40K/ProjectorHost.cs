/*
 * Emulates a projector on the network by keeping every setting a control client can set or query
 * in private fields, and answering each incoming command from those fields. OnCommandReceived does
 * the work in two passes: a data packet first writes its value into the matching field, then every
 * command, set or get, gets a reply packet built from the stored value and tagged with the MAC
 * taken at Connect. Connect resets the settings to defaults with ResetDefaults, copies identity
 * details from the projector information, and fills in lamp serials, hours and starts for one, two
 * or four lamps. Shutter, power and lamp mode are also pushed to the base class through
 * UpdateProjectorStatus whenever they change. The public properties expose the same fields to the
 * hosting user interface, so a property write and a client command change the same state.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Insight4K3D40K
{
  using System;
  using System.Drawing;
  using DRATEREX.Projector.Warp;

  /// <summary>
  /// Host class for Insight 4K 3D 40K projector events.
  /// </summary>
  public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
  {
    /// <summary>
    /// CSC size constants
    /// </summary>
    private const int CSC_TABLE_SIZE = 12;
    
    /// <summary>
    /// MCGD table size constant.
    /// </summary>
    private const int MCGD_TABLE_SIZE = 8;
    
    /// <summary>
    /// TCGD size constants
    /// </summary>
    private const int TCGD_TABLE_SIZE = 14;

    /// <summary>
    /// TOD size constants
    /// </summary>
    private const int TOD_TABLE_SIZE = 5;

    /// <summary>
    /// TOD presets
    /// </summary>
    private const int TOD_PRESETS = 10;

    /// <summary>
    /// Local copy of the 3d frame multiplier.
    /// </summary>
    private FrameMultiplier3D _3dFrameMultiplier;

    /// <summary>
    /// Local copy of the test pattern generator.
    /// </summary>
    private FormatterPattern _formatterPattern;

    /// <summary>
    /// Local copy of the black level offset value.
    /// </summary>
    private BlackLevelOffset _blackLevelOffset;

    /// <summary>
    /// Local copy of the digital color space.
    /// </summary>
    private DigitalColorSpace _digitalColorSpace;

    /// <summary>
    /// Local copy of the digital range.
    /// </summary>
    private DigitalRange _digitalRange;

    /// <summary>
    /// Local copy of the component color space.
    /// </summary>
    private ComponentColorSpace _componentColorSpace;

    /// <summary>
    /// Local copy of the component sync mode.
    /// </summary>
    private ComponentSyncType _componentMode;

    /// <summary>
    /// Local copy of the 3d synch out polarity
    /// </summary>
    private SynchPolarity3D _3dSyncOutPolarity;

    /// <summary>
    /// Local copy of the 3d synch in polarity
    /// </summary>
    private SynchPolarity3D _3dSyncInPolarity;

    /// <summary>
    /// Local copy of the display mode.
    /// </summary>
    private Latency _displayMode;

    /// <summary>
    /// Local copy of the edge blend blending.
    /// </summary>
    private EdgeBlendBlending _edgeBlendBlending;

    /// <summary>
    /// Local copy of the size/pos scope
    /// </summary>
    private SizePosScope _sizePosScope;

    /// <summary>
    /// Local copy of the compensation mode
    /// </summary>
    private CompensationMode _compensationMode;

    /// <summary>
    /// Local copy of the 3D dominance
    /// </summary>
    private Dominance3D _3dDominance;

    /// <summary>
    /// Local copy of the 3d format.
    /// </summary>
    private Format3D _3dFormat;

    /// <summary>
    /// Local copy of the general geometry engine status.
    /// </summary>
    private GeometryEngine _geometryEngine;

    /// <summary>
    /// Local copy of the test pattern generator.
    /// </summary>
    private TestPattern _testPattern;

    /// <summary>
    /// Local copy of the color temp
    /// </summary>
    private ColorTemp _colorTemp;

    /// <summary>
    /// Local copy of the aspect ratio.
    /// </summary>
    private AspectRatio _aspectRatio;

    /// <summary>
    /// Local copy of the display orienation.
    /// </summary>
    private Orientation _orientation;

    /// <summary>
    /// Local copy of the dvi port
    /// </summary>
    private DviPort _dviPort;

    /// <summary>
    /// Local copy of the overscan value.
    /// </summary>
    private Overscan _overScan;

    /// <summary>
    /// Local copy of the pip input.
    /// </summary>
    private PipInput _pipInput;

    /// <summary>
    /// Local copy of the pip mode.
    /// </summary>
    private PipMode _pipMode;

    /// <summary>
    /// Local copy of the pip size.
    /// </summary>
    private PipSize _pipSize;

    /// <summary>
    /// Local copy of the pip position.
    /// </summary>
    private PipPosition _pipPosition;

    /// <summary>
    /// Loca copy of the system config.
    /// </summary>
    private SystemConfig _systemConfig;

    /// <summary>
    /// Local copy of the stream 3g-sdi.
    /// </summary>
    private Stream3GSDI _3gsdiStream;

    /// <summary>
    /// Local copy of the gamut table.
    /// </summary>
    private Gamut _gamutTable;

    /// <summary>
    /// Local copy of the LTI level.
    /// </summary>
    private LumaSharpness _ltiLevel;

    /// <summary>
    /// Local copy of the CTI level.
    /// </summary>
    private ChromaSharpness _ctiLevel;

    /// <summary>
    /// Local copy of the TRNR level.
    /// </summary>
    private RecursiveNR _trnrLevel;

    /// <summary>
    /// Local copy of the MNR level.
    /// </summary>
    private MosquitoNR _mnrLevel;

    /// <summary>
    /// Local copy of the vertical mode.
    /// </summary>
    private VerticalMode _verticalMode;

    /// <summary>
    /// Local copy of the lamp1 stage.
    /// </summary>
    private LampStage _lamp1Stage;

    /// <summary>
    /// Local copy of the lamp2 stage.
    /// </summary>
    private LampStage _lamp2Stage;

    /// <summary>
    /// Local copy of the lamp3 stage.
    /// </summary>
    private LampStage _lamp3Stage;

    /// <summary>
    /// Local copy of the lamp4 stage.
    /// </summary>
    private LampStage _lamp4Stage;

    /// <summary>
    /// Local copy of the model type.
    /// </summary>
    private ModelType _modelID;

    /// <summary>
    /// Local copy of the software version.
    /// </summary>
    private string _swVersion;

    /// <summary>
    /// Local copy of the firmware version.
    /// </summary>
    private string _fwVersion;

    /// <summary>
    /// Local copy of the firmware 3d version.
    /// </summary>
    private string _fwVersion3d;

    /// <summary>
    /// Local copy of the rom version.
    /// </summary>
    private string _romVersion;

    /// <summary>
    /// Local copy of the lens version.
    /// </summary>
    private string _lensVersion;

    /// <summary>
    /// Local copy of the board id.
    /// </summary>
    private string _boardID;

    /// <summary>
    /// Local copy of the board id 3d.
    /// </summary>
    private string _boardID3d;

    /// <summary>
    /// Local copy of the sequence version.
    /// </summary>
    private string _seqVersion;

    /// <summary>
    /// Local copy of the model name.
    /// </summary>
    private string _modelName;

    /// <summary>
    /// Local copy of the serial number.
    /// </summary>
    private string _serialNo;

    /// <summary>
    /// Local copy of the lamp1 serial number
    /// </summary>
    private string _lamp1SerialNo;

    /// <summary>
    /// Local copy of the lamp2 serial number
    /// </summary>
    private string _lamp2SerialNo;

    /// <summary>
    /// Local copy of the lamp3 serial number
    /// </summary>
    private string _lamp3SerialNo;

    /// <summary>
    /// Local copy of the lamp4 serial number
    /// </summary>
    private string _lamp4SerialNo;

    /// <summary>
    /// Local copy of the lamp1 hours
    /// </summary>
    private string _lamp1Hours;

    /// <summary>
    /// Local copy of the lamp2 hours
    /// </summary>
    private string _lamp2Hours;

    /// <summary>
    /// Local copy of the lamp3 hours
    /// </summary>
    private string _lamp3Hours;

    /// <summary>
    /// Local copy of the lamp4 hours
    /// </summary>
    private string _lamp4Hours;

    /// <summary>
    /// Local copy of the MAC Address
    /// </summary>
    private string _mac;

    /// <summary>
    /// Local copy of the control IP address
    /// </summary>
    private string _controlIP;

    /// <summary>
    /// Local copy of the control subnet
    /// </summary>
    private string _controlSubnet;

    /// <summary>
    /// Local copy of the lan IP address
    /// </summary>
    private string _lanIP;

    /// <summary>
    /// Local copy of the lan subnet
    /// </summary>
    private string _lanSubnet;

    /// <summary>
    /// Local copy of the current scaler coords.
    /// </summary>
    private string _scalerCoords;

    /// <summary>
    /// local copy of the video software version.
    /// </summary>
    private string _videoSoftwareVersion;

    /// <summary>
    /// Local copy of the video board id.
    /// </summary>
    private string _videoBoardId;

    /// <summary>
    /// Local copy of the current blanking coords.
    /// </summary>
    private string _blankingCoords;

    /// <summary>
    /// Local copy of the 4 corner upper left point.
    /// </summary>
    private Point _4cornerUL;

    /// <summary>
    /// Local copy of the 4 corner upper right point.
    /// </summary>
    private Point _4cornerUR;

    /// <summary>
    /// Local copy of the 4 corner lower left point.
    /// </summary>
    private Point _4cornerLL;

    /// <summary>
    /// Local copy of the 4 corner lower right point.
    /// </summary>
    private Point _4cornerLR;

    /// <summary>
    /// Local copy of the blu reduced top left point.
    /// </summary>
    private Point _edgeBlendBluReducedTLXY1;

    /// <summary>
    /// Local copy of the blu reduced top right point.
    /// </summary>
    private Point _edgeBlendBluReducedTRXY2;

    /// <summary>
    /// Local copy of the blu reduced bottom left point.
    /// </summary>
    private Point _edgeBlendBluReducedBLXY3;

    /// <summary>
    /// Local copy of the blu reduced bottom right point.
    /// </summary>
    private Point _edgeBlendBluReducedBRXY4;

    /// <summary>
    /// Local copy of the 3d dark time.
    /// </summary>
    private int _3dDarkTime;

    /// <summary>
    /// Local copy of the current input.
    /// </summary>
    private int _input;

    /// <summary>
    /// Local copy of the lamp mode.
    /// </summary>
    private int _lampMode;

    /// <summary>
    /// Local copy of the synch offset value.
    /// </summary>
    private int _3dSynchOffset;

    /// <summary>
    /// Local copy of the brightness value.
    /// </summary>
    private int _brightness;

    /// <summary>
    /// Local copy of the contrast value.
    /// </summary>
    private int _contrast;

    /// <summary>
    /// Local copy of the gamma value.
    /// </summary>
    private int _gamma;

    /// <summary>
    /// Local copy of the hue vlaue.
    /// </summary>
    private int _hue;

    /// <summary>
    /// Local copy of the saturation value.
    /// </summary>
    private int _saturation;

    /// <summary>
    /// Local copy of the sharpness value.
    /// </summary>
    private int _sharpness;

    /// <summary>
    /// Local copy of the red lift value.
    /// </summary>
    private int _redLift;

    /// <summary>
    /// Local copy of the green lift value.
    /// </summary>
    private int _greenLift;

    /// <summary>
    /// Local copy of the blue lift value.
    /// </summary>
    private int _blueLift;

    /// <summary>
    /// Local copy of the red gain value.
    /// </summary>
    private int _redGain;

    /// <summary>
    /// Local copy of the green gain value.
    /// </summary>
    private int _greenGain;

    /// <summary>
    /// Local copy of the blue gain value.
    /// </summary>
    private int _blueGain;

    /// <summary>
    /// Local copy of the horizontal position value.
    /// </summary>
    private int _horzPosition;

    /// <summary>
    /// Local copy of the vertical position value.
    /// </summary>
    private int _vertPosition;

    /// <summary>
    /// Local copy of the horz keystone value.
    /// </summary>
    private int _horzKeystone;

    /// <summary>
    /// Local copy of the vert keystone value.
    /// </summary>
    private int _vertKeystone;

    /// <summary>
    /// Local copy of the pin barrel value.
    /// </summary>
    private int _pinBarrel;

    /// <summary>
    /// Local copy of the rotation value.
    /// </summary>
    private int _rotation;

    /// <summary>
    /// Local copy of the vga samples value.
    /// </summary>
    private int _vgaSamples;

    /// <summary>
    /// Local copy of the vga phase value.
    /// </summary>
    private int _vgaPhase;

    /// <summary>
    /// Local copy of the pip horz position value.
    /// </summary>
    private int _pipHposition;

    /// <summary>
    /// Local copy of the pip vert position value.
    /// </summary>
    private int _pipVposition;

    /// <summary>
    /// Local copy of the detail value.
    /// </summary>
    private int _detail;

    /// <summary>
    /// Local copy of the S-Curve value.
    /// </summary>
    private int _scurvePower;

    /// <summary>
    /// Local copy of the inlet temp.
    /// </summary>
    private int _inletTemp;

    /// <summary>
    /// Local copy of the dmd temp.
    /// </summary>
    private int _dmdTemp;

    /// <summary>
    /// Local copy of the lamp power.
    /// </summary>
    private int _lampPower;

    /// <summary>
    /// Local copy of the lamp1 starts
    /// </summary>
    private int _lamp1Starts;

    /// <summary>
    /// Local copy of the lamp2 starts
    /// </summary>
    private int _lamp2Starts;

    /// <summary>
    /// Local copy of the lamp3 starts
    /// </summary>
    private int _lamp3Starts;

    /// <summary>
    /// Local copy of the Lamp4 starts
    /// </summary>
    private int _lamp4Starts;

    /// <summary>
    /// Local copy of the edge blend top value.
    /// </summary>
    private int _edgeBlendT;

    /// <summary>
    /// Local copy of the edge blend bottom value.
    /// </summary>
    private int _edgeBlendB;

    /// <summary>
    /// Local copy of the edge blend left value.
    /// </summary>
    private int _edgeBlendL;

    /// <summary>
    /// Local copy of the edge blend right value.
    /// </summary>
    private int _edgeBlendR;

    /// <summary>
    /// Local copy of the blu top value.
    /// </summary>
    private int _edgeBlendBluT;

    /// <summary>
    /// Local copy of the blu top left value.
    /// </summary>
    private int _edgeBlendBluTL;

    /// <summary>
    /// Local copy of the blu top right value.
    /// </summary>
    private int _edgeBlendBluTR;

    /// <summary>
    /// Local copy of the blu bottom value.
    /// </summary>
    private int _edgeBlendBluB;

    /// <summary>
    /// Local copy of the blu bottom left value.
    /// </summary>
    private int _edgeBlendBluBL;

    /// <summary>
    /// Local copy of the blu bottom right value.
    /// </summary>
    private int _edgeBlendBluBR;

    /// <summary>
    /// Local copy of the blu unblended value.
    /// </summary>
    private int _edgeBlendBluUnblended;

    /// <summary>
    /// Local copy of the blu middle left value.
    /// </summary>
    private int _edgeBlendBluML;

    /// <summary>
    /// Local copy of the blu middle right value.
    /// </summary>
    private int _edgeBlendBluMR;

    /// <summary>
    /// Local copy of the array width value.
    /// </summary>
    private int _arrayWidth;

    /// <summary>
    /// Local copy of the array height value.
    /// </summary>
    private int _arrayHeight;

    /// <summary>
    /// Local copy of the array horizontal set value.
    /// </summary>
    private int _arrayHSet;

    /// <summary>
    /// Local copy of the array vertical set value.
    /// </summary>
    private int _arrayVSet;

    /// <summary>
    /// Local copy of the horizontal size value.
    /// </summary>
    private int _horzSize;

    /// <summary>
    /// Local copy of the vertical size value.
    /// </summary>
    private int _vertSize;

    /// <summary>
    /// Local copy of the blanking top value
    /// </summary>
    private int _blankingT;

    /// <summary>
    /// Local copy of the blanking bottom value.
    /// </summary>
    private int _blankingB;

    /// <summary>
    /// Local copy of the blanking left value.
    /// </summary>
    private int _blankingL;

    /// <summary>
    /// Local copy of the blanking right value.
    /// </summary>
    private int _blankingR;

    /// <summary>
    /// Local copy of the ir address value.
    /// </summary>
    private int _irAddress;

    /// <summary>
    /// Local copy of the compensation value.
    /// </summary>
    private int _compensation;

    /// <summary>
    /// Local copy of the global tod value.
    /// </summary>
    private int _todGlobal;

    /// <summary>
    /// Local copy of the red tod value.
    /// </summary>
    private int _todRed;

    /// <summary>
    /// Local copy of the green tod value.
    /// </summary>
    private int _todGreen;

    /// <summary>
    /// Local copy of the blue tod value.
    /// </summary>
    private int _todBlue;

    /// <summary>
    /// Local copy of the ir tod value.
    /// </summary>
    private int _todIR;

    /// <summary>
    /// Local copy of the power state.
    /// </summary>
    private bool _power;

    /// <summary>
    /// Local copy of the ccs enabled state.
    /// </summary>
    private bool _ccsEnabled;

    /// <summary>
    /// Local copy of the shutter state.
    /// </summary>
    private bool _pictureMute;

    /// <summary>
    /// Local copy of the dvi equalizer state.
    /// </summary>
    private bool _dviBoostEq;

    /// <summary>
    /// Local copy of the 3D enable state.
    /// </summary>
    private bool _3dEnable;

    /// <summary>
    /// Local copy of the red DMD state
    /// </summary>
    private bool _redDMD;

    /// <summary>
    /// Local copy of the green DMD state
    /// </summary>
    private bool _greenDMD;

    /// <summary>
    /// Local copy of the blue DMD state
    /// </summary>
    private bool _blueDMD;

    /// <summary>
    /// Local copy of the identify flag
    /// </summary>
    private bool _identify;

    /// <summary>
    /// Local copy of the freeze flag
    /// </summary>
    private bool _freeze;

    /// <summary>
    /// Local copy of the segmentation flag.
    /// </summary>
    private bool _segmentation;

    /// <summary>
    /// Local copy of the sizepos enable flag.
    /// </summary>
    private bool _sizeposEnable;

    /// <summary>
    /// Local copy of the sizepos aspect lock enable.
    /// </summary>
    private bool _sizePosAspectLock;

    /// <summary>
    /// Local copy of the blanking enable flag.
    /// </summary>
    private bool _enableBlanking;

    /// <summary>
    /// Local copy of the conditioning flag.
    /// </summary>
    private bool _conditioning;

    /// <summary>
    /// Local copy of the control DHCP enabled state
    /// </summary>
    private bool _controlDHCP;

    /// <summary>
    /// Local copy of the lan DHCP enabled state
    /// </summary>
    private bool _lanDHCP;

    /// <summary>
    /// Local copy of the scaler enabled state.
    /// </summary>
    private bool _scalerEnabled;

    /// <summary>
    /// Local copy of the 3d synch out enabled state
    /// </summary>
    private bool _3dSyncOutEnable;

    /// <summary>
    /// Local copy of the 3d synch in enabled state.
    /// </summary>
    private bool _3dSyncInEnable;

    /// <summary>
    /// Local copy of the CSC matrix.
    /// </summary>
    private float[] _cscMatrix;

    /// <summary>
    /// Local copy of the MCGD table.
    /// </summary>
    private float[] _mcgdData;

    /// <summary>
    /// Local copy of the TCGD1 table.
    /// </summary>
    private float[] _tcgd1Data;

    /// <summary>
    /// Local copy of the TCGD2 table.
    /// </summary>
    private float[] _tcgd2Data;

    /// <summary>
    /// Local copy of the TOD values
    /// </summary>
    private int[,] _todData;

    /// <summary>
    /// Initializes a new instance of the ProjectorHost class.
    /// </summary>
    public ProjectorHost()
    {
      // The model name starts empty rather than null, so ModelName returns a usable string even
      // before Connect replaces it with the model ID text.
      _modelName = string.Empty;
      // These version and ID strings are non-null from the start, and ResetDefaults only fills
      // strings that are still null, so these defaults survive every reset and change only when a
      // client sends a new value.
      _swVersion = "Version 49.43 sp6";
      _fwVersion = "D";
      _romVersion = "3";
      _lensVersion = "MR_NXP_E09";
      _boardID = "20";
      _seqVersion = "0.01(5120)";

      // The network settings are set only here and by client commands; ResetDefaults never touches
      // them, so values a client has set survive a reconnect.
      _lanIP = "192.168.0.100";
      _lanSubnet = "255.255.255.0";
      _controlIP = "192.168.0.102";
      _controlSubnet = "255.255.255.0";
      
      // The temperatures, lamp power, array size and PIP position match the values ResetDefaults
      // writes, so a query gives the same answer before and after Connect.
      _inletTemp = 21;
      _dmdTemp = 33;

      _lampPower = 100;
      _arrayWidth = 1;
      _arrayHeight = 1;
      _pipHposition = 50;
      _pipVposition = 50;
      // ResetDefaults does not reset power, so this is the only place the power state gets a
      // default; later it changes only through the Power command or property.
      _power = false;
  
      // The tables are created here with their fixed sizes and all entries zero; ResetDefaults
      // allocates them only when null, so their contents persist across resets and reconnects.
      _cscMatrix = new float[CSC_TABLE_SIZE];
      _mcgdData = new float[MCGD_TABLE_SIZE];
      _tcgd1Data = new float[TCGD_TABLE_SIZE];
      _tcgd2Data = new float[TCGD_TABLE_SIZE];
      // The preset table has one row per TOD preset and five columns in the order global, red,
      // green, blue, IR, matching the order of the five TODSetting values.
      _todData = new int[TOD_PRESETS, TOD_TABLE_SIZE];
    }

    /// <summary>
    /// Handles the processing of the Command Received event of the base class.
    /// </summary>
    /// <param name="sender">The object the event originated from.</param>
    /// <param name="e">ConnectionDataEventArgs including command details and maybe the response.</param>
    protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
    {
      // Update internal status if command contains data.
      if (e.Command.IsDataPacket)
      {
        // This first switch runs only for data packets, and it only stores values; the reply for
        // every command, including these, is built in the second switch below, so storing first
        // makes a set reply echo the new value.
        switch (e.Command.Command)
        {
          // Shutter, power and lamp mode each call UpdateProjectorStatus with all three current
          // values, because the status the base class receives is the combination, not the one
          // value that changed.
          case ProjectorCommand.Shutter:
            _pictureMute = e.Command.GetBoolValue();
            this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
            break;

          // As with the shutter, power is stored first and then the full power, mute and lamp mode
          // triple is pushed, so the status never mixes old and new values.
          case ProjectorCommand.Power:
            _power = e.Command.GetBoolValue();
            this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
            break;

          // The lamp mode is a plain integer with no range check; any value is stored, pushed to
          // the status and echoed back by a later query.
          case ProjectorCommand.LampMode:
            _lampMode = e.Command.GetIntegerValue();
            this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
            break;

          // The input number is stored as sent and returned unchanged by the Input query.
          case ProjectorCommand.Input:
            _input = e.Command.GetIntegerValue();
            break;

          // The projector sends the test pattern as its integer code, and the query reply
          // sends the pattern as its integer value too.
          case ProjectorCommand.TestPattern:
            _testPattern = (TestPattern)e.Command.GetIntegerValue();
            break;

          // Picture adjustments such as brightness, contrast, gamma, hue and saturation are stored
          // without clamping, so any integer the client sends is accepted and echoed.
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

          // The integer is cast straight to the enum; C# allows any integer in an enum field, so
          // an undefined value is kept and returned by the query as the same number.
          case ProjectorCommand.BlackLevelOffset:
            _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
            break;

          // Sharpness is independent of the luma and chroma sharpness levels, which are stored in
          // their own fields.
          case ProjectorCommand.Sharpness:
            _sharpness = e.Command.GetIntegerValue();
            break;

          // As with other enum settings, the colour temperature arrives as an integer and is cast
          // without checking that it names a defined member.
          case ProjectorCommand.ColorTemp:
            _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
            break;

          // The three lift values and three gain values below are six separate fields; setting one
          // channel never touches the others.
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

          // The aspect ratio is stored as an integer cast to the enum and returned as that
          // integer.
          case ProjectorCommand.AspectRatio:
            _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
            break;

          // Position values are raw integers with no range, stored and echoed as sent.
          case ProjectorCommand.HPosition:
            _horzPosition = e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.VPosition:
            _vertPosition = e.Command.GetIntegerValue();
            break;

          // GetBoolValue supplies the scaler flag; the query replies with the bool overload of
          // DataPacket.
          case ProjectorCommand.ScalerEnabled:
            _scalerEnabled = e.Command.GetBoolValue();
            break;

          // The scaler and blanking coordinates are kept as the raw strings the client sent,
          // without parsing or checking; the query returns them verbatim.
          case ProjectorCommand.ScalerCoordinates:
            _scalerCoords = e.Command.GetStringValue();
            break;

          case ProjectorCommand.BlankingCoordinates:
            _blankingCoords = e.Command.GetStringValue();
            break;

          // The geometry engine mode is a cast integer, like the other enum settings.
          case ProjectorCommand.GeometryEngine:
            _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
            break;

          // Keystone, pin-barrel and rotation are separate integers; nothing here relates them to
          // the geometry engine mode.
          case ProjectorCommand.HKeyStone:
            _horzKeystone = e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.VKeyStone:
            _vertKeystone = e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.PinBarrel:
            _pinBarrel = e.Command.GetIntegerValue();
            break;

          // Each corner arrives as separate X and Y commands; because the Point is a field,
          // assigning its X or Y changes the stored struct in place, so one coordinate can be set
          // without losing the other.
          case ProjectorCommand.Corner4ULX:
            _4cornerUL.X = e.Command.GetIntegerValue();
            break;

          // Setting Y alone leaves the corner's X as it was, so a client can update the two halves
          // in either order.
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

          // Rotation is a plain integer with no unit conversion.
          case ProjectorCommand.Rotation:
            _rotation = e.Command.GetIntegerValue();
            break;

          // The 3D enable flag is stored only; setting it does not change any other 3D setting.
          case ProjectorCommand.Enable3D:
            _3dEnable = e.Command.GetBoolValue();
            break;

          // The 3D format is mapped through the parameter value list, and the query looks up the
          // reply name in that same list by the enum's integer, so the enum order and list order
          // must match.
          case ProjectorCommand.Format3D:
            _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
            break;

          // The frame multiplier arrives as an integer and is cast to the enum without a range
          // check.
          case ProjectorCommand.FrameMultiplier3D:
            _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
            break;

          // Dark time and sync offset are raw integers; neither is checked against the 3D enable
          // state.
          case ProjectorCommand.DarkTime3D:
            _3dDarkTime = e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.SynchOffset3D:
            _3dSynchOffset = e.Command.GetIntegerValue();
            break;

          // The 3D sync-out and sync-in settings are four separate fields: an enable flag and a
          // polarity for each direction.
          case ProjectorCommand.SyncOutEnabled3D:
            _3dSyncOutEnable = e.Command.GetBoolValue();
            break;

          // The polarity is mapped through the parameter value list, and the query replies with
          // the name at the enum's position in that list.
          case ProjectorCommand.SyncOutPolarity3D:
            _3dSyncOutPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
            break;
          
          case ProjectorCommand.SyncInEnabled3D:
            _3dSyncInEnable = e.Command.GetBoolValue();
            break;

          case ProjectorCommand.SyncInPolarity3D:
            _3dSyncInPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
            break;

          // The dominance value is mapped through the command value list from ProjectorParameters
          // before being cast to the enum.
          case ProjectorCommand.Dominance3D:
            _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
            break;

          // Lamp power is stored as sent; it starts at 100 in the constructor and after
          // ResetDefaults.
          case ProjectorCommand.LampPower:
            _lampPower = e.Command.GetIntegerValue();
            break;

          // Lamp hours are kept as strings, so any text the client sends is stored and replied
          // unchanged.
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

          // Lamp start counts are integers; ResetDefaults zeroes them and Connect then assigns
          // simulated counts by lamp count.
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

          // A client-set lamp serial replaces the random serial Connect generated, until the next
          // Connect generates a new one.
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

          // Orientation is a cast integer, returned as the same integer.
          case ProjectorCommand.Orientation:
            _orientation = (Orientation)e.Command.GetIntegerValue();
            break;

          // The DVI boost equalizer is an on/off flag returned with the bool overload.
          case ProjectorCommand.DviBoostEq:
            _dviBoostEq = e.Command.GetBoolValue();
            break;

          // The digital and component input settings below are all integers cast to their enums.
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

          // The 3G-SDI stream choice is a cast integer, returned as that integer.
          case ProjectorCommand.Stream3GSDI:
            _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
            break;

          // Version and ID strings set by a client replace the defaults; since they are then
          // non-null, ResetDefaults keeps them on later resets.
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
          
          // The 3D board ID and 3D firmware version start null, become empty in ResetDefaults, and
          // can be set here.
          case ProjectorCommand.BoardID3D:
            _boardID3d = e.Command.GetStringValue();
            break;

          case ProjectorCommand.FirmwareVersion3D:
            _fwVersion3d = e.Command.GetStringValue();
            break;

          case ProjectorCommand.SequenceVersion:
            _seqVersion = e.Command.GetStringValue();
            break;

          // The model name set here is overwritten by the next Connect, which sets it from the
          // projector information's model ID.
          case ProjectorCommand.ModelName:
            _modelName = e.Command.GetStringValue();
            break;

          // Likewise the serial number set here lasts only until Connect copies the serial from
          // the projector information.
          case ProjectorCommand.Serial:
            _serialNo = e.Command.GetStringValue();
            break;

          // The three DMD flags are independent; ResetDefaults turns all three on.
          case ProjectorCommand.RedDmd:
            _redDMD = e.Command.GetBoolValue();
            break;

          case ProjectorCommand.GreenDmd:
            _greenDMD = e.Command.GetBoolValue();
            break;

          case ProjectorCommand.BlueDmd:
            _blueDMD = e.Command.GetBoolValue();
            break;

          // Array.Copy is asked for exactly 12 values, so a packet with fewer than 12 floats makes
          // it throw ArgumentException and the matrix is left unchanged; values beyond the twelfth
          // are ignored.
          case ProjectorCommand.CSCMatrix:
            Array.Copy(e.Command.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
            break;

          case ProjectorCommand.TODSetting:
            // The five TOD values are read by index: with fewer than five, the fields before the
            // missing index are updated and the next access throws IndexOutOfRangeException;
            // values past the fifth are ignored.
            int[] todValues = e.Command.GetIntegerValues(',');
            // Only the live TOD values change here; the preset table is filled later, when a
            // TODPreset set copies these live values into its row.
            _todGlobal = todValues[0];
            _todRed = todValues[1];
            _todGreen = todValues[2];
            _todBlue = todValues[3];
            _todIR = todValues[4];
            break;

          case ProjectorCommand.MCGDData:
            // Math.Min caps the copy at the table size, so a short packet updates only its leading
            // entries and leaves the rest as before, and a long one is cut to eight values.
            float[] mcgdValues = e.Command.GetFloatValues(',');
            Array.Copy(mcgdValues, _mcgdData, Math.Min(mcgdValues.Length, MCGD_TABLE_SIZE));
            break;
          
          case ProjectorCommand.TCGD1Data:
            // The reordering below runs only when exactly 14 values arrive; shorter or longer
            // packets are copied in the order they came.
            float[] tcgd1Values = e.Command.GetFloatValues(',');
            
            // Reorder LR, LG, YR and YG indices for internal table
            if (tcgd1Values.Length == TCGD_TABLE_SIZE)
            {
              // Positions 12 and 13 are swapped with positions 6 and 7: for example incoming
              // values a and b at 6 and 7 and c and d at 12 and 13 are stored as c, d at 6 and 7
              // and a, b at 12 and 13.
              float tmpLR = tcgd1Values[12];
              float tmpLG = tcgd1Values[13];
              tcgd1Values[12] = tcgd1Values[6];
              tcgd1Values[13] = tcgd1Values[7];
              tcgd1Values[6] = tmpLR;
              tcgd1Values[7] = tmpLG;
            }

            // Math.Min keeps the copy within the 14-entry table; a short packet leaves the
            // remaining entries unchanged.
            Array.Copy(tcgd1Values, _tcgd1Data, Math.Min(tcgd1Values.Length, TCGD_TABLE_SIZE));
            break;
          
          case ProjectorCommand.TCGD2Data:
            // The second TCGD table follows the same rules as the first: swap only on exactly 14
            // values, then copy at most 14.
            float[] tcgd2Values = e.Command.GetFloatValues(',');
            
            // Reorder LR, LG, YR and YG indices for internal table
            if (tcgd2Values.Length == TCGD_TABLE_SIZE)
            {
              // Same swap as for the first table, exchanging the pair at 12 and 13 with the pair
              // at 6 and 7.
              float tmpLR = tcgd2Values[12];
              float tmpLG = tcgd2Values[13];
              tcgd2Values[12] = tcgd2Values[6];
              tcgd2Values[13] = tcgd2Values[7];
              tcgd2Values[6] = tmpLR;
              tcgd2Values[7] = tmpLG;
            }

            // As before, the copy length is the smaller of the packet length and the table size.
            Array.Copy(tcgd2Values, _tcgd2Data, Math.Min(tcgd2Values.Length, TCGD_TABLE_SIZE));
            break;

          // The gamut table selection is a cast integer; the float tables themselves are not
          // changed by this command.
          case ProjectorCommand.Gamut:
            _gamutTable = (Gamut)e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.FormatterPattern:
            _formatterPattern = (FormatterPattern)e.Command.GetIntegerValue();
            break;

          // The identify and freeze flags are only stored and echoed; nothing else reacts to them
          // here.
          case ProjectorCommand.Indentify:
            _identify = e.Command.GetBoolValue();
            break;

          case ProjectorCommand.Freeze:
            _freeze = e.Command.GetBoolValue();
            break;

          case ProjectorCommand.InLetTemp:
            // The reading is cut at the first '?', so "21?" yields 21; with no '?' the whole
            // text is parsed, and a non-numeric prefix makes
            // int.Parse throw FormatException.
            string tempReadingIn = e.Command.GetStringValue();
            _inletTemp = int.Parse(tempReadingIn.Split('?')[0]);
            break;

          case ProjectorCommand.DMDTemp:
            // The DMD temperature string is parsed the same way, keeping only the digits before
            // the first '?'.
            string tempReadingDmd = e.Command.GetStringValue();
            _dmdTemp = int.Parse(tempReadingDmd.Split('?')[0]);
            break;

          // The four edge blend widths are independent integers with no range checks.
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

          // The BLU level values for each region are stored as sent and returned by the matching
          // queries.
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

          // Each BLU reduced point arrives as separate X and Y commands; as with the corners,
          // writing one coordinate of the Point field leaves the other unchanged.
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

          // The edge blend blending mode is a cast integer, returned as that integer.
          case ProjectorCommand.EdgeBlendBlending:
            _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
            break;

          // Segmentation is a stored flag only.
          case ProjectorCommand.Segmentation:
            _segmentation = e.Command.GetBoolValue();
            break;

          // Array height and width start at 1 after reset; any value, including zero, is accepted
          // here.
          case ProjectorCommand.ArrayHeight:
            _arrayHeight = e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.ArrayWidth:
            _arrayWidth = e.Command.GetIntegerValue();
            break;

          // The array horizontal and vertical set values are stored without checking them against
          // the array size.
          case ProjectorCommand.ArrayHSet:
            _arrayHSet = e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.ArrayVSet:
            _arrayVSet = e.Command.GetIntegerValue();
            break;

          // VGA samples and phase are raw integers.
          case ProjectorCommand.VGASamples:
            _vgaSamples = e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.VGAPhase:
            _vgaPhase = e.Command.GetIntegerValue();
            break;

          // Overscan is a cast integer.
          case ProjectorCommand.Overscan:
            _overScan = (Overscan)e.Command.GetIntegerValue();
            break;

          // The PIP input, mode, size and position settings are cast integers and independent of
          // one another.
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

          // The PIP positions start at 50 after reset and accept any integer.
          case ProjectorCommand.PipHPosition:
            _pipHposition = e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.PipVPosition:
            _pipVposition = e.Command.GetIntegerValue();
            break;

          // The system config value is a cast integer.
          case ProjectorCommand.SystemConfig:
            _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
            break;
          
          // Detail is a plain integer, separate from sharpness.
          case ProjectorCommand.Detail:
            _detail = e.Command.GetIntegerValue();
            break;

          // The luma and chroma sharpness and the two noise reduction levels are cast integers.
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

          // Only the integer 1 turns CCS on; 0, 2 or any other value stores false, so setting 2
          // and querying returns 0.
          case ProjectorCommand.CCSEnabled:
            _ccsEnabled = (e.Command.GetIntegerValue() == 1);
            break;

          // The Latency command is stored in the display mode field, which the Latency property
          // also reads and writes.
          case ProjectorCommand.Latency:
            _displayMode = (Latency)e.Command.GetIntegerValue();
            break;

          // S-curve power is a plain integer.
          case ProjectorCommand.SCurvePower:
            _scurvePower = e.Command.GetIntegerValue();
            break;

          // Lamp statuses are stored as cast integers; ResetDefaults sets all four to Off.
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

          // The size-position flags and scope are stored separately from the horizontal and
          // vertical size values.
          case ProjectorCommand.SizePosEnable:
            _sizeposEnable = e.Command.GetBoolValue();
            break;

          // The scope arrives as a name from the command value list and is returned the same way.
          case ProjectorCommand.SizePosScope:
            _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
            break;

          case ProjectorCommand.SizePosAspectLock:
            _sizePosAspectLock = e.Command.GetBoolValue();
            break;

          // Horizontal and vertical sizes start at 100 after reset and accept any integer.
          case ProjectorCommand.HSize:
            _horzSize = e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.VSize:
            _vertSize = e.Command.GetIntegerValue();
            break;
          
          // The blanking enable flag and the four blanking edges are independent of the blanking
          // coordinate string.
          case ProjectorCommand.BlankingEnable:
            _enableBlanking = e.Command.GetBoolValue();
            break;
          
          // The four blanking edges are not changed by ResetDefaults, so they keep their values
          // across reconnects.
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

          // The IR address is a plain integer, not reset by ResetDefaults.
          case ProjectorCommand.IRAddress:
            _irAddress = e.Command.GetIntegerValue();
            break;

          // The compensation mode arrives as an integer and is returned as the name at that
          // position in the command value list.
          case ProjectorCommand.CompensationMode:
            _compensationMode = (CompensationMode)e.Command.GetIntegerValue();
            break;

          case ProjectorCommand.Compensation:
            _compensation = e.Command.GetIntegerValue();
            break;

          // Conditioning is a stored flag; ResetDefaults does not change it.
          case ProjectorCommand.Conditioning:
            _conditioning = e.Command.GetBoolValue();
            break;

          // The vertical mode is mapped through the command value list, and the query looks up its
          // reply name in that list.
          case ProjectorCommand.VerticalMode:
            _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
            break;

          // Network addresses and subnets are stored as the strings sent, with no format check.
          case ProjectorCommand.LanIP:
            _lanIP = e.Command.GetStringValue();
            break;

          case ProjectorCommand.LanSubnet:
            _lanSubnet = e.Command.GetStringValue();
            break;

          // The DHCP flags are stored separately from the addresses; enabling DHCP does not change
          // the stored address.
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

          // The video software version and board ID defaults from ResetDefaults are replaced here.
          case ProjectorCommand.VideoSoftwareVersion:
            _videoSoftwareVersion = e.Command.GetStringValue();
            break;

          case ProjectorCommand.VideoBoardId:
            _videoBoardId = e.Command.GetStringValue();
            break;
        }
      }

      // This second switch runs for every command, including the sets handled above, so a set is
      // answered with the value just stored; every reply carries the MAC copied in Connect.
      switch (e.Command.Command)
      {
        // Query replies pass the stored value to the DataPacket overload for its type: int, bool
        // or string.
        case ProjectorCommand.Input:
          e.Response = new DataPacket(e.Command.Command, _input, _mac);
          break;

        // The test pattern is sent as its enum integer.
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

        // Enum settings are cast back to int for the reply, so any integer the client stored is
        // returned unchanged.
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

        // Boolean settings use the bool overload of DataPacket.
        case ProjectorCommand.ScalerEnabled:
          e.Response = new DataPacket(e.Command.Command, _scalerEnabled, _mac);
          break;

        // The coordinate strings are sent exactly as stored.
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

        // The corner replies read single coordinates from the stored Points, one command per X or
        // Y.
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

        case ProjectorCommand.Enable3D:
          e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
          break;

        // The reply is the format name at the enum's integer position; an integer outside the list
        // throws IndexOutOfRangeException.
        case ProjectorCommand.Format3D:
          string[] format3dValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
          e.Response = new DataPacket(e.Command.Command, format3dValues[(int)_3dFormat], _mac);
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

        // Sync polarities are answered with a name from the parameter value list, indexed by the
        // stored enum.
        case ProjectorCommand.SyncOutPolarity3D:
          string[] syncOutPolarity = ProjectorParameters.GetParameterValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, syncOutPolarity[(int)_3dSyncOutPolarity], _mac);
          break;

        case ProjectorCommand.SyncInEnabled3D:
          e.Response = new DataPacket(e.Command.Command, _3dSyncInEnable, _mac);
          break;

        case ProjectorCommand.SyncInPolarity3D:
          string[] syncInPolarity = ProjectorParameters.GetParameterValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, syncInPolarity[(int)_3dSyncInPolarity], _mac);
          break;

        // The dominance reply uses the parameter value list indexed by the enum's integer.
        case ProjectorCommand.Dominance3D:
          string[] dominanceValues = ProjectorParameters.GetParameterValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, dominanceValues[(int)_3dDominance], _mac);
          break;

        // A lamp mode query also re-pushes the power, mute and lamp mode triple to the base class,
        // not only a set.
        case ProjectorCommand.LampMode:
          e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
          this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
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

        // The shutter reply uses the bool overload directly.
        case ProjectorCommand.Shutter:
          e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
          break;

        // Power is sent as a string: bool.ToString gives "True" or "False", and ToLowerInvariant
        // turns that into "true" or "false".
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

        // The gamut reply is the enum integer.
        case ProjectorCommand.Gamut:
          e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
          break;

        case ProjectorCommand.FormatterPattern:
          e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
          break;

        // Identify and freeze are answered with their stored flags.
        case ProjectorCommand.Indentify:
          e.Response = new DataPacket(e.Command.Command, _identify, _mac);
          break;

        case ProjectorCommand.Freeze:
          e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
          break;

        // Version and ID replies send the stored strings, which ResetDefaults guarantees are
        // non-null after Connect.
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

        // Lamp serials are the random values from Connect unless a client has set them.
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

        // Lamp hours are sent as stored strings.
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

        // Lamp starts are sent as integers.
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

        // Temperatures are sent as the parsed integers, without the '?' suffix a set command
        // carries.
        case ProjectorCommand.InLetTemp:
          e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
          break;

        case ProjectorCommand.DMDTemp:
          e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
          break;

        // Edge blend values are echoed as integers.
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

        // The BLU reduced point replies read one coordinate of the stored Point per command.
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

        // The blending mode is cast back to int for the reply.
        case ProjectorCommand.EdgeBlendBlending:
          e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
          break;

        case ProjectorCommand.Segmentation:
          e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
          break;

        // Array size and set values are echoed as integers.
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

        // Overscan and PIP enum settings are sent as integers.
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

        // CCS is sent as 1 or 0 rather than as a bool.
        case ProjectorCommand.CCSEnabled:
          e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
          break;

        // The Latency reply reads the display mode field.
        case ProjectorCommand.Latency:
          e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
          break;

        case ProjectorCommand.SCurvePower:
          e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
          break;

        case ProjectorCommand.SizePosEnable:
          e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
          break;

        // The scope reply looks up a name in the command value list by the enum's integer; an
        // integer outside that list throws IndexOutOfRangeException.
        case ProjectorCommand.SizePosScope:
          string[] sizePosScopeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, sizePosScopeValues[(int)_sizePosScope], _mac);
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

        // The compensation mode reply is a name from the command value list.
        case ProjectorCommand.CompensationMode:
          string[] compModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, compModeValues[(int)_compensationMode], _mac);
          break;

        case ProjectorCommand.Compensation:
          e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
          break;

        case ProjectorCommand.Conditioning:
          e.Response = new DataPacket(e.Command.Command, _conditioning , _mac);
          break;

        // The vertical mode reply is a name from the command value list, indexed by the stored
        // enum.
        case ProjectorCommand.VerticalMode:
          string[] vertModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, vertModeValues[(int)_verticalMode], _mac);
          break;

        // Lamp statuses are sent as enum integers.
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

        // Network settings are sent as stored strings and flags.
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

        // The "G" format on integers yields plain decimal text, so live values 5, -3, 0, 2 and 1
        // reply as "5,-3,0,2,1" in the same order the set command uses.
        case ProjectorCommand.TODSetting:
          string todValues = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
          e.Response = new DataPacket(e.Command.Command, todValues, _mac);
          break;
          
        // A TODPreset1 set copies the five live TOD values into row 0 of the preset table before
        // replying.
        case ProjectorCommand.TODPreset1:
          // A get replies with that row, so it returns the values last saved to the preset.
          if (e.Command.IsGetData)
          {
            string preset1Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[0, 0], _todData[0, 1], _todData[0, 2], _todData[0, 3], _todData[0, 4]);
            e.Response = new DataPacket(e.Command.Command, preset1Value, _mac);
          }
          else
          {
            _todData[0, 0] = _todGlobal;
            _todData[0, 1] = _todRed;
            _todData[0, 2] = _todGreen;
            _todData[0, 3] = _todBlue;
            _todData[0, 4] = _todIR;
            // Any other form of the command gets a reply carrying only the command and MAC.
            e.Response = new DataPacket(e.Command.Command, _mac);
          }

          break;
          
        // Preset 2 uses row 1: the preset number minus one selects the row, and a set copies the
        // live values in.
        case ProjectorCommand.TODPreset2:
          // As with preset 1, a get answers with the saved row; anything else gets an
          // empty reply.
          if (e.Command.IsGetData)
          {
            string preset2Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[1, 0], _todData[1, 1], _todData[1, 2], _todData[1, 3], _todData[1, 4]);
            e.Response = new DataPacket(e.Command.Command, preset2Value, _mac);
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
          
        // Preset 3 copies the live values into row 2.
        case ProjectorCommand.TODPreset3:
          if (e.Command.IsGetData)
          {
            string preset3Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[2, 0], _todData[2, 1], _todData[2, 2], _todData[2, 3], _todData[2, 4]);
            e.Response = new DataPacket(e.Command.Command, preset3Value, _mac);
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
          
        // Preset 4 copies the live values into row 3.
        case ProjectorCommand.TODPreset4:
          if (e.Command.IsGetData)
          {
            string preset4Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[3, 0], _todData[3, 1], _todData[3, 2], _todData[3, 3], _todData[3, 4]);
            e.Response = new DataPacket(e.Command.Command, preset4Value, _mac);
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
          
        // Preset 5 copies the live values into row 4.
        case ProjectorCommand.TODPreset5:
          if (e.Command.IsGetData)
          {
            string preset5Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[4, 0], _todData[4, 1], _todData[4, 2], _todData[4, 3], _todData[4, 4]);
            e.Response = new DataPacket(e.Command.Command, preset5Value, _mac);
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
          
        // Preset 6 copies the live values into row 5.
        case ProjectorCommand.TODPreset6:
          if (e.Command.IsGetData)
          {
            string preset6Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[5, 0], _todData[5, 1], _todData[5, 2], _todData[5, 3], _todData[5, 4]);
            e.Response = new DataPacket(e.Command.Command, preset6Value, _mac);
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
          
        // Preset 7 copies the live values into row 6.
        case ProjectorCommand.TODPreset7:
          if (e.Command.IsGetData)
          {
            string preset7Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[6, 0], _todData[6, 1], _todData[6, 2], _todData[6, 3], _todData[6, 4]);
            e.Response = new DataPacket(e.Command.Command, preset7Value, _mac);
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
          
        // Preset 8 copies the live values into row 7.
        case ProjectorCommand.TODPreset8:
          if (e.Command.IsGetData)
          {
            string preset8Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[7, 0], _todData[7, 1], _todData[7, 2], _todData[7, 3], _todData[7, 4]);
            e.Response = new DataPacket(e.Command.Command, preset8Value, _mac);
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
          
        // Preset 9 copies the live values into row 8.
        case ProjectorCommand.TODPreset9:
          if (e.Command.IsGetData)
          {
            string preset9Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[8, 0], _todData[8, 1], _todData[8, 2], _todData[8, 3], _todData[8, 4]);
            e.Response = new DataPacket(e.Command.Command, preset9Value, _mac);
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
          
        // Preset 10 copies the live values into row 9, the last of the ten rows.
        case ProjectorCommand.TODPreset10:
          if (e.Command.IsGetData)
          {
            string preset10Value = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[9, 0], _todData[9, 1], _todData[9, 2], _todData[9, 3], _todData[9, 4]);
            e.Response = new DataPacket(e.Command.Command, preset10Value, _mac);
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
          
        // User data is not stored; the reply echoes the value that came with the command.
        case ProjectorCommand.UserData:
          e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
          break;

        // Each of the twelve matrix entries is formatted with four decimals, so 1 becomes "1.0000"
        // and the default all-zero matrix replies as twelve "0.0000" values.
        case ProjectorCommand.CSCMatrix:
          string cscValues = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}",
                                           _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5], _cscMatrix[6], _cscMatrix[7], _cscMatrix[8], _cscMatrix[9],
                                           _cscMatrix[10], _cscMatrix[11]);
          e.Response = new DataPacket(e.Command.Command, cscValues, _mac);
          break;

        // The eight MCGD entries are formatted with three decimals, so 0.5 becomes "0.500".
        case ProjectorCommand.MCGDData:
          string mcgdValues = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                            _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
          e.Response = new DataPacket(e.Command.Command, mcgdValues, _mac);
          break;

        // The reply formats entries 0 to 7 of the stored table with three decimals; after the
        // 14-value reordering, entries 6 and 7 hold the values that arrived at positions 12 and
        // 13.
        case ProjectorCommand.TCGD1Data:
          string tcgd1Values = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                             _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
          e.Response = new DataPacket(e.Command.Command, tcgd1Values, _mac);
          break;

        // The second TCGD table is answered the same way, from its entries 0 to 7.
        case ProjectorCommand.TCGD2Data:
          string tcgd2Values = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                             _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
          e.Response = new DataPacket(e.Command.Command, tcgd2Values, _mac);
          break;

        // Video version and board ID replies send the stored strings.
        case ProjectorCommand.VideoSoftwareVersion:
          e.Response = new DataPacket(e.Command.Command, _videoSoftwareVersion, _mac);
          break;

        case ProjectorCommand.VideoBoardId:
          e.Response = new DataPacket(e.Command.Command, _videoBoardId, _mac);
          break;

        // For lens and action messages send an empty response back
        case ProjectorCommand.ZoomIn:
        // The lens and action commands below share one reply with no value, and none of them
        // change any stored setting.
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
        // FactoryReset gets the same empty reply and does not call ResetDefaults.
        case ProjectorCommand.FactoryReset:
          e.Response = new DataPacket(e.Command.Command, _mac);
          break;

        // Any command not listed in this switch gets an error reply carrying the text "Unknown
        // command".
        default:
          e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
          // The Invalid error flag is set on the reply after it is built, so the client sees the
          // command as rejected.
          e.Response.SetPacketError(DataPacket.PacketError.Invalid);
          break;
      }

      // The base handler runs last, after e.Response has been filled in.
      base.OnCommandReceived(sender, e);
    }

    /// <summary>
    /// Connects to the com port for the given projector.
    /// </summary>
    /// <param name="projectorInfo">The projector information.</param>
    /// <returns>True, if a connection is made, otherwise, false.</returns>
    public override bool Connect(ProjectorInformation projectorInfo)
    {
      // The base connect is called first; its result is not used, and the setup below depends on
      // IsConnected instead.
      base.Connect(projectorInfo);

      if (this.IsConnected)
      {
        // Defaults are restored before the identity and lamp values are written, so ResetDefaults'
        // zeroed lamp starts are replaced by the simulated counts below and not the other way
        // round.
        this.ResetDefaults();

        // The MAC is stored here and sent with every reply built in OnCommandReceived.
        _mac = projectorInfo.MAC;
        // The model name is the enum name of the model ID, replacing any name a client set
        // earlier.
        _modelName = projectorInfo.ModelID.ToString();
        _modelID = projectorInfo.ModelID;
        _serialNo = projectorInfo.SerialNo;

        // After the reset, mute is false and lamp mode is 0, so this pushes the current power with
        // those reset values to the base class.
        this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);

        // A new Random is created on each Connect; in .NET Framework its default seed comes from
        // the system clock.
        Random r = new Random();

        // Simulate the lamp info for the configured lamp count.
        switch (projectorInfo.LampCount)
        {
          // With one lamp only lamp 1 gets a serial, hours and starts; the other lamps keep their
          // previous serials and hours, and starts stay at zero from the reset.
          case 1:
            // Next(1111111, 9999999) always gives a seven-digit number, and Substring(0, 6) keeps
            // its first six digits; for example 4827361 gives "482736", appended to the fixed
            // prefix.
            _lamp1SerialNo= "WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp1Hours = "10";
            _lamp1Starts = 11;
            break;

          // Two lamps get serials with their own prefixes, hours of "20" and starts of 21 and 22.
          case 2:
            _lamp1SerialNo= "WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp2SerialNo = "WXG2" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp1Hours = "20";
            _lamp2Hours = "20";
            _lamp1Starts = 21;
            _lamp2Starts = 22;
            break;

          // Four lamps get four random serials, all hours "40" and starts 41 to 44; a lamp count
          // of 3 or any other value matches no case, so no lamp data is simulated.
          case 4:
            _lamp1SerialNo = "WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp2SerialNo = "WXG2" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp3SerialNo = "WXG3" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp4SerialNo = "WXG4" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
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

        // The 3D firmware and board ID strings are assigned only when Is3DProjector is true.
        if (this.Is3DProjector)
        {
          _fwVersion3d = "F 3D";
          _boardID3d = "20 3D";
        }
      }

      return IsConnected;
    }

    /// <summary>
    /// Setup the default local values
    /// </summary>
    public void ResetDefaults()
    {
      // Every enum setting is returned to a fixed default value.
      _3dFrameMultiplier = FrameMultiplier3D.X1;
      _formatterPattern = FormatterPattern.Off;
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

      // Strings are filled only when null, so version and ID values set by the constructor or a
      // client are kept across resets.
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

      // The coordinate strings get a fixed four-number default only when still null; a client-set
      // value is kept.
      if (_scalerCoords == null)
      {
        _scalerCoords = "0,0,4095,2159";
      }

      // The video version and board ID get fixed defaults only when null.
      if (_videoSoftwareVersion == null)
      {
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

      // Point.Empty is (0, 0), so all corners and BLU reduced points start at the origin.
      _4cornerUL = Point.Empty;
      _4cornerUR = Point.Empty;
      _4cornerLL = Point.Empty;
      _4cornerLR = Point.Empty;
      _edgeBlendBluReducedTLXY1 = Point.Empty;
      _edgeBlendBluReducedTRXY2 = Point.Empty;
      _edgeBlendBluReducedBLXY3 = Point.Empty;
      _edgeBlendBluReducedBRXY4 = Point.Empty;

      // Input, lamp mode, sync offset and the picture adjustments are zeroed.
      _input = 0;
      _lampMode = 0;
      _3dSynchOffset = 0;
      _brightness = 0;
      _contrast = 0;
      // Gamma is the one picture adjustment with a non-zero default, 10.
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
      // The PIP positions reset to 50, the same as in the constructor.
      _pipHposition = 50;
      _pipVposition = 50;
      _detail = 0;
      _scurvePower = 0;
      // Temperatures return to the constructor values, discarding any reading a client set.
      _inletTemp = 21;
      _dmdTemp = 33;
      _lampPower = 100;
      // Lamp starts are zeroed here; Connect then sets them again for one, two or four lamps.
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
      // Array width and height reset to 1 and the array set values to 0.
      _arrayWidth = 1;
      _arrayHeight = 1;
      _arrayHSet = 0;
      _arrayVSet = 0;

      // Shutter, CCS, DVI boost, 3D and segmentation flags are cleared; power is not, and the
      // identify, freeze, conditioning and blanking enable flags keep their values.
      _ccsEnabled = false;
      _pictureMute = false;
      _dviBoostEq = false;
      _3dEnable = false;
      // All three DMDs default to on.
      _redDMD = true;
      _greenDMD = true;
      _blueDMD = true;
      _segmentation = false;
      _scalerEnabled = false;
      // All lamp stages reset to Off regardless of lamp count.
      _lamp1Stage = LampStage.Off;
      _lamp2Stage = LampStage.Off;
      _lamp3Stage = LampStage.Off;
      _lamp4Stage = LampStage.Off;
      _sizeposEnable = false;
      _sizePosScope = SizePosScope.Global;
      // Aspect lock defaults to on and both sizes to 100, while the scope is set to Global.
      _sizePosAspectLock = true;
      _horzSize = 100;
      _vertSize = 100;

      // The tables are created only when null; existing contents, and the TOD live values and
      // preset table, are not cleared by a reset.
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
    /// Gets a value indicating whether the connected projector supports 3D.
    /// </summary>
    public override bool Is3DProjector
    {
      // This host reports a constant false rather than deriving 3D support from the projector
      // information.
      get { return false; }
    }

    /// <summary>
    /// Gets the connected model name.
    /// </summary>
    public override string ModelName
    {
      // Returns the model name, which after Connect is the enum text of the model ID.
      get { return _modelName; }
    }

    /// <summary>
    /// Gets the model ID of the projector
    /// </summary>
    public override ModelType ModelID
    {
      get { return _modelID; }
    }

    /// <summary>
    /// Gets the unit serial number.
    /// </summary>
    public override string SerialNo
    {
      get { return _serialNo; }
    }

    /// <summary>
    /// Gets or sets a value indicating the shutter state of the projector.
    /// </summary>
    public override bool Shutter
    {
      // The getter reads the same field the Shutter command writes.
      get { return _pictureMute; }

      set
      {
        // The status is pushed only on a real change, so setting the current value again does
        // nothing.
        if (value != _pictureMute)
        {
          _pictureMute = value;
          this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating the power state of the projector.
    /// </summary>
    public override bool Power
    {
      // Reads the field that the Power command and Connect's status push both use.
      get { return _power; }

      set
      {
        // As with the shutter, only a change triggers the status push with the full power, mute
        // and lamp mode triple.
        if (value != _power)
        {
          _power = value;
          this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
        }
      }
    }

    /// <summary>
    /// Gets or sets the lamp mode.
    /// </summary>
    public int LampMode
    {
      get { return _lampMode; }

      set
      {
        // Only a different lamp mode updates the field and pushes the status.
        if (value != _lampMode)
        {
          _lampMode = value;
          this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
        }
      }
    }

    /// <summary>
    /// Gets or sets the 3D frame multiplier of the projector.
    /// </summary>
    public FrameMultiplier3D FrameMult1iplier3D
    {
      // The 3D frame multiplier property and the FrameMultiplier3D command share this field.
      get { return _3dFrameMultiplier; }
      set { _3dFrameMultiplier = value; }
    }

    /// <summary>
    /// Gets or sets the sync offset of the 3D projector.
    /// </summary>
    public int SynchOffset3D
    {
      get { return _3dSynchOffset; }
      set { _3dSynchOffset = value; }
    }

    /// <summary>
    /// Gets or sets the active test pattern generator.
    /// </summary>
    public FormatterPattern FormatterPattern
    {
      get { return _formatterPattern; }
      set { _formatterPattern = value; }
    }

    /// <summary>
    /// Gets or sets the black level offset.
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
    /// Gets or sets the Component sync mode.
    /// </summary>
    public ComponentSyncType ComponentSyncType
    {
      get { return _componentMode; }
      set { _componentMode = value; }
    }

    /// <summary>
    /// Gets or sets the Sync out enabled mode of the 3D projector.
    /// </summary>
    public bool SyncOutEnable3D
    {
      get { return _3dSyncOutEnable; }
      set { _3dSyncOutEnable = value; }
    }

    /// <summary>
    /// Gets or sets the Sync out polarity mode of the 3D projector.
    /// </summary>
    public SynchPolarity3D SyncOutPolarity3D
    {
      get { return _3dSyncOutPolarity; }
      set { _3dSyncOutPolarity = value; }
    }

    /// <summary>
    /// Gets or sets the Sync in enabled mode of the 3D projector.
    /// </summary>
    public bool SyncInEnable3D
    {
      get { return _3dSyncInEnable; }
      set { _3dSyncInEnable = value; }
    }

    /// <summary>
    /// Gets or sets the Sync in polarity mode of the 3D projector.
    /// </summary>
    public SynchPolarity3D SyncInPolarity3D
    {
      get { return _3dSyncInPolarity; }
      set { _3dSyncInPolarity = value; }
    }

    /// <summary>
    /// Gets or sets the 3D Dominance setting.
    /// </summary>
    public Dominance3D Dominance3D
    {
      get { return _3dDominance; }
      set { _3dDominance = value; }
    }

    /// <summary>
    /// Gets or sets the 3D image format.
    /// </summary>
    public Format3D Format3D
    {
      get { return _3dFormat; }
      set { _3dFormat = value; }
    }

    /// <summary>
    /// Gets or sets the 3D Dark time.
    /// </summary>
    public int DarkTime3D
    {
      get { return _3dDarkTime; }
      set { _3dDarkTime = value; }
    }

    /// <summary>
    /// Gets or sets the current input.
    /// </summary>
    public int Input
    {
      // The Input property and the Input command share this field.
      get { return _input; }
      set { _input = value; }
    }

    /// <summary>
    /// Gets or sets the test pattern.
    /// </summary>
    public TestPattern TestPattern
    {
      get { return _testPattern; }
      set { _testPattern = value; }
    }

    /// <summary>
    /// Gets or sets the color temperature.
    /// </summary>
    public ColorTemp ColorTemp
    {
      get { return _colorTemp; }
      set { _colorTemp = value; }
    }

    /// <summary>
    /// Gets or sets the aspect ratio.
    /// </summary>
    public AspectRatio AspectRatio
    {
      get { return _aspectRatio; }
      set { _aspectRatio = value; }
    }

    /// <summary>
    /// Gets or sets the display orientation.
    /// </summary>
    public Orientation Orientation
    {
      get { return _orientation; }
      set { _orientation = value; }
    }

    /// <summary>
    /// Gets or sets the current DVI port.
    /// </summary>
    public DviPort DviPort
    {
      get { return _dviPort; }
      set { _dviPort = value; }
    }

    /// <summary>
    /// Gets or sets the current 3G-SDI stream.
    /// </summary>
    public Stream3GSDI Stream3GSDI
    {
      get { return _3gsdiStream; }
      set { _3gsdiStream = value; }
    }

    /// <summary>
    /// Gets or sets the current gamut table.
    /// </summary>
    public Gamut GamutTable
    {
      get { return _gamutTable; }
      set { _gamutTable = value; }
    }

    /// <summary>
    /// Gets the Lamp1 serial number.
    /// </summary>
    public string Lamp1SerialNo
    {
      // Lamp serials are read-only here; only Connect and client commands change them.
      get { return _lamp1SerialNo; }
    }

    /// <summary>
    /// Gets the Lamp2 serial number.
    /// </summary>
    public string Lamp2SerialNo
    {
      get { return _lamp2SerialNo; }
    }

    /// <summary>
    /// Gets the lamp3 serial number.
    /// </summary>
    public string Lamp3SerialNo
    {
      get { return _lamp3SerialNo; }
    }

    /// <summary>
    /// Gets the lamp4 serial number.
    /// </summary>
    public string Lamp4SerialNo
    {
      get { return _lamp4SerialNo; }
    }

    /// <summary>
    /// 4 Corner UL Point.
    /// </summary>
    public Point Corner4UL
    {
      // Point is a struct, so the getter returns a copy; changing X on the returned value does not
      // alter the stored corner, and a whole new Point must be assigned.
      get { return _4cornerUL; }
      set { _4cornerUL = value; }
    }

    /// <summary>
    /// 4 Corner UR Point.
    /// </summary>
    public Point Corner4UR
    {
      get { return _4cornerUR; }
      set { _4cornerUR = value; }
    }

    /// <summary>
    /// 4 Corner LL Point.
    /// </summary>
    public Point Corner4LL
    {
      get { return _4cornerLL; }
      set { _4cornerLL = value; }
    }

    /// <summary>
    /// 4 Corner LR Point.
    /// </summary>
    public Point Corner4LR
    {
      get { return _4cornerLR; }
      set { _4cornerLR = value; }
    }

    /// <summary>
    /// Gets or sets the brightness value.
    /// </summary>
    public int Brightness
    {
      get { return _brightness; }
      set { _brightness = value; }
    }

    /// <summary>
    /// Gets or sets the contrast value.
    /// </summary>
    public int Contrast
    {
      get { return _contrast; }
      set { _contrast = value; }
    }

    /// <summary>
    /// Gets or sets the gamma value.
    /// </summary>
    public int Gamma
    {
      get { return _gamma; }
      set { _gamma = value; }
    }

    /// <summary>
    /// Gets or sets the hue value.
    /// </summary>
    public int Hue
    {
      get { return _hue; }
      set { _hue = value; }
    }

    /// <summary>
    /// Gets or sets the saturation value.
    /// </summary>
    public int Saturation
    {
      get { return _saturation; }
      set { _saturation = value; }
    }

    /// <summary>
    /// Gets or sets the sharpness value.
    /// </summary>
    public int Sharpness
    {
      get { return _sharpness; }
      set { _sharpness = value; }
    }

    /// <summary>
    /// Gets or sets the red lift value.
    /// </summary>
    public int RedLift
    {
      get { return _redLift; }
      set { _redLift = value; }
    }

    /// <summary>
    /// Gets or sets the green lift value.
    /// </summary>
    public int GreenLift
    {
      get { return _greenLift; }
      set { _greenLift = value; }
    }

    /// <summary>
    /// Gets or sets the blue lift value.
    /// </summary>
    public int BlueLift
    {
      get { return _blueLift; }
      set { _blueLift = value; }
    }

    /// <summary>
    /// Gets or sets the red gain value.
    /// </summary>
    public int RedGain
    {
      get { return _redGain; }
      set { _redGain = value; }
    }

    /// <summary>
    /// Gets or sets the green gain value.
    /// </summary>
    public int GreenGain
    {
      get { return _greenGain; }
      set { _greenGain = value; }
    }

    /// <summary>
    /// Gets or sets the blue gain value.
    /// </summary>
    public int BlueGain
    {
      get { return _blueGain; }
      set { _blueGain = value; }
    }

    /// <summary>
    /// Gets or sets the horizontal position value.
    /// </summary>
    public int HorzPosition
    {
      get { return _horzPosition; }
      set { _horzPosition = value; }
    }

    /// <summary>
    /// Gets or sets the vertical position value.
    /// </summary>
    public int VertPosition
    {
      get { return _vertPosition; }
      set { _vertPosition = value; }
    }

    /// <summary>
    /// Gets or sets the Geometry engine setting.
    /// </summary>
    public GeometryEngine GeometryEngine
    {
      get { return _geometryEngine; }
      set { _geometryEngine = value; }
    }

    /// <summary>
    /// Gets or sets the horizontal keystone value.
    /// </summary>
    public int HorzKeystone
    {
      get { return _horzKeystone; }
      set { _horzKeystone = value; }
    }

    /// <summary>
    /// Gets or sets the vertical keystone value.
    /// </summary>
    public int VertKeystone
    {
      get { return _vertKeystone; }
      set { _vertKeystone = value; }
    }

    /// <summary>
    /// Gets or sets the pin barrel value.
    /// </summary>
    public int PinBarrel
    {
      get { return _pinBarrel; }
      set { _pinBarrel = value; }
    }

    /// <summary>
    /// Gets or sets the rotation value.
    /// </summary>
    public int Rotation
    {
      get { return _rotation; }
      set { _rotation = value; }
    }

    /// <summary>
    /// Gets or sets the lamp power level.
    /// </summary>
    public int LampPower
    {
      get { return _lampPower; }
      set { _lampPower = value; }
    }

    /// <summary>
    /// Gets the lamp1 hours.
    /// </summary>
    public string Lamp1Hours
    {
      // Lamp hours are read-only strings, set only by Connect and client commands.
      get { return _lamp1Hours; }
    }

    /// <summary>
    /// Gets the lamp2 hours.
    /// </summary>
    public string Lamp2Hours
    {
      get { return _lamp2Hours; }
    }

    /// <summary>
    /// Gets the lamp3 hours.
    /// </summary>
    public string Lamp3Hours
    {
      get { return _lamp3Hours; }
    }

    /// <summary>
    /// Gets the lamp4 hours.
    /// </summary>
    public string Lamp4Hours
    {
      get { return _lamp4Hours; }
    }

    /// <summary>
    /// Gets the Lamp1 starts.
    /// </summary>
    public int Lamp1Starts
    {
      // Lamp starts are read-only; Connect and client commands are their only writers.
      get { return _lamp1Starts; }
    }

    /// <summary>
    /// Gets the Lamp2 starts.
    /// </summary>
    public int Lamp2Starts
    {
      get { return _lamp2Starts; }
    }

    /// <summary>
    /// Gets the lamp3 starts
    /// </summary>
    public int Lamp3Starts
    {
      get { return _lamp3Starts; }
    }

    /// <summary>
    /// Gets the lamp4 starts.
    /// </summary>
    public int Lamp4Starts
    {
      get { return _lamp4Starts; }
    }

    /// <summary>
    /// Gets or sets the DVI Boost Equalizer setting.
    /// </summary>
    public bool DviBoostEq
    {
      get { return _dviBoostEq; }
      set { _dviBoostEq = value; }
    }

    /// <summary>
    /// Gets or sets the 3D mode setting.
    /// </summary>
    public bool Enable3D
    {
      get { return _3dEnable; }
      set { _3dEnable = value; }
    }

    /// <summary>
    /// Gets or sets the Red DMD state.
    /// </summary>
    public bool RedDMD
    {
      get { return _redDMD; }
      set { _redDMD = value; }
    }

    /// <summary>
    /// Gets or sets the Green DMD state.
    /// </summary>
    public bool GreenDMD
    {
      get { return _greenDMD; }
      set { _greenDMD = value; }
    }

    /// <summary>
    /// Gets or sets the Blue DMD state.
    /// </summary>
    public bool BlueDMD
    {
      get { return _blueDMD; }
      set { _blueDMD = value; }
    }

    /// <summary>
    /// Gets the CSC matrix values.
    /// </summary>
    public float[] CscMatrix
    {
      // The getter returns the stored array itself, so writes through it change what the CSCMatrix
      // query returns.
      get { return _cscMatrix; }
    }

    /// <summary>
    /// Gets the number of TCGD chips in the projector.
    /// </summary>
    public int TcgdCount
    {
      // Returns a fixed 1, independent of the two TCGD tables the class keeps.
      get { return 1; }
    }

    /// <summary>
    /// Gets the MCGD data.
    /// </summary>
    public float[] McgdData
    {
      // Returns the MCGD table by reference, so a caller's changes show up in the next MCGDData
      // reply.
      get { return _mcgdData; }
    }

    /// <summary>
    /// Gets the TCGD1 data.
    /// </summary>
    public float[] Tcgd1Data
    {
      // Returns the first TCGD table by reference, in its reordered internal layout.
      get { return _tcgd1Data; }
    }

    /// <summary>
    /// Gets the TCGD2 data.
    /// </summary>
    public float[] Tcgd2Data
    {
      // Returns the second TCGD table by reference, in its reordered internal layout.
      get { return _tcgd2Data; }
    }

    /// <summary>
    /// Gets the inlet temperature.
    /// </summary>
    public int InletTemp
    {
      // Read-only; the value changes only through the InLetTemp command or ResetDefaults.
      get { return _inletTemp; }
    }

    /// <summary>
    /// Gets the DMD temperature.
    /// </summary>
    public int DmdTemp
    {
      get { return _dmdTemp; }
    }

    /// <summary>
    /// Gets the software version.
    /// </summary>
    public string SoftwareVersion
    {
      // Returns the stored software version string, which ResetDefaults never blanks once set.
      get { return _swVersion; }
    }

    /// <summary>
    /// Gets the firmware version.
    /// </summary>
    public string FirmwareVersion
    {
      get { return _fwVersion; }
    }

    /// <summary>
    /// Gets the firmware 3d version.
    /// </summary>
    public string FirmwareVersion3D
    {
      get { return _fwVersion3d; }
    }

    /// <summary>
    /// Gets the rom version.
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
      get { return _boardID; }
    }

    /// <summary>
    /// Gets the Board ID 3d.
    /// </summary>
    public string BoardID3D
    {
      get { return _boardID3d; }
    }

    /// <summary>
    /// Gets the lens version.
    /// </summary>
    public string LensVersion
    {
      get { return _lensVersion; }
    }

    /// <summary>
    /// Gets the sequence version.
    /// </summary>
    public string SequenceVersion
    {
      get { return _seqVersion; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend BLU TL point.
    /// </summary>
    public Point EdgeBlendBluReducedTLXY1
    {
      // As with the corners, the getter returns a copy of the Point, so a new Point must be
      // assigned to change it.
      get { return _edgeBlendBluReducedTLXY1; }
      set { _edgeBlendBluReducedTLXY1 = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend BLU TR point.
    /// </summary>
    public Point EdgeBlendBluReducedTRXY2
    {
      get { return _edgeBlendBluReducedTRXY2; }
      set { _edgeBlendBluReducedTRXY2 = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend BLU BL point.
    /// </summary>
    public Point EdgeBlendBluReducedBLXY3
    {
      get { return _edgeBlendBluReducedBLXY3; }
      set { _edgeBlendBluReducedBLXY3 = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend BLU BR point.
    /// </summary>
    public Point EdgeBlendBluReducedBRXY4
    {
      get { return _edgeBlendBluReducedBRXY4; }
      set { _edgeBlendBluReducedBRXY4 = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Top value.
    /// </summary>
    public int EdgeBlendT
    {
      get { return _edgeBlendT; }
      set { _edgeBlendT = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Bottom value.
    /// </summary>
    public int EdgeBlendB
    {
      get { return _edgeBlendB; }
      set { _edgeBlendB = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Left value.
    /// </summary>
    public int EdgeBlendL
    {
      get { return _edgeBlendL; }
      set { _edgeBlendL = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Right value.
    /// </summary>
    public int EdgeBlendR
    {
      get { return _edgeBlendR; }
      set { _edgeBlendR = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Blu Top value.
    /// </summary>
    public int EdgeBlendBluT
    {
      get { return _edgeBlendBluT; }
      set { _edgeBlendBluT = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Blu Top Left value.
    /// </summary>
    public int EdgeBlendBluTL
    {
      get { return _edgeBlendBluTL; }
      set { _edgeBlendBluTL = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Blu Top Right value.
    /// </summary>
    public int EdgeBlendBluTR
    {
      get { return _edgeBlendBluTR; }
      set { _edgeBlendBluTR = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Blu Bottom value.
    /// </summary>
    public int EdgeBlendBluB
    {
      get { return _edgeBlendBluB; }
      set { _edgeBlendBluB = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Blu Bottom Left value.
    /// </summary>
    public int EdgeBlendBluBL
    {
      get { return _edgeBlendBluBL; }
      set { _edgeBlendBluBL = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Blu Bottom Right value.
    /// </summary>
    public int EdgeBlendBluBR
    {
      get { return _edgeBlendBluBR; }
      set { _edgeBlendBluBR = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Blu Unblended value.
    /// </summary>
    public int EdgeBlendBluUnblended
    {
      get { return _edgeBlendBluUnblended; }
      set { _edgeBlendBluUnblended = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Blu Middle Left value.
    /// </summary>
    public int EdgeBlendBluMiddleL
    {
      get { return _edgeBlendBluML; }
      set { _edgeBlendBluML = value; }
    }

    /// <summary>
    /// Gets or sets the EdgeBlend Blu Middle Right value.
    /// </summary>
    public int EdgeBlendBluMiddleR
    {
      get { return _edgeBlendBluMR; }
      set { _edgeBlendBluMR = value; }
    }

    /// <summary>
    /// Gets or sets the segmentation value.
    /// </summary>
    public bool Segmentation
    {
      get { return _segmentation; }
      set { _segmentation = value; }
    }

    /// <summary>
    /// Gets or sets the Array Height value.
    /// </summary>
    public int ArrayHeight
    {
      get { return _arrayHeight; }
      set { _arrayHeight = value; }
    }

    /// <summary>
    /// Gets or sets the Array Width value.
    /// </summary>
    public int ArrayWidth
    {
      get { return _arrayWidth; }
      set { _arrayWidth = value; }
    }

    /// <summary>
    /// Gets or sets the Array Horizontal settings.
    /// </summary>
    public int ArrayHSet
    {
      get { return _arrayHSet; }
      set { _arrayHSet = value; }
    }

    /// <summary>
    /// Gets or sets the Array Vertical settings.
    /// </summary>
    public int ArrayVSet
    {
      get { return _arrayVSet; }
      set { _arrayVSet = value; }
    }

    /// <summary>
    /// Gets or sets the Display Mode.
    /// </summary>
    public Latency Latency
    {
      // The Latency property reads and writes the display mode field.
      get { return _displayMode; }
      set { _displayMode = value; }
    }

    /// <summary>
    /// Gets or sets the Edge Blend Blending.
    /// </summary>
    public EdgeBlendBlending EdgeBlendBlending
    {
      get { return _edgeBlendBlending; }
      set { _edgeBlendBlending = value; }
    }

    /// <summary>
    /// Gets or sets the Overscan value.
    /// </summary>
    public Overscan OverScan
    {
      get { return _overScan; }
      set { _overScan = value; }
    }

    /// <summary>
    /// Gets or sets the PIP input.
    /// </summary>
    public PipInput PipInput
    {
      get { return _pipInput; }
      set { _pipInput = value; }
    }

    /// <summary>
    /// Gets or sets the PIP mode.
    /// </summary>
    public PipMode PipMode
    {
      get { return _pipMode; }
      set { _pipMode= value; }
    }

    /// <summary>
    /// Gets or sets the PIP size.
    /// </summary>
    public PipSize PipSize
    {
      get { return _pipSize; }
      set { _pipSize= value; }
    }

    /// <summary>
    /// Gets or sets the PIP position.
    /// </summary>
    public PipPosition PipPosition
    {
      get { return _pipPosition; }
      set { _pipPosition = value; }
    }

    /// <summary>
    /// Gets or sets the PIP horizontal position.
    /// </summary>
    public int PipHposition
    {
      get { return _pipHposition; }
      set { _pipHposition = value; }
    }

    /// <summary>
    /// Gets or sets the PIP vertical position.
    /// </summary>
    public int PipVposition
    {
      get { return _pipVposition; }
      set { _pipVposition = value; }
    }

    /// <summary>
    /// Gets or sets the pip System Config.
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
    /// Gets or sets the TRNR level.
    /// </summary>
    public RecursiveNR TrnrLevel
    {
      get { return _trnrLevel; }
      set { _trnrLevel = value; }
    }

    /// <summary>
    /// Gets or sets the MNR level.
    /// </summary>
    public MosquitoNR MnrLevel
    {
      get { return _mnrLevel; }
      set { _mnrLevel = value; }
    }

    /// <summary>
    /// Gets or sets the VGA Samples.
    /// </summary>
    public int VGASamples
    {
      get { return _vgaSamples; }
      set { _vgaSamples = value; }
    }

    /// <summary>
    /// Gets or sets the VGA Phase.
    /// </summary>
    public int VGAPhase
    {
      get { return _vgaPhase; }
      set { _vgaPhase = value; }
    }

    /// <summary>
    /// Gets or sets the detail value.
    /// </summary>
    public int Detail
    {
      get { return _detail; }
      set { _detail = value; }
    }

    /// <summary>
    /// Gets or sets the S-Curve power level.
    /// </summary>
    public int ScurvePower
    {
      get { return _scurvePower; }
      set { _scurvePower = value; }
    }

    /// <summary>
    /// Gets or sets the CCs state.
    /// </summary>
    public bool CcsEnabled
    {
      // The property exposes the flag, while commands exchange it as 1 or 0.
      get { return _ccsEnabled; }
      set { _ccsEnabled = value; }
    }

    /// <summary>
    /// Gets the Lamp1 Stage.
    /// </summary>
    public LampStage Lamp1Stage
    {
      // Lamp stages are read-only here; only the LampStatus commands and ResetDefaults change
      // them.
      get { return _lamp1Stage; }
    }

    /// <summary>
    /// Gets the Lamp2 Stage.
    /// </summary>
    public LampStage Lamp2Stage
    {
      get { return _lamp2Stage; }
    }

    /// <summary>
    /// Gets the Lamp3 Stage.
    /// </summary>
    public LampStage Lamp3Stage
    {
      get { return _lamp3Stage; }
    }

    /// <summary>
    /// Gets the Lamp4 Stage.
    /// </summary>
    public LampStage Lamp4Stage
    {
      get { return _lamp4Stage; }
    }

    /// <summary>
    /// Gets or sets the SizePos enable state.
    /// </summary>
    public bool SizePositionEnable
    {
      get { return _sizeposEnable; }
      set { _sizeposEnable = value; }
    }

    /// <summary>
    /// Gets or sets the SizePos scope.
    /// </summary>
    public SizePosScope SizePositionScope
    {
      get { return _sizePosScope; }
      set { _sizePosScope = value; }
    }

    /// <summary>
    /// Gets or sets the SizePos aspect state.
    /// </summary>
    public bool SizePositionAspectLock
    {
      get { return _sizePosAspectLock; }
      set { _sizePosAspectLock = value; }
    }

    /// <summary>
    /// Gets or sets the Blanking enable state.
    /// </summary>
    public bool EnableBlanking
    {
      get { return _enableBlanking; }
      set { _enableBlanking = value; }
    }

    /// <summary>
    /// Gets or sets the horz size value.
    /// </summary>
    public int HorzSize
    {
      get { return _horzSize; }
      set { _horzSize = value; }
    }

    /// <summary>
    /// Gets or sets the vertical size value.
    /// </summary>
    public int VertSize
    {
      get { return _vertSize; }
      set { _vertSize = value; }
    }

    /// <summary>
    /// Gets or sets the blanking top value.
    /// </summary>
    public int BlankingT
    {
      get { return _blankingT; }
      set { _blankingT = value; }
    }

    /// <summary>
    /// Gets or sets the blanking bottom value.
    /// </summary>
    public int BlankingB
    {
      get { return _blankingB; }
      set { _blankingB = value; }
    }

    /// <summary>
    /// Gets or sets the blanking left value.
    /// </summary>
    public int BlankingL
    {
      get { return _blankingL; }
      set { _blankingL = value; }
    }

    /// <summary>
    /// Gets or sets the blanking right value.
    /// </summary>
    public int BlankingR
    {
      get { return _blankingR; }
      set { _blankingR = value; }
    }

    /// <summary>
    /// Gets or sets the global TOD value.
    /// </summary>
    public int TodGlobal
    {
      // Changing a live TOD value here changes the next TODSetting reply and what the next
      // TODPreset set copies.
      get { return _todGlobal; }
      set { _todGlobal = value; }
    }

    /// <summary>
    /// Gets or sets the red TOD value.
    /// </summary>
    public int TodRed
    {
      get { return _todRed; }
      set { _todRed = value; }
    }

    /// <summary>
    /// Gets or sets the green TOD value.
    /// </summary>
    public int TodGreen
    {
      get { return _todGreen; }
      set { _todGreen = value; }
    }

    /// <summary>
    /// Gets or sets the blue TOD value.
    /// </summary>
    public int TodBlue
    {
      get { return _todBlue; }
      set { _todBlue = value; }
    }

    /// <summary>
    /// Gets or sets the IR TOD value.
    /// </summary>
    public int TodIR
    {
      get { return _todIR; }
      set { _todIR = value; }
    }

    /// <summary>
    /// Gets or sets the IR address value.
    /// </summary>
    public int IrAddress
    {
      get { return _irAddress; }
      set { _irAddress = value; }
    }

    /// <summary>
    /// Gets or sets the compensation mode.
    /// </summary>
    public CompensationMode CompensationMode
    {
      get { return _compensationMode; }
      set { _compensationMode = value; }
    }

    /// <summary>
    /// Gets or sets the compensation value.
    /// </summary>
    public int Compensation
    {
      get { return _compensation; }
      set { _compensation = value; }
    }

    /// <summary>
    /// Gets or sets the conditioning state.
    /// </summary>
    public bool Conditioning
    {
      get { return _conditioning; }
      set { _conditioning = value; }
    }

    /// <summary>
    /// Gets or sets the vertical mode.
    /// </summary>
    public VerticalMode VerticalMode
    {
      get { return _verticalMode; }
      set { _verticalMode = value; }
    }

    /// <summary>
    /// Gets or sets the Control IP value.
    /// </summary>
    public string ControlIP
    {
      // Network setters accept any string, with no format check, just as the commands do.
      get { return _controlIP; }
      set { _controlIP = value; }
    }

    /// <summary>
    /// Gets or sets the Control Subnet value.
    /// </summary>
    public string ControlSubnet
    {
      get { return _controlSubnet; }
      set { _controlSubnet = value; }
    }

    /// <summary>
    /// Gets or sets the Control DHCP state.
    /// </summary>
    public bool ControlDHCP
    {
      get { return _controlDHCP; }
      set { _controlDHCP = value; }
    }

    /// <summary>
    /// Gets or sets the Lan IP value.
    /// </summary>
    public string LanIP
    {
      get { return _lanIP; }
      set { _lanIP = value; }
    }

    /// <summary>
    /// Gets or sets the Lan Subnet value.
    /// </summary>
    public string LanSubnet
    {
      get { return _lanSubnet; }
      set { _lanSubnet = value; }
    }

    /// <summary>
    /// Gets or sets the Lan DHCP state.
    /// </summary>
    public bool LanDHCP
    {
      get { return _lanDHCP; }
      set { _lanDHCP = value; }
    }

    /// <summary>
    /// Gets or sets the Scaler Enabled state.
    /// </summary>
    public bool ScalerEnabled
    {
      get { return _scalerEnabled; }
      set { _scalerEnabled = value; }
    }

    /// <summary>
    /// Gets or sets the current Scaler coordinates.
    /// </summary>
    public string ScalerCoordinates
    {
      // The scaler coordinates are exchanged as the raw string, shared with the ScalerCoordinates
      // command.
      get { return _scalerCoords; }
      set { _scalerCoords = value; }
    }

    /// <summary>
    /// Gets or sets the Video software version.
    /// </summary>
    public string VideoSoftwareVersion
    {
      get { return _videoSoftwareVersion; }
      set { _videoSoftwareVersion = value; }
    }

    /// <summary>
    /// Gets or sets the Video board id.
    /// </summary>
    public string VideoBoardId
    {
      get { return _videoBoardId; }
      set { _videoBoardId = value; }
    }

    /// <summary>
    /// Gets or sets the Blanking coordinates value.
    /// </summary>
    public string BlankingCoordinates
    {
      // The blanking coordinates property shares its field with the BlankingCoordinates command.
      get { return _blankingCoords; }
      set { _blankingCoords = value; }
    }
    #endregion
  }
}
