/*
 * Keeps an in-memory copy of every setting of one projector model and moves it to and from the
 * device as command packets. Replies arrive in OnCommandSent, which parses each successful data
 * reply into the matching private field. CreateReadPackets and CreateWritePackets turn a list of
 * commands into outgoing packets, and the write side reads the same fields back out. Public
 * properties, the warp and group interfaces, ResetDefaults and restores from a backup file all
 * change only these fields, so nothing reaches the projector until a write packet for that command
 * is built. GetCategoryParameters chooses which commands make up a category, trimming the lamp
 * lists to the lamp count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan8003D
{
    /// <summary>
    /// Represents a Titan 8003D projector.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        /// <summary>
        /// _compensationMode is read from replies and written as text, taken
        /// from the CompensationMode value table at the position given by this enum's numeric
        /// value, so that number must be a valid index into the table.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// _compensation is exchanged as a plain integer in both directions. ResetDefaults leaves
        /// it unchanged, so a reset keeps the last value read or set.
        /// </summary>
        private int _compensation;
        /// <summary>
        /// _3dFrameMultiplier is filled by FrameMultiplier3D replies, by the group frame-rate
        /// mapping and by the public property, and it is written as its integer value.
        /// ResetDefaults sets it to X2, not to the first value X1.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// _formatterPattern travels as text in both directions. Replies are matched against the
        /// FormatterPattern value table, and writes index that same table by the enum's numeric
        /// value, so the enum order and the table order must agree.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        /// <summary>
        /// The digital and component colour space, range and DVI port fields are all read and
        /// written as plain integers cast to or from their enums.
        /// </summary>
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// _componentMode holds a ComponentSyncType, not a mode enum. It backs the
        /// ComponentSyncType property and command, and ResetDefaults sets it to ThreeWire.
        /// </summary>
        private ComponentSyncType _componentMode;
        /// <summary>
        /// _3dSynchPolarity is exchanged as text from the SynchPolarity3D value table. Replies are
        /// matched against that table, and writes index it by the enum's numeric value.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// _displayMode holds the Latency setting. It backs both the Latency property and the
        /// Latency command, whatever its name suggests, and ResetDefaults sets it to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// _3dDominance and _3dFormat are exchanged as text from their own value tables.
        /// _3dDarkTime, declared below them, goes out and comes back as a plain integer.
        /// </summary>
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// _geometryEngine is public through the GeometryEngine property and is read and written as
        /// its integer value. ResetDefaults sets it to GeometryEngine.Off.
        /// </summary>
        private GeometryEngine _geometryEngine;
        /// <summary>
        /// _testPattern is set by TestPattern replies, by the public property and by the group
        /// test-pattern mapping. ResetDefaults sets it to GreyVBars.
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
        /// _gamutTable is assigned by Gamut replies, by the GamutTable property and by both the
        /// GroupColorTemp and GroupGamut mappings. Whichever of these runs last decides the value
        /// that a Gamut write sends.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// _gamma is exchanged as an integer. ResetDefaults sets it to G10, which is also the value
        /// the group gamma read-back reports as 0.
        /// </summary>
        private Gamma _gamma;
        /// <summary>
        /// The luma and chroma sharpness fields and the two noise-reduction fields are
        /// integer-coded enums. ResetDefaults turns all four to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// _sizePosScope is read and written as text taken from the
        /// SizePosScope value table at the position of its numeric value.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// _verticalMode is exchanged as text from the VerticalMode value table, and ResetDefaults
        /// sets it to VerticalMode.Vertical.
        /// </summary>
        private VerticalMode _verticalMode;

        /// <summary>
        /// _warpInput is reached through IReonVXWarpProjector and exchanged as text from the
        /// WarpInput value table. ResetDefaults does not touch it.
        /// </summary>
        private WarpInput _warpInput;
        /// <summary>
        /// _warpSlot is written as an integer, and ResetDefaults sets it to WarpSlot.Off. It is
        /// unrelated to WarpSlotID, which this class reports as 0 in every case.
        /// </summary>
        private WarpSlot _warpSlot;

        /// <summary>
        /// The four lamp stages are filled only from the LampNStatus replies and have getters but
        /// no setters or write cases, so they are a snapshot of what the projector last reported.
        /// ResetDefaults sets each one to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// The version and board-ID strings come only from replies. ResetDefaults replaces them
        /// only when they are null, so once read from the projector they survive later resets.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;

        /// <summary>
        /// Lamp serial numbers and lamp hours are stored exactly as the reply text. The hours are
        /// not parsed into numbers, so a caller that needs arithmetic must convert them.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;

        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        /// <summary>
        /// The network strings are written back exactly as stored. _lanIP also serves as the warp
        /// connection address through IWarpProjector.ConnectionIP.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Each four-corner point is read and written one coordinate at a time, with separate X and
        /// Y commands. A single reply therefore changes only one half of the stored point.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        /// <summary>
        /// The four reduced-blend points follow the same one-coordinate-per-command pattern as the
        /// corner points. Each one pairs an EdgeBlendBLUXn command with an EdgeBlendBLUYn command.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// _input holds a raw input number, not an enum. The GroupInput mapping fills it with codes
        /// such as 7 for HDMI1 and 11 for DualPipe, and both the Input2D and the Input3D writes
        /// send it unchanged.
        /// </summary>
        private int _input;
        /// <summary>
        /// _lampMode is filled by LampMode replies, and the same number is sent whether the write
        /// is for Lamp2Mode or Lamp4Mode.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// _3dSynchOffset is an unconstrained integer. No range is enforced here, and whatever is
        /// stored is sent as-is.
        /// </summary>
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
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
        /// The custom picture-in-picture positions start at 50 after ResetDefaults, unlike most
        /// integer settings, which start at 0.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// The inlet and DMD temperatures come from text replies that may carry a '?' suffix. They
        /// have getters only and no write case.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// _lampPower starts at 100 after ResetDefaults. It is written by the LampPower command and
        /// filled from LampPower replies.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// The strike counters are filled from the LampNStarts replies and are exposed through the
        /// LampNStarts properties. They have no write case.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// The edge-blend widths and the BLU values are plain integers, read and written one
        /// command each. ResetDefaults sets all of them to 0.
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
        /// The array layout starts at a width and height of 1 with set positions of 0.
        /// GetCategoryParameters adds these four commands to every edge-blend category.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// _ccsEnabled is exchanged as a number, not a bool. A reply of 1 becomes true and any
        /// other number becomes false, and a write sends 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// _identify has a setter but no getter. Replies to the Indentify command fill it, and
        /// ResetDefaults leaves it unchanged.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        /// <summary>
        /// The size/position flags default to disabled, with the Global scope and the aspect lock
        /// on, when ResetDefaults runs.
        /// </summary>
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        /// <summary>
        /// _enableBlanking and the blanking edge values are not reset by ResetDefaults, so they
        /// keep their last read or set values.
        /// </summary>
        private bool _enableBlanking;
        private bool _conditioning;
        /// <summary>
        /// The two DHCP flags are read and written as bools. ResetDefaults leaves them as they are.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;

        /// <summary>
        /// _warpFreeze and _warpOverlay are exchanged with the projector. _warpEnabled is only held
        /// in memory, because no reply in this class sets it and no write packet sends it.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;

        /// <summary>
        /// These table sizes set the lengths of the coefficient arrays in Init. They also cap how
        /// many parsed reply values are copied into those arrays.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// The coefficient arrays are allocated once and then updated in place. References returned
        /// by McgdData, Tcgd1Data and Tcgd2Data therefore stay current across replies and resets.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// The size values start at 100 after ResetDefaults. The blanking edges and the IR address
        /// are not reset there.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        /// <summary>
        /// _irAddress is read and written as a plain integer, and ResetDefaults does not change it.
        /// </summary>
        private int _irAddress;

        /// <summary>
        /// This fixed port is paired with the LAN IP to form the TCP endpoint reported through
        /// IWarpProjector.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

        #region Constructors

        /// <summary>
        /// Initialise a Titan 8003D projector with default properties.
        /// </summary>
        public Projector()
            : base()
        {
            // Both constructors call Init, so every instance starts with allocated coefficient
            // arrays and default settings before any reply or property access.
            Init();
        }

        /// <summary>
        /// Initialise a Titan 8003D projector.
        /// </summary>
        /// <param name="information">Information describing the connection to the projector.</param>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // The base constructor runs with the connection information before this body, so Init
            // sees a base object that is already built.
            Init();
        }

        /// <summary>
        /// The order of the steps matters. The arrays must exist before ResetDefaults runs, because
        /// it reads their Length and clears them, and running it first would throw on the null
        /// arrays.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.Titan8003D);
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }

        #endregion

        #region IWarpProjector
        /// <summary>
        /// This is an explicit interface member, so it is reachable only through an IWarpProjector
        /// reference. The flag stays in memory and is never sent by this class.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// The warp processor and connection type are fixed for this model, ReonVX over TCP/IP,
        /// whatever the current settings are.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// The warp connection uses the LAN address. After construction ResetDefaults turns a null
        /// _lanIP into an empty string, so this returns "" until a LanIP reply arrives or LanIP is
        /// set.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// The port is the same in every case, while the address follows the LAN IP.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// A TCP connection needs no serial port, so the getter returns an empty string and the
        /// setter discards whatever it is given.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { }
        }
        #endregion

        #region IReonVXWarpProjector Members

        /// <summary>
        /// Reported as false. This is independent of the WarpOverlay flag, which is still stored
        /// and written through the ReonVX interface.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        /// <summary>
        /// The GeometryEngine property is public rather than explicit, so it can be used on the
        /// class itself. The value is exchanged with the projector as an integer.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// A change made here reaches the projector only when a WarpInput write is built, and it is
        /// sent as the matching text from the WarpInput value table.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        /// <summary>
        /// The overlay and freeze flags set here are sent as bools by the WarpOverlay and
        /// WarpFreeze write cases.
        /// </summary>
        bool IReonVXWarpProjector.WarpOverlay
        {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        bool IReonVXWarpProjector.WarpFreeze
        {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
        #endregion

        #region IGroupProjector Members

        /// <summary>
        /// This only stores the flag. It reaches the projector when an Enable3D write packet is
        /// built from this object.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Translates a group-wide test pattern into this model's TestPattern value; for example,
        /// ColourBar becomes SMPTE. A value with no case falls through the switch and leaves the
        /// current pattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    _testPattern = TestPattern.AlignmentGrid;
                    break;

                case GroupTestPattern.Black:
                    _testPattern = TestPattern.BlackField;
                    break;

                case GroupTestPattern.CheckerBoard:
                    _testPattern = TestPattern.CheckerBoard;
                    break;

                case GroupTestPattern.ColourBar:
                    _testPattern = TestPattern.SMPTE;
                    break;

                case GroupTestPattern.GreyHorizontal:
                    _testPattern = TestPattern.GreyHBars;
                    break;

                case GroupTestPattern.GreyVertical:
                    _testPattern = TestPattern.GreyVBars;
                    break;

                case GroupTestPattern.White:
                    _testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Returns this model's number for a group test pattern, or -1 when the value has no case.
        /// For example, Black gives 8, CheckerBoard gives 6 and GreyVertical gives 0.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    result = 3;
                    break;

                case GroupTestPattern.Black:
                    result = 8;
                    break;

                case GroupTestPattern.CheckerBoard:
                    result = 6;
                    break;

                case GroupTestPattern.ColourBar:
                    result = 5;
                    break;

                case GroupTestPattern.GreyHorizontal:
                    result = 1;
                    break;

                case GroupTestPattern.GreyVertical:
                    result = 0;
                    break;

                case GroupTestPattern.White:
                    result = 7;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Stores a raw input number directly in _input. An unmatched value leaves _input as it
        /// was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1: 
                    _input = 3;
                    break;

                case GroupInput.CVBS1:
                    _input = 0;
                    break;

                case GroupInput.CVBS2:
                    _input = 1;
                    break;

                case GroupInput.DVI:
                    _input = 6;
                    break;

                case GroupInput.HDMI1:
                    _input = 7;
                    break;

                case GroupInput.SDI3G:
                    _input = 5;
                    break;

                case GroupInput.SVideo:
                    _input = 2;
                    break;

                case GroupInput.TestPattern:
                    _input = 8;
                    break;

                case GroupInput.VGA:
                    _input = 4;
                    break;

                case GroupInput.MainDVI:
                    _input = 9;
                    break;

                case GroupInput.SubHDMI:
                    _input = 10;
                    break;

                case GroupInput.DualPipe:
                    _input = 11;
                    break;
            }
        }

        /// <summary>
        /// Uses the same numbers as the setter above, so after SetGroupParameter(GroupInput.HDMI1)
        /// both Input and this method give 7. Any change to one table has to be made to the other,
        /// or the read-back will disagree with what was stored.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupInput.Component1:
                    result = 3;
                    break;

                case GroupInput.CVBS1:
                    result = 0;
                    break;

                case GroupInput.CVBS2:
                    result = 1;
                    break;

                case GroupInput.DVI:
                    result = 6;
                    break;

                case GroupInput.HDMI1:
                    result = 7;
                    break;

                case GroupInput.SDI3G:
                    result = 5;
                    break;

                case GroupInput.SVideo:
                    result = 2;
                    break;

                case GroupInput.TestPattern:
                    result = 8;
                    break;

                case GroupInput.VGA:
                    result = 4;
                    break;

                case GroupInput.MainDVI:
                    result = 9;
                    break;

                case GroupInput.SubHDMI:
                    result = 10;
                    break;

                case GroupInput.DualPipe:
                    result = 11;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Maps the four group orientations onto the same-named Orientation values. Any other value
        /// keeps the current orientation.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    _orientation = Orientation.DesktopFront;
                    break;

                case GroupOrientation.DesktopRear:
                    _orientation = Orientation.DesktopRear;
                    break;

                case GroupOrientation.CeilingFront:
                    _orientation = Orientation.CeilingFront;
                    break;

                case GroupOrientation.CeilingRear:
                    _orientation = Orientation.CeilingRear;
                    break;
            }
        }

        /// <summary>
        /// The returned numbers do not follow the order of the cases. DesktopFront is 0,
        /// CeilingFront is 1, DesktopRear is 2 and CeilingRear is 3, and -1 means the value has no
        /// case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    result = 0;
                    break;

                case GroupOrientation.DesktopRear:
                    result = 2;
                    break;

                case GroupOrientation.CeilingFront:
                    result = 1;
                    break;

                case GroupOrientation.CeilingRear:
                    result = 3;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Each group gamma maps to the Gamma value of the same name. An unmatched value keeps the
        /// current gamma.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    _gamma = Gamma.G10;
                    break;

                case GroupGamma.G18:
                    _gamma = Gamma.G18;
                    break;

                case GroupGamma.G20:
                    _gamma = Gamma.G20;
                    break;

                case GroupGamma.G22:
                    _gamma = Gamma.G22;
                    break;

                case GroupGamma.G24:
                    _gamma = Gamma.G24;
                    break;

                case GroupGamma.G26:
                    _gamma = Gamma.G26;
                    break;

                case GroupGamma.G28:
                    _gamma = Gamma.G28;
                    break;
            }
        }

        /// <summary>
        /// The codes rise with the gamma, from 0 for G10 to 6 for G28, and -1 marks a value with no
        /// case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupGamma.G10:
                    result = 0;
                    break;

                case GroupGamma.G18:
                    result = 1;
                    break;

                case GroupGamma.G20:
                    result = 2;
                    break;

                case GroupGamma.G22:
                    result = 3;
                    break;

                case GroupGamma.G24:
                    result = 4;
                    break;

                case GroupGamma.G26:
                    result = 5;
                    break;

                case GroupGamma.G28:
                    result = 6;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Group colour temperatures are stored in the gamut table, not in _colorTemp. They
        /// therefore reach the projector through a Gamut write, and the ColorTemp setting stays as
        /// it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;

                case GroupColorTemp.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;

                case GroupColorTemp.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;

                case GroupColorTemp.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;

                case GroupColorTemp.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
            }
        }

        /// <summary>
        /// Codes 3 to 7 are the same ones the GroupGamut read-back returns for the matching
        /// temperatures, so C6500K gives 5 in both methods.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    result = 3;
                    break;

                case GroupColorTemp.C5400K:
                    result = 4;
                    break;

                case GroupColorTemp.C6500K:
                    result = 5;
                    break;

                case GroupColorTemp.C8000K:
                    result = 6;
                    break;

                case GroupColorTemp.C9000K:
                    result = 7;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Covers the five temperatures plus HDTV, Peak, SDTV and the two user tables, each mapped
        /// to the Gamut value of the same name. An unmatched value keeps the current table.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;

                case GroupGamut.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;

                case GroupGamut.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;

                case GroupGamut.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;

                case GroupGamut.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;

                case GroupGamut.HDTV:
                    _gamutTable = Gamut.HDTV;
                    break;

                case GroupGamut.Peak:
                    _gamutTable = Gamut.Peak;
                    break;

                case GroupGamut.SDTV:
                    _gamutTable = Gamut.SDTV;
                    break;

                case GroupGamut.User1:
                    _gamutTable = Gamut.User1;
                    break;

                case GroupGamut.User2:
                    _gamutTable = Gamut.User2;
                    break;
            }
        }

        /// <summary>
        /// Peak is 0, HDTV 1 and SDTV 2. The temperatures run from 3 to 7 and User1 and User2 are 8
        /// and 9, with -1 for a value that has no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    result = 3;
                    break;

                case GroupGamut.C5400K:
                    result = 4;
                    break;

                case GroupGamut.C6500K:
                    result = 5;
                    break;

                case GroupGamut.C8000K:
                    result = 6;
                    break;

                case GroupGamut.C9000K:
                    result = 7;
                    break;

                case GroupGamut.HDTV:
                    result = 1;
                    break;

                case GroupGamut.Peak:
                    result = 0;
                    break;

                case GroupGamut.SDTV:
                    result = 2;
                    break;

                case GroupGamut.User1:
                    result = 8;
                    break;

                case GroupGamut.User2:
                    result = 9;
                    break;
            }
            return result;
        }

        /// <summary>
        /// This only fills _3dFormat. At write time the value is sent as text from the Format3D
        /// value table, indexed by the enum's number.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    _3dFormat = Format3D.Auto;
                    break;

                case GroupFormat3D.FramePack:
                    _3dFormat = Format3D.FramePack;
                    break;

                case GroupFormat3D.Sequential:
                    _3dFormat = Format3D.Sequential;
                    break;

                case GroupFormat3D.SideBySide:
                    _3dFormat = Format3D.SideBySide;
                    break;

                case GroupFormat3D.TopAndBottom:
                    _3dFormat = Format3D.TopAndBottom;
                    break;
            }
        }

        /// <summary>
        /// The codes here are Auto 0, Sequential 1, FramePack 2, TopAndBottom 3 and SideBySide 4,
        /// and -1 when unmatched.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    result = 0;
                    break;

                case GroupFormat3D.FramePack:
                    result = 2;
                    break;

                case GroupFormat3D.Sequential:
                    result = 1;
                    break;

                case GroupFormat3D.SideBySide:
                    result = 4;
                    break;

                case GroupFormat3D.TopAndBottom:
                    result = 3;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Maps X1, X2 and X3 onto the model's frame multipliers. Other values keep the current
        /// multiplier.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    _3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;

                case GroupFrameRate3D.X2:
                    _3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;

                case GroupFrameRate3D.X3:
                    _3dFrameMultiplier = FrameMultiplier3D.X3;
                    break;
            }
        }

        /// <summary>
        /// The codes are 0, 1 and 2 for X1, X2 and X3, and -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    result = 0;
                    break;

                case GroupFrameRate3D.X2:
                    result = 1;
                    break;

                case GroupFrameRate3D.X3:
                    result = 2;
                    break;
            }
            return result;
        }

        /// <summary>
        /// The group names use the µ sign while the model enum spells it us. The mapping therefore
        /// goes case by case rather than by name.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    _3dDarkTime = DarkTime3D.t0us;
                    break;

                case GroupDarkTime3D.t650µs:
                    _3dDarkTime = DarkTime3D.t650us;
                    break;

                case GroupDarkTime3D.t1300µs:
                    _3dDarkTime = DarkTime3D.t1300us;
                    break;

                case GroupDarkTime3D.t7500µs:
                    _3dDarkTime = DarkTime3D.t7500us;
                    break;
            }
        }

        /// <summary>
        /// The codes rise with the dark time, from 0 for 0 µs to 3 for 7500 µs, and -1 when
        /// unmatched.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    result = 0;
                    break;

                case GroupDarkTime3D.t650µs:
                    result = 1;
                    break;

                case GroupDarkTime3D.t1300µs:
                    result = 2;
                    break;

                case GroupDarkTime3D.t7500µs:
                    result = 3;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Only Left and Right are handled. Any other value leaves the dominance unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    _3dDominance = Dominance3D.Left;
                    break;

                case GroupDominance3D.Right:
                    _3dDominance = Dominance3D.Right;
                    break;
            }
        }

        /// <summary>
        /// Left gives 0 and Right gives 1. Any other value gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            int result = -1;
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    result = 0;
                    break;

                case GroupDominance3D.Right:
                    result = 1;
                    break;
            }
            return result;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the number of TCGD coefficients used by this projector.
        /// </summary>
        public int TcgdCount
        {
            // Fixed at 2, one for each of the two TCGD arrays exposed by Tcgd1Data and Tcgd2Data.
            get { return 2; }
        }

        /// <summary>
        /// Gets the MCGD coefficients as an array of values.
        /// </summary>
        public float[] McgdData
        {
            // Returns the live array, not a copy. Writing into it changes what the next MCGDData
            // write packet sends, and replies or ResetDefaults change what the caller sees.
            get { return _mcgdData; }
        }

        /// <summary>
        /// Gets the TCGD set 1 coefficients as an array of values.
        /// </summary>
        public float[] Tcgd1Data
        {
            // After a full 14-value reply, entries 6 and 7 hold the values that arrived at
            // positions 12 and 13, and the reverse also holds, because of the swap in
            // OnCommandSent.
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Gets the TCGD set 2 coefficients as an array of values.
        /// </summary>
        public float[] Tcgd2Data
        {
            // Same layout and in-place sharing as Tcgd1Data, but filled from TCGD2Data replies.
            get { return _tcgd2Data; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called when a command has been sent to the projector and a response has been received.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Event data for the event.</param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only successful data replies update fields. Error replies and non-data packets skip
            // the switch but still reach the base handler at the end of the method.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // Each case decodes the reply according to how that setting is encoded: as an
                // integer, a bool, a string, a float list, or text matched against a value table.
                ProjectorCommand command = e.Response.Command;
                switch (command)
                {
                    case ProjectorCommand.Input:
                        {
                            // This is filled by the Input reply. The Input2D and Input3D commands
                            // are used only when writing.
                            _input = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.TestPattern:
                        {
                            // An enum cast does no range check. An integer the enum does not
                            // define is stored unchanged and is later written back as the same
                            // number.
                            _testPattern = (TestPattern)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Brightness:
                        {
                            _brightness = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Contrast:
                        {
                            _contrast = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Gamma:
                        {
                            _gamma = (Gamma)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Hue:
                        {
                            _hue = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Saturation:
                        {
                            _saturation = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlackLevelOffset:
                        {
                            _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Sharpness:
                        {
                            _sharpness = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ColorTemp:
                        {
                            _colorTemp = (ColorTemp)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.RedLift:
                        {
                            _redLift = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.GreenLift:
                        {
                            _greenLift = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlueLift:
                        {
                            _blueLift = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.RedGain:
                        {
                            _redGain = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.GreenGain:
                        {
                            _greenGain = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlueGain:
                        {
                            _blueGain = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.AspectRatio:
                        {
                            _aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.HPosition:
                        {
                            _horzPosition = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VPosition:
                        {
                            _vertPosition = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.GeometryEngine:
                        {
                            // The geometry engine value comes back as an integer and is cast to
                            // the warp namespace's GeometryEngine enum.
                            _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.HKeyStone:
                        {
                            _horzKeystone = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VKeyStone:
                        {
                            _vertKeystone = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PinBarrel:
                        {
                            _pinBarrel = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4ULX:
                        {
                            // Point is a value type. Assigning X on the field changes the stored
                            // point in place, which the same assignment through the Corner4UL
                            // property could not do.
                            _4cornerUL.X = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4ULY:
                        {
                            _4cornerUL.Y = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4URX:
                        {
                            _4cornerUR.X = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4URY:
                        {
                            _4cornerUR.Y = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4LLX:
                        {
                            _4cornerLL.X = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4LLY:
                        {
                            _4cornerLL.Y = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4LRX:
                        {
                            _4cornerLR.X = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Corner4LRY:
                        {
                            _4cornerLR.Y = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Rotation:
                        {
                            _rotation = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.WarpSlot:
                        {
                            _warpSlot = (WarpSlot)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Enable3D:
                        {
                            // GetBoolValue decodes the reply into the flag, and writes send the
                            // bool back through the bool DataPacket constructor.
                            _3dEnable = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.FrameMultiplier3D:
                        {
                            _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Format3D:
                        {
                            // GetEnumValue receives the Format3D value table, the same table
                            // CreateWritePackets indexes by the enum value. Reading and writing
                            // stay consistent only while the table order matches the enum order.
                            _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                            break;
                        }

                    case ProjectorCommand.DarkTime3D:
                        {
                            _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SynchOffset3D:
                        {
                            _3dSynchOffset = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SynchPolarity3D:
                        {
                            _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                            break;
                        }

                    case ProjectorCommand.Dominance3D:
                        {
                            _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                            break;
                        }

                    case ProjectorCommand.LampMode:
                        {
                            // The LampMode reply fills the value that both the Lamp2Mode and the
                            // Lamp4Mode writes send.
                            _lampMode = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.LampPower:
                        {
                            _lampPower = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp1Hours:
                        {
                            // The hours are kept as reply text, not as a number, so a reply that
                            // cannot be parsed as a number is still stored.
                            _lamp1Hours = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp2Hours:
                        {
                            _lamp2Hours = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp3Hours:
                        {
                            _lamp3Hours = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp4Hours:
                        {
                            _lamp4Hours = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp1Starts:
                        {
                            // The LampNStarts replies fill these strike counters, which are
                            // read-only through the LampNStarts properties.
                            _lamp1Strikes = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp2Starts:
                        {
                            _lamp2Strikes = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp3Starts:
                        {
                            _lamp3Strikes = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp4Starts:
                        {
                            _lamp4Strikes = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp1Serial:
                        {
                            // Serial numbers are text from the projector and have no write case.
                            _lamp1SerialNo = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp2Serial:
                        {
                            _lamp2SerialNo = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp3Serial:
                        {
                            _lamp3SerialNo = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Lamp4Serial:
                        {
                            _lamp4SerialNo = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.Orientation:
                        {
                            // Orientation comes back as an integer and is cast straight to the
                            // enum.
                            _orientation = (Orientation)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.DviBoostEq:
                        {
                            _dviBoostEq = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.DigitalColorSpace:
                        {
                            _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.DigitalRange:
                        {
                            _digitalRange = (DigitalRange)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.DviPort:
                        {
                            _dviPort = (DviPort)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ComponentColorSpace:
                        {
                            _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ComponentSyncType:
                        {
                            _componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Stream3GSDI:
                        {
                            _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Shutter:
                        {
                            // Shutter and Power belong to the base class, so these two cases
                            // update inherited state rather than a field of this class.
                            Shutter = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.Power:
                        {
                            Power = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.SoftwareVersion:
                        {
                            // The version and board strings are set only here. They have getters
                            // but no setters, and ResetDefaults does not clear them once they are
                            // non-null.
                            _swVersion = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.BoardID:
                        {
                            _boardID = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.FirmwareVersion:
                        {
                            _fwVersion = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.FactoryROMVersion:
                        {
                            _romVersion = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.LensVersion:
                        {
                            _lensVersion = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.BoardID3D:
                        {
                            _boardID3d = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.FirmwareVersion3D:
                        {
                            _fwVersion3d = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.SequenceVersion:
                        {
                            _seqVersion = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.RedDmd:
                        {
                            _redDMD = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.GreenDmd:
                        {
                            _greenDMD = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.BlueDmd:
                        {
                            _blueDMD = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.MCGDData:
                        {
                            // Up to 8 parsed values are copied into the existing array. A shorter
                            // reply overwrites only the leading entries: 5 values leave entries 5
                            // to 7 as they were, and any values past the eighth are dropped.
                            float[] data = e.Response.GetFloatValues(',');
                            Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
                            break;
                        }

                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] data = e.Response.GetFloatValues(',');
                            // Only a complete 14-value reply is reordered. Shorter or longer
                            // replies are copied in their received order.
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                // The pair at 6 and 7 is saved before it is overwritten. For a
                                // reply a0 to a13, the array ends up holding a12 and a13 at 6 and
                                // 7, and a6 and a7 at 12 and 13.
                                float offset = data[6];
                                float limit = data[7];

                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = offset;
                                data[13] = limit;
                            }
                            // The values are copied into the existing array rather than replacing
                            // it, so references from Tcgd1Data stay current. A short reply leaves
                            // its later entries unchanged.
                            Array.Copy(data, _tcgd1Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                            break;
                        }

                    case ProjectorCommand.TCGD2Data:
                        {
                            float[] data = e.Response.GetFloatValues(',');
                            // Same reordering as TCGD1Data: a complete reply has its pairs at 6–7
                            // and 12–13 swapped before the copy.
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                float offset = data[6];
                                float limit = data[7];

                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = offset;
                                data[13] = limit;
                            }
                            // This is copied in place, capped at 14 values, so Tcgd2Data
                            // references keep seeing the newest values.
                            Array.Copy(data, _tcgd2Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                            break;
                        }

                    case ProjectorCommand.Gamut:
                        {
                            // A Gamut reply overrides any value placed here by the group
                            // colour-temperature or gamut mappings.
                            _gamutTable = (Gamut)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.FormatterPattern:
                        {
                            // The formatter pattern comes back as text and is located in the
                            // FormatterPattern value table before the cast.
                            _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(
                                ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                            break;
                        }

                    case ProjectorCommand.Indentify:
                        {
                            // Replies keep _identify in step with the projector, even though the
                            // public Identify property can only set it.
                            _identify = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.Freeze:
                        {
                            _freeze = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.InLetTemp:
                        {
                            // The temperature reply is text, and everything from the first '?'
                            // onward is cut off before parsing. For example, "42?x" gives 42 and a
                            // plain "42" also gives 42.
                            string response = e.Response.GetStringValue();
                            int pos = response.IndexOf('?');
                            // A reply that is not a valid integer is swallowed by the empty catch,
                            // so the previous temperature stays in place.
                            try
                            {
                                if (pos >= 0)
                                {
                                    _inletTemp = int.Parse(response.Substring(0, pos));
                                }
                                else
                                {
                                    _inletTemp = int.Parse(response);
                                }
                            }
                            catch { }
                            break;
                        }

                    case ProjectorCommand.DMDTemp:
                        {
                            // The DMD temperature uses the same '?' trimming and the same
                            // swallowed parse failure as the inlet temperature above.
                            string response = e.Response.GetStringValue();
                            int pos = response.IndexOf('?');
                            try
                            {
                                if (pos >= 0)
                                {
                                    _dmdTemp = int.Parse(response.Substring(0, pos));
                                }
                                else
                                {
                                    _dmdTemp = int.Parse(response);
                                }
                            }
                            catch { }
                            break;
                        }

                    case ProjectorCommand.EdgeBlendLeft:
                        {
                            // The four edge-blend widths are read one command per edge and stored
                            // as plain integers.
                            _edgeBlendL = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendTop:
                        {
                            _edgeBlendT = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendRight:
                        {
                            _edgeBlendR = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBottom:
                        {
                            _edgeBlendB = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUBottom:
                        {
                            // The BLU values are each read as a plain integer from their own
                            // command.
                            _edgeBlendBluB = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        {
                            _edgeBlendBluBL = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        {
                            _edgeBlendBluBR = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        {
                            _edgeBlendBluUnblended = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        {
                            _edgeBlendBluML = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        {
                            _edgeBlendBluMR = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUTop:
                        {
                            _edgeBlendBluT = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        {
                            _edgeBlendBluTL = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        {
                            _edgeBlendBluTR = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUX1:
                        {
                            // The BLU X1 and Y1 replies fill the two halves of the first
                            // reduced-blend point in place, just as the corner commands do.
                            _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUY1:
                        {
                            _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUX2:
                        {
                            _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUY2:
                        {
                            _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUX3:
                        {
                            _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUY3:
                        {
                            _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUX4:
                        {
                            _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBLUY4:
                        {
                            _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.EdgeBlendBlending:
                        {
                            // The blending type comes back as an integer cast to
                            // EdgeBlendBlending.
                            _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Segmentation:
                        {
                            _segmentation = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.ArrayHeight:
                        {
                            // The array height, width and set positions come from replies.
                            // GetCategoryParameters also appends them to each edge-blend category
                            // list.
                            _arrayHeight = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ArrayWidth:
                        {
                            _arrayWidth = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ArrayHSet:
                        {
                            _arrayHSet = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ArrayVSet:
                        {
                            _arrayVSet = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VGASamples:
                        {
                            _vgaSamples = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VGAPhase:
                        {
                            _vgaPhase = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Overscan:
                        {
                            // Overscan, like the picture-in-picture enums that follow, comes back
                            // as an integer cast to its enum.
                            _overScan = (Overscan)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipInput:
                        {
                            _pipInput = (PipInput)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipMode:
                        {
                            _pipMode = (PipMode)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipSize:
                        {
                            _pipSize = (PipSize)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipPosition:
                        {
                            _pipPosition = (PipPosition)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipHPosition:
                        {
                            _pipHposition = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.PipVPosition:
                        {
                            _pipVposition = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SystemConfig:
                        {
                            // The system configuration is stored as an integer-coded enum. The
                            // SystemConfig category requests only this command.
                            _systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Detail:
                        {
                            _detail = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.LumaSharpness:
                        {
                            _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.ChromaSharpness:
                        {
                            _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.RecursiveNR:
                        {
                            _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.MosquitoNR:
                        {
                            _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.CCSEnabled:
                        {
                            // A CCS reply counts as enabled only when the number is exactly 1. A
                            // reply of 0 or 2 turns it off.
                            _ccsEnabled = e.Response.GetIntegerValue() == 1;
                            break;
                        }

                    case ProjectorCommand.Latency:
                        {
                            _displayMode = (Latency)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SCurvePower:
                        {
                            _scurvePower = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp1Status:
                        {
                            // Lamp stages come from these status replies and can change only here
                            // or through ResetDefaults.
                            _lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp2Status:
                        {
                            _lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp3Status:
                        {
                            _lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Lamp4Status:
                        {
                            _lamp4Stage = (LampStage)e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.SizePosEnable:
                        {
                            _sizeposEnable = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.SizePosScope:
                        {
                            // The scope is read as text through the SizePosScope value table, as
                            // CreateWritePackets sends it.
                            _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
                            break;
                        }

                    case ProjectorCommand.SizePosAspectLock:
                        {
                            _sizePosAspectLock = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.HSize:
                        {
                            _horzSize = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.VSize:
                        {
                            _vertSize = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlankingEnable:
                        {
                            _enableBlanking = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.BlankingTop:
                        {
                            _blankingT = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlankingBottom:
                        {
                            _blankingB = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlankingLeft:
                        {
                            _blankingL = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.BlankingRight:
                        {
                            _blankingR = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.IRAddress:
                        {
                            _irAddress = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.CompensationMode:
                        {
                            // The compensation mode is read and written as text from the
                            // CompensationMode value table.
                            _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                            break;
                        }

                    case ProjectorCommand.Compensation:
                        {
                            _compensation = e.Response.GetIntegerValue();
                            break;
                        }

                    case ProjectorCommand.Conditioning:
                        {
                            _conditioning = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.VerticalMode:
                        {
                            // The vertical mode comes back as text and is located in the
                            // VerticalMode value table before the cast.
                            _verticalMode = (VerticalMode)e.Response.GetEnumValue(
                                ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                            break;
                        }

                    case ProjectorCommand.ControlIP:
                        {
                            // Addresses and subnets are stored as the reply text, and writes send
                            // them back unchanged.
                            _controlIP = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.ControlSubnet:
                        {
                            _controlSubnet = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.ControlDHCP:
                        {
                            _controlDHCP = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.LanIP:
                        {
                            // Updating the LAN IP also changes the warp connection address
                            // reported by IWarpProjector.ConnectionIP.
                            _lanIP = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.LanSubnet:
                        {
                            _lanSubnet = e.Response.GetStringValue();
                            break;
                        }

                    case ProjectorCommand.LanDHCP:
                        {
                            _lanDHCP = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.WarpFreeze:
                        {
                            _warpFreeze = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.WarpOverlay:
                        {
                            _warpOverlay = e.Response.GetBoolValue();
                            break;
                        }

                    case ProjectorCommand.WarpInput:
                        {
                            // The warp input comes back as text and is looked up in the WarpInput
                            // value table, the same table the write side indexes.
                            _warpInput = (WarpInput)e.Response.GetEnumValue(
                                ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                            break;
                        }
                }
            }
            // This runs for every reply, including errors and non-data packets, and always after
            // this class has updated its fields.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Resets all settings to their default values.
        /// </summary>
        public void ResetDefaults()
        {
            // This changes only the local copy and sends nothing. The projector keeps its own
            // values until write packets are built from these.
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
            // Point.Empty is (0,0), so every corner point and reduced-blend point starts at the
            // origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Most integer settings start at 0. The exceptions, set below, are the PIP positions
            // (50), lamp power (100), the array size (1 by 1) and the horizontal and vertical
            // sizes (100).
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0;
            _contrast = 0;
            _gamma = Gamma.G10;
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
            // The custom PIP position starts at 50 on each axis, not at 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // The warp slot is reset to Off here. The warp input and the warp flags are not reset.
            _warpSlot = WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100, unlike the lamp counters, which start at 0.
            _lampPower = 100;
            _lamp1Strikes = 0;
            _lamp2Strikes = 0;
            _lamp3Strikes = 0;
            _lamp4Strikes = 0;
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
            // A 1 by 1 array at set position 0,0 describes a single projector with no array
            // layout.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs start enabled, so a reset does not turn any colour channel off.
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
            // Aspect locking starts on, while custom size/position itself starts off with the
            // Global scope.
            _sizePosAspectLock = true;

            _horzSize = 100;
            _vertSize = 100;

            _verticalMode = VerticalMode.Vertical;

            // Strings are filled only when they are null. A new object therefore gets empty
            // strings instead of nulls, while values already read from the projector survive the
            // reset.
            if (_swVersion == null) _swVersion = string.Empty;
            if (_fwVersion == null) _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null) _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null) _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null) _seqVersion = string.Empty;
            if (_lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
            if (_lamp1Hours == null) _lamp1Hours = string.Empty;
            if (_lamp2Hours == null) _lamp2Hours = string.Empty;
            if (_lamp3Hours == null) _lamp3Hours = string.Empty;
            if (_lamp4Hours == null) _lamp4Hours = string.Empty;
            if (_controlIP == null) _controlIP = string.Empty;
            if (_controlSubnet==null) _controlSubnet = string.Empty;
            if (_lanIP == null) _lanIP = string.Empty;
            if (_lanSubnet == null) _lanSubnet = string.Empty;

            // The arrays are cleared in place, not reallocated, so references already obtained
            // from McgdData or the Tcgd properties now read zeros.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Gets a list of parameters for the specified category.
        /// </summary>
        /// <param name="category">The category of parameters to get.</param>
        /// <returns>A list of projector parameters.</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Categories not handled below come straight from ProjectorParameters. The cases below
            // build or adjust lists for this model.
            List<ProjectorCommand> result = null;
            switch (category)
            {
                case CommandCategory.SystemConfig:
                    result = new List<ProjectorCommand>(new ProjectorCommand[] { 
                                ProjectorCommand.SystemConfig });
                    break;

                case CommandCategory.Lamps:
                    // Lamp lists follow Information.LampCount, while the LampCount property reads
                    // Information.Status.LampCount. A count of 0 or 1 gets the one-lamp list, 2
                    // gets the two-lamp list, and anything larger gets the four-lamp list.
                    if (Information.LampCount <= 1)
                    {
                        result = new List<ProjectorCommand>(new ProjectorCommand[] { 
                                    ProjectorCommand.Lamp2Mode, 
                                    ProjectorCommand.LampPower, 
                                    ProjectorCommand.CompensationMode,
                                    ProjectorCommand.Compensation,
                                    ProjectorCommand.Conditioning,
                                    ProjectorCommand.Lamp1Hours, 
                                    ProjectorCommand.Lamp1Starts,
                                    ProjectorCommand.Lamp1Serial 
                                });
                    }
                    else if (Information.LampCount <= 2)
                    {
                        // With two lamps the list requests hours, starts and serials for lamps 1
                        // and 2, and it still uses Lamp2Mode for the mode.
                        result = new List<ProjectorCommand>(new ProjectorCommand[] { 
                                    ProjectorCommand.Lamp2Mode, 
                                    ProjectorCommand.LampPower,
                                    ProjectorCommand.CompensationMode,
                                    ProjectorCommand.Compensation,
                                    ProjectorCommand.Conditioning,
                                    ProjectorCommand.Lamp1Hours, 
                                    ProjectorCommand.Lamp2Hours, 
                                    ProjectorCommand.Lamp1Starts,
                                    ProjectorCommand.Lamp2Starts,
                                    ProjectorCommand.Lamp1Serial,
                                    ProjectorCommand.Lamp2Serial 
                                });
                    }
                    else 
                    {
                        // The four-lamp list uses Lamp4Mode instead of Lamp2Mode, and it is also
                        // chosen when the lamp count is 3.
                        result = new List<ProjectorCommand>(new ProjectorCommand[] { 
                                    ProjectorCommand.Lamp4Mode, 
                                    ProjectorCommand.LampPower,
                                    ProjectorCommand.CompensationMode,
                                    ProjectorCommand.Compensation,
                                    ProjectorCommand.Conditioning,
                                    ProjectorCommand.Lamp1Hours, 
                                    ProjectorCommand.Lamp2Hours, 
                                    ProjectorCommand.Lamp3Hours, 
                                    ProjectorCommand.Lamp4Hours,
                                    ProjectorCommand.Lamp1Starts,
                                    ProjectorCommand.Lamp2Starts,
                                    ProjectorCommand.Lamp3Starts,
                                    ProjectorCommand.Lamp4Starts,
                                    ProjectorCommand.Lamp1Serial,
                                    ProjectorCommand.Lamp2Serial,
                                    ProjectorCommand.Lamp3Serial,
                                    ProjectorCommand.Lamp4Serial 
                                });
                    }
                    break;

                case CommandCategory.Input:
                    // Is3DProjector returns true in every case in this class, so the Input3D list
                    // is the one returned here.
                    if (!Is3DProjector)
                    {
                        result = new List<ProjectorCommand>(new ProjectorCommand[] { 
                                ProjectorCommand.Input2D, ProjectorCommand.TestPattern });
                    }
                    else
                    {
                        result = new List<ProjectorCommand>(new ProjectorCommand[] { 
                                ProjectorCommand.Input3D, ProjectorCommand.TestPattern });
                    }
                    break;

                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // The array layout commands are appended to the shared edge-blend list, so the
                    // array size and set position travel with every edge-blend read or write.
                    result = ProjectorParameters.GetParameters(category);
                    result.Add(ProjectorCommand.ArrayWidth);
                    result.Add(ProjectorCommand.ArrayHeight);
                    result.Add(ProjectorCommand.ArrayVSet);
                    result.Add(ProjectorCommand.ArrayHSet);
                    break;
                
                case CommandCategory.Information:
                    result = ProjectorParameters.GetParameters(category);
                    // Serial commands are removed for lamps that are not present. With 2 lamps the
                    // serials for lamps 3 and 4 go, and with 1 lamp the serial for lamp 2 goes as
                    // well; Remove does nothing for an entry that is not in the list.
                    if (Information.LampCount < 4)
                    {
                        result.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        result.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (Information.LampCount < 2)
                    {
                        result.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;

                default:
                    result = ProjectorParameters.GetParameters(category);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Gets all commands identified by the specified flags.
        /// </summary>
        /// <param name="flags">The flags for which to retrieve parameters.</param>
        /// <returns>A list of projector commands.</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Lookups by flag need no model-specific adjustment and go straight to the shared
            // parameter table.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Creates data packets for read operations.
        /// </summary>
        /// <param name="parameters">The parameters for which to create read packets.</param>
        /// <returns>An array of data packets.</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one packet for each readable parameter, in the order given. Write-only
            // entries are skipped, so the result can be shorter than the input, and an empty input
            // gives an empty array.
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.WriteOnly)  
                {
                    // A read packet carries the protocol command from the parameter table and the
                    // MAC address, but no value, unlike the write packets below.
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Creates data packets for write operations.
        /// </summary>
        /// <param name="parameters">The parameters for which to create write packets.</param>
        /// <returns>An array of data packets.</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Read-only parameters are skipped. A parameter with no case in the switch leaves p
            // null and produces no packet, so lamp hours, version strings and temperatures never
            // produce writes.
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.ReadOnly) 
                {
                    DataPacket p = null;
                    switch (parameters[i])
                    {
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            {
                                // Input2D and Input3D send the same stored input number. Which
                                // command carries it depends on the category list the caller used.
                                p = new DataPacket(info.Command, _input, MAC);
                                break;
                            }

                        case ProjectorCommand.TestPattern:
                            {
                                // Enum settings are sent as their numeric value, the same number
                                // that the matching reply case casts back.
                                p = new DataPacket(info.Command, (int)_testPattern, MAC);
                                break;
                            }

                        case ProjectorCommand.Brightness:
                            {
                                p = new DataPacket(info.Command, _brightness, MAC);
                                break;
                            }

                        case ProjectorCommand.Contrast:
                            {
                                p = new DataPacket(info.Command, _contrast, MAC);
                                break;
                            }

                        case ProjectorCommand.Gamma:
                            {
                                p = new DataPacket(info.Command, (int)_gamma, MAC);
                                break;
                            }

                        case ProjectorCommand.Hue:
                            {
                                p = new DataPacket(info.Command, _hue, MAC);
                                break;
                            }

                        case ProjectorCommand.Saturation:
                            {
                                p = new DataPacket(info.Command, _saturation, MAC);
                                break;
                            }

                        case ProjectorCommand.BlackLevelOffset:
                            {
                                p = new DataPacket(info.Command, (int)_blackLevelOffset, MAC);
                                break;
                            }

                        case ProjectorCommand.Sharpness:
                            {
                                p = new DataPacket(info.Command, _sharpness, MAC);
                                break;
                            }

                        case ProjectorCommand.ColorTemp:
                            {
                                p = new DataPacket(info.Command, (int)_colorTemp, MAC);
                                break;
                            }

                        case ProjectorCommand.RedLift:
                            {
                                p = new DataPacket(info.Command, _redLift, MAC);
                                break;
                            }

                        case ProjectorCommand.GreenLift:
                            {
                                p = new DataPacket(info.Command, _greenLift, MAC);
                                break;
                            }

                        case ProjectorCommand.BlueLift:
                            {
                                p = new DataPacket(info.Command, _blueLift, MAC);
                                break;
                            }

                        case ProjectorCommand.RedGain:
                            {
                                p = new DataPacket(info.Command, _redGain, MAC);
                                break;
                            }

                        case ProjectorCommand.GreenGain:
                            {
                                p = new DataPacket(info.Command, _greenGain, MAC);
                                break;
                            }

                        case ProjectorCommand.BlueGain:
                            {
                                p = new DataPacket(info.Command, _blueGain, MAC);
                                break;
                            }

                        case ProjectorCommand.AspectRatio:
                            {
                                p = new DataPacket(info.Command, (int)_aspectRatio, MAC);
                                break;
                            }

                        case ProjectorCommand.HPosition:
                            {
                                p = new DataPacket(info.Command, _horzPosition, MAC);
                                break;
                            }

                        case ProjectorCommand.VPosition:
                            {
                                p = new DataPacket(info.Command, _vertPosition, MAC);
                                break;
                            }

                        case ProjectorCommand.GeometryEngine:
                            {
                                p = new DataPacket(info.Command, (int)_geometryEngine, MAC);
                                break;
                            }

                        case ProjectorCommand.HKeyStone:
                            {
                                p = new DataPacket(info.Command, _horzKeystone, MAC);
                                break;
                            }

                        case ProjectorCommand.VKeyStone:
                            {
                                p = new DataPacket(info.Command, _vertKeystone, MAC);
                                break;
                            }

                        case ProjectorCommand.PinBarrel:
                            {
                                p = new DataPacket(info.Command, _pinBarrel, MAC);
                                break;
                            }

                        case ProjectorCommand.Corner4ULX:
                            {
                                // The corner points go out one coordinate per packet, mirroring
                                // how the replies fill them.
                                p = new DataPacket(info.Command, _4cornerUL.X, MAC);
                                break;
                            }

                        case ProjectorCommand.Corner4ULY:
                            {
                                p = new DataPacket(info.Command, _4cornerUL.Y, MAC);
                                break;
                            }

                        case ProjectorCommand.Corner4URX:
                            {
                                p = new DataPacket(info.Command, _4cornerUR.X, MAC);
                                break;
                            }

                        case ProjectorCommand.Corner4URY:
                            {
                                p = new DataPacket(info.Command, _4cornerUR.Y, MAC);
                                break;
                            }

                        case ProjectorCommand.Corner4LLX:
                            {
                                p = new DataPacket(info.Command, _4cornerLL.X, MAC);
                                break;
                            }

                        case ProjectorCommand.Corner4LLY:
                            {
                                p = new DataPacket(info.Command, _4cornerLL.Y, MAC);
                                break;
                            }

                        case ProjectorCommand.Corner4LRX:
                            {
                                p = new DataPacket(info.Command, _4cornerLR.X, MAC);
                                break;
                            }

                        case ProjectorCommand.Corner4LRY:
                            {
                                p = new DataPacket(info.Command, _4cornerLR.Y, MAC);
                                break;
                            }

                        case ProjectorCommand.Rotation:
                            {
                                p = new DataPacket(info.Command, _rotation, MAC);
                                break;
                            }

                        case ProjectorCommand.WarpSlot:
                            {
                                p = new DataPacket(info.Command, (int)_warpSlot, MAC);
                                break;
                            }

                        case ProjectorCommand.Enable3D:
                            {
                                // Bool settings use the bool DataPacket constructor, and the
                                // matching replies are decoded with GetBoolValue.
                                p = new DataPacket(info.Command, _3dEnable, MAC);
                                break;
                            }

                        case ProjectorCommand.FrameMultiplier3D:
                            {
                                p = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
                                break;
                            }

                        case ProjectorCommand.Format3D:
                            {
                                // Text-valued settings index the value table by the enum's number:
                                // a Format3D with numeric value 2 sends the third entry. A number
                                // outside the table throws IndexOutOfRangeException.
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                                p = new DataPacket(info.Command, values[(int)_3dFormat], MAC);
                                break;
                            }

                        case ProjectorCommand.DarkTime3D:
                            {
                                p = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
                                break;
                            }

                        case ProjectorCommand.SynchOffset3D:
                            {
                                p = new DataPacket(info.Command, _3dSynchOffset, MAC);
                                break;
                            }

                        case ProjectorCommand.SynchPolarity3D:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                                p = new DataPacket(info.Command, values[(int)_3dSynchPolarity], MAC);
                                break;
                            }

                        case ProjectorCommand.Dominance3D:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                                p = new DataPacket(info.Command, values[(int)_3dDominance], MAC);
                                break;
                            }

                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            {
                                // Both lamp-mode commands send _lampMode. GetCategoryParameters
                                // requests Lamp4Mode only when Information.LampCount is above 2.
                                p = new DataPacket(info.Command, _lampMode, MAC);
                                break;
                            }

                        case ProjectorCommand.LampPower:
                            {
                                p = new DataPacket(info.Command, _lampPower, MAC);
                                break;
                            }

                        case ProjectorCommand.Orientation:
                            {
                                p = new DataPacket(info.Command, (int)_orientation, MAC);
                                break;
                            }

                        case ProjectorCommand.DviBoostEq:
                            {
                                p = new DataPacket(info.Command, _dviBoostEq, MAC);
                                break;
                            }

                        case ProjectorCommand.DigitalColorSpace:
                            {
                                p = new DataPacket(info.Command, (int)_digitalColorSpace, MAC);
                                break;
                            }

                        case ProjectorCommand.DigitalRange:
                            {
                                p = new DataPacket(info.Command, (int)_digitalRange, MAC);
                                break;
                            }

                        case ProjectorCommand.DviPort:
                            {
                                p = new DataPacket(info.Command, (int)_dviPort, MAC);
                                break;
                            }

                        case ProjectorCommand.ComponentColorSpace:
                            {
                                p = new DataPacket(info.Command, (int)_componentColorSpace, MAC);
                                break;
                            }

                        case ProjectorCommand.ComponentSyncType:
                            {
                                p = new DataPacket(info.Command, (int)_componentMode, MAC);
                                break;
                            }

                        case ProjectorCommand.Stream3GSDI:
                            {
                                p = new DataPacket(info.Command, (int)_3gsdiStream, MAC);
                                break;
                            }

                        case ProjectorCommand.Shutter:
                            {
                                // Shutter and Power are read from the base-class properties, which
                                // replies and GetStatusSettings also update.
                                p = new DataPacket(info.Command, Shutter, MAC);
                                break;
                            }

                        case ProjectorCommand.Power:
                            {
                                p = new DataPacket(info.Command, Power, MAC);
                                break;
                            }

                        case ProjectorCommand.RedDmd:
                            {
                                p = new DataPacket(info.Command, _redDMD, MAC);
                                break;
                            }

                        case ProjectorCommand.GreenDmd:
                            {
                                p = new DataPacket(info.Command, _greenDMD, MAC);
                                break;
                            }

                        case ProjectorCommand.BlueDmd:
                            {
                                p = new DataPacket(info.Command, _blueDMD, MAC);
                                break;
                            }

                        case ProjectorCommand.MCGDData:
                            {
                                // The eight MCGD values are formatted with the F3 specifier and
                                // joined with commas. Each is rounded to three decimals, so
                                // 1.23456 is sent as 1.235.
                                string s = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4],
                                    _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                                p = new DataPacket(info.Command, s, MAC);
                                break;
                            }

                        case ProjectorCommand.TCGD1Data:
                            {
                                // Only entries 0 to 7 of the 14-entry table are sent. After the
                                // reply reordering, entries 6 and 7 hold the pair that arrived at
                                // positions 12 and 13.
                                string s = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], 
                                    _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                                p = new DataPacket(info.Command, s, MAC);
                                break;
                            }

                        case ProjectorCommand.TCGD2Data:
                            {
                                // Same eight-entry format as TCGD1Data, taken from the second
                                // table.
                                string s = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], 
                                    _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                                p = new DataPacket(info.Command, s, MAC);
                                break;
                            }

                        case ProjectorCommand.Gamut:
                            {
                                // Sends the gamut table currently selected, whether it came from a
                                // reply, the property or a group mapping.
                                p = new DataPacket(info.Command, (int)_gamutTable, MAC);
                                break;
                            }

                        case ProjectorCommand.FormatterPattern:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                                // The formatter pattern is sent as text from its value table,
                                // indexed by the enum's number.
                                p = new DataPacket(info.Command, values[(int)_formatterPattern], MAC);
                                break;
                            }

                        case ProjectorCommand.Freeze:
                            {
                                p = new DataPacket(info.Command, _freeze, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendLeft:
                            {
                                p = new DataPacket(info.Command, _edgeBlendL, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendTop:
                            {
                                p = new DataPacket(info.Command, _edgeBlendT, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendRight:
                            {
                                p = new DataPacket(info.Command, _edgeBlendR, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBottom:
                            {
                                p = new DataPacket(info.Command, _edgeBlendB, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUTop:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluT, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluTL, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluTR, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluUnblended, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluML, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluMR, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluB, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluBL, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluBR, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUX1:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUY1:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUX2:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUY2:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUX3:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUY3:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUX4:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBLUY4:
                            {
                                p = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                                break;
                            }

                        case ProjectorCommand.EdgeBlendBlending:
                            {
                                p = new DataPacket(info.Command, (int)_edgeBlendBlending, MAC);
                                break;
                            }

                        case ProjectorCommand.Segmentation:
                            {
                                p = new DataPacket(info.Command, _segmentation, MAC);
                                break;
                            }

                        case ProjectorCommand.ArrayWidth:
                            {
                                p = new DataPacket(info.Command, _arrayWidth, MAC);
                                break;
                            }

                        case ProjectorCommand.ArrayHeight:
                            {
                                p = new DataPacket(info.Command, _arrayHeight, MAC);
                                break;
                            }

                        case ProjectorCommand.ArrayHSet:
                            {
                                p = new DataPacket(info.Command, _arrayHSet, MAC);
                                break;
                            }

                        case ProjectorCommand.ArrayVSet:
                            {
                                p = new DataPacket(info.Command, _arrayVSet, MAC);
                                break;
                            }

                        case ProjectorCommand.VGASamples:
                            {
                                p = new DataPacket(info.Command, _vgaSamples, MAC);
                                break;
                            }

                        case ProjectorCommand.VGAPhase:
                            {
                                p = new DataPacket(info.Command, _vgaPhase, MAC);
                                break;
                            }

                        case ProjectorCommand.Overscan:
                            {
                                p = new DataPacket(info.Command, (int)_overScan, MAC);
                                break;
                            }

                        case ProjectorCommand.PipInput:
                            {
                                p = new DataPacket(info.Command, (int)_pipInput, MAC);
                                break;
                            }

                        case ProjectorCommand.PipMode:
                            {
                                p = new DataPacket(info.Command, (int)_pipMode, MAC);
                                break;
                            }

                        case ProjectorCommand.PipSize:
                            {
                                p = new DataPacket(info.Command, (int)_pipSize, MAC);
                                break;
                            }

                        case ProjectorCommand.PipPosition:
                            {
                                p = new DataPacket(info.Command, (int)_pipPosition, MAC);
                                break;
                            }

                        case ProjectorCommand.PipHPosition:
                            {
                                p = new DataPacket(info.Command, _pipHposition, MAC);
                                break;
                            }

                        case ProjectorCommand.PipVPosition:
                            {
                                p = new DataPacket(info.Command, _pipVposition, MAC);
                                break;
                            }

                        case ProjectorCommand.SystemConfig:
                            {
                                p = new DataPacket(info.Command, (int)_systemConfig, MAC);
                                break;
                            }

                        case ProjectorCommand.Detail:
                            {
                                p = new DataPacket(info.Command, _detail, MAC);
                                break;
                            }

                        case ProjectorCommand.LumaSharpness:
                            {
                                p = new DataPacket(info.Command, (int)_ltiLevel, MAC);
                                break;
                            }

                        case ProjectorCommand.ChromaSharpness:
                            {
                                p = new DataPacket(info.Command, (int)_ctiLevel, MAC);
                                break;
                            }

                        case ProjectorCommand.RecursiveNR:
                            {
                                p = new DataPacket(info.Command, (int)_trnrLevel, MAC);
                                break;
                            }

                        case ProjectorCommand.MosquitoNR:
                            {
                                p = new DataPacket(info.Command, (int)_mnrLevel, MAC);
                                break;
                            }

                        case ProjectorCommand.CCSEnabled:
                            {
                                // CCS is sent as 1 or 0 rather than as a bool, matching the reply
                                // case, which tests for 1.
                                p = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC);
                                break;
                            }

                        case ProjectorCommand.Latency:
                            {
                                p = new DataPacket(info.Command, (int)_displayMode, MAC);
                                break;
                            }

                        case ProjectorCommand.SCurvePower:
                            {
                                p = new DataPacket(info.Command, _scurvePower, MAC);
                                break;
                            }

                        case ProjectorCommand.SizePosEnable:
                            {
                                p = new DataPacket(info.Command, _sizeposEnable, MAC);
                                break;
                            }

                        case ProjectorCommand.SizePosScope:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                                // The scope is sent as text from the SizePosScope value table. An
                                // enum number outside the table would throw here.
                                p = new DataPacket(info.Command, values[(int)_sizePosScope], MAC);
                                break;
                            }

                        case ProjectorCommand.SizePosAspectLock:
                            {
                                p = new DataPacket(info.Command, _sizePosAspectLock, MAC);
                                break;
                            }

                        case ProjectorCommand.HSize:
                            {
                                p = new DataPacket(info.Command, _horzSize, MAC);
                                break;
                            }

                        case ProjectorCommand.VSize:
                            {
                                p = new DataPacket(info.Command, _vertSize, MAC);
                                break;
                            }

                        case ProjectorCommand.BlankingEnable:
                            {
                                p = new DataPacket(info.Command, _enableBlanking, MAC);
                                break;
                            }

                        case ProjectorCommand.BlankingTop:
                            {
                                p = new DataPacket(info.Command, _blankingT, MAC);
                                break;
                            }

                        case ProjectorCommand.BlankingBottom:
                            {
                                p = new DataPacket(info.Command, _blankingB, MAC);
                                break;
                            }

                        case ProjectorCommand.BlankingLeft:
                            {
                                p = new DataPacket(info.Command, _blankingL, MAC);
                                break;
                            }

                        case ProjectorCommand.BlankingRight:
                            {
                                p = new DataPacket(info.Command, _blankingR, MAC);
                                break;
                            }

                        case ProjectorCommand.IRAddress:
                            {
                                p = new DataPacket(info.Command, _irAddress, MAC);
                                break;
                            }

                        case ProjectorCommand.CompensationMode:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                                // The compensation mode is sent as text from its value table, so
                                // its numeric value must be a valid index into that table.
                                p = new DataPacket(info.Command, values[(int)_compensationMode], MAC);
                                break;
                            }

                        case ProjectorCommand.Compensation:
                            {
                                p = new DataPacket(info.Command, _compensation, MAC);
                                break;
                            }

                        case ProjectorCommand.Conditioning:
                            {
                                p = new DataPacket(info.Command, _conditioning, MAC);
                                break;
                            }

                        case ProjectorCommand.VerticalMode:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                                // The vertical mode is sent as text from the VerticalMode value
                                // table, indexed by the enum's number.
                                p = new DataPacket(info.Command, values[(int)_verticalMode], MAC);
                                break;
                            }

                        case ProjectorCommand.ControlIP:
                            {
                                // Network strings are sent exactly as stored. After ResetDefaults
                                // they are empty strings unless a reply or a setter filled them.
                                p = new DataPacket(info.Command, _controlIP, MAC);
                                break;
                            }

                        case ProjectorCommand.ControlSubnet:
                            {
                                p = new DataPacket(info.Command, _controlSubnet, MAC);
                                break;
                            }

                        case ProjectorCommand.ControlDHCP:
                            {
                                p = new DataPacket(info.Command, _controlDHCP, MAC);
                                break;
                            }
                        
                        case ProjectorCommand.LanIP:
                            {
                                p = new DataPacket(info.Command, _lanIP, MAC);
                                break;
                            }

                        case ProjectorCommand.LanSubnet:
                            {
                                p = new DataPacket(info.Command, _lanSubnet, MAC);
                                break;
                            }

                        case ProjectorCommand.LanDHCP:
                            {
                                p = new DataPacket(info.Command, _lanDHCP, MAC);
                                break;
                            }

                        case ProjectorCommand.WarpInput:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                                // The warp input is sent as text from the WarpInput value table,
                                // the table the reply case also uses.
                                p = new DataPacket(info.Command, values[(int)_warpInput], MAC);
                                break;
                            }

                        case ProjectorCommand.WarpFreeze:
                            {
                                p = new DataPacket(info.Command, _warpFreeze, MAC);
                                break;
                            }

                        case ProjectorCommand.WarpOverlay:
                            {
                                p = new DataPacket(info.Command, _warpOverlay, MAC);
                                break;
                            }
                    }

                    // A null packet means no case matched, so nothing is added for that parameter.
                    if (p != null) packets.Add(p);
                }
            }
            // The packets keep the caller's order, minus the skipped parameters.
            return packets.ToArray();
        }

        /// <summary>
        /// Saves the projector settings to the specified file.
        /// </summary>
        /// <param name="fileName">The name of the file in which to save the settings.</param>
        public override void SaveSettings(string fileName)
        {
            // Saving is delegated to ProjectorBackupFile, which is given this object.
            ProjectorBackupFile b = new ProjectorBackupFile(fileName);
            b.SaveSettings(this);
        }

        /// <summary>
        /// Restores the projector settings from the specified file.
        /// </summary>
        /// <param name="fileName">The name of the file from which to restore the settings.</param>
        /// <exception cref="FileNotFoundException">Thrown when the settings file is not found.</exception>
        public override void RestoreSettings(string fileName)
        {
            // Restoring passes this object to ProjectorBackupFile.RestoreSettings for the named
            // file.
            ProjectorBackupFile b = new ProjectorBackupFile(fileName);
            b.RestoreSettings(this);
        }

        /// <summary>
        /// Gets values of settings from the specified status object.
        /// </summary>
        /// <param name="status">The projector status containing the settings to retrieve.</param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Only power and shutter are taken from a status object. Every other setting comes
            // from replies handled in OnCommandSent.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets a value indicating whether this projector supports 3D mode.
        /// </summary>
        public override bool Is3DProjector
        {
            // Fixed at true. This makes GetCategoryParameters return the Input3D list for the
            // Input category.
            get { return true;}
        }

        /// <summary>
        /// Gets a value indicating whether this projector supports blanking.
        /// </summary>
        public override bool SupportsBlanking
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether this projector supports lamp compensation.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get { return false; }
        }

        /// <summary>
        /// Sets a value indicating whether the projector identify feature is enabled.
        /// </summary>
        public bool Identify
        {
            // The setter has no getter. The stored flag is also overwritten by Indentify replies.
            set { _identify = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the projector freeze feature is enabled.
        /// </summary>
        public bool Freeze
        {
            // Freeze is sent as a bool by the Freeze write case and updated from Freeze replies.
            get { return _freeze; }
            set { _freeze = value; }
        }

        /// <summary>
        /// Gets or sets the lamp mode (i.e. how the lamps are combined).
        /// </summary>
        public int LampMode
        {
            // The number set here is sent by both the Lamp2Mode and the Lamp4Mode write cases.
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Gets the number of lamps installed in the projector.
        /// </summary>
        public override int LampCount
        {
            // The count is read from Information.Status, not from Information.LampCount, which
            // GetCategoryParameters uses for its lamp lists.
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Gets the lamp 1 serial number.
        /// </summary>
        public string Lamp1SerialNo
        {
            // Empty until a Lamp1Serial reply arrives, and kept through ResetDefaults once it has
            // been set.
            get { return _lamp1SerialNo; }
        }

        /// <summary>
        /// Gets the lamp 2 serial number.
        /// </summary>
        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        /// <summary>
        /// Gets the lamp 3 serial number.
        /// </summary>
        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        /// <summary>
        /// Gets the lamp 4 serial number.
        /// </summary>
        public string Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Gets the stage for lamp 1.
        /// </summary>
        public LampStage Lamp1Stage
        {
            // Starts as LampStage.Off and changes only when a Lamp1Status reply arrives.
            get { return _lamp1Stage; }
        }

        /// <summary>
        /// Gets the stage for lamp 2.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        /// <summary>
        /// Gets the stage for lamp 3.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        /// <summary>
        /// Gets the stage for lamp 4.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        /// <summary>
        /// Gets or sets the power setting for the projector lamps.
        /// </summary>
        public int LampPower
        {
            // Starts at 100 after ResetDefaults and is sent as a plain integer.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Gets the elapsed time for lamp 1.
        /// </summary>
        public string Lamp1Hours
        {
            // The raw reply text. It is empty until the Lamp1Hours reply arrives and is kept
            // through resets.
            get { return _lamp1Hours; }
        }

        /// <summary>
        /// Gets the elapsed time for lamp 2.
        /// </summary>
        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        /// <summary>
        /// Gets the elapsed time for lamp 3.
        /// </summary>
        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        /// <summary>
        /// Gets the elapsed time for lamp 4.
        /// </summary>
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Gets the number of starts for lamp 1.
        /// </summary>
        public int Lamp1Starts
        {
            // Backed by the strike counter, which the Lamp1Starts reply fills.
            get { return _lamp1Strikes; }
        }

        /// <summary>
        /// Gets the number of starts for lamp 2.
        /// </summary>
        public int Lamp2Starts
        {
            get { return _lamp2Strikes; }
        }

        /// <summary>
        /// Gets the number of starts for lamp 3.
        /// </summary>
        public int Lamp3Starts
        {
            get { return _lamp3Strikes; }
        }

        /// <summary>
        /// Gets the number of starts for lamp 4.
        /// </summary>
        public int Lamp4Starts
        {
            get { return _lamp4Strikes; }
        }

        /// <summary>
        /// Gets or sets the 3D frame multiplier.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            // Stored as an enum but sent and read as its integer value. The group frame-rate codes
            // 0 to 2 are a separate numbering.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Gets or sets the frame synchronisation delay for 3D operation.
        /// </summary>
        public int SynchOffset3D
        {
            // Sent as a plain integer with no range check.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Gets or sets the formatter test pattern.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            // The value set here must have a numeric value that indexes the FormatterPattern value
            // table, or building its write packet throws.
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
        /// Gets or sets the digital colour space to use.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the digital colour space range to use.
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets or sets the component colour space to use.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the component sync type.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Gets or sets the 3D synchronisation polarity.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            // Sent as text from the SynchPolarity3D value table, so only values that index that
            // table can be written.
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Gets or sets the 3D dominance.
        /// </summary>
        public Dominance3D Dominance3D
        {
            // Sent as text from the Dominance3D value table, which the reply case also uses.
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Gets or sets the 3D format.
        /// </summary>
        public Format3D Format3D
        {
            // Sent as text from the Format3D value table, indexed by the enum's number.
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Gets or sets the 3D dark time.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            // Sent and read as a plain integer. The group dark-time codes happen to run 0 to 3 in
            // the same order as the group cases.
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Gets or sets the active projector input.
        /// </summary>
        public int Input
        {
            // A raw input number, not an enum. The group mapping uses 0 to 11, for example 6 for
            // DVI.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Gets or sets the projector test pattern.
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Gets or sets the colour temperature.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Gets or sets the projected image aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Gets or sets the projected image orientation.
        /// </summary>
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Gets or sets the DVI port.
        /// </summary>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// Gets or sets the 3GSDI video stream.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Gets or sets the gamut table to use.
        /// </summary>
        public Gamut GamutTable
        {
            // Shared with the group colour-temperature and gamut mappings, so setting it here can
            // be overridden by a later group call.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Gets or sets the location of the upper left point in four-corner correction mode.
        /// </summary>
        public Point Corner4UL
        {
            // Point is a value type, so this returns a copy. Changing X on that copy does nothing;
            // assign a whole new Point instead.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Gets or sets the location of the upper right point in four-corner correction mode.
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Gets or sets the location of the lower left point in four-corner correction mode.
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Gets or sets the location of the lower right point in four-corner correction mode.
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Gets or sets the projector brightness.
        /// </summary>
        public int Brightness
        {
            // Brightness and the other picture integers below are sent as-is, with no range check
            // in this class.
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Gets or sets the projector contrast.
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gets or sets the projector gamma.
        /// </summary>
        public Gamma Gamma
        {
            // Stored as an enum and sent as its number. ResetDefaults restores G10.
            get { return _gamma; }
            set { _gamma = value; }
        }

        /// <summary>
        /// Gets or sets the projector hue.
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Gets or sets the projector saturation.
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Gets or sets the projector sharpness.
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Gets or sets the red colour lift level.
        /// </summary>
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// Gets or sets the green colour lift level.
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Gets or sets the blue colour lift level.
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Gets or sets the red colour gain level.
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// Gets or sets the green colour gain level.
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// Gets or sets the blue colour gain level.
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Gets or sets the projected image horizontal position.
        /// </summary>
        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// Gets or sets the projected image vertical position.
        /// </summary>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal keystone correction.
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the vertical keystone correction.
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the pin barrel correction,
        /// </summary>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Gets or sets the clockwise rotation applied to the projected image.
        /// </summary>
        public int Rotation
        {
            // Sent as a plain integer by the Rotation write case and refreshed from Rotation
            // replies.
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Gets or sets the warping slot to use.
        /// </summary>
        public WarpSlot WarpSlot
        {
            // Sent as an integer. ResetDefaults restores WarpSlot.Off, and WarpSlotID is
            // unaffected.
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a signal boost is applied to the DVI input.
        /// </summary>
        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether 3D mode is enabled.
        /// </summary>
        public bool Enable3D
        {
            // This is also set by the group 3D enable call and is sent as a bool in the Enable3D
            // write.
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the red DMD is on.
        /// </summary>
        public bool RedDMD
        {
            // The three DMD flags start true after ResetDefaults and are written as bools.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the green DMD is on.
        /// </summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the blue DMD is on.
        /// </summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Gets the projector intake temperature.
        /// </summary>
        public int InletTemp
        {
            // Updated only from the text reply, and only when the part before any '?' parses as an
            // integer.
            get { return _inletTemp; }
        }

        /// <summary>
        /// Gets the projector DMD temperature.
        /// </summary>
        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Gets the software version running in the projector.
        /// </summary>
        public string SoftwareVersion
        {
            // Filled from the SoftwareVersion reply. It is empty on a new object and kept through
            // resets.
            get { return _swVersion; }
        }

        /// <summary>
        /// Gets the firmware version running in the projector.
        /// </summary>
        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// Gets the 3D firmware version running in the projector.
        /// </summary>
        public string FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }

        /// <summary>
        /// Gets the ROM version in the projector.
        /// </summary>
        public string ROMVersion
        {
            get { return _romVersion; }
        }

        /// <summary>
        /// Gets the unique ID for the main board.
        /// </summary>
        public string BoardID
        {
            get { return _boardID; }
        }

        /// <summary>
        /// Gets the unique ID for the 3D board.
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
        /// Edge blending BLU point 1: upper left location in reduced blend mode.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // Returns a copy of the point, like the corner properties. Assign a whole Point to
            // change it.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary>
        /// Edge blending BLU point 2: upper right location in reduced blend mode.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary>
        /// Edge blending BLU point 3: lower left location in reduced blend mode.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        /// <summary>
        /// Edge blending BLU point 4: lower right location in reduced blend mode.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending top value.
        /// </summary>
        public int EdgeBlendT
        {
            // Edge-blend widths are sent one per command. GetCategoryParameters adds the array
            // layout to the same category lists.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending bottom value.
        /// </summary>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending left value.
        /// </summary>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending right value.
        /// </summary>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending BLU top value.
        /// </summary>
        public int EdgeBlendBluT
        {
            // The BLU values are plain integers sent one per command and reset to 0 by
            // ResetDefaults.
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending BLU top left value.
        /// </summary>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending BLU top right value.
        /// </summary>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending BLU bottom value.
        /// </summary>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending BLU bottom left value.
        /// </summary>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending BLU bottom right value.
        /// </summary>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending BLU unblended value.
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending BLU middle left value.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        /// <summary>
        /// Gets or sets the edge blending BLU middle right value.
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether segment correction is enabled.
        /// </summary>
        public bool Segmentation
        {
            // Segmentation is sent as a bool and starts false after ResetDefaults.
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// Gets or sets the height of the array.
        /// </summary>
        public int ArrayHeight
        {
            // Starts at 1 after a reset. It is included in every edge-blend category list.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        /// <summary>
        /// Gets or sets the width of the array.
        /// </summary>
        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Gets or sets the array set horizontal position.
        /// </summary>
        public int ArrayHSet
        {
            // Starts at 0 after a reset and is sent with the other array layout values.
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        /// <summary>
        /// Gets or sets the array set vertical position.
        /// </summary>
        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// Gets or sets the projector latency mode.
        /// </summary>
        public Latency Latency
        {
            // Backed by _displayMode, so Latency replies and writes both go through that field.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// Gets or sets the type of edge blending to apply.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Gets or sets the projector overscan.
        /// </summary>
        public Overscan OverScan
        {
            // Overscan starts at P0 after ResetDefaults and is sent as its integer value.
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// Gets or sets the picture-in-picture input.
        /// </summary>
        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        /// <summary>
        /// Gets or sets the picture-in-picture mode.
        /// </summary>
        public PipMode PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        /// <summary>
        /// Gets or sets the picture-in-picture size.
        /// </summary>
        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        /// <summary>
        /// Gets or sets the picture-in-picture position on the display.
        /// </summary>
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        /// <summary>
        /// Gets or sets the picture-in-picture custom horizontal location.
        /// </summary>
        public int PipHposition
        {
            // Starts at 50 after ResetDefaults. It is sent as a plain integer by the PipHPosition
            // write case.
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        /// <summary>
        /// Gets or sets the picture-in-picture custom vertical location.
        /// </summary>
        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        /// <summary>
        /// Gets or sets the system configuration.
        /// </summary>
        public SystemConfig SystemConfig
        {
            // Starts as SystemConfig.PIP after a reset. It is the only command in the SystemConfig
            // category.
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// Gets or sets the projector luma sharpness.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            // Luma sharpness, chroma sharpness and the two noise-reduction levels all start Off
            // and are sent as their integer values.
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the projector chroma sharpness.
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the projector recursive noise reduction level.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets the projector mosquito noise reduction level.
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets the VGA sampling rate.
        /// </summary>
        public int VGASamples
        {
            // The VGA sampling value and phase start at 0 after a reset and are sent as plain
            // integers.
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary>
        /// Gets or sets the VGA phase.
        /// </summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Gets or sets the detail level.
        /// </summary>
        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// Gets or sets the scurve power level.
        /// </summary>
        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// Get or sets a value indicating whether eCCS mode is enabled or disabled.
        /// </summary>
        public bool CcsEnabled
        {
            // Sent as 1 or 0. A reply counts as enabled only when it equals 1.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether custom size and position mode is enabled.
        /// </summary>
        public bool SizePosistionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Gets or sets the custom size and position scope.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            // Sent as text from the SizePosScope value table, so its numeric value must index that
            // table.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether custom size and position aspect ratio locking is enabled.
        /// </summary>
        public bool SizePositionAspectLock
        {
            // Starts true after ResetDefaults while size/position itself starts disabled.
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Gets or set a value indicating whether screen blanking is enabled or disabled.
        /// </summary>
        public bool EnableBlanking
        {
            // Not reset by ResetDefaults, so blanking keeps its last read or set state.
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// Gets or sets the projected imaged horizontal size.
        /// </summary>
        public int HorzSize
        {
            // Starts at 100 after a reset, as does VertSize.
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        /// <summary>
        /// Gets or sets the projected imaged vertical size.
        /// </summary>
        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        /// <summary>
        /// Gets or sets the blanking level for the top of the screen.
        /// </summary>
        public int BlankingT
        {
            // The blanking edges keep their last values through ResetDefaults and are sent as
            // plain integers.
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        /// <summary>
        /// Gets or sets the blanking level for the bottom of the screen.
        /// </summary>
        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        /// <summary>
        /// Gets or sets the blanking level for the left of the screen.
        /// </summary>
        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        /// <summary>
        /// Gets or sets the blanking level for the right of the screen.
        /// </summary>
        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary>
        /// Gets or sets the IR address.
        /// </summary>
        public int IrAddress
        {
            // Not reset by ResetDefaults. It is sent and read as a plain integer.
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Gets or sets the compensation mode to use.
        /// </summary>
        public CompensationMode CompensationMode
        {
            // Sent as text from the CompensationMode value table, and replies are read through
            // the same table.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        /// <summary>
        /// Gets or sets the projector compensation value.
        /// </summary>
        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether conditioning mode is enabled.
        /// </summary>
        public bool Conditioning
        {
            // Conditioning is sent as a bool and is not changed by ResetDefaults.
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// Gets or sets the keystone vertical mode.
        /// </summary>
        public VerticalMode VerticalMode
        {
            // Starts as VerticalMode.Vertical after a reset and is sent as text from its value
            // table.
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Gets or sets the control board IP address.
        /// </summary>
        public string ControlIP
        {
            // Empty after construction until a ControlIP reply or this setter fills it. It is sent
            // as-is.
            get { return _controlIP;}
            set { _controlIP = value;}
        }

        /// <summary>
        /// Gets or sets the control board subnet mask.
        /// </summary>
        public string ControlSubnet
        {
            get { return _controlSubnet;}
            set { _controlSubnet = value;}
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use DHCP for control communication or not.
        /// </summary>
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Gets or sets the control LAN IP address.
        /// </summary>
        public override string LanIP
        {
            // Also read by IWarpProjector.ConnectionIP, so changing it changes the warp connection
            // address.
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        /// <summary>
        /// Gets or sets the control LAN subnet mask.
        /// </summary>
        public override string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not to use DHCP for control LAN communication.
        /// </summary>
        public override bool LanDHCP
        {
            // The LAN DHCP flag is sent as a bool and is not changed by ResetDefaults.
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }
        #endregion

        #region Interface-dependent Methods and Properties

        /// <summary>
        /// Gets the projector warp slot identifier.
        /// </summary>
        public override int WarpSlotID
        {
            // Fixed at 0 for this model, whatever the WarpSlot setting is.
            get { return 0; }
        }

        /// <summary>
        /// Gets the projector mask slot identifier.
        /// </summary>
        public override int MaskSlotID
        {
            // Fixed at 0 for this model.
            get { return 0; }
        }

        /// <summary>
        /// Gets a value indicating whether the IP address can be set over UDP.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            // Reported as true for this model.
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether a router is installed in this projector.
        /// </summary>
        public override bool HasRouterInstalled
        {
            // Reported as false for this model.
            get { return false; }
        }

        #endregion
    }
}
