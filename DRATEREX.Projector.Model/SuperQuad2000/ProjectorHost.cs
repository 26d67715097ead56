/*
 * Emulates a lamp-based 3D projector on a packet connection. OnCommandReceived first copies the
 * value of any data packet into one of many private fields. It then builds a reply for every
 * packet from the current field values, so a set command is answered with what was just stored and
 * a query with whatever was last stored. Connect runs ResetDefaults, copies identity from the
 * ProjectorInformation, reports power, shutter and lamp mode through UpdateProjectorStatus, and
 * makes up lamp serials, hours and start counts from the lamp count. The public properties read
 * and write the same fields, and the warp members report a fixed TCP endpoint whose address is the
 * LAN IP field.
 */
using System;
using System.Linq;

using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
    /// <summary>
    /// Implements the emulation of a projector.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        /// <summary>
        /// Length of the MCGD table. It sizes _mcgdData, limits how many received floats are copied
        /// in, and matches the eight placeholders in the MCGDData reply format, so changing it also
        /// means changing that format string, or the reply will either drop entries or index past
        /// the array.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table. A received TCGD list is reordered only when it has exactly
        /// this many values, and each reply format lists fourteen indices, so this value has to
        /// stay in step with both the swap code and the two format strings.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// The enumerated settings below hold their type's zero value after construction, because
        /// the constructor does not call ResetDefaults. Connect assigns their working defaults.
        /// Until then, a reply that indexes a value table with one of them uses index 0.
        /// </summary>
        private FrameMultiplier3D   _3dFrameMultiplier;
        private FormatterPattern    _formatterPattern;
        private BlackLevelOffset    _blackLevelOffset;
        private DigitalColorSpace   _digitalColorSpace;
        private DigitalRange        _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the component sync type. The ComponentSyncType command and the ComponentSyncType
        /// property both read and write this field, and ResetDefaults sets it to ThreeWire.
        /// </summary>
        private ComponentSyncType   _componentMode;
        private SynchPolarity3D     _3dSynchPolarity;
        /// <summary>
        /// Backs both the Latency command and the Latency property. ResetDefaults sets it to
        /// LowLatency, and replies send it as its integer value.
        /// </summary>
        private Latency             _displayMode;
        private EdgeBlendBlending   _edgeBlendBlending;
        private SizePosScope        _sizePosScope;
        private CompensationMode    _compensationMode;
        private Dominance3D         _3dDominance;
        private Format3D            _3dFormat;
        private DarkTime3D          _3dDarkTime;
        /// <summary>
        /// Stored from an integer by the GeometryEngine command and answered as an integer.
        /// ResetDefaults sets it to Off through the Warp namespace type.
        /// </summary>
        private GeometryEngine      _geometryEngine;
        private TestPattern         _testPattern;
        private ColorTemp           _colorTemp;
        private AspectRatio         _aspectRatio;
        private Orientation         _orientation;
        private DviPort             _dviPort;
        private Overscan            _overScan;
        private PipInput            _pipInput;
        private PipMode             _pipMode;
        private PipSize             _pipSize;
        private PipPosition         _pipPosition;
        private SystemConfig        _systemConfig;
        /// <summary>
        /// Selected 3G-SDI stream. It is stored from an integer, answered as an integer, and reset
        /// to Stream1.
        /// </summary>
        private Stream3GSDI         _3gsdiStream;
        /// <summary>
        /// Gamut table selector. ResetDefaults sets it to Peak, and the Gamut command stores any
        /// integer cast to the enum.
        /// </summary>
        private Gamut               _gamutTable;
        /// <summary>
        /// The four processing levels here are written by the LumaSharpness, ChromaSharpness,
        /// RecursiveNR and MosquitoNR commands. They are exposed as the LtiLevel, CtiLevel,
        /// TrnrLevel and MnrLevel properties, and ResetDefaults turns each one Off.
        /// </summary>
        private LumaSharpness       _ltiLevel;
        private ChromaSharpness     _ctiLevel;
        private RecursiveNR         _trnrLevel;
        private MosquitoNR          _mnrLevel;
        private VerticalMode        _verticalMode;
        private WarpInput           _warpInput;
        private WarpSlot            _warpSlot;

        /// <summary>
        /// Lamp stages change only through the LampNStatus data commands and through ResetDefaults,
        /// which sets every stage to Off. The matching properties are read-only.
        /// </summary>
        private LampStage  _lamp1Stage;
        private LampStage  _lamp2Stage;
        private LampStage  _lamp3Stage;
        private LampStage  _lamp4Stage;

        /// <summary>
        /// Assigned only in Connect, from projectorInfo.ModelID. ResetDefaults does not clear it,
        /// so it keeps the last connected model.
        /// </summary>
        private ModelType   _modelID;
        /// <summary>
        /// Identification strings. The constructor gives most of them fixed text, and data commands
        /// can overwrite them. ResetDefaults only replaces null ones with empty strings, so values
        /// set by earlier commands survive a reconnection.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        /// <summary>
        /// The 3D firmware and board strings stay null after construction. Connect fills them only
        /// when Is3DProjector is true, and in this class it always is.
        /// </summary>
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        /// <summary>
        /// Empty after construction. Connect replaces it with ModelID.ToString(), and the ModelName
        /// data command can overwrite it afterwards.
        /// </summary>
        private string _modelName;
        private string _serialNo;
        /// <summary>
        /// Lamp serial numbers. Connect makes them up for as many lamps as projectorInfo.LampCount
        /// covers, and the LampNSerial commands can replace them with any text.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as strings and echoed back verbatim. Connect sets them to fixed text
        /// that depends on the lamp count, and the LampNHours commands store whatever string
        /// arrives.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Network settings, seeded by the constructor with fixed defaults and changed by the
        /// LanIP, LanSubnet, ControlIP and ControlSubnet commands. _lanIP also feeds ConnectionIP,
        /// so changing it moves the reported warp processor endpoint.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Four-corner positions kept as System.Drawing.Point structs. Each command changes only X
        /// or only Y, which is possible because the fields are modified in place rather than
        /// through a property.
        /// </summary>
        private System.Drawing.Point _4cornerUL;
        private System.Drawing.Point _4cornerUR;
        private System.Drawing.Point _4cornerLL;
        private System.Drawing.Point _4cornerLR;
        /// <summary>
        /// Reduced corner points for the edge-blend black-level settings, handled the same way as
        /// the four-corner points: the X and Y of each point are set and queried by separate
        /// commands.
        /// </summary>
        private System.Drawing.Point _edgeBlendBluReducedTLXY1;
        private System.Drawing.Point _edgeBlendBluReducedTRXY2;
        private System.Drawing.Point _edgeBlendBluReducedBLXY3;
        private System.Drawing.Point _edgeBlendBluReducedBRXY4;

        private int _input;
        /// <summary>
        /// Lamp mode number. It is passed together with _power and _pictureMute to every
        /// UpdateProjectorStatus call, and ResetDefaults sets it to 0.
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
        /// Temperatures default to 21 and 33 in both the constructor and ResetDefaults. Data
        /// commands can overwrite them from text, but no property setter exists.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power, 100 after construction and after ResetDefaults. The LampPower command and
        /// property store any integer.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Lamp start counts. ResetDefaults clears them to 0, and Connect then sets 11, or 21 and
        /// 22, or 41 to 44, depending on whether the lamp count is 1, 2 or 4.
        /// </summary>
        private int _lamp1Starts;
        private int _lamp2Starts;
        private int _lamp3Starts;
        private int _lamp4Starts;

        /// <summary>
        /// Power state. ResetDefaults never touches it, so a reconnection keeps the previous power
        /// value and reports it through UpdateProjectorStatus.
        /// </summary>
        private bool _power;
        /// <summary>
        /// Held as a bool but carried on the wire as an integer: the data command treats exactly 1
        /// as true, and the reply sends 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;        
        private bool _3dEnable;
        /// <summary>
        /// The three DMD flags are false after construction and set to true by ResetDefaults, so
        /// before Connect they read false.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        private bool _identify;
        private bool _freeze;
        /// <summary>
        /// Colour tables allocated by the constructor. ResetDefaults recreates them only when null,
        /// so their contents persist across reconnections.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Null until Connect copies projectorInfo.MAC into it. It is passed into every reply
        /// DataPacket, so a reply built before connection carries a null MAC.
        /// </summary>
        private string _mac;

        /// <summary>
        /// Edge-blend widths and black-level uplift values, all set to 0 by ResetDefaults and
        /// stored without range checks by their commands.
        /// </summary>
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
        /// Array layout. Width and height start at 1 and the H and V set values at 0, both in the
        /// constructor and in ResetDefaults.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// Segmentation, size-position and blanking switches. ResetDefaults sets segmentation and
        /// size-position enable to false and aspect lock to true, but leaves _enableBlanking as it
        /// was.
        /// </summary>
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;

        /// <summary>
        /// Sizes reset to 100. Blanking edges, IR address, compensation and conditioning are not
        /// touched by ResetDefaults and keep their values across reconnections.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;
        private bool _conditioning;
        /// <summary>
        /// DHCP flags and the warp freeze and overlay flags are changed only by commands and
        /// properties. ResetDefaults leaves them alone.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;
        private bool _warpFreeze;
        private bool _warpOverlay;

        #region IReonVXWarpProjector Members

        /// <summary>
        /// Always reports true. The setter discards the value, so callers cannot turn warping off
        /// on this model.
        /// </summary>
        public bool WarpEnabled
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        /// <summary>
        /// Fixed processor kind reported to warp clients, independent of any stored setting.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpProcessor Processor
        {
            get 
            {
                return WarpProcessor.ReonVX;
            }
        }

        /// <summary>
        /// The warp processor is always reached over TCP/IP, which is why ComPort carries no value.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpConnectionType ConnectionType
        {
            get 
            {
                return WarpConnectionType.TcpIP;
            }
        }

        /// <summary>
        /// Returns the current LAN address field. A LanIP data command or the LanIP property
        /// therefore changes the address warp clients connect to, with no other notification.
        /// </summary>
        public string ConnectionIP
        {
            get 
            {
                return _lanIP;
            }
        }

        /// <summary>
        /// Fixed port for the warp processor connection. It is not stored and no command changes
        /// it.
        /// </summary>
        public int ConnectionPort
        {
            get 
            {
                return 30000;
            }
        }

        /// <summary>
        /// Always an empty string. The setter discards any value because the connection type is
        /// TCP/IP.
        /// </summary>
        public string ComPort 
        {
            get
            {
                return string.Empty;
            }
            set
            {

            }
        }

        /// <summary>
        /// Always true. It is separate from the _warpOverlay field, which records whether overlay
        /// is switched on.
        /// </summary>
        public bool SupportsOverlay
        {
            get
            {
                return true;
            }
        }

        #endregion
        
        /// <summary>
        /// Seeds identification, network, temperature, lamp power, array size and PIP position
        /// fields, and allocates the three colour tables. It leaves the enums at zero and _mac null
        /// until Connect runs ResetDefaults and copies the connection details.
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

            _power          = false;
            _mcgdData       = new float[MCGD_TABLE_SIZE];
            _tcgd1Data      = new float[TCGD_TABLE_SIZE];
            _tcgd2Data      = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// This method is called each time a valid DataPacket object arrives on the 
        /// socket the projector listens for. It is up to this function to generate
        /// the appropriate response. 
        /// </summary>
        /// <param name="sender">
        /// A <see cref="System.Object"/>
        /// </param>
        /// <param name="e">
        /// A <see cref="ConnectionDataEventArgs"/>
        /// </param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            //
            // If received packet is a data command update projector status as appropriate
            //
            if (e.Command.IsDataPacket)
            {
                // Only data packets reach this switch. Commands not listed here change no state,
                // and lens, calibration, factory reset, AutoVGA and UserData commands are handled
                // only by the reply switch below.
                switch (e.Command.Command)
                {
                    case ProjectorCommand.Shutter:
                        {
                            // The shutter is stored as picture mute. The status update is sent
                            // even if the value did not change, unlike the Shutter property
                            // setter, which skips unchanged values.
                            _pictureMute = e.Command.GetBoolValue();
                            UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        }
                        break;

                    case ProjectorCommand.Power:
                        {
                            // A Power command always reports status, whether or not the value
                            // differs from the current _power.
                            _power = e.Command.GetBoolValue();
                            UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        }
                        break;

                    case ProjectorCommand.LampMode:
                        {
                            // Lamp mode accepts any integer and reports it straight away together
                            // with the current power and shutter state.
                            _lampMode = e.Command.GetIntegerValue();
                            UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        }
                        break;

                    case ProjectorCommand.Input:
                        {
                            // Input is a bare integer with no range check, and is echoed back
                            // unchanged.
                            _input = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.TestPattern:
                        {
                            // The projector sends the test pattern as its integer code, and the
                            // reply sends the enum's integer, so set and query use the same form.
                            _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Brightness:
                        {
                            // Picture adjustments from here on store any integer without clamping,
                            // so out-of-range values are kept and echoed back as sent.
                            _brightness = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Contrast:
                        {
                            _contrast = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Gamma:
                        {
                            _degammaTable = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Hue:
                        {
                            _hue = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Saturation:
                        {
                            _saturation = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.BlackLevelOffset:
                        {
                            // Casting an integer to an enum accepts numbers outside the defined
                            // members, so any value is stored and later returned as that same
                            // integer.
                            _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Sharpness:
                        {
                            _sharpness = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.ColorTemp:
                        {
                            _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.RedLift:
                        {
                            _redLift = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.GreenLift:
                        {
                            _greenLift = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.BlueLift:
                        {
                            _blueLift = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.RedGain:
                        {
                            _redGain = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.GreenGain:
                        {
                            _greenGain = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.BlueGain:
                        {
                            _blueGain = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.AspectRatio:
                        {
                            _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.HPosition:
                        {
                            _horzPosition = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.VPosition:
                        {
                            _vertPosition = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.GeometryEngine:
                        {
                            // Geometry engine mode is cast from an integer. The warp slot and the
                            // corner points are held separately and are not changed by this
                            // command.
                            _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.HKeyStone:
                        {
                            _horzKeystone = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.VKeyStone:
                        {
                            _vertKeystone = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.PinBarrel:
                        {
                            _pinBarrel = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Corner4ULX:
                        {
                            // Assigning to .X of a Point field modifies the stored struct
                            // directly. If the field were turned into a property, this line would
                            // no longer compile, because a property returns a copy.
                            _4cornerUL.X = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Corner4ULY:
                        {
                            _4cornerUL.Y = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Corner4URX:
                        {
                            _4cornerUR.X = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Corner4URY:
                        {
                            _4cornerUR.Y = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Corner4LLX:
                        {
                            _4cornerLL.X = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Corner4LLY:
                        {
                            _4cornerLL.Y = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Corner4LRX:
                        {
                            _4cornerLR.X = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Corner4LRY:
                        {
                            _4cornerLR.Y = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Rotation:
                        {
                            _rotation = e.Command.GetIntegerValue();
                        }
                        break;

                    // Warp slot selection. ResetDefaults sets it to Off.
                    case ProjectorCommand.WarpSlot:
                        {
                            _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Enable3D:
                        {
                            // Enables 3D. The 3D settings below are stored whether or not this
                            // flag is set.
                            _3dEnable = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        {
                            // Frame multiplier cast from an integer. ResetDefaults sets it to X2,
                            // and the FrameMult1iplier3D property exposes it.
                            _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Format3D:
                        {
                            // Decoded from the command's value list. The reply indexes a fixed
                            // five-entry string array with this enum, so only values 0 to 4 can be
                            // answered without an index error.
                            _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        }
                        break;

                    case ProjectorCommand.DarkTime3D:
                        {
                            _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        {
                            // Plain integer offset, reset to 0 and returned unchanged.
                            _3dSynchOffset = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        {
                            // Decoded against GetParameterValues, the list the reply looks up
                            // text in, so a value round-trips.
                            _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        }
                        break;

                    case ProjectorCommand.Dominance3D:
                        {
                            // Same handling as sync polarity: decoded from the parameter values
                            // and answered from them at the enum index.
                            _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        }
                        break;

                    case ProjectorCommand.LampPower:
                        {
                            // Lamp power accepts any integer. Nothing links it to lamp mode or to
                            // the lamp stages.
                            _lampPower = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Lamp1Hours:
                        {
                            // Hours are stored as the raw string, so a later query returns exactly
                            // the text that was sent, including any non-numeric content.
                            _lamp1Hours = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.Lamp2Hours:
                        {
                            _lamp2Hours = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.Lamp3Hours:
                        {
                            _lamp3Hours = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.Lamp4Hours:
                        {
                            _lamp4Hours = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.Lamp1Starts:
                        {
                            // Start counts written here are overwritten on the next Connect, which
                            // resets them and then assigns fixed numbers by lamp count.
                            _lamp1Starts = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Lamp2Starts:
                        {
                            _lamp2Starts = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Lamp3Starts:
                        {
                            _lamp3Starts = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Lamp4Starts:
                        {
                            _lamp4Starts = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Lamp1Serial:
                        {
                            // Serials written here survive ResetDefaults but are overwritten on
                            // the next Connect for every lamp within the lamp count.
                            _lamp1SerialNo = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.Lamp2Serial:
                        {
                            _lamp2SerialNo = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.Lamp3Serial:
                        {
                            _lamp3SerialNo = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.Lamp4Serial:
                        {
                            _lamp4SerialNo = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.Orientation:
                        {
                            _orientation = (Orientation)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.DviBoostEq:
                        {
                            // The DVI boost setting is a plain flag. ResetDefaults clears it.
                            _dviBoostEq = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.DigitalColorSpace:
                        {
                            _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.DigitalRange:
                        {
                            _digitalRange = (DigitalRange)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.DviPort:
                        {
                            _dviPort = (DviPort)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.ComponentColorSpace:
                        {
                            _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.ComponentSyncType:
                        {
                            _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Stream3GSDI:
                        {
                            _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        }
                        break;

                    // Version and board strings can be rewritten by a controller. Because
                    // ResetDefaults only replaces nulls, the new text persists across
                    // reconnections.
                    case ProjectorCommand.SoftwareVersion:
                        {
                            _swVersion = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.BoardID:
                        {
                            _boardID = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.FirmwareVersion:
                        {
                            _fwVersion = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.FactoryROMVersion:
                        {
                            _romVersion = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.LensVersion:
                        {
                            _lensVersion = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.BoardID3D:
                        {
                            _boardID3d = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.FirmwareVersion3D:
                        {
                            _fwVersion3d = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.SequenceVersion:
                        {
                            _seqVersion = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.ModelName:
                        {
                            // The model name written here lasts until the next Connect, which
                            // replaces it with ModelID.ToString().
                            _modelName = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.Serial:
                        {
                            // Serial number. Connect replaces it with projectorInfo.SerialNo.
                            _serialNo = e.Command.GetStringValue();
                        }
                        break;

                    case ProjectorCommand.RedDmd:
                        {
                            // DMD enable flags. ResetDefaults sets all three to true.
                            _redDMD = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.GreenDmd:
                        {
                            _greenDMD = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.BlueDmd:
                        {
                            _blueDMD = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.MCGDData:
                        {
                            // The comma-separated floats are copied up to the table length. For
                            // example, 10 values fill indices 0 to 7 and the rest are ignored,
                            // while 5 values fill indices 0 to 4 and leave 5 to 7 with their
                            // previous contents.
                            float[] values = e.Command.GetFloatValues(',');
                            Array.Copy(values, _mcgdData, Math.Min(values.Length, MCGD_TABLE_SIZE));
                        }
                        break;

                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] values = e.Command.GetFloatValues(',');

                            // Only a full list of 14 values is reordered: positions 6 and 7 trade
                            // places with 12 and 13 before storing. Sent v0..v13 is stored as
                            // v0..v5, v12, v13, v8..v11, v6, v7. A shorter list is stored in the
                            // order it arrived.
                            if (values.Length == TCGD_TABLE_SIZE)
                            {
                                float gs8 = values[12];
                                float gs9 = values[13];
                                values[12] = values[6];
                                values[13] = values[7];
                                values[6] = gs8;
                                values[7] = gs9;
                            }
                            
                            // Copies at most TCGD_TABLE_SIZE values. Entries beyond a short list
                            // keep their earlier contents.
                            Array.Copy(values, _tcgd1Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
                        }
                        break;

                    case ProjectorCommand.TCGD2Data:
                        {
                            float[] values = e.Command.GetFloatValues(',');

                            // Same reordering as table 1. The reply for table 2 undoes it, so a
                            // full list reads back in the order it was sent.
                            if (values.Length == TCGD_TABLE_SIZE)
                            {
                                float gs8 = values[12];
                                float gs9 = values[13];
                                values[12] = values[6];
                                values[13] = values[7];
                                values[6] = gs8;
                                values[7] = gs9;
                            }

                            // Partial lists update only their leading entries. The reply still
                            // reads positions 12 and 13 for its seventh and eighth fields, so
                            // those fields then show older stored values.
                            Array.Copy(values, _tcgd2Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
                        }
                        break;

                    case ProjectorCommand.Gamut:
                        {
                            // Gamut is cast from an integer. ResetDefaults sets it to Peak.
                            _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.FormatterPattern:
                        {
                            // Decoded from the command's value list but answered as an integer,
                            // like the test pattern.
                            _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        }
                        break;

                    case ProjectorCommand.InLetTemp:
                        {
                            string data = e.Command.GetStringValue();
                            // The part before the first '?' must be an integer: "25?" stores 25.
                            _inletTemp = int.Parse(data.Split('?')[0]);
                        }
                        break;

                    case ProjectorCommand.DMDTemp:
                        {
                            string data = e.Command.GetStringValue();
                            // Parsed the same way as the inlet temperature, using the digits
                            // before the first '?'. int.Parse throws FormatException if that
                            // prefix is not a number.
                            _dmdTemp = int.Parse(data.Split('?')[0]);
                        }
                        break;

                    case ProjectorCommand.EdgeBlendLeft:
                        {
                            // Edge-blend widths are stored per side. The blending on/off mode is a
                            // separate field set by EdgeBlendBlending.
                            _edgeBlendL = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendTop:
                        {
                            _edgeBlendT = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendRight:
                        {
                            _edgeBlendR = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBottom:
                        {
                            _edgeBlendB = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottom:
                        {
                            _edgeBlendBluB = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        {
                            _edgeBlendBluBL = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        {
                            _edgeBlendBluBR = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        {
                            _edgeBlendBluUnblended = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        {
                            _edgeBlendBluML = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        {
                            _edgeBlendBluMR = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUTop:
                        {
                            _edgeBlendBluT = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        {
                            _edgeBlendBluTL = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        {
                            _edgeBlendBluTR = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUX1:
                        {
                            // Each reduced-point coordinate updates one member of its Point field
                            // in place, leaving the other coordinate untouched.
                            _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUY1:
                        {
                            _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUX2:
                        {
                            _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUY2:
                        {
                            _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUX3:
                        {
                            _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUY3:
                        {
                            _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUX4:
                        {
                            _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBLUY4:
                        {
                            _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.EdgeBlendBlending:
                        {
                            // Blending mode is cast from an integer. ResetDefaults sets it to Off.
                            _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Indentify:
                        {
                            // Identify and freeze are plain flags. ResetDefaults does not clear
                            // either one.
                            _identify = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.Freeze:
                        {
                            _freeze = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.Segmentation:
                        {
                            _segmentation = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.ArrayHeight:
                        {
                            // Array height and width accept any integer, including 0. Nothing
                            // relates them to the H and V set values.
                            _arrayHeight = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.ArrayWidth:
                        {
                            _arrayWidth = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.ArrayHSet:
                        {
                            _arrayHSet = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.ArrayVSet:
                        {
                            _arrayVSet = e.Command.GetIntegerValue();
                        }
                        break;
                        
                    case ProjectorCommand.VGASamples:
                        {
                            // VGA sample and phase values are stored as sent, and reset to 0.
                            _vgaSamples = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.VGAPhase:
                        {
                            _vgaPhase = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Overscan:
                        {
                            _overScan = (Overscan)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.PipInput:
                        {
                            // PIP input, mode, size and position are enum casts. The numeric PIP
                            // positions below default to 50.
                            _pipInput = (PipInput)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.PipMode:
                        {
                            _pipMode = (PipMode)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.PipSize:
                        {
                            _pipSize = (PipSize)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.PipPosition:
                        {
                            _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.PipHPosition:
                        {
                            // Numeric PIP positions. The constructor and ResetDefaults both set
                            // them to 50, so they read 50 before any command arrives.
                            _pipHposition = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.PipVPosition:
                        {
                            _pipVposition = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.SystemConfig:
                        {
                            // System configuration is cast from an integer. ResetDefaults sets it
                            // to PIP.
                            _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Detail:
                        {
                            _detail = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.LumaSharpness:
                        {
                            // The processing-level enums are cast from integers and answered as
                            // integers.
                            _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.ChromaSharpness:
                        {
                            _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.RecursiveNR:
                        {
                            _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.MosquitoNR:
                        {
                            _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.CCSEnabled:
                        {
                            // Only an integer of exactly 1 turns CCS on. Sending 2 stores false,
                            // so a later query replies 0.
                            _ccsEnabled = e.Command.GetIntegerValue() == 1 ? true : false;
                        }
                        break;

                    case ProjectorCommand.Latency:
                        {
                            // Stores the latency mode in _displayMode.
                            _displayMode = (Latency)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.SCurvePower:
                        {
                            _scurvePower = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Lamp1Status:
                        {
                            // Lamp stages are cast from integers. Nothing else in this class
                            // changes them except ResetDefaults.
                            _lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Lamp2Status:
                        {
                            _lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Lamp3Status:
                        {
                            _lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Lamp4Status:
                        {
                            _lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.SizePosEnable:
                        {
                            // Size-position enable. ResetDefaults clears it.
                            _sizeposEnable = e.Command.GetBoolValue();
                        }
                        break;
                    // Scope is stored from its text in GetCommandValues, and the reply sends the
                    // text at that index of the same list.
                    case ProjectorCommand.SizePosScope:
                        {
                            _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        }
                        break;

                    case ProjectorCommand.SizePosAspectLock:
                        {
                            _sizePosAspectLock = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.HSize:
                        {
                            // Sizes have no range check and reset to 100.
                            _horzSize = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.VSize:
                        {
                            _vertSize = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.BlankingEnable:
                        {
                            // Blanking enable and the four blanking edges are not reset by
                            // ResetDefaults.
                            _enableBlanking = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.BlankingTop:
                        {
                            _blankingT = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.BlankingBottom:
                        {
                            _blankingB = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.BlankingLeft:
                        {
                            _blankingL = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.BlankingRight:
                        {
                            _blankingR = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.IRAddress:
                        {
                            // IR address is a plain integer, not reset by ResetDefaults.
                            _irAddress = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.CompensationMode:
                        {
                            // Stored from its text and answered with text from GetCommandValues
                            // at that index, like SizePosScope.
                            _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        }
                        break;

                    case ProjectorCommand.Compensation:
                        {
                            // Compensation amount and conditioning are plain values that keep
                            // across reconnections.
                            _compensation = e.Command.GetIntegerValue();
                        }
                        break;

                    case ProjectorCommand.Conditioning:
                        {
                            _conditioning = e.Command.GetBoolValue();
                        }
                        break;

                    case ProjectorCommand.VerticalMode:
                        {
                            // Decoded from the command's values, and answered with the text at the
                            // enum index of the same list.
                            _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        }
                        break;

                    case ProjectorCommand.LanIP:
                        {
                            // Changing the LAN IP also changes ConnectionIP, because that property
                            // returns this field.
                            _lanIP = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.LanSubnet:
                        {
                            _lanSubnet = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.LanDHCP:
                        {
                            // DHCP flags are stored only. They do not alter the IP or subnet
                            // fields.
                            _lanDHCP = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.ControlIP:
                        {
                            // Control network address, independent of the LAN address used for the
                            // warp connection.
                            _controlIP = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.ControlSubnet:
                        {
                            _controlSubnet = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.ControlDHCP:
                        {
                            _controlDHCP = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.WarpInput:
                        {
                            // Decoded from the command's value list. The reply indexes that same
                            // list with the stored enum.
                            _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                            break;
                        }
                        
                    case ProjectorCommand.WarpFreeze:
                        {
                            // Warp freeze and overlay flags. ResetDefaults does not clear them.
                            _warpFreeze = e.Command.GetBoolValue();
                            break;
                        }
                        
                    case ProjectorCommand.WarpOverlay:
                        {
                            _warpOverlay = e.Command.GetBoolValue();
                            break;
                        }
                }
            }
            
            //
            // In all cases generate an appropriate response
            //
            switch (e.Command.Command)
            {
                // This switch runs for every packet, data or query. A set command is answered with
                // the stored value, which can differ from what was sent after an enum cast, a
                // partial table copy or the CCS 1/0 mapping.
                case ProjectorCommand.Input:
                    {
                        e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    }
                    break;

                case ProjectorCommand.TestPattern:
                    {
                        // Sent as the enum's integer, the form the set path reads.
                        e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    }
                    break;

                case ProjectorCommand.Brightness:
                    {
                        // Integer settings are returned with the int overload of DataPacket. Flags
                        // use the bool overload, except for Power below.
                        e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
                    }
                    break;

                case ProjectorCommand.Contrast:
                    {
                        e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
                    }
                    break;

                case ProjectorCommand.Gamma:
                    {
                        e.Response = new DataPacket(e.Command.Command, _degammaTable, _mac);
                    }
                    break;

                case ProjectorCommand.Hue:
                    {
                        e.Response = new DataPacket(e.Command.Command, _hue, _mac);
                    }
                    break;

                case ProjectorCommand.Saturation:
                    {
                        e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
                    }
                    break;

                case ProjectorCommand.BlackLevelOffset:
                    {
                        // Enum settings in this block are returned as their underlying integer, so
                        // an undefined value cast in earlier is returned unchanged.
                        e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac);
                    }
                    break;

                case ProjectorCommand.Sharpness:
                    {
                        e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
                    }
                    break;

                case ProjectorCommand.ColorTemp:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
                    }
                    break;

                case ProjectorCommand.RedLift:
                    {
                        e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
                    }
                    break;

                case ProjectorCommand.GreenLift:
                    {
                        e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
                    }
                    break;

                case ProjectorCommand.BlueLift:
                    {
                        e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
                    }
                    break;

                case ProjectorCommand.RedGain:
                    {
                        e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
                    }
                    break;

                case ProjectorCommand.GreenGain:
                    {
                        e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
                    }
                    break;

                case ProjectorCommand.BlueGain:
                    {
                        e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
                    }
                    break;

                case ProjectorCommand.AspectRatio:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
                    }
                    break;

                case ProjectorCommand.HPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                    }
                    break;

                case ProjectorCommand.VPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
                    }
                    break;

                case ProjectorCommand.GeometryEngine:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);
                    }
                    break;

                case ProjectorCommand.HKeyStone:
                    {
                        e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
                    }
                    break;

                case ProjectorCommand.VKeyStone:
                    {
                        e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
                    }
                    break;

                case ProjectorCommand.PinBarrel:
                    {
                        e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
                    }
                    break;

                case ProjectorCommand.Corner4ULX:
                    {
                        // Each corner coordinate is reported separately, mirroring how it was set.
                        e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
                    }
                    break;

                case ProjectorCommand.Corner4ULY:
                    {
                        e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
                    }
                    break;

                case ProjectorCommand.Corner4URX:
                    {
                        e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
                    }
                    break;

                case ProjectorCommand.Corner4URY:
                    {
                        e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
                    }
                    break;

                case ProjectorCommand.Corner4LLX:
                    {
                        e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
                    }
                    break;

                case ProjectorCommand.Corner4LLY:
                    {
                        e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
                    }
                    break;

                case ProjectorCommand.Corner4LRX:
                    {
                        e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
                    }
                    break;

                case ProjectorCommand.Corner4LRY:
                    {
                        e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
                    }
                    break;

                case ProjectorCommand.Rotation:
                    {
                        e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
                    }
                    break;

                case ProjectorCommand.WarpSlot:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);
                    }
                    break;

                case ProjectorCommand.Enable3D:
                    {
                        // Sent through the bool overload of DataPacket, unlike Power, which sends
                        // text.
                        e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    }
                    break;

                case ProjectorCommand.FrameMultiplier3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    }
                    break;

                case ProjectorCommand.Format3D:
                    {
                        string[] commandValues = new string[] { "auto", "seq", "fpack", "tab", "sbs" };

                        // The fixed array has five entries. Any stored Format3D outside 0 to 4,
                        // whether cast in through the Format3D property or otherwise, makes this
                        // index throw IndexOutOfRangeException.
                        e.Response = new DataPacket(e.Command.Command, commandValues[(int)_3dFormat], _mac);
                    }
                    break;

                case ProjectorCommand.DarkTime3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    }
                    break;

                case ProjectorCommand.SynchOffset3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    }
                    break;

                case ProjectorCommand.SynchPolarity3D:
                    {
                        // Text for the polarity comes from GetParameterValues, indexed by the
                        // stored enum's integer value.
                        var commandValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);

                        e.Response = new DataPacket(e.Command.Command, commandValues[(int)_3dSynchPolarity], _mac);
                    }
                    break;

                case ProjectorCommand.Dominance3D:
                    {
                        var commandValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);

                        e.Response = new DataPacket(e.Command.Command, commandValues[(int)_3dDominance], _mac);
                    }
                    break;

                case ProjectorCommand.LampMode:
                    {
                        // Even a lamp mode query reports status again, so status updates also
                        // follow reads, not only writes.
                        e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    }
                    break;

                case ProjectorCommand.LampPower:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    }
                    break;

                case ProjectorCommand.Orientation:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
                    }
                    break;

                case ProjectorCommand.DviBoostEq:
                    {
                        e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
                    }
                    break;

                case ProjectorCommand.DigitalColorSpace:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac);
                    }
                    break;

                case ProjectorCommand.DigitalRange:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac);
                    }
                    break;

                case ProjectorCommand.DviPort:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac);
                    }
                    break;

                case ProjectorCommand.ComponentColorSpace:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac);
                    }
                    break;

                case ProjectorCommand.ComponentSyncType:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);
                    }
                    break;

                case ProjectorCommand.Stream3GSDI:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac);
                    }
                    break;

                case ProjectorCommand.Shutter:
                    {
                        // Shutter is reported as the picture-mute flag through the bool overload.
                        e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    }
                    break;

                case ProjectorCommand.Power:
                    {
                        // Power is sent as the lowercase text "true" or "false" produced by
                        // bool.ToString(), rather than through the bool overload used by the other
                        // flags.
                        e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                    }
                    break;

                case ProjectorCommand.RedDmd:
                    {
                        e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                    }
                    break;

                case ProjectorCommand.GreenDmd:
                    {
                        e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                    }
                    break;

                case ProjectorCommand.BlueDmd:
                    {
                        e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                    }
                    break;

                case ProjectorCommand.Gamut:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    }
                    break;

                case ProjectorCommand.FormatterPattern:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    }
                    break;

                case ProjectorCommand.Indentify:
                    {
                        // Identify is returned as a flag. The command name is spelled Indentify in
                        // the enumeration.
                        e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    };
                    break;

                case ProjectorCommand.Freeze:
                    {
                        e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    };
                    break;

                case ProjectorCommand.SoftwareVersion:
                    {
                        // Version strings are sent as stored. After ResetDefaults they are never
                        // null, though they may be empty.
                        e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);
                    }
                    break;

                case ProjectorCommand.BoardID:
                    {
                        e.Response = new DataPacket(e.Command.Command, _boardID, _mac);
                    }
                    break;

                case ProjectorCommand.FirmwareVersion:
                    {
                        e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);
                    }
                    break;

                case ProjectorCommand.FactoryROMVersion:
                    {
                        e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);
                    }
                    break;

                case ProjectorCommand.LensVersion:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);
                    }
                    break;

                case ProjectorCommand.BoardID3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);
                    }
                    break;

                case ProjectorCommand.FirmwareVersion3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);
                    }
                    break;

                case ProjectorCommand.SequenceVersion:
                    {
                        e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);
                    }
                    break;

                case ProjectorCommand.ModelName:
                    {
                        e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    }
                    break;

                case ProjectorCommand.Serial:
                    {
                        e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp1Serial:
                    {
                        // Lamp serials beyond the connected lamp count stay as ResetDefaults left
                        // them, which is empty unless an earlier command or connection set them.
                        e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp2Serial:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp3Serial:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp4Serial:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp1Hours:
                    {
                        // Hours are returned as the stored text, for example "20" for each lamp on
                        // a two-lamp connection.
                        e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp2Hours:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp3Hours:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp4Hours:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp1Starts:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp2Starts:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp3Starts:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp4Starts:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac);
                    }
                    break;

                case ProjectorCommand.InLetTemp:
                    {
                        // Temperatures are returned as integers, not in the '?'-delimited text the
                        // set command expects.
                        e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    }
                    break;

                case ProjectorCommand.DMDTemp:
                    {
                        e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendTop:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBottom:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUBottom:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUTop:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUTopRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUX1:
                    {
                        // Each reduced-point coordinate is returned on its own, as it was set.
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUY1:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUX2:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUY2:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUX3:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUY3:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUX4:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBLUY4:
                    {
                        e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                    }
                    break;

                case ProjectorCommand.EdgeBlendBlending:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                    }
                    break;

                case ProjectorCommand.Segmentation:
                    {
                        e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                    }
                    break;

                case ProjectorCommand.ArrayHeight:
                    {
                        // Array dimensions read 1 by 1 unless changed.
                        e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac);
                    }
                    break;

                case ProjectorCommand.ArrayWidth:
                    {
                        e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac);
                    }
                    break;

                case ProjectorCommand.ArrayHSet:
                    {
                        e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac);
                    }
                    break;

                case ProjectorCommand.ArrayVSet:
                    {
                        e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac);
                    }
                    break;

                case ProjectorCommand.VGASamples:
                    {
                        e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                    }
                    break;

                case ProjectorCommand.VGAPhase:
                    {
                        e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                    }
                    break;

                case ProjectorCommand.Overscan:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    }
                    break;

                case ProjectorCommand.PipInput:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                    }
                    break;

                case ProjectorCommand.PipMode:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);
                    }
                    break;

                case ProjectorCommand.PipSize:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);
                    }
                    break;

                case ProjectorCommand.PipPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                    }
                    break;

                case ProjectorCommand.PipHPosition:
                    {
                        // Numeric PIP positions read 50 by default.
                        e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                    }
                    break;

                case ProjectorCommand.PipVPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                    }
                    break;

                case ProjectorCommand.SystemConfig:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                    }
                    break;

                case ProjectorCommand.Detail:
                    {
                        e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                    }
                    break;

                case ProjectorCommand.LumaSharpness:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);
                    }
                    break;

                case ProjectorCommand.ChromaSharpness:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);
                    }
                    break;

                case ProjectorCommand.RecursiveNR:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);
                    }
                    break;

                case ProjectorCommand.MosquitoNR:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);
                    }
                    break;

                case ProjectorCommand.CCSEnabled:
                    {

                        // Converts the CCS flag back to the wire form: true gives 1, false gives
                        // 0.
                        e.Response = new DataPacket(e.Command.Command, _ccsEnabled == true ? 1 : 0, _mac);
                    }
                    break;

                case ProjectorCommand.Latency:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    }
                    break;

                case ProjectorCommand.SCurvePower:
                    {
                        e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    }
                    break;

                case ProjectorCommand.SizePosEnable:
                    {
                        e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    }
                    break;

                case ProjectorCommand.SizePosScope:
                    {
                        var commandValues = ProjectorParameters.GetCommandValues(e.Command.Command);

                        // Replies with the text at the scope's index in GetCommandValues, even
                        // though the set path accepted an integer.
                        e.Response = new DataPacket(e.Command.Command, commandValues[(int)_sizePosScope], _mac);
                    }
                    break;

                case ProjectorCommand.SizePosAspectLock:
                    {
                        e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                    }
                    break;

                case ProjectorCommand.HSize:
                    {
                        e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                    }
                    break;

                case ProjectorCommand.VSize:
                    {
                        e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                    }
                    break;

                case ProjectorCommand.BlankingEnable:
                    {
                        e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
                    }
                    break;

                case ProjectorCommand.BlankingTop:
                    {
                        e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
                    }
                    break;

                case ProjectorCommand.BlankingBottom:
                    {
                        e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
                    }
                    break;

                case ProjectorCommand.BlankingLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
                    }
                    break;

                case ProjectorCommand.BlankingRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
                    }
                    break;

                case ProjectorCommand.IRAddress:
                    {
                        e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    }
                    break;

                case ProjectorCommand.CompensationMode:
                    {
                        var commandValues = ProjectorParameters.GetCommandValues(e.Command.Command);

                        // Answered with the list text at the mode's index, like SizePosScope.
                        e.Response = new DataPacket(e.Command.Command, commandValues[(int)_compensationMode], _mac);
                    }
                    break;

                case ProjectorCommand.Compensation:
                    {
                        e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    }
                    break;

                case ProjectorCommand.Conditioning:
                    {
                        e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    }
                    break;

                case ProjectorCommand.VerticalMode:
                    {
                        var commandValues = ProjectorParameters.GetCommandValues(e.Command.Command);

                        // Vertical mode reply text comes from the same list its set path decoded
                        // against.
                        e.Response = new DataPacket(e.Command.Command, commandValues[(int)_verticalMode], _mac);
                    }
                    break;

                case ProjectorCommand.Lamp1Status:
                    {
                        // Lamp stages are returned as integers. With no LampNStatus command they
                        // read Off.
                        e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp2Status:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp3Status:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);
                    }
                    break;

                case ProjectorCommand.Lamp4Status:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);
                    }
                    break;

                case ProjectorCommand.LanIP:
                    {
                        // Network replies report the stored strings and flags, whether they came
                        // from the constructor defaults or from later commands.
                        e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
                        break;
                    }

                case ProjectorCommand.LanSubnet:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
                        break;
                    }

                case ProjectorCommand.LanDHCP:
                    {
                        e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
                        break;
                    }

                case ProjectorCommand.ControlIP:
                    {
                        e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
                        break;
                    }

                case ProjectorCommand.ControlSubnet:
                    {
                        e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
                        break;
                    }

                case ProjectorCommand.ControlDHCP:
                    {
                        e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
                        break;
                    }

                case ProjectorCommand.WarpInput:
                    {
                        var commandValues = ProjectorParameters.GetCommandValues(e.Command.Command);

                        // The warp input reply indexes GetCommandValues with the stored enum.
                        e.Response = new DataPacket(e.Command.Command, commandValues[(int)_warpInput], _mac);
                        break;
                    }
                    
                case ProjectorCommand.WarpFreeze:
                    {
                        e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                        break;
                    }
                    
                case ProjectorCommand.WarpOverlay:
                    {
                        e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                        break;
                    }
                    
                
                // Action commands carry no value to store. They are acknowledged with a packet
                // holding only the command and the MAC, and no field changes.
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
                    {
                        e.Response = new DataPacket(e.Command.Command, _mac);
                        break;
                    }

                case ProjectorCommand.UserData:
                    {
                        // UserData is echoed back with the incoming value unchanged and nothing is
                        // stored.
                        e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    }
                    break;

                case ProjectorCommand.MCGDData:
                    {
                        // Each entry is written with three decimals, so 0.5 becomes 0.500.
                        // The invariant culture keeps the decimal separator a point.
                        string values = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                            _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                                                            _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);

                        e.Response = new DataPacket(e.Command.Command, values, _mac);
                    }
                    break;

                case ProjectorCommand.TCGD1Data:
                    {
                        // Reverses the storage swap: fields 6 and 7 come from indices 12 and 13,
                        // and fields 12 and 13 from indices 6 and 7. For a full list sent as
                        // v0..v13, the reply reads v0..v13 in the same order.
                        string values = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                                                            _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], 
                                                            _tcgd1Data[12], _tcgd1Data[13], 
                                                            _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11],
                                                            _tcgd1Data[6], _tcgd1Data[7]);

                        e.Response = new DataPacket(e.Command.Command, values, _mac);
                    }
                    break;

                case ProjectorCommand.TCGD2Data:
                    {
                        // Same ordering and formatting as table 1, applied to _tcgd2Data.
                        string values = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                                                            _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], 
                                                            _tcgd2Data[12], _tcgd2Data[13], 
                                                            _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11],
                                                            _tcgd2Data[6], _tcgd2Data[7]);
                        

                        e.Response = new DataPacket(e.Command.Command, values, _mac);
                    }
                    break;

                default:
                    {
                        // Any command without a case gets the text "Unknown command" with the
                        // Invalid error flag, instead of a silent acknowledgement.
                        e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                        e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    }
                    break;
            }
         
            // The base handler runs only after e.Response has been assigned, so it always receives
            // the finished reply.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Calls base.Connect and ignores its return value, judging success only by IsConnected.
        /// When connected, it resets settings, copies identity and makes up lamp data. It returns
        /// IsConnected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);

            // Identity and lamp data are written only after ResetDefaults has run, so the reset
            // cannot wipe them. Nothing in ResetDefaults touches the MAC, model or serial fields.
            if (IsConnected)
            {
                // Now get all the information from the projector
                ResetDefaults();

                // From here on every reply carries this MAC, instead of the null it had before
                // connection.
                _mac         = projectorInfo.MAC;
                // The model name becomes the enum member name of ModelID, replacing any name sent
                // earlier by a ModelName command.
                _modelName      = projectorInfo.ModelID.ToString();
                _modelID        = projectorInfo.ModelID;
                _serialNo       = projectorInfo.SerialNo;

                // ResetDefaults has just cleared shutter and lamp mode but not power, so this
                // reports the previous power state with shutter off and lamp mode 0.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random is created on each connection. The .NET Framework default
                // constructor seeds it from the system tick count.
                Random rand = new Random();

                // Only lamp counts 1, 2 and 4 get made-up data. Any other count leaves the serials
                // and hours as they were and the start counts at 0.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next(1111111, 9999999) returns a seven-digit number from 1111111 to
                        // 9999998, and Substring keeps its first six digits. For example, 4821937
                        // gives "482193" after the fixed prefix.
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0,6);

                        // Hours are text. The one-lamp case uses "10", and starts are set to 11.
                        _lamp1Hours    = "10";

                        _lamp1Starts   = 11;

                        break;
                    
                    case 2:
                        // Each lamp gets its own fixed prefix and an independently drawn six-digit
                        // suffix.
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0,6);

                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0,6);

                        // Two-lamp projectors report "20" hours on both lamps, with start counts
                        // of 21 and 22.
                        _lamp1Hours    = "20";
                        
                        _lamp2Hours    = "20";
                        
                        _lamp1Starts   = 21;
                        
                        _lamp2Starts   = 22;

                        break;

                    case 4:
                        // The four-lamp case fills every serial field with a different prefix and
                        // its own random suffix.
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0,6);

                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0,6);

                        _lamp3SerialNo = "WXG3" + rand.Next(1111111, 9999999).ToString().Substring(0,6);

                        _lamp4SerialNo = "WXG4" + rand.Next(1111111, 9999999).ToString().Substring(0,6);

                        // Four-lamp projectors report "40" hours on every lamp, with start counts
                        // of 41 to 44.
                        _lamp1Hours    = "40";

                        _lamp2Hours    = "40";
                        
                        _lamp3Hours    = "40";
                        
                        _lamp4Hours    = "40";
                        
                        _lamp1Starts   = 41;
                        
                        _lamp2Starts   = 42;
                        
                        _lamp3Starts   = 43;
                        
                        _lamp4Starts   = 44;

                        break;
                }

                // Is3DProjector always returns true here, so every successful connection sets both
                // 3D identification strings.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";

                    _boardID3d   = "20 3D";
                }
            }

            return IsConnected;
        }

        /// <summary>
        /// Restores picture, geometry, 3D, PIP, edge-blend and lamp settings to fixed values.
        /// Identification strings and colour tables are only filled in when null. Power, MAC,
        /// model, network, blanking, compensation, conditioning, vertical mode and warp input,
        /// freeze and overlay are left unchanged. It is public, so it can also be called outside
        /// Connect.
        /// </summary>
        public void ResetDefaults()
        {
            // Enumerated settings get explicit defaults here. Fields such as _verticalMode,
            // _compensationMode and _warpInput are not in this list and keep their values.
            _3dFrameMultiplier = FrameMultiplier3D.X2;
            _formatterPattern  = SuperQuad2000.FormatterPattern.White;
            _blackLevelOffset  = SuperQuad2000.BlackLevelOffset.IRE;
            _digitalColorSpace = SuperQuad2000.DigitalColorSpace.RGB;
            _digitalRange      = SuperQuad2000.DigitalRange.Full;
            _componentColorSpace = SuperQuad2000.ComponentColorSpace.RGB;
            _componentMode       = SuperQuad2000.ComponentSyncType.ThreeWire;
            _3dSynchPolarity     = SuperQuad2000.SynchPolarity3D.Positive;
            _displayMode         = SuperQuad2000.Latency.LowLatency;
            _edgeBlendBlending   = SuperQuad2000.EdgeBlendBlending.Off;
            _3dDominance         = SuperQuad2000.Dominance3D.Left;
            _3dFormat            = SuperQuad2000.Format3D.Auto;
            _3dDarkTime          = SuperQuad2000.DarkTime3D.t0us;
            _geometryEngine      = DRATEREX.Projector.Warp.GeometryEngine.Off;
            _testPattern         = SuperQuad2000.TestPattern.GreyVBars;
            _colorTemp           = SuperQuad2000.ColorTemp.C5500K;
            _aspectRatio         = SuperQuad2000.AspectRatio.Source;
            _orientation         = SuperQuad2000.Orientation.DesktopFront;
            _dviPort             = SuperQuad2000.DviPort.Digital;
            _overScan            = SuperQuad2000.Overscan.P0;
            _pipInput            = SuperQuad2000.PipInput.Composite1;
            _pipMode             = SuperQuad2000.PipMode.Off;
            _pipSize             = SuperQuad2000.PipSize.Small;
            _pipPosition         = SuperQuad2000.PipPosition.TopLeft;
            _systemConfig        = SuperQuad2000.SystemConfig.PIP;
            _3gsdiStream         = SuperQuad2000.Stream3GSDI.Stream1;
            _gamutTable          = Gamut.Peak;
            _ltiLevel            = SuperQuad2000.LumaSharpness.Off;
            _ctiLevel            = SuperQuad2000.ChromaSharpness.Off;
            _trnrLevel           = SuperQuad2000.RecursiveNR.Off;
            _mnrLevel            = SuperQuad2000.MosquitoNR.Off;

            // Null guards keep earlier text and only replace null with an empty string. A version
            // or serial set by command is not cleared by a reset.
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

            // Point.Empty is (0, 0), so all corner and reduced points return to the origin.
            _4cornerUL = System.Drawing.Point.Empty;
            _4cornerUR = System.Drawing.Point.Empty;
            _4cornerLL = System.Drawing.Point.Empty;
            _4cornerLR = System.Drawing.Point.Empty;

            _edgeBlendBluReducedTLXY1 = System.Drawing.Point.Empty;
            _edgeBlendBluReducedTRXY2 = System.Drawing.Point.Empty;
            _edgeBlendBluReducedBLXY3 = System.Drawing.Point.Empty;
            _edgeBlendBluReducedBRXY4 = System.Drawing.Point.Empty;
            
            // Input and lamp mode return to 0. Connect reports the new lamp mode through
            // UpdateProjectorStatus right after this method.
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
            
            // PIP positions return to 50, the same value the constructor uses.
            _pipHposition = 50;
            
            _pipVposition = 50;
            
            _detail = 0;

            _scurvePower = 0;
            
            // The warp slot is reset here, but warp input, freeze and overlay are not.
            _warpSlot = WarpSlot.Off;
            
            // Temperatures and lamp power return to the same values the constructor uses.
            _inletTemp = 21;
            
            _dmdTemp = 33;
            
            _lampPower = 100;
            
            // Start counts are cleared before Connect assigns new ones, so lamps beyond the lamp
            // count read 0.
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
        
            // Array size returns to 1 by 1, with both set positions at 0.
            _arrayWidth = 1;

            _arrayHeight = 1;
        
            _arrayHSet = 0;
            
            _arrayVSet = 0;
            
            // CCS, picture mute, DVI boost and 3D enable are cleared. Picture mute is the shutter
            // state reported by UpdateProjectorStatus.
            _ccsEnabled = false;
            
            _pictureMute = false;
            
            _dviBoostEq = false;
            
            _3dEnable = false;
            
            // DMDs are turned back on. Before the first reset they read false.
            _redDMD = true;
            
            _greenDMD = true;
            
            _blueDMD = true;
            
            _segmentation = false;

            // Every lamp stage returns to Off, whatever the lamp count.
            _lamp1Stage = LampStage.Off;
            
            _lamp2Stage = LampStage.Off;
            
            _lamp3Stage = LampStage.Off;
            
            _lamp4Stage = LampStage.Off;

            _sizeposEnable = false;

            // Size-position scope goes back to Global, with aspect lock on and both sizes at 100.
            _sizePosScope  = SuperQuad2000.SizePosScope.Global;
            
            _sizePosAspectLock = true;

            _horzSize = 100;
            
            _vertSize = 100;

            // Existing tables are reused, so their values survive the reset. New arrays are made
            // only when a field is null.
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

        #region Public Instance Properties

        /// <summary>
        /// Always true. Connect relies on it to fill the 3D firmware and board strings.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the model name of the projector.
        /// </summary>
        public override string ModelName
        {
            get
            {
                // Empty until Connect, unless a ModelName command arrives earlier.
                return _modelName;
            }
        }

        /// <summary>
        /// Gets the model type of the projector.
        /// </summary>
        public override ModelType ModelID
        {
            get
            {
                // Holds the default ModelType until the first Connect.
                return _modelID;
            }
        }

        /// <summary>
        /// Returns the serial from the last Connect or Serial command, or null before either.
        /// </summary>
        public override string SerialNo
        {
            get
            {
                return _serialNo;
            }
        }

        /// <summary>
        /// Shares its field with the Shutter command. The setter reports status only when the value
        /// actually changes.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                return _pictureMute;
            }

            set
            {
                // Comparing before assigning means setting the same value twice produces one
                // status update, not two.
                if (value != _pictureMute)
                {
                    _pictureMute = value;

                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Shares _power with the Power command. Status is reported only on a real change.
        /// </summary>
        public override bool Power
        {
            get
            {
                return _power;
            }

            set
            {
                // Projector power on
                if (value != _power)
                {
                    _power = value;

                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Same pattern as Power and Shutter: lamp mode changes are reported through
        /// UpdateProjectorStatus, and unchanged values are ignored.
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
                    _lampMode = value;

                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the same field as the FrameMultiplier3D command, so a value set here is
        /// what the next query returns.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get
            {
                return _3dFrameMultiplier;
            }

            set
            {
                _3dFrameMultiplier = value;
            }
        }
        
        /// <summary>
        /// Plain accessor for the 3D sync offset. It does not update status.
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                return _3dSynchOffset;
            }

            set
            {
                _3dSynchOffset = value;
            }
        }
        
        /// <summary>
        /// Formatter pattern accessor, with no validation. The FormatterPattern reply sends this
        /// value as an integer.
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
        /// Values set here are answered by indexing GetParameterValues, so they must lie within
        /// that list.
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
        /// The setter accepts any Format3D value, but the Format3D reply indexes a five-entry
        /// array, so only values 0 to 4 can be queried.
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
        /// Numeric input selector shared with the Input command.
        /// </summary>
        public int Input
        {
            get
            {
                return _input;
            }

            set
            {
                _input = value;
            }
        }
        
        /// <summary>
        /// Stores the test pattern directly, without a TestPattern command.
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
        /// Read-only. Only Connect or a Lamp1Serial command changes the underlying field.
        /// </summary>
        public string Lamp1SerialNo
        {
            get
            {
                return _lamp1SerialNo;
            }
        }

        public string Lamp2SerialNo
        {
            get
            {
                return _lamp2SerialNo;
            }
        }

        public string Lamp3SerialNo
        {
            get
            {
                return _lamp3SerialNo;
            }
        }

        public string Lamp4SerialNo
        {
            get
            {
                return _lamp4SerialNo;
            }
        }
        
        /// <summary>
        /// Returns a copy of the struct, so changing X on the returned value has no effect on the
        /// projector. Callers have to assign a whole Point.
        /// </summary>
        public System.Drawing.Point Corner4UL
        {
            get
            {
                return _4cornerUL;
            }

            set
            {
                _4cornerUL = value;
            }
        }
        
        public System.Drawing.Point Corner4UR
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
        
        public System.Drawing.Point Corner4LL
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
        
        public System.Drawing.Point Corner4LR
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
        /// Picture adjustment properties store any integer without clamping, just as the matching
        /// commands do.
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
        /// Exposes the degamma table number under the name used by the Gamma command.
        /// </summary>
        public int Gamma
        {
            get
            {
                return _degammaTable;
            }

            set
            {
                _degammaTable = value;
            }
        }
        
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
        /// Position values are shared with the HPosition and VPosition commands and reset to 0.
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
        /// Keystone, pin-barrel and rotation values have no range limits here.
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
        /// Lamp power accessor. Changing it does not trigger a status update.
        /// </summary>
        public int LampPower
        {
            get
            {
                return _lampPower;
            }

            set
            {
                _lampPower = value;
            }
        }

        /// <summary>
        /// Read-only text. Connect or a Lamp1Hours command supplies it.
        /// </summary>
        public string Lamp1Hours
        {
            get
            {
                return _lamp1Hours;
            }
        }

        public string Lamp2Hours
        {
            get
            {
                return _lamp2Hours;
            }
        }

        public string Lamp3Hours
        {
            get
            {
                return _lamp3Hours;
            }
        }

        public string Lamp4Hours
        {
            get
            {
                return _lamp4Hours;
            }
        }

        /// <summary>
        /// Read-only count, assigned by Connect or the Lamp1Starts command.
        /// </summary>
        public int Lamp1Starts
        {
            get
            {
                return _lamp1Starts;
            }
        }

        public int Lamp2Starts
        {
            get
            {
                return _lamp2Starts;
            }
        }

        public int Lamp3Starts
        {
            get
            {
                return _lamp3Starts;
            }
        }

        public int Lamp4Starts
        {
            get
            {
                return _lamp4Starts;
            }
        }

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

        public bool Enable3D
        {
            get
            {
                return _3dEnable;
            }

            set
            {
                _3dEnable = value;
            }
        }

        public bool RedDMD
        {
            get
            {
                return _redDMD;
            }

            set
            {
                _redDMD = value;
            }
        }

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
        /// Always 2, matching the two TCGD tables held by this class.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the live array rather than a copy, so writes by a caller change the values later
        /// sent in MCGDData replies.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return _mcgdData;
            }
        }

        /// <summary>
        /// Live array holding the TCGD data in storage order, that is, with the 6/7 and 12/13 swap
        /// already applied to full lists.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return _tcgd1Data;
            }
        }

        public float[] Tcgd2Data
        {
            get
            {
                return _tcgd2Data;
            }
        }

        /// <summary>
        /// Read-only. Only the InLetTemp command, which parses text up to '?', changes it after
        /// construction.
        /// </summary>
        public int InletTemp 
        {
            get
            {
                return _inletTemp;
            }
        }

        public int DmdTemp
        {
            get
            {
                return _dmdTemp;
            }
        }

        /// <summary>
        /// Identification properties are read-only views of strings that commands can rewrite.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                return _swVersion;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return _fwVersion;
            }
        }

        /// <summary>
        /// Null until Connect sets the 3D strings. ResetDefaults turns a null into an empty string.
        /// </summary>
        public string FirmwareVersion3D
        {
            get
            {
                return _fwVersion3d;
            }
        }

        public string ROMVersion
        {
            get
            {
                return _romVersion;
            }
        }

        public string BoardID
        {
            get
            {
                return _boardID;
            }
        }

        public string BoardID3D
        {
            get
            {
                return _boardID3d;
                

            }
        }

        public string LensVersion
        {
            get
            {
                return _lensVersion;
                

            }
        }

        public string SequenceVersion
        {
            get
            {
                return _seqVersion;
            }
        }

        /// <summary>
        /// Whole-point accessors for the reduced corner points. Commands change X and Y one at a
        /// time.
        /// </summary>
        public System.Drawing.Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                return _edgeBlendBluReducedTLXY1;
            }

            set
            {
                _edgeBlendBluReducedTLXY1 = value;
            }
        }

        public System.Drawing.Point EdgeBlendBluReducedTRXY2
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

        public System.Drawing.Point EdgeBlendBluReducedBLXY3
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

        public System.Drawing.Point EdgeBlendBluReducedBRXY4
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
        /// Edge-blend side widths shared with the EdgeBlendTop, Bottom, Left and Right commands.
        /// </summary>
        public int EdgeBlendT
        {
            get
            {
                return _edgeBlendT;
            }

            set
            {
                _edgeBlendT = value;
            }
        }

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
        /// Black-level uplift values, one per region, shared with the EdgeBlendBLU commands and
        /// reset to 0.
        /// </summary>
        public int EdgeBlendBluT
        {
            get
            {
                return _edgeBlendBluT;
            }

            set
            {
                _edgeBlendBluT = value;
            }
        }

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
        /// Exposes _edgeBlendBluML under a different name from the EdgeBlendBLUMiddleLeft command.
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
        /// Array height accessor. It defaults to 1, and 0 or negative values are accepted.
        /// </summary>
        public int ArrayHeight
        {
            get
            {
                return _arrayHeight;
            }

            set
            {
                _arrayHeight = value;
            }
        }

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
        /// Backed by _displayMode, the same field the Latency command uses.
        /// </summary>
        public Latency Latency
        {
            get
            {
                return _displayMode;
            }

            set
            {
                _displayMode = value;
            }
        }
        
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
        /// Overscan setting, reset to P0 and exchanged as an integer.
        /// </summary>
        public Overscan OverScan
        {
            get
            {
                return _overScan;
            }

            set
            {
                _overScan = value;
            }
        }
        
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
        
        /// <summary>
        /// PIP horizontal position. It defaults to 50 and has no limits.
        /// </summary>
        public int PipHposition
        {
            get
            {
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
                return _pipVposition;
            }

            set
            {
                _pipVposition = value;
            }
        }
        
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
        /// Property names use the short forms of the LumaSharpness, ChromaSharpness, RecursiveNR
        /// and MosquitoNR settings.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get
            {
                return _ltiLevel;
            }

            set
            {
                _ltiLevel = value;
            }
        }
        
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
        /// Sets the flag directly. On the wire it becomes 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get
            {
                return _ccsEnabled;
            }

            set
            {
                _ccsEnabled = value;
            }
        }

        /// <summary>
        /// Read-only lamp stage. It changes only through the Lamp1Status command and ResetDefaults.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get
            {
                return _lamp1Stage;
            }
        }

        public LampStage Lamp2Stage
        {
            get
            {
                return _lamp2Stage;
            }
        }

        public LampStage Lamp3Stage
        {
            get
            {
                return _lamp3Stage;
            }
        }

        public LampStage Lamp4Stage
        {
            get
            {
                return _lamp4Stage;
            }
        }

        public bool SizePositionEnable
        {
            get
            {
                return _sizeposEnable;
            }

            set
            {
                _sizeposEnable = value;
            }
        }
        
        /// <summary>
        /// A scope set here must be a valid index into GetCommandValues for the SizePosScope reply
        /// to succeed.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get
            {
                return _sizePosScope;
            }

            set
            {
                _sizePosScope = value;
            }
        }
        
        public bool SizePositionAspectLock
        {
            get
            {
                return _sizePosAspectLock;
            }

            set
            {
                _sizePosAspectLock = value;
            }
        }
        
        /// <summary>
        /// Blanking enable is not affected by ResetDefaults, so it keeps its value across
        /// reconnections.
        /// </summary>
        public bool EnableBlanking
        {
            get
            {
                return _enableBlanking;
            }

            set
            {
                _enableBlanking = value;
            }
        }
        
        public int HorzSize
        {
            get
            {
                return _horzSize;
            }

            set
            {
                _horzSize = value;
            }
        }
        
        public int VertSize
        {
            get
            {
                return _vertSize;
            }

            set
            {
                _vertSize = value;
            }
        }
        
        /// <summary>
        /// Blanking edge amounts, with no range limits. They keep their values across
        /// reconnections.
        /// </summary>
        public int BlankingT
        {
            get
            {
                return _blankingT;
            }

            set
            {
                _blankingT = value;
            }
        }
        
        public int BlankingB
        {
            get
            {
                return _blankingB;
            }

            set
            {
                _blankingB = value;
            }
        }
        
        public int BlankingL
        {
            get
            {
                return _blankingL;
            }

            set
            {
                _blankingL = value;
            }
        }
        
        public int BlankingR
        {
            get
            {
                return _blankingR;
            }

            set
            {
                _blankingR = value;
            }
        }

        public int IrAddress
        {
            get
            {
                return _irAddress;
            }

            set
            {
                _irAddress = value;
            }
        }

        /// <summary>
        /// Compensation mode, answered as text from the command's value list at this enum's index.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get
            {
                return _compensationMode;
            }

            set
            {
                _compensationMode = value;
            }
        }

        public int Compensation
        {
            get
            {
                return _compensation;
            }

            set
            {
                _compensation = value;
            }
        }

        public bool Conditioning
        {
            get
            {
                return _conditioning;
            }

            set
            {
                _conditioning = value;
            }
        }
        
        /// <summary>
        /// Vertical mode, answered from GetCommandValues at the enum index, and not reset by
        /// ResetDefaults.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get
            {
                return _verticalMode;
            }

            set
            {
                _verticalMode = value;
            }
        }

        /// <summary>
        /// Control network address. Changing it does not affect the warp connection address.
        /// </summary>
        public string ControlIP
        {
            get
            {
                return _controlIP;
            }
            set
            {
                _controlIP = value;
            }
        }

        public string ControlSubnet
        {
            get
            {
                return _controlSubnet;
            }
            set
            {
                _controlSubnet = value;
            }
        }

        public bool ControlDHCP
        {
            get
            {
                return _controlDHCP;
            }
            set
            {
                _controlDHCP = value;
            }
        }

        /// <summary>
        /// The same field ConnectionIP returns, so setting it redirects warp clients.
        /// </summary>
        public string LanIP
        {
            get
            {
                return _lanIP;
            }
            set
            {
                _lanIP = value;
            }
        }

        public string LanSubnet
        {
            get
            {
                return _lanSubnet;
            }
            set
            {
                _lanSubnet = value;
            }
        }

        public bool LanDHCP
        {
            get
            {
                return _lanDHCP;
            }
            set
            {
                _lanDHCP = value;
            }
        }

        /// <summary>
        /// Warp slot, set to Off by ResetDefaults.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get
            {
                return _warpSlot;
            }

            set
            {
                _warpSlot = value;
            }
        }
        
        /// <summary>
        /// Warp input is not reset by ResetDefaults. Queries index GetCommandValues with it.
        /// </summary>
        public WarpInput WarpInput
        {
            get
            {
                return _warpInput;
            }

            set
            {
                _warpInput = value;
            }
        }
        
        /// <summary>
        /// Whether overlay is switched on. SupportsOverlay stays true regardless of this value.
        /// </summary>
        public bool WarpOverlay
        {
            get
            {
                return _warpOverlay;
            }

            set
            {
                _warpOverlay = value;
            }
        }
        
        /// <summary>
        /// Warp freeze flag, shared with the WarpFreeze command and kept across reconnections.
        /// </summary>
        public bool WarpFreeze
        {
            get
            {
                return _warpFreeze;
            }

            set
            {
                _warpFreeze = value;
            }
        }

        #endregion
    }
}
