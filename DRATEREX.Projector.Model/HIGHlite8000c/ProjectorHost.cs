/*
 * Simulates the device side of a projector control protocol by keeping every setting in a private
 * field and answering each command from those fields. OnCommandReceived works in two passes. If
 * the command is a data packet, a first switch parses its value and stores it. A second switch
 * then runs for every command and builds e.Response from the stored value and _mac, and only after
 * that does the base handler run. Connect must succeed before replies carry a MAC, because it
 * calls ResetDefaults and then copies identity and lamp data in. The public properties use the
 * same fields, so changes made either way show up in the other.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.HIGHlite8000c
{
    #region Namespaces

    using System;
    using System.Drawing;
    using System.Drawing.Design;

    using DRATEREX.Projector.Warp;

    #endregion

    /// <summary>
    /// Sealed host for one projector model, derived from the shared ProjectorHost and also
    /// implementing IGamutData. The gamut side is served by TcgdCount, which reports two TCGD
    /// tables, and by McgdData, Tcgd1Data and Tcgd2Data. Those three return the same arrays that
    /// OnCommandReceived fills from data packets and formats into replies.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
    {
        #region Constants

        /// <summary>
        /// Length of the MCGD array. The store path copies at most this many values. The MCGDData
        /// reply formats exactly eight placeholders, indexed 0 to 7, so this constant and that
        /// format string have to change together. A smaller value would leave the format reading
        /// past the end of the array, and a larger one would leave the extra slots out of every
        /// reply.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;   

        /// <summary>
        /// Length of each TCGD array. Three things depend on it staying 14: the store path reorders
        /// only a packet of exactly this many values, the swap touches indices 6, 7, 12 and 13, and
        /// the reply format lists fourteen placeholders.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        #endregion

        #region Fields

        // 3D
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Stored by passing the command's value list from ProjectorParameters.GetCommandValues to
        /// GetEnumValue, but replied as the bare enum integer rather than as text from that list.
        /// </summary>
        private FormatterPattern _formatterPattern;
        /// <summary>
        /// Like most enum fields here, stored by casting the packet's integer to the enum and
        /// replied as that integer. An explicit int-to-enum cast does not check that the number
        /// names a member, so whatever number arrives is echoed unchanged on the next query.
        /// </summary>
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the ComponentSyncType setting; both the command and the property for it are named
        /// ComponentSyncType even though the field is not.
        /// </summary>
        private ComponentSyncType _componentMode;
        /// <summary>
        /// Replied as text: its integer value indexes the list returned by
        /// ProjectorParameters.GetParameterValues, so the enum's numbering has to follow that
        /// list's order. It is stored from a plain integer, so the two directions use different
        /// forms.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency command and the Latency property; ResetDefaults sets it to
        /// Latency.LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        private CompensationMode _compensationMode;
        /// <summary>
        /// Stored from an integer and replied as a name looked up through GetParameterValues, the
        /// same integer-in, text-out path as the 3D sync polarity.
        /// </summary>
        private Dominance3D _3dDominance;
        /// <summary>
        /// Set through the GetEnumValue lookup but replied from a fixed five-name array inside
        /// OnCommandReceived. Its integer values therefore have to stay between 0 and 4, in that
        /// array's order.
        /// </summary>
        private Format3D _3dFormat;
        /// <summary>
        /// Stored and replied as the enum's integer; ResetDefaults sets DarkTime3D.t0us.
        /// </summary>
        private DarkTime3D _3dDarkTime;

        // Projector
        private GeometryEngine _geometryEngine;
        /// <summary>
        /// Set and replied as a plain integer; ResetDefaults sets TestPattern.GreyVBars.
        /// </summary>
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
        /// <summary>
        /// Backs both the Gamut command and the GamutTable property. It is a selector stored as an
        /// integer, separate from the float tables held in _mcgdData and the two TCGD arrays.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// Exposed as the LtiLevel property. The ChromaSharpness, RecursiveNR and MosquitoNR fields
        /// that follow use the same cast-in, integer-out handling, and ResetDefaults sets all four
        /// to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Set through the GetEnumValue lookup and replied as the matching text from
        /// GetCommandValues, so both directions use the same list. ResetDefaults does not touch it,
        /// so it keeps its value across a reconnect.
        /// </summary>
        private VerticalMode _verticalMode;

        // Warp
        private WarpInput _warpInput;
        /// <summary>
        /// Cast from the packet's integer and replied as an integer, unlike _warpInput, which
        /// travels as text both ways. ResetDefaults sets WarpSlot.Off, while _warpInput,
        /// _warpFreeze and _warpOverlay keep their values through a reset.
        /// </summary>
        private WarpSlot _warpSlot;

        // Stages
        private LampStage _lamp1Stage;
        /// <summary>
        /// The lamp 2 to 4 stages, like lamp 1's, change only through the LampStatus commands or
        /// ResetDefaults, because their properties have no setters; ResetDefaults puts all four at
        /// LampStage.Off.
        /// </summary>
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        // Members
        private ModelType _modelID;
        /// <summary>
        /// The version strings start with the constructor's values and can be overwritten by their
        /// commands. ResetDefaults only swaps null for an empty string, so a received value stays
        /// through a reconnect.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        /// <summary>
        /// The 3D firmware version and 3D board ID get no constructor value. They stay null until
        /// ResetDefaults turns them into empty strings, and Connect writes fixed 3D strings into
        /// them only when Is3DProjector is true.
        /// </summary>
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        /// <summary>
        /// Filled on connect from the text of projectorInfo.ModelID.ToString(). The ModelName reply
        /// returns that text unless a ModelName data packet has replaced it since.
        /// </summary>
        private string _modelName;
        /// <summary>
        /// Copied from ProjectorInformation.SerialNo on connect; a Serial data packet replaces it
        /// until the next connect.
        /// </summary>
        private string _serialNo;
        /// <summary>
        /// Connect generates lamp serials for as many lamps as the lamp count says, and data
        /// packets can overwrite them. Lamps beyond the count keep whatever they held before, or an
        /// empty string if they were null when ResetDefaults ran.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as strings and echoed verbatim, while lamp starts are integers;
        /// Connect writes both for the lamps it fills.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        /// <summary>
        ///     Control connection network information.
        /// </summary>
        private string _controlIP;

        /// <summary>
        /// ResetDefaults touches none of the control or LAN network fields, so addresses and DHCP
        /// flags received over the protocol persist across reconnects.
        /// </summary>
        private string _controlSubnet;

        /// <summary>
        ///     Lan connection network information.
        /// </summary>
        private string _lanIP;

        private string _lanSubnet;

        // 4 Corner
        private Point _4cornerUL;

        /// <summary>
        /// Each corner is a System.Drawing.Point struct whose X and Y are set by separate commands.
        /// Writing X or Y through the field changes the stored struct in place, which works because
        /// these are fields. Through a property it would only change a copy.
        /// </summary>
        private Point _4cornerUR;

        private Point _4cornerLL;

        private Point _4cornerLR;

        // EB BLU
        private Point _edgeBlendBluReducedTLXY1;

        /// <summary>
        /// Reduced edge-blend points numbered 1 to 4, matching the TL, TR, BL and BR in their
        /// names. Like the four-corner points, each is updated one coordinate at a time by its own
        /// command.
        /// </summary>
        private Point _edgeBlendBluReducedTRXY2;

        private Point _edgeBlendBluReducedBLXY3;

        private Point _edgeBlendBluReducedBRXY4;

        // number
        private int _input;

        /// <summary>
        /// Lamp mode is a plain integer passed to UpdateProjectorStatus together with power and
        /// shutter; ResetDefaults sets it to 0.
        /// </summary>
        private int _lampMode;

        private int _3dSynchOffset;

        /// <summary>
        /// Picture adjustments from here through _scurvePower are stored and echoed as raw integers
        /// with no range checks. ResetDefaults sets all of them to 0 except the two PIP positions.
        /// </summary>
        private int _brightness;

        private int _contrast;

        /// <summary>
        /// Backs the Gamma command and the Gamma property.
        /// </summary>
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

        /// <summary>
        /// The PIP positions start at 50 both in the constructor and in ResetDefaults, the only
        /// integers in this group that do not reset to 0.
        /// </summary>
        private int _pipHposition;

        private int _pipVposition;

        private int _detail;

        private int _scurvePower;

        // temperatures
        private int _inletTemp;

        /// <summary>
        /// The temperatures start at 21 and 33 from both the constructor and ResetDefaults. A data
        /// packet can overwrite them with the number that comes before its question mark, and the
        /// next reset puts the defaults back.
        /// </summary>
        private int _dmdTemp;

        // lamp data
        private int _lampPower;

        /// <summary>
        /// ResetDefaults zeroes the lamp start counts, and Connect then sets fixed values that
        /// depend on the lamp count, for example 41 to 44 when there are four lamps.
        /// </summary>
        private int _lamp1Starts;

        private int _lamp2Starts;

        private int _lamp3Starts;

        private int _lamp4Starts;

        // eb data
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

        // array
        private int _arrayWidth;

        /// <summary>
        /// Array width and height default to 1 in both the constructor and ResetDefaults, and the H
        /// and V set positions default to 0. No check ties the set positions to the dimensions.
        /// </summary>
        private int _arrayHeight;

        private int _arrayHSet;

        private int _arrayVSet;

        // Size Position
        private int _horzSize;

        /// <summary>
        /// The sizes reset to 100, while the position fields reset to 0.
        /// </summary>
        private int _vertSize;

        // Blanking
        private int _blankingT;

        /// <summary>
        /// ResetDefaults does not touch the blanking edges or _enableBlanking. They start at 0 and
        /// false on a new instance and keep any received values across reconnects.
        /// </summary>
        private int _blankingB;

        private int _blankingL;

        private int _blankingR;

        // user data
        private int _irAddress;

        /// <summary>
        /// ResetDefaults also leaves compensation, the compensation mode, the IR address and
        /// conditioning alone.
        /// </summary>
        private int _compensation;

        // bool
        private bool _power;

        /// <summary>
        /// Stored as a bool but carried as an integer. Only a received 1 turns it on, any other
        /// number turns it off, and the reply sends 1 or 0.
        /// </summary>
        private bool _ccsEnabled;

        /// <summary>
        /// Backs the Shutter command and property and is one of the three values passed to
        /// UpdateProjectorStatus.
        /// </summary>
        private bool _pictureMute;

        private bool _dviBoostEq;

        private bool _3dEnable;

        /// <summary>
        /// The three DMD flags are false on a new instance because the constructor does not set
        /// them, but ResetDefaults sets them true, so they read true after any successful Connect.
        /// </summary>
        private bool _redDMD;

        private bool _greenDMD;

        private bool _blueDMD;

        /// <summary>
        /// Identify and freeze are echoed back as stored, and ResetDefaults does not reset them.
        /// </summary>
        private bool _identify;

        private bool _freeze;

        private bool _segmentation;

        // Size Position
        private bool _sizeposEnable;

        /// <summary>
        /// ResetDefaults sets the aspect lock to true and size/position enable to false.
        /// </summary>
        private bool _sizePosAspectLock;

        // Blanking
        private bool _enableBlanking;

        // User Data
        private bool _conditioning;

        // Control LAN Network Info
        private bool _controlDHCP;

        // Lan
        private bool _lanDHCP;

        // GE
        private bool _warpFreeze;
        private bool _warpOverlay;

        // arrays
        private float[] _mcgdData;

        /// <summary>
        /// Holds TCGD 1 in stored order. After a full 14-value packet, slots 6 and 7 are exchanged
        /// with slots 12 and 13 compared with the order sent. The reply undoes the exchange, but
        /// readers of Tcgd1Data see the stored order.
        /// </summary>
        private float[] _tcgd1Data;

        /// <summary>
        /// TCGD 2 uses the same stored order and exchange as TCGD 1.
        /// </summary>
        private float[] _tcgd2Data;
        /// <summary>
        /// The MAC passed into every reply DataPacket. It is assigned only in Connect, so replies
        /// built before a successful connect carry null.
        /// </summary>
        private string _mac;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Seeds the version strings, network settings, temperatures, lamp power, array size and
        /// PIP positions, and allocates the three gamut arrays at their fixed lengths. The enum
        /// fields stay at their zero values, and the DMD flags stay false, until ResetDefaults runs
        /// from Connect.
        /// </summary>
        public ProjectorHost()
            : base()
        {
            this._modelName = string.Empty;
            // These version strings are the query replies until a data packet changes them;
            // ResetDefaults keeps them because it only replaces nulls.
            this._swVersion = "Version 49.43 sp6";
            this._fwVersion = "D";
            this._romVersion = "3";
            this._lensVersion = "MR_NXP_E09";
            this._boardID = "20";
            this._seqVersion = "0.01(5120)";
            // The network defaults are set only here, since ResetDefaults leaves these fields
            // alone.
            this._lanIP = "192.168.0.100";
            this._lanSubnet = "255.255.255.0";
            this._controlIP = "192.168.0.102";
            this._controlSubnet = "255.255.255.0";
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._power = false;
            // The arrays are created at full length so that the partial copies in
            // OnCommandReceived and the fixed-index reply formats always find every slot; slots
            // stay 0 until data arrives.
            this._mcgdData = new float[MCGD_TABLE_SIZE];
            this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            this._tcgd2Data = new float[TCGD_TABLE_SIZE];
        }


        #endregion

        #region Methods

        #region Public

        #region ProjectorHost

        /// <summary>
        /// Handles one incoming command by applying any data it carries and then always writing
        /// e.Response. The order matters: the reply switch reads the fields after the store switch
        /// has run, so a set command is answered with the value just stored. For example, a
        /// Brightness packet of 40 stores 40 and gets a reply carrying 40. Commands that neither
        /// switch knows get a reply flagged Invalid.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only data packets change state. A command that is not a data packet skips this block
            // and goes straight to the reply switch, which reports the current value.
            if (e.Command.IsDataPacket)
            {
               
                switch (e.Command.Command)
                {
                    // Shutter, Power and LampMode are the only settings here that call
                    // UpdateProjectorStatus. Each call passes all three current values, so the
                    // report always carries the full triple after any one of them changes.
                    case ProjectorCommand.Shutter:
                        {
                            this._pictureMute = e.Command.GetBoolValue();
                            this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                            break;
                        }

                    case ProjectorCommand.Power:
                        {
                            // Power is read with GetBoolValue, but the reply switch sends it back
                            // as lowercase text rather than through the bool overload.
                            this._power = e.Command.GetBoolValue();
                            this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                            break;
                        }

                    case ProjectorCommand.LampMode:
                        {
                            // LampMode's status update runs again in the reply switch, so a
                            // LampMode data packet calls UpdateProjectorStatus twice with the same
                            // values.
                            this._lampMode = e.Command.GetIntegerValue();
                            this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                            break;
                        }

                    // Integer settings are stored as parsed with no range check, so the reply
                    // later echoes exactly the number received.
                    case ProjectorCommand.Input:
                        {
                            this._input = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.TestPattern:
                        {
                            // The projector sends the test pattern as its integer code, and the
                            // reply goes out as the same integer.
                            this._testPattern =
                                (TestPattern)
                                e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Brightness:
                        {
                            this._brightness = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Contrast:
                        {
                            this._contrast = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Gamma:
                        {
                            this._degammaTable = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Hue:
                        {
                            this._hue = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Saturation:
                        {
                            this._saturation = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlackLevelOffset:
                        {
                            // An explicit cast from int to an enum does not check that the number
                            // names a member, so an unlisted number is stored as is and reported
                            // back on the next query.
                            this._blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Sharpness:
                        {
                            this._sharpness = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ColorTemp:
                        {
                            this._colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.RedLift:
                        {
                            this._redLift = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.GreenLift:
                        {
                            this._greenLift = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlueLift:
                        {
                            this._blueLift = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.RedGain:
                        {
                            this._redGain = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.GreenGain:
                        {
                            this._greenGain = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlueGain:
                        {
                            this._blueGain = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.AspectRatio:
                        {
                            this._aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.HPosition:
                        {
                            this._horzPosition = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VPosition:
                        {
                            this._vertPosition = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.GeometryEngine:
                        {
                            this._geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.HKeyStone:
                        {
                            this._horzKeystone = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VKeyStone:
                        {
                            this._vertKeystone = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PinBarrel:
                        {
                            this._pinBarrel = e.Command.GetIntegerValue();
                            break;
                        }

                    // Each corner coordinate has its own command, so X and Y update separately and
                    // a client has to send both to move a corner.
                    case ProjectorCommand.Corner4ULX:
                        {
                            this._4cornerUL.X = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4ULY:
                        {
                            this._4cornerUL.Y = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4URX:
                        {
                            this._4cornerUR.X = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4URY:
                        {
                            this._4cornerUR.Y = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4LLX:
                        {
                            this._4cornerLL.X = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4LLY:
                        {
                            this._4cornerLL.Y = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4LRX:
                        {
                            this._4cornerLR.X = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4LRY:
                        {
                            this._4cornerLR.Y = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Rotation:
                        {
                            this._rotation = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.WarpSlot:
                        {
                            this._warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                            break;
                        }

                    // Bool settings are read with GetBoolValue and replied through the bool
                    // DataPacket overload. Power is the exception and replies with text.
                    case ProjectorCommand.Enable3D:
                        {
                            this._3dEnable = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.FrameMultiplier3D:
                        {
                            this._3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Format3D:
                        {
                            // The Format3D reply uses a fixed array of five names indexed by this
                            // enum's integer, so the enum's order has to match that array.
                            this._3dFormat =
                                (Format3D)
                                e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                            break;
                        }

                    case ProjectorCommand.DarkTime3D:
                        {
                            this._3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SynchOffset3D:
                        {
                            this._3dSynchOffset = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SynchPolarity3D:
                        {
                            // Stored from an integer, while the reply turns it back into a name
                            // through GetParameterValues; Dominance3D below works the same way.
                            this._3dSynchPolarity = (SynchPolarity3D)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Dominance3D:
                        {
                            this._3dDominance = (Dominance3D)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.LampPower:
                        {
                            this._lampPower = e.Command.GetIntegerValue();
                            break;
                        }

                    // Lamp hours are strings and are stored without parsing, so any text sent
                    // comes back unchanged.
                    case ProjectorCommand.Lamp1Hours:
                        {
                            this._lamp1Hours = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp2Hours:
                        {
                            this._lamp2Hours = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp3Hours:
                        {
                            this._lamp3Hours = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp4Hours:
                        {
                            this._lamp4Hours = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp1Starts:
                        {
                            this._lamp1Starts = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp2Starts:
                        {
                            this._lamp2Starts = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp3Starts:
                        {
                            this._lamp3Starts = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp4Starts:
                        {
                            this._lamp4Starts = e.Command.GetIntegerValue();
                            break;
                        }

                    // A lamp serial received here replaces the one Connect generated. It lasts
                    // until the next Connect, which generates new serials for the lamps within the
                    // lamp count.
                    case ProjectorCommand.Lamp1Serial:
                        {
                            this._lamp1SerialNo = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp2Serial:
                        {
                            this._lamp2SerialNo = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp3Serial:
                        {
                            this._lamp3SerialNo = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp4Serial:
                        {
                            this._lamp4SerialNo = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Orientation:
                        {
                            this._orientation = (Orientation)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.DviBoostEq:
                        {
                            this._dviBoostEq = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.DigitalColorSpace:
                        {
                            this._digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.DigitalRange:
                        {
                            this._digitalRange = (DigitalRange)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.DviPort:
                        {
                            this._dviPort = (DviPort)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ComponentColorSpace:
                        {
                            this._componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ComponentSyncType:
                        {
                            this._componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Stream3GSDI:
                        {
                            this._3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                            break;
                        }

                    // Version and identity strings can be overwritten by data packets. Since
                    // ResetDefaults only replaces nulls, a received version stays in place even
                    // across a reconnect.
                    case ProjectorCommand.SoftwareVersion:
                        {
                            this._swVersion = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.BoardID:
                        {
                            this._boardID = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.FirmwareVersion:
                        {
                            this._fwVersion = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.FactoryROMVersion:
                        {
                            this._romVersion = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.LensVersion:
                        {
                            this._lensVersion = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.BoardID3D:
                        {
                            this._boardID3d = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.FirmwareVersion3D:
                        {
                            this._fwVersion3d = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.SequenceVersion:
                        {
                            this._seqVersion = e.Command.GetStringValue();
                            break;
                        }

                    // A ModelName packet changes only the reported text; _modelID, which backs the
                    // ModelID property, keeps the value Connect gave it.
                    case ProjectorCommand.ModelName:
                        {
                            this._modelName = e.Command.GetStringValue();
                            break;
                        }

                    // Replaces the serial copied from ProjectorInformation until the next Connect
                    // copies it again.
                    case ProjectorCommand.Serial:
                        {
                            this._serialNo = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.RedDmd:
                        {
                            this._redDMD = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.GreenDmd:
                        {
                            this._greenDMD = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.BlueDmd:
                        {
                            this._blueDMD = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.MCGDData:
                        {
                            // Reads the packet as comma-separated floats, the same separator the
                            // MCGDData reply uses.
                            float[] mcgd = e.Command.GetFloatValues(',');
                            // Copies at most eight values into the existing array. A longer list
                            // loses its extras, and a shorter one overwrites only the leading
                            // slots. For example, three values replace slots 0 to 2, and slots 3
                            // to 7 keep what they had.
                            Array.Copy(mcgd, this._mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                            break;
                        }

                    case ProjectorCommand.TCGD1Data:
                        {

                            // Each TCGD packet overwrites the existing array in place rather than
                            // replacing it, so references already handed out by Tcgd1Data see the
                            // new values.
                            float[] tcgd1 = e.Command.GetFloatValues(',');
                            // Only a full 14-value list is reordered. A shorter or longer list is
                            // copied in the order received, so its slots 6, 7, 12 and 13 are not
                            // exchanged.
                            if (tcgd1.Length == TCGD_TABLE_SIZE)
                            {
                                // Swaps slots 6 and 7 with slots 12 and 13. Trace with wire values
                                // v0 to v13: the stored array becomes v0 to v5, v12, v13, v8 to
                                // v11, v6, v7. The reply format reads slots 12 and 13 before 8 to
                                // 11 and reads slots 6 and 7 last, which restores v0 to v13 in
                                // wire order.
                                float temp65 = tcgd1[12];
                                float temp75 = tcgd1[13];
                                tcgd1[12] = tcgd1[6];
                                tcgd1[13] = tcgd1[7];
                                tcgd1[6] = temp65;
                                tcgd1[7] = temp75;
                            }
                            // The copy length is capped at the table size, so a list longer than
                            // 14 loses its extra values rather than running past the array.
                            Array.Copy(tcgd1, this._tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                            break;
                        }

                    case ProjectorCommand.TCGD2Data:
                        {
                            // Repeats the TCGD 1 handling: read comma-separated floats, exchange
                            // slots 6 and 7 with 12 and 13 for a full list, then copy at most 14
                            // values in place.
                            float[] tcgd2 = e.Command.GetFloatValues(',');
                            if (tcgd2.Length == TCGD_TABLE_SIZE)
                            {
                                float temp66 = tcgd2[12];
                                float temp76 = tcgd2[13];
                                tcgd2[12] = tcgd2[6];
                                tcgd2[13] = tcgd2[7];
                                tcgd2[6] = temp66;
                                tcgd2[7] = temp76;
                            }
                            Array.Copy(tcgd2, this._tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                            break;
                        }

                    case ProjectorCommand.Gamut:
                        {
                            this._gamutTable = (Gamut)e.Command.GetIntegerValue();
                            break;
                        }

                    // Set through the GetEnumValue lookup over its value list but replied as its
                    // integer.
                    case ProjectorCommand.FormatterPattern:
                        {
                            this._formatterPattern =
                                (FormatterPattern)
                                e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                            break;
                        }

                    case ProjectorCommand.Indentify:
                        {
                            this._identify = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.Freeze:
                        {
                            this._freeze = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.InLetTemp:
                        {
                            // Since this command supports two return formats
                            // only get the value prior to a question mark
                            string temp3 = e.Command.GetStringValue();
                            // Example: a value of 34, a question mark and more text gives
                            // Substring(0, 2), which int.Parse turns into 34. Everything from the
                            // question mark on is discarded, and the reply later sends only the
                            // integer.
                            this._inletTemp = int.Parse(temp3.Split('?')[0]);
                            break;
                        }

                    case ProjectorCommand.DMDTemp:
                        {
                            // Since this command supports two return formats
                            // only get the value prior to a question mark
                            string temp4 = e.Command.GetStringValue();
                            // Parsed the same way as the inlet temperature: only the digits before
                            // the first question mark are kept.
                            this._dmdTemp = int.Parse(temp4.Split('?')[0]);
                            break;
                        }

                    case ProjectorCommand.EdgeBlendLeft:
                        {
                            this._edgeBlendL = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendTop:
                        {
                            this._edgeBlendT = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendRight:
                        {
                            this._edgeBlendR = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBottom:
                        {
                            this._edgeBlendB = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUBottom:
                        {
                            this._edgeBlendBluB = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        {
                            this._edgeBlendBluBL = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        {
                            this._edgeBlendBluBR = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        {
                            this._edgeBlendBluUnblended = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        {
                            this._edgeBlendBluML = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        {
                            this._edgeBlendBluMR = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUTop:
                        {
                            this._edgeBlendBluT = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        {
                            this._edgeBlendBluTL = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        {
                            this._edgeBlendBluTR = e.Command.GetIntegerValue();
                            break;
                        }

                    // Reduced edge-blend points are set one coordinate per command, X1 and Y1
                    // through X4 and Y4, each pair filling one of the four stored points.
                    case ProjectorCommand.EdgeBlendBLUX1:
                        {
                            this._edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUY1:
                        {
                            this._edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUX2:
                        {
                            this._edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUY2:
                        {
                            this._edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUX3:
                        {
                            this._edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUY3:
                        {
                            this._edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUX4:
                        {
                            this._edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUY4:
                        {
                            this._edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBlending:
                        {
                            this._edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Segmentation:
                        {
                            this._segmentation = e.Command.GetBoolValue();
                            break;
                        }

                    // Replaces the 1-by-1 default height; the H and V set commands below are
                    // separate integers and are not checked against these dimensions.
                    case ProjectorCommand.ArrayHeight:
                        {
                            this._arrayHeight = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ArrayWidth:
                        {
                            this._arrayWidth = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ArrayHSet:
                        {
                            this._arrayHSet = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ArrayVSet:
                        {
                            this._arrayVSet = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VGASamples:
                        {
                            this._vgaSamples = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VGAPhase:
                        {
                            this._vgaPhase = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Overscan:
                        {
                            this._overScan = (Overscan)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipInput:
                        {
                            this._pipInput = (PipInput)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipMode:
                        {
                            this._pipMode = (PipMode)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipSize:
                        {
                            this._pipSize = (PipSize)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipPosition:
                        {
                            this._pipPosition = (PipPosition)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipHPosition:
                        {
                            this._pipHposition = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipVPosition:
                        {
                            this._pipVposition = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SystemConfig:
                        {
                            this._systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Detail:
                        {
                            this._detail = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.LumaSharpness:
                        {
                            this._ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ChromaSharpness:
                        {
                            this._ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.RecursiveNR:
                        {
                            this._trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.MosquitoNR:
                        {
                            this._mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.CCSEnabled:
                        {
                            // Compares with 1 instead of using GetBoolValue, so 1 enables CCS and
                            // any other integer, such as 0 or 2, disables it.
                            this._ccsEnabled = e.Command.GetIntegerValue() == 1;
                            break;
                        }

                    case ProjectorCommand.Latency:
                        {
                            this._displayMode = (Latency)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SCurvePower:
                        {
                            this._scurvePower = e.Command.GetIntegerValue();
                            break;
                        }

                    // Lamp stages change only through these commands or ResetDefaults, because the
                    // Lamp1Stage to Lamp4Stage properties are read-only.
                    case ProjectorCommand.Lamp1Status:
                        {
                            this._lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp2Status:
                        {
                            this._lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp3Status:
                        {
                            this._lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp4Status:
                        {
                            this._lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SizePosEnable:
                        {
                            this._sizeposEnable = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.SizePosScope:
                        {
                            this._sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                            break;
                        }

                    case ProjectorCommand.SizePosAspectLock:
                        {
                            this._sizePosAspectLock = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.HSize:
                        {
                            this._horzSize = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VSize:
                        {
                            this._vertSize = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlankingEnable:
                        {
                            this._enableBlanking = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.BlankingTop:
                        {
                            this._blankingT = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlankingBottom:
                        {
                            this._blankingB = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlankingLeft:
                        {
                            this._blankingL = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlankingRight:
                        {
                            this._blankingR = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.IRAddress:
                        {
                            this._irAddress = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.CompensationMode:
                        {
                            this._compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                            break;
                        }

                    case ProjectorCommand.Compensation:
                        {
                            this._compensation = e.Command.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Conditioning:
                        {
                            this._conditioning = e.Command.GetBoolValue();
                            break;
                        }

                    // VerticalMode comes in through the GetEnumValue lookup and goes back out as
                    // text from the same GetCommandValues list.
                    case ProjectorCommand.VerticalMode:
                        {
                            this._verticalMode =
                                (VerticalMode)
                                e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                            break;
                        }

                    // The network strings are stored as received, with no address parsing or
                    // validation.
                    case ProjectorCommand.LanIP:
                        {
                            this._lanIP = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.LanSubnet:
                        {
                            this._lanSubnet = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.LanDHCP:
                        {
                            this._lanDHCP = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.ControlIP:
                        {
                            this._controlIP = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.ControlSubnet:
                        {
                            this._controlSubnet = e.Command.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.ControlDHCP:
                        {
                            this._controlDHCP = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.WarpFreeze:
                        {
                            this._warpFreeze = e.Command.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.WarpOverlay:
                        {
                            this._warpOverlay = e.Command.GetBoolValue();
                            break;
                        }

                    // WarpInput, like VerticalMode, uses the same value list for storing and for
                    // replying.
                    case ProjectorCommand.WarpInput:
                        {
                            this._warpInput =
                                (WarpInput)
                                e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                            break;
                        }

                }
            }
            // Reply switch, run for every command whether or not it carried data. Each case builds
            // e.Response from the current field value and _mac. Commands handled only here, such
            // as the lens moves and resets, get a reply with no value, and anything unlisted falls
            // to default.
            switch (e.Command.Command)
            {
                // common
                case ProjectorCommand.Input:
                    {
                        // Every reply passes the incoming command back, with _mac last, so the
                        // response names the command it answers.
                        e.Response = new DataPacket(e.Command.Command, this._input, this._mac);
                        break;
                    }

                case ProjectorCommand.TestPattern:
                    {
                        // Enum settings are replied as their integer value unless a case below
                        // converts them to text.
                        e.Response = new DataPacket(e.Command.Command, (int)this._testPattern, this._mac);
                        break;
                    }

                case ProjectorCommand.Brightness:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._brightness, this._mac);
                        break;
                    }

                case ProjectorCommand.Contrast:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._contrast, this._mac);
                        break;
                    }

                case ProjectorCommand.Gamma:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._degammaTable, this._mac);
                        break;
                    }

                case ProjectorCommand.Hue:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._hue, this._mac);
                        break;
                    }

                case ProjectorCommand.Saturation:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._saturation, this._mac);
                        break;
                    }

                case ProjectorCommand.BlackLevelOffset:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._blackLevelOffset, this._mac);
                        break;
                    }

                case ProjectorCommand.Sharpness:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._sharpness, this._mac);
                        break;
                    }

                case ProjectorCommand.ColorTemp:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._colorTemp, this._mac);
                        break;
                    }

                case ProjectorCommand.RedLift:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._redLift, this._mac);
                        break;
                    }

                case ProjectorCommand.GreenLift:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._greenLift, this._mac);
                        break;
                    }

                case ProjectorCommand.BlueLift:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._blueLift, this._mac);
                        break;
                    }

                case ProjectorCommand.RedGain:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._redGain, this._mac);
                        break;
                    }

                case ProjectorCommand.GreenGain:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._greenGain, this._mac);
                        break;
                    }

                case ProjectorCommand.BlueGain:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._blueGain, this._mac);
                        break;
                    }

                case ProjectorCommand.AspectRatio:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._aspectRatio, this._mac);
                        break;
                    }

                case ProjectorCommand.HPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._horzPosition, this._mac);
                        break;
                    }

                case ProjectorCommand.VPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._vertPosition, this._mac);
                        break;
                    }

                case ProjectorCommand.GeometryEngine:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._geometryEngine, this._mac);
                        break;
                    }

                case ProjectorCommand.HKeyStone:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._horzKeystone, this._mac);
                        break;
                    }

                case ProjectorCommand.VKeyStone:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._vertKeystone, this._mac);
                        break;
                    }

                case ProjectorCommand.PinBarrel:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._pinBarrel, this._mac);
                        break;
                    }

                case ProjectorCommand.Corner4ULX:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X, this._mac);
                        break;
                    }

                case ProjectorCommand.Corner4ULY:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._4cornerUL.Y, this._mac);
                        break;
                    }

                case ProjectorCommand.Corner4URX:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._4cornerUR.X, this._mac);
                        break;
                    }

                case ProjectorCommand.Corner4URY:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._4cornerUR.Y, this._mac);
                        break;
                    }

                case ProjectorCommand.Corner4LLX:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._4cornerLL.X, this._mac);
                        break;
                    }

                case ProjectorCommand.Corner4LLY:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._4cornerLL.Y, this._mac);
                        break;
                    }

                case ProjectorCommand.Corner4LRX:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._4cornerLR.X, this._mac);
                        break;
                    }

                case ProjectorCommand.Corner4LRY:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._4cornerLR.Y, this._mac);
                        break;
                    }

                case ProjectorCommand.Rotation:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._rotation, this._mac);
                        break;
                    }

                case ProjectorCommand.WarpSlot:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._warpSlot, this._mac);
                        break;
                    }

                case ProjectorCommand.Enable3D:
                    {
                        // Flags use the bool DataPacket overload, the same form GetBoolValue reads
                        // on the store side.
                        e.Response = new DataPacket(e.Command.Command, this._3dEnable, this._mac);
                        break;
                    }

                case ProjectorCommand.FrameMultiplier3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._3dFrameMultiplier, this._mac);
                        break;
                    }

                case ProjectorCommand.Format3D:
                    {
                        // Fixed names indexed by the Format3D integer: value 0 replies auto and
                        // value 4 replies sbs.
                        string[] values = { "auto", "seq", "fpack", "tab", "sbs" };
                        e.Response = new DataPacket(e.Command.Command, values[(int)this._3dFormat], this._mac);
                        break;
                    }

                case ProjectorCommand.DarkTime3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._3dDarkTime, this._mac);
                        break;
                    }

                case ProjectorCommand.SynchOffset3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, this._mac);
                        break;
                    }

                case ProjectorCommand.SynchPolarity3D:
                    {
                        // SynchPolarity3D's integer indexes the parameter value list from
                        // ProjectorParameters, so a stored 1 replies with the second name in that
                        // list.
                        string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                        e.Response = new DataPacket(e.Command.Command, values[(int)this._3dSynchPolarity], this._mac);
                        break;
                    }

                case ProjectorCommand.Dominance3D:
                    {
                        string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                        e.Response = new DataPacket(e.Command.Command, values[(int)this._3dDominance], this._mac);
                        break;
                    }

                case ProjectorCommand.LampMode:
                    {
                        // A LampMode query also pushes status through UpdateProjectorStatus, so
                        // even a plain query refreshes the status with the current power, shutter
                        // and lamp mode.
                        e.Response = new DataPacket(e.Command.Command, this._lampMode, this._mac);
                        this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;
                    }

                case ProjectorCommand.LampPower:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lampPower, this._mac);
                        break;
                    }

                case ProjectorCommand.Orientation:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._orientation, this._mac);
                        break;
                    }

                case ProjectorCommand.DviBoostEq:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._dviBoostEq, this._mac);
                        break;
                    }

                case ProjectorCommand.DigitalColorSpace:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._digitalColorSpace, this._mac);
                        break;
                    }

                case ProjectorCommand.DigitalRange:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._digitalRange, this._mac);
                        break;
                    }

                case ProjectorCommand.DviPort:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._dviPort, this._mac);
                        break;
                    }

                case ProjectorCommand.ComponentColorSpace:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._componentColorSpace, this._mac);
                        break;
                    }

                case ProjectorCommand.ComponentSyncType:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._componentMode, this._mac);
                        break;
                    }

                case ProjectorCommand.Stream3GSDI:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._3gsdiStream, this._mac);
                        break;
                    }

                case ProjectorCommand.Shutter:
                    {
                        // Shutter replies through the bool overload, while Power below replies
                        // with text.
                        e.Response = new DataPacket(e.Command.Command, this._pictureMute, this._mac);
                        break;
                    }

                case ProjectorCommand.Power:
                    {
                        // Power goes out as bool.ToString() lowercased, so the value is the text
                        // true or false rather than the bool overload used for the other flags.
                        e.Response = new DataPacket(e.Command.Command, this._power.ToString().ToLowerInvariant(), this._mac);
                        break;
                    }

                case ProjectorCommand.RedDmd:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._redDMD, this._mac);
                        break;
                    }

                case ProjectorCommand.GreenDmd:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._greenDMD, this._mac);
                        break;
                    }

                case ProjectorCommand.BlueDmd:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._blueDMD, this._mac);
                        break;
                    }

                case ProjectorCommand.Gamut:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._gamutTable, this._mac);
                        break;
                    }

                case ProjectorCommand.FormatterPattern:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._formatterPattern, this._mac);
                        break;
                    }

                case ProjectorCommand.Indentify:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._identify, this._mac);
                        break;
                    }

                case ProjectorCommand.Freeze:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._freeze, this._mac);
                        break;
                    }

                case ProjectorCommand.SoftwareVersion:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._swVersion, this._mac);
                        break;
                    }

                case ProjectorCommand.BoardID:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._boardID, this._mac);
                        break;
                    }

                case ProjectorCommand.FirmwareVersion:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._fwVersion, this._mac);
                        break;
                    }

                case ProjectorCommand.FactoryROMVersion:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._romVersion, this._mac);
                        break;
                    }

                case ProjectorCommand.LensVersion:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lensVersion, this._mac);
                        break;
                    }

                case ProjectorCommand.BoardID3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._boardID3d, this._mac);
                        break;
                    }

                case ProjectorCommand.FirmwareVersion3D:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._fwVersion3d, this._mac);
                        break;
                    }

                case ProjectorCommand.SequenceVersion:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._seqVersion, this._mac);
                        break;
                    }

                case ProjectorCommand.ModelName:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._modelName, this._mac);
                        break;
                    }

                case ProjectorCommand.Serial:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._serialNo, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp1Serial:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp1SerialNo, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp2Serial:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp2SerialNo, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp3Serial:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp3SerialNo, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp4Serial:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp4SerialNo, this._mac);
                        break;
                    }

                // Lamp hours are replied as stored. For a lamp outside the configured count this
                // is an empty string after ResetDefaults, unless that lamp already held text.
                case ProjectorCommand.Lamp1Hours:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp1Hours, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp2Hours:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp2Hours, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp3Hours:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp3Hours, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp4Hours:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp4Hours, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp1Starts:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp1Starts, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp2Starts:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp2Starts, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp3Starts:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp3Starts, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp4Starts:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lamp4Starts, this._mac);
                        break;
                    }

                // Temperatures are replied as integers only, even though the data packet for them
                // may carry text after a question mark.
                case ProjectorCommand.InLetTemp:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._inletTemp, this._mac);
                        break;
                    }

                case ProjectorCommand.DMDTemp:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._dmdTemp, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendL, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendTop:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendT, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendR, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBottom:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendB, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUBottom:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBL, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBR, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluUnblended, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluML, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluMR, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUTop:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTL, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUTopRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTR, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUX1:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.X, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUY1:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.Y, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUX2:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.X, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUY2:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.Y, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUX3:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.X, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUY3:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.Y, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUX4:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.X, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBLUY4:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.Y, this._mac);
                        break;
                    }

                case ProjectorCommand.EdgeBlendBlending:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._edgeBlendBlending, this._mac);
                        break;
                    }

                case ProjectorCommand.Segmentation:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._segmentation, this._mac);
                        break;
                    }

                case ProjectorCommand.ArrayHeight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._arrayHeight, this._mac);
                        break;
                    }

                case ProjectorCommand.ArrayWidth:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._arrayWidth, this._mac);
                        break;
                    }

                case ProjectorCommand.ArrayHSet:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._arrayHSet, this._mac);
                        break;
                    }

                case ProjectorCommand.ArrayVSet:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._arrayVSet, this._mac);
                        break;
                    }

                case ProjectorCommand.VGASamples:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._vgaSamples, this._mac);
                        break;
                    }

                case ProjectorCommand.VGAPhase:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._vgaPhase, this._mac);
                        break;
                    }

                case ProjectorCommand.Overscan:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._overScan, this._mac);
                        break;
                    }

                case ProjectorCommand.PipInput:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._pipInput, this._mac);
                        break;
                    }

                case ProjectorCommand.PipMode:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._pipMode, this._mac);
                        break;
                    }

                case ProjectorCommand.PipSize:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._pipSize, this._mac);
                        break;
                    }

                case ProjectorCommand.PipPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._pipPosition, this._mac);
                        break;
                    }

                case ProjectorCommand.PipHPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._pipHposition, this._mac);
                        break;
                    }

                case ProjectorCommand.PipVPosition:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._pipVposition, this._mac);
                        break;
                    }

                case ProjectorCommand.SystemConfig:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._systemConfig, this._mac);
                        break;
                    }

                case ProjectorCommand.Detail:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._detail, this._mac);
                        break;
                    }

                case ProjectorCommand.LumaSharpness:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._ltiLevel, this._mac);
                        break;
                    }

                case ProjectorCommand.ChromaSharpness:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._ctiLevel, this._mac);
                        break;
                    }

                case ProjectorCommand.RecursiveNR:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._trnrLevel, this._mac);
                        break;
                    }

                case ProjectorCommand.MosquitoNR:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._mnrLevel, this._mac);
                        break;
                    }

                case ProjectorCommand.CCSEnabled:
                    {
                        // Turns the bool back into 1 or 0, the integer form the store side
                        // compares against.
                        e.Response = new DataPacket(e.Command.Command, this._ccsEnabled ? 1 : 0, this._mac);
                        break;
                    }

                case ProjectorCommand.Latency:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._displayMode, this._mac);
                        break;
                    }

                case ProjectorCommand.SCurvePower:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._scurvePower, this._mac);
                        break;
                    }

                case ProjectorCommand.SizePosEnable:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._sizeposEnable, this._mac);
                        break;
                    }

                case ProjectorCommand.SizePosScope:
                    {
                        // SizePosScope's integer indexes this command's GetCommandValues list, so
                        // the reply is text, and the set is resolved through the same list.
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)this._sizePosScope], this._mac);
                        break;
                    }

                case ProjectorCommand.SizePosAspectLock:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._sizePosAspectLock, this._mac);
                        break;
                    }

                case ProjectorCommand.HSize:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._horzSize, this._mac);
                        break;
                    }

                case ProjectorCommand.VSize:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._vertSize, this._mac);
                        break;
                    }

                case ProjectorCommand.BlankingEnable:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._enableBlanking, this._mac);
                        break;
                    }

                case ProjectorCommand.BlankingTop:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._blankingT, this._mac);
                        break;
                    }

                case ProjectorCommand.BlankingBottom:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._blankingB, this._mac);
                        break;
                    }

                case ProjectorCommand.BlankingLeft:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._blankingL, this._mac);
                        break;
                    }

                case ProjectorCommand.BlankingRight:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._blankingR, this._mac);
                        break;
                    }

                case ProjectorCommand.IRAddress:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._irAddress, this._mac);
                        break;
                    }

                case ProjectorCommand.CompensationMode:
                    {
                        // Same text-in, text-out conversion as SizePosScope, resolved through the
                        // same list and indexed by the CompensationMode integer.
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)this._compensationMode], this._mac);
                        break;
                    }

                case ProjectorCommand.Compensation:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._compensation, this._mac);
                        break;
                    }

                case ProjectorCommand.Conditioning:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._conditioning, this._mac);
                        break;
                    }

                case ProjectorCommand.VerticalMode:
                    {
                        // Replies with the entry from its own command value list, the same list
                        // the store side looks values up in.
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)this._verticalMode], this._mac);
                        break;
                    }

                // Lamp stages reply as their enum integers.
                case ProjectorCommand.Lamp1Status:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._lamp1Stage, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp2Status:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._lamp2Stage, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp3Status:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._lamp3Stage, this._mac);
                        break;
                    }

                case ProjectorCommand.Lamp4Status:
                    {
                        e.Response = new DataPacket(e.Command.Command, (int)this._lamp4Stage, this._mac);
                        break;
                    }

                case ProjectorCommand.LanIP:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lanIP, this._mac);
                        break;
                    }

                case ProjectorCommand.LanSubnet:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lanSubnet, this._mac);
                        break;
                    }

                case ProjectorCommand.LanDHCP:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._lanDHCP, this._mac);
                        break;
                    }

                case ProjectorCommand.ControlIP:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._controlIP, this._mac);
                        break;
                    }

                case ProjectorCommand.ControlSubnet:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._controlSubnet, this._mac);
                        break;
                    }

                case ProjectorCommand.ControlDHCP:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._controlDHCP, this._mac);
                        break;
                    }

                case ProjectorCommand.WarpInput:
                    {
                        // Replies with the name from the command value list that the store side
                        // also uses.
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)this._warpInput], this._mac);
                        break;
                    }

                case ProjectorCommand.WarpFreeze:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._warpFreeze, this._mac);
                        break;
                    }

                case ProjectorCommand.WarpOverlay:
                    {
                        e.Response = new DataPacket(e.Command.Command, this._warpOverlay, this._mac);
                        break;
                    }

                // Action commands keep no state here. Each is acknowledged with a DataPacket that
                // carries only the command and the MAC, whether or not it arrived as a data
                // packet.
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
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                        break;
                    }

                case ProjectorCommand.UserData:
                    {
                        // UserData is echoed back with the value it arrived with and nothing is
                        // stored. A later UserData command gets its own value back, not an earlier
                        // one.
                        e.Response = new DataPacket(e.Command.Command, e.Command.Value, this._mac);
                        break;
                    }

                case ProjectorCommand.MCGDData:
                    {
                        // Formats all eight MCGD values with three decimals, comma separated; for
                        // example 0.5 and 1 become 0.500 and 1.000. Slots never sent report 0.000.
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
                        e.Response = new DataPacket(e.Command.Command, mcgd, this._mac);
                        break;
                    }

                case ProjectorCommand.TCGD1Data:
                    {
                        // Lists slots 0 to 5, then 12 and 13, then 8 to 11, then 6 and 7, which
                        // undoes the exchange made when a full packet was stored, so the client
                        // reads its values back in the order sent. A list that was not exchanged
                        // because its length was not 14 comes back with its slots 6 and 7 at the
                        // end.
                        string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                            "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                            this._tcgd1Data[0],
                            this._tcgd1Data[1],
                            this._tcgd1Data[2],
                            this._tcgd1Data[3],
                            this._tcgd1Data[4],
                            this._tcgd1Data[5],
                            this._tcgd1Data[12],
                            this._tcgd1Data[13],
                            this._tcgd1Data[8],
                            this._tcgd1Data[9],
                            this._tcgd1Data[10],
                            this._tcgd1Data[11],
                            this._tcgd1Data[6],
                            this._tcgd1Data[7]);
                        e.Response = new DataPacket(e.Command.Command, tcgd1, this._mac);
                        break;
                    }

                case ProjectorCommand.TCGD2Data:
                    {
                        // TCGD 2 uses the same restored order as TCGD 1.
                        string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                            "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                            this._tcgd2Data[0],
                            this._tcgd2Data[1],
                            this._tcgd2Data[2],
                            this._tcgd2Data[3],
                            this._tcgd2Data[4],
                            this._tcgd2Data[5],
                            this._tcgd2Data[12],
                            this._tcgd2Data[13],
                            this._tcgd2Data[8],
                            this._tcgd2Data[9],
                            this._tcgd2Data[10],
                            this._tcgd2Data[11],
                            this._tcgd2Data[6],
                            this._tcgd2Data[7]);
                        e.Response = new DataPacket(e.Command.Command, tcgd2, this._mac);
                        break;
                    }

                default:
                    {
                        // Unhandled commands get a reply carrying the text Unknown command,
                        // flagged with PacketError.Invalid.
                        e.Response = new DataPacket(e.Command.Command, "Unknown command", this._mac);
                        e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                        break;
                    }

            }

            // The base handler runs last, after every path has assigned e.Response, so it always
            // sees a response for the command.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects through the base class. When that leaves the host connected, it resets the
        /// settings and loads identity and lamp data from projectorInfo. It returns IsConnected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base return value is not used; IsConnected alone decides whether the setup below
            // runs.
            base.Connect(projectorInfo);
            if (IsConnected)
            {
                // ResetDefaults runs before identity and lamp values are written, so its zeroed
                // lamp starts do not overwrite the values assigned below.
                this.ResetDefaults();
                // _mac is set only here, so every reply built before the first successful connect
                // carries no MAC.
                _mac = projectorInfo.MAC;
                // Model name and model ID both come from projectorInfo.ModelID, so ModelName and
                // ModelID agree until a ModelName packet arrives.
                this._modelName = projectorInfo.ModelID.ToString();
                this._modelID = projectorInfo.ModelID;
                this._serialNo = projectorInfo.SerialNo;
                // Reports status after the reset, so shutter is off and lamp mode is 0, while
                // power keeps its value because ResetDefaults does not touch it.
                UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                // One Random instance serves every lamp in this call, so each serial comes from
                // its own draw.
                var random = new Random();
                // Only lamp counts 1, 2 and 4 fill lamp data. Any other count leaves all four
                // serials and hours as ResetDefaults left them and all starts at 0.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next(1111111, 9999999) yields a seven-digit number, and Substring(0, 6)
                        // keeps its first six digits. For example, a draw of 4837261 gives 483726,
                        // so lamp 1's serial is the four-character prefix followed by those
                        // digits, ten characters in all.
                        this._lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp1Hours = "10";
                        this._lamp1Starts = 11;
                        break;
                    // Two lamps get hours of 20 and starts of 21 and 22; lamps 3 and 4 keep their
                    // earlier strings and zero starts.
                    case 2:
                        this._lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp1Hours = "20";
                        this._lamp2Hours = "20";
                        this._lamp1Starts = 21;
                        this._lamp2Starts = 22;
                        break;
                    // Each of the four lamps gets a serial whose prefix ends in its lamp number,
                    // hours of 40, and starts from 41 to 44 in lamp order.
                    case 4:
                        this._lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp3SerialNo = "WXG3" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp4SerialNo = "WXG4" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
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
                // The 3D firmware and board strings are written only when Is3DProjector is true;
                // otherwise they stay as ResetDefaults left them.
                if (this.Is3DProjector)
                {
                    this._fwVersion3d = "F 3D";
                    this._boardID3d = "20 3D";
                }
            }
            return IsConnected;
        }

        #endregion

        #region IResetable (Model.HighLite8000c.ProjectorHost)

        /// <summary>
        /// Puts most settings back to fixed values. String fields are replaced only when null, so
        /// they keep any earlier text, and the gamut arrays are created only when missing, so their
        /// contents survive. Power, blanking, network, warp input, warp freeze, warp overlay,
        /// compensation, IR address, conditioning, vertical mode, identify and freeze are not
        /// touched. Calling it outside Connect does not report status.
        /// </summary>
        public void ResetDefaults()
        {
            // Enum defaults are named members, so renumbering an enum changes the integer these
            // settings report after a reset.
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
            this._3dFormat = Format3D.Auto;
            this._3dDarkTime = DarkTime3D.t0us;
            this._geometryEngine = GeometryEngine.Off;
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

            // The null-to-empty checks give every string reply a non-null value without discarding
            // versions, serials or hours already set.
            if (this._swVersion == null)
            {
                this._swVersion = string.Empty;
            }

            if (this._fwVersion == null)
            {
                this._fwVersion = string.Empty;
            }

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

            if (this._modelName == null)
            {
                this._modelName = string.Empty;
            }

            if (this._serialNo == null)
            {
                this._serialNo = string.Empty;
            }

            // Lamp serials and hours keep their old text here; Connect then overwrites only the
            // lamps within the lamp count.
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

            // Point.Empty is (0, 0), so every corner and reduced edge-blend coordinate replies 0
            // after a reset.
            this._4cornerUL = Point.Empty;
            this._4cornerUR = Point.Empty;
            this._4cornerLL = Point.Empty;
            this._4cornerLR = Point.Empty;
            this._edgeBlendBluReducedTLXY1 = Point.Empty;
            this._edgeBlendBluReducedTRXY2 = Point.Empty;
            this._edgeBlendBluReducedBLXY3 = Point.Empty;
            this._edgeBlendBluReducedBRXY4 = Point.Empty;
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
            // The PIP positions reset to 50, the same as in the constructor.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            // The warp slot is the only warp setting reset here.
            this._warpSlot = WarpSlot.Off;
            // Temperatures and lamp power return to the constructor's values, replacing any
            // temperature received over the protocol.
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            // Starts are zeroed before Connect assigns counts for the configured lamps.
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
            // Array size returns to 1 by 1, with the set positions at 0.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;
            // Shutter returns to off here without calling UpdateProjectorStatus; Connect reports
            // status after this method returns.
            this._ccsEnabled = false;
            this._pictureMute = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // All three DMD flags are turned back on.
            this._redDMD = true;
            this._greenDMD = true;
            this._blueDMD = true;
            this._segmentation = false;
            // All lamp stages return to Off.
            this._lamp1Stage = LampStage.Off;
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;
            this._sizeposEnable = false;
            this._sizePosScope = SizePosScope.Global;
            // Size and position reset with the aspect lock on and both sizes at 100.
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;
            // Existing arrays are reused, so their values are kept; an array is created
            // zero-filled only when it is null.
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

        #region IProjector (Model.HighLite8000c.ProjectorHost))

        /// <summary>
        /// Reports no 3D support for this model; Connect reads it to decide whether to fill the 3D
        /// version strings.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the model name set by Connect or by a ModelName packet.
        /// </summary>
        public override string ModelName
        {
            get
            {
                return this._modelName;
            }
        }

        /// <summary>
        /// Returns the model ID stored by Connect; no command changes it.
        /// </summary>
        public override ModelType ModelID
        {
            get
            {
                return this._modelID;
            }
        }

        /// <summary>
        /// Returns the serial from Connect or from the latest Serial packet.
        /// </summary>
        public override string SerialNo
        {
            get
            {
                return this._serialNo;
            }
        }

        /// <summary>
        /// Reads and writes _pictureMute, the same field the Shutter command uses.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                return this._pictureMute;
            }

            set
            {
                // Only a real change updates the field and reports status, so setting the current
                // value does not call UpdateProjectorStatus.
                if (value != this._pictureMute)
                {
                    this._pictureMute = value;
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Shares _power with the Power command; ResetDefaults does not reset it, so it keeps its
        /// value across reconnects.
        /// </summary>
        public override bool Power
        {
            get
            {
                return this._power;
            }

            set
            {
                // Like Shutter, reports status only when the value actually changes.
                if (value != this._power)
                {
                    this._power = value;
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Any integer is accepted, and status is reported only when the value changes.
        /// </summary>
        public int LampMode
        {
            get
            {
                return this._lampMode;
            }

            set
            {
                if (value != this._lampMode)
                {
                    this._lampMode = value;
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Reads and writes the field the FrameMultiplier3D command stores and replies from.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get
            {
                return this._3dFrameMultiplier;
            }

            set
            {
                this._3dFrameMultiplier = value;
            }
        }

        /// <summary>
        /// Stored with no range check and replied as an integer.
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                return this._3dSynchOffset;
            }

            set
            {
                this._3dSynchOffset = value;
            }
        }

        public FormatterPattern FormatterPattern
        {
            get
            {
                return this._formatterPattern;
            }

            set
            {
                this._formatterPattern = value;
            }
        }

        public BlackLevelOffset BlackLevelOffset
        {
            get
            {
                return this._blackLevelOffset;
            }

            set
            {
                this._blackLevelOffset = value;
            }
        }

        public DigitalColorSpace DigitalColorSpace
        {
            get
            {
                return this._digitalColorSpace;
            }

            set
            {
                this._digitalColorSpace = value;
            }
        }

        public DigitalRange DigitalRange
        {
            get
            {
                return this._digitalRange;
            }

            set
            {
                this._digitalRange = value;
            }
        }

        public ComponentColorSpace ComponentColorSpace
        {
            get
            {
                return this._componentColorSpace;
            }

            set
            {
                this._componentColorSpace = value;
            }
        }

        public ComponentSyncType ComponentSyncType
        {
            get
            {
                return this._componentMode;
            }

            set
            {
                this._componentMode = value;
            }
        }

        public SynchPolarity3D SynchPolarity3D
        {
            get
            {
                return this._3dSynchPolarity;
            }

            set
            {
                this._3dSynchPolarity = value;
            }
        }

        public Dominance3D Dominance3D
        {
            get
            {
                return this._3dDominance;
            }

            set
            {
                this._3dDominance = value;
            }
        }

        /// <summary>
        /// A value set here is used as the index into the fixed name array by the next Format3D
        /// reply.
        /// </summary>
        public Format3D Format3D
        {
            get
            {
                return this._3dFormat;
            }

            set
            {
                this._3dFormat = value;
            }
        }

        public DarkTime3D DarkTime3D
        {
            get
            {
                return this._3dDarkTime;
            }

            set
            {
                this._3dDarkTime = value;
            }
        }

        /// <summary>
        /// Plain setters like this one write the field without a status update; the change shows
        /// only in the next query reply.
        /// </summary>
        public int Input
        {
            get
            {
                return this._input;
            }

            set
            {
                this._input = value;
            }
        }

        public TestPattern TestPattern
        {
            get
            {
                return this._testPattern;
            }

            set
            {
                this._testPattern = value;
            }
        }

        public ColorTemp ColorTemp
        {
            get
            {
                return this._colorTemp;
            }

            set
            {
                this._colorTemp = value;
            }
        }

        public AspectRatio AspectRatio
        {
            get
            {
                return this._aspectRatio;
            }

            set
            {
                this._aspectRatio = value;
            }
        }

        public Orientation Orientation
        {
            get
            {
                return this._orientation;
            }

            set
            {
                this._orientation = value;
            }
        }

        public DviPort DviPort
        {
            get
            {
                return this._dviPort;
            }

            set
            {
                this._dviPort = value;
            }
        }

        public Stream3GSDI Stream3GSDI
        {
            get
            {
                return this._3gsdiStream;
            }

            set
            {
                this._3gsdiStream = value;
            }
        }

        /// <summary>
        /// Maps to the selector stored by the Gamut command, not to the float tables.
        /// </summary>
        public Gamut GamutTable
        {
            get
            {
                return this._gamutTable;
            }

            set
            {
                this._gamutTable = value;
            }
        }

        /// <summary>
        /// Lamp serials are read-only here; they change only through Connect, ResetDefaults or
        /// Lamp1Serial to Lamp4Serial packets.
        /// </summary>
        public string Lamp1SerialNo
        {
            get
            {
                return this._lamp1SerialNo;
            }
        }

        public string Lamp2SerialNo
        {
            get
            {
                return this._lamp2SerialNo;
            }
        }

        public string Lamp3SerialNo
        {
            get
            {
                return this._lamp3SerialNo;
            }
        }

        public string Lamp4SerialNo
        {
            get
            {
                return this._lamp4SerialNo;
            }
        }

        /// <summary>
        /// Setting a whole Point replaces both coordinates at once, while the protocol sets them
        /// one command at a time.
        /// </summary>
        public Point Corner4UL
        {
            get
            {
                return this._4cornerUL;
            }

            set
            {
                this._4cornerUL = value;
            }
        }

        public Point Corner4UR
        {
            get
            {
                return this._4cornerUR;
            }

            set
            {
                this._4cornerUR = value;
            }
        }

        public Point Corner4LL
        {
            get
            {
                return this._4cornerLL;
            }

            set
            {
                this._4cornerLL = value;
            }
        }

        public Point Corner4LR
        {
            get
            {
                return this._4cornerLR;
            }

            set
            {
                this._4cornerLR = value;
            }
        }

        /// <summary>
        /// The color and geometry integers below take any value; the protocol echoes whatever was
        /// set.
        /// </summary>
        public int Brightness
        {
            get
            {
                return this._brightness;
            }

            set
            {
                this._brightness = value;
            }
        }

        public int Contrast
        {
            get
            {
                return this._contrast;
            }

            set
            {
                this._contrast = value;
            }
        }

        /// <summary>
        /// Exposes the field that the Gamma command stores and replies from.
        /// </summary>
        public int Gamma
        {
            get
            {
                return this._degammaTable;
            }

            set
            {
                this._degammaTable = value;
            }
        }

        public int Hue
        {
            get
            {
                return this._hue;
            }

            set
            {
                this._hue = value;
            }
        }

        public int Saturation
        {
            get
            {
                return this._saturation;
            }

            set
            {
                this._saturation = value;
            }
        }

        public int Sharpness
        {
            get
            {
                return this._sharpness;
            }

            set
            {
                this._sharpness = value;
            }
        }

        public int RedLift
        {
            get
            {
                return this._redLift;
            }

            set
            {
                this._redLift = value;
            }
        }

        public int GreenLift
        {
            get
            {
                return this._greenLift;
            }

            set
            {
                this._greenLift = value;
            }
        }

        public int BlueLift
        {
            get
            {
                return this._blueLift;
            }

            set
            {
                this._blueLift = value;
            }
        }

        public int RedGain
        {
            get
            {
                return this._redGain;
            }

            set
            {
                this._redGain = value;
            }
        }

        public int GreenGain
        {
            get
            {
                return this._greenGain;
            }

            set
            {
                this._greenGain = value;
            }
        }

        public int BlueGain
        {
            get
            {
                return this._blueGain;
            }

            set
            {
                this._blueGain = value;
            }
        }

        public int HorzPosition
        {
            get
            {
                return this._horzPosition;
            }

            set
            {
                this._horzPosition = value;
            }
        }

        public int VertPosition
        {
            get
            {
                return this._vertPosition;
            }

            set
            {
                this._vertPosition = value;
            }
        }

        public GeometryEngine GeometryEngine
        {
            get
            {
                return this._geometryEngine;
            }

            set
            {
                this._geometryEngine = value;
            }
        }

        public int HorzKeystone
        {
            get
            {
                return this._horzKeystone;
            }

            set
            {
                this._horzKeystone = value;
            }
        }

        public int VertKeystone
        {
            get
            {
                return this._vertKeystone;
            }

            set
            {
                this._vertKeystone = value;
            }
        }

        public int PinBarrel
        {
            get
            {
                return this._pinBarrel;
            }

            set
            {
                this._pinBarrel = value;
            }
        }

        public int Rotation
        {
            get
            {
                return this._rotation;
            }

            set
            {
                this._rotation = value;
            }
        }

        /// <summary>
        /// No range check; ResetDefaults sets it to 100.
        /// </summary>
        public int LampPower
        {
            get
            {
                return this._lampPower;
            }

            set
            {
                this._lampPower = value;
            }
        }

        /// <summary>
        /// Lamp hours are read-only here and are the exact strings stored by Connect or by a
        /// packet.
        /// </summary>
        public string Lamp1Hours
        {
            get
            {
                return this._lamp1Hours;
            }
        }

        public string Lamp2Hours
        {
            get
            {
                return this._lamp2Hours;
            }
        }

        public string Lamp3Hours
        {
            get
            {
                return this._lamp3Hours;
            }
        }

        public string Lamp4Hours
        {
            get
            {
                return this._lamp4Hours;
            }
        }

        /// <summary>
        /// Lamp starts are read-only; ResetDefaults zeroes them and Connect sets them for the
        /// configured lamps.
        /// </summary>
        public int Lamp1Starts
        {
            get
            {
                return this._lamp1Starts;
            }
        }

        public int Lamp2Starts
        {
            get
            {
                return this._lamp2Starts;
            }
        }

        public int Lamp3Starts
        {
            get
            {
                return this._lamp3Starts;
            }
        }

        public int Lamp4Starts
        {
            get
            {
                return this._lamp4Starts;
            }
        }

        /// <summary>
        /// Replied through the bool overload and never reset except by ResetDefaults, which sets it
        /// false.
        /// </summary>
        public bool DviBoostEq
        {
            get
            {
                return this._dviBoostEq;
            }

            set
            {
                this._dviBoostEq = value;
            }
        }

        public bool Enable3D
        {
            get
            {
                return this._3dEnable;
            }

            set
            {
                this._3dEnable = value;
            }
        }

        /// <summary>
        /// ResetDefaults sets this and the other two DMD flags back to true.
        /// </summary>
        public bool RedDMD
        {
            get
            {
                return this._redDMD;
            }

            set
            {
                this._redDMD = value;
            }
        }

        public bool GreenDMD
        {
            get
            {
                return this._greenDMD;
            }

            set
            {
                this._greenDMD = value;
            }
        }

        public bool BlueDMD
        {
            get
            {
                return this._blueDMD;
            }

            set
            {
                this._blueDMD = value;
            }
        }

        /// <summary>
        /// Fixed at 2, matching the two TCGD arrays this host keeps.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so writes through it change what the MCGDData reply
        /// reports, and later packets change what holders of the reference see.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return this._mcgdData;
            }
        }

        /// <summary>
        /// Returns the live TCGD 1 array in stored order, in which a full packet has slots 6 and 7
        /// exchanged with 12 and 13 compared with the order sent.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return this._tcgd1Data;
            }
        }

        /// <summary>
        /// Same stored order and live-array behavior as Tcgd1Data.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                return this._tcgd2Data;
            }
        }

        /// <summary>
        /// The temperatures have no setters; they change only through data packets, and
        /// ResetDefaults puts the defaults back.
        /// </summary>
        public int InletTemp
        {
            get
            {
                return this._inletTemp;
            }
        }

        public int DmdTemp
        {
            get
            {
                return this._dmdTemp;
            }
        }

        /// <summary>
        /// The version getters return the stored strings, which are non-null once ResetDefaults has
        /// run.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                return this._swVersion;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return this._fwVersion;
            }
        }

        /// <summary>
        /// Empty after ResetDefaults unless a FirmwareVersion3D packet has set it.
        /// </summary>
        public string FirmwareVersion3D
        {
            get
            {
                return this._fwVersion3d;
            }
        }

        public string ROMVersion
        {
            get
            {
                return this._romVersion;
            }
        }

        public string BoardID
        {
            get
            {
                return this._boardID;
            }
        }

        public string BoardID3D
        {
            get
            {
                return this._boardID3d;
            }
        }

        public string LensVersion
        {
            get
            {
                return this._lensVersion;
            }
        }

        public string SequenceVersion
        {
            get
            {
                return this._seqVersion;
            }
        }

        /// <summary>
        /// The reduced edge-blend points can be set whole here, while the protocol sets their
        /// coordinates one at a time.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                return this._edgeBlendBluReducedTLXY1;
            }

            set
            {
                this._edgeBlendBluReducedTLXY1 = value;
            }
        }

        public Point EdgeBlendBluReducedTRXY2
        {
            get
            {
                return this._edgeBlendBluReducedTRXY2;
            }

            set
            {
                this._edgeBlendBluReducedTRXY2 = value;
            }
        }

        public Point EdgeBlendBluReducedBLXY3
        {
            get
            {
                return this._edgeBlendBluReducedBLXY3;
            }

            set
            {
                this._edgeBlendBluReducedBLXY3 = value;
            }
        }

        public Point EdgeBlendBluReducedBRXY4
        {
            get
            {
                return this._edgeBlendBluReducedBRXY4;
            }

            set
            {
                this._edgeBlendBluReducedBRXY4 = value;
            }
        }

        /// <summary>
        /// The edge-blend integers are plain stored values, reset to 0 by ResetDefaults.
        /// </summary>
        public int EdgeBlendT
        {
            get
            {
                return this._edgeBlendT;
            }

            set
            {
                this._edgeBlendT = value;
            }
        }

        public int EdgeBlendB
        {
            get
            {
                return this._edgeBlendB;
            }

            set
            {
                this._edgeBlendB = value;
            }
        }

        public int EdgeBlendL
        {
            get
            {
                return this._edgeBlendL;
            }

            set
            {
                this._edgeBlendL = value;
            }
        }

        public int EdgeBlendR
        {
            get
            {
                return this._edgeBlendR;
            }

            set
            {
                this._edgeBlendR = value;
            }
        }

        public int EdgeBlendBluT
        {
            get
            {
                return this._edgeBlendBluT;
            }

            set
            {
                this._edgeBlendBluT = value;
            }
        }

        public int EdgeBlendBluTL
        {
            get
            {
                return this._edgeBlendBluTL;
            }

            set
            {
                this._edgeBlendBluTL = value;
            }
        }

        public int EdgeBlendBluTR
        {
            get
            {
                return this._edgeBlendBluTR;
            }

            set
            {
                this._edgeBlendBluTR = value;
            }
        }

        public int EdgeBlendBluB
        {
            get
            {
                return this._edgeBlendBluB;
            }

            set
            {
                this._edgeBlendBluB = value;
            }
        }

        public int EdgeBlendBluBL
        {
            get
            {
                return this._edgeBlendBluBL;
            }

            set
            {
                this._edgeBlendBluBL = value;
            }
        }

        public int EdgeBlendBluBR
        {
            get
            {
                return this._edgeBlendBluBR;
            }

            set
            {
                this._edgeBlendBluBR = value;
            }
        }

        public int EdgeBlendBluUnblended
        {
            get
            {
                return this._edgeBlendBluUnblended;
            }

            set
            {
                this._edgeBlendBluUnblended = value;
            }
        }

        public int EdgeBlendBluMiddleL
        {
            get
            {
                return this._edgeBlendBluML;
            }

            set
            {
                this._edgeBlendBluML = value;
            }
        }

        public int EdgeBlendBluMiddleR
        {
            get
            {
                return this._edgeBlendBluMR;
            }

            set
            {
                this._edgeBlendBluMR = value;
            }
        }

        public bool Segmentation
        {
            get
            {
                return this._segmentation;
            }

            set
            {
                this._segmentation = value;
            }
        }

        /// <summary>
        /// Defaults to 1; nothing here keeps ArrayVSet below this height.
        /// </summary>
        public int ArrayHeight
        {
            get
            {
                return this._arrayHeight;
            }

            set
            {
                this._arrayHeight = value;
            }
        }

        public int ArrayWidth
        {
            get
            {
                return this._arrayWidth;
            }

            set
            {
                this._arrayWidth = value;
            }
        }

        public int ArrayHSet
        {
            get
            {
                return this._arrayHSet;
            }

            set
            {
                this._arrayHSet = value;
            }
        }

        public int ArrayVSet
        {
            get
            {
                return this._arrayVSet;
            }

            set
            {
                this._arrayVSet = value;
            }
        }

        /// <summary>
        /// Reads and writes _displayMode.
        /// </summary>
        public Latency Latency
        {
            get
            {
                return this._displayMode;
            }

            set
            {
                this._displayMode = value;
            }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get
            {
                return this._edgeBlendBlending;
            }

            set
            {
                this._edgeBlendBlending = value;
            }
        }

        /// <summary>
        /// Replied as its integer; ResetDefaults sets Overscan.P0.
        /// </summary>
        public Overscan OverScan
        {
            get
            {
                return this._overScan;
            }

            set
            {
                this._overScan = value;
            }
        }

        /// <summary>
        /// The PIP enum settings below travel as integers both ways and are reset by ResetDefaults.
        /// </summary>
        public PipInput PipInput
        {
            get
            {
                return this._pipInput;
            }

            set
            {
                this._pipInput = value;
            }
        }

        public PipMode PipMode
        {
            get
            {
                return this._pipMode;
            }

            set
            {
                this._pipMode = value;
            }
        }

        public PipSize PipSize
        {
            get
            {
                return this._pipSize;
            }

            set
            {
                this._pipSize = value;
            }
        }

        public PipPosition PipPosition
        {
            get
            {
                return this._pipPosition;
            }

            set
            {
                this._pipPosition = value;
            }
        }

        /// <summary>
        /// Defaults to 50 in both the constructor and ResetDefaults.
        /// </summary>
        public int PipHposition
        {
            get
            {
                return this._pipHposition;
            }

            set
            {
                this._pipHposition = value;
            }
        }

        public int PipVposition
        {
            get
            {
                return this._pipVposition;
            }

            set
            {
                this._pipVposition = value;
            }
        }

        public SystemConfig SystemConfig
        {
            get
            {
                return this._systemConfig;
            }

            set
            {
                this._systemConfig = value;
            }
        }

        /// <summary>
        /// Exposes the LumaSharpness level; the CtiLevel, TrnrLevel and MnrLevel properties that
        /// follow map to the other three filter fields the same way.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get
            {
                return this._ltiLevel;
            }

            set
            {
                this._ltiLevel = value;
            }
        }

        public ChromaSharpness CtiLevel
        {
            get
            {
                return this._ctiLevel;
            }

            set
            {
                this._ctiLevel = value;
            }
        }

        public RecursiveNR TrnrLevel
        {
            get
            {
                return this._trnrLevel;
            }

            set
            {
                this._trnrLevel = value;
            }
        }

        public MosquitoNR MnrLevel
        {
            get
            {
                return this._mnrLevel;
            }

            set
            {
                this._mnrLevel = value;
            }
        }

        /// <summary>
        /// VGA samples and phase are stored with no range check and reset to 0.
        /// </summary>
        public int VGASamples
        {
            get
            {
                return this._vgaSamples;
            }

            set
            {
                this._vgaSamples = value;
            }
        }

        public int VGAPhase
        {
            get
            {
                return this._vgaPhase;
            }

            set
            {
                this._vgaPhase = value;
            }
        }

        public int Detail
        {
            get
            {
                return this._detail;
            }

            set
            {
                this._detail = value;
            }
        }

        public int ScurvePower
        {
            get
            {
                return this._scurvePower;
            }

            set
            {
                this._scurvePower = value;
            }
        }

        /// <summary>
        /// A bool here, while the protocol carries it as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get
            {
                return this._ccsEnabled;
            }

            set
            {
                this._ccsEnabled = value;
            }
        }

        /// <summary>
        /// Lamp stages are read-only here.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get
            {
                return this._lamp1Stage;
            }
        }

        public LampStage Lamp2Stage
        {
            get
            {
                return this._lamp2Stage;
            }
        }

        public LampStage Lamp3Stage
        {
            get
            {
                return this._lamp3Stage;
            }
        }

        public LampStage Lamp4Stage
        {
            get
            {
                return this._lamp4Stage;
            }
        }

        /// <summary>
        /// ResetDefaults sets this false, while the aspect lock is set true.
        /// </summary>
        public bool SizePositionEnable
        {
            get
            {
                return this._sizeposEnable;
            }

            set
            {
                this._sizeposEnable = value;
            }
        }

        /// <summary>
        /// The integer value of a scope set here becomes an index into the command's value list
        /// when the next reply is built.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get
            {
                return this._sizePosScope;
            }

            set
            {
                this._sizePosScope = value;
            }
        }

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
        /// Blanking enable and the four edges keep their values through ResetDefaults.
        /// </summary>
        public bool EnableBlanking
        {
            get
            {
                return this._enableBlanking;
            }

            set
            {
                this._enableBlanking = value;
            }
        }

        /// <summary>
        /// Defaults to 100 after ResetDefaults; on a new instance it is 0 until then.
        /// </summary>
        public int HorzSize
        {
            get
            {
                return this._horzSize;
            }

            set
            {
                this._horzSize = value;
            }
        }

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

        public int BlankingT
        {
            get
            {
                return this._blankingT;
            }

            set
            {
                this._blankingT = value;
            }
        }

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
        /// Kept through ResetDefaults and replied as an integer.
        /// </summary>
        public int IrAddress
        {
            get
            {
                return this._irAddress;
            }

            set
            {
                this._irAddress = value;
            }
        }

        /// <summary>
        /// Its integer indexes the command value list in replies.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get
            {
                return this._compensationMode;
            }

            set
            {
                this._compensationMode = value;
            }
        }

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
        /// Kept through ResetDefaults and replied through the bool overload.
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
        /// A value set here is replied by name through the command value list.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get
            {
                return this._verticalMode;
            }

            set
            {
                this._verticalMode = value;
            }
        }

        /// <summary>
        ///     Control connection network IP address.
        /// </summary>
        public string ControlIP
        {
            get
            {
                return this._controlIP;
            }

            // Stored as given, with no parsing or validation.
            set
            {
                this._controlIP = value;
            }
        }

        /// <summary>
        ///     Control connection network subnet address.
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
        ///     DHCP flag for Control connection network.
        /// </summary>
        public bool ControlDHCP
        {
            get
            {
                return this._controlDHCP;
            }

            // Stored as given; ResetDefaults leaves it alone.
            set
            {
                this._controlDHCP = value;
            }
        }

        /// <summary>
        ///     Lan connection network IP address.
        /// </summary>
        public string LanIP
        {
            get
            {
                return this._lanIP;
            }

            // Stored as given, with no parsing or validation, and replied verbatim to the LanIP
            // command.
            set
            {
                this._lanIP = value;
            }
        }

        /// <summary>
        ///     Lan connection network subnet address.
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
        ///     DHCP flag for Lan connection network.
        /// </summary>
        public bool LanDHCP
        {
            get
            {
                return this._lanDHCP;
            }

            // Kept through ResetDefaults and replied through the bool overload.
            set
            {
                this._lanDHCP = value;
            }
        }

        #endregion

        #endregion //Public

        #endregion //Methods
    }
}
