/*
 * Keeps an in-memory copy of every setting this projector model exposes and moves those values to
 * and from the device as command packets. CreateReadPackets and CreateWritePackets look up each
 * requested ProjectorCommand in ProjectorParameters and build one packet per key, the write side
 * taking the value from a private field. OnCommandSent stores each successful reply back into the
 * same fields before the base class sees the event. The IGroupProjector members translate
 * group-wide enums into this model's enums, and the warp members describe a ReonVX processor
 * reached over TCP at the LAN address. Both constructors run ResetDefaults after the gamut arrays
 * exist, so every instance starts from the same values.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

#endregion

namespace DRATEREX.Projector.Model.Mercury8002D
{
    /// <summary>
    /// Class supporting Mercury8002D projector commands and parameters
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        #region Private Properties

        /// <summary>
        /// Backs CompensationMode. Replies are read through the same list from which a write
        /// sends the string at index (int)value of the CompensationMode value list. ResetDefaults
        /// does not assign it, so a new instance holds the enum's zero value.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// Backs FrameMultiplier3D, the FrameMultiplier3D command and the GroupFrameRate3D mapping.
        /// ResetDefaults sets it to X2, so a fresh instance writes X2 until a reply or a caller
        /// changes it.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Travels as text in both directions: replies go through GetEnumValue with the
        /// FormatterPattern value list, and writes index that same list with the enum value. The
        /// enum order must therefore match the list order.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Named differently from what it backs: it stores the ComponentSyncType command and
        /// property, not a mode enum. ResetDefaults sets it to ThreeWire.
        /// </summary>
        private ComponentSyncType _componentMode;
        /// <summary>
        /// Sent and received as text through the SynchPolarity3D value list, so the enum ordinal
        /// doubles as the index into that list.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency property and the Latency command despite its name. ResetDefaults
        /// starts it at LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Backs the public GeometryEngine property defined among the warp members. It is stored
        /// and sent as a plain integer and reset to Off.
        /// </summary>
        private GeometryEngine _geometryEngine;
        /// <summary>
        /// Set from TestPattern replies, the TestPattern property and the GroupTestPattern mapping,
        /// and sent as an integer under the TestPattern key.
        /// </summary>
        private TestPattern _testPattern;
        /// <summary>
        /// Changed only by ColorTemp replies and the ColorTemp property. The GroupColorTemp mapping
        /// writes _gamutTable instead, so group colour-temperature changes never reach this field.
        /// </summary>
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
        /// Shared by three writers: Gamut replies, the GamutTable property, and both the
        /// GroupColorTemp and GroupGamut setters. Whichever of them runs last decides what the next
        /// Gamut write sends.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        /// <summary>
        /// These four levels back LtiLevel, CtiLevel, TrnrLevel and MnrLevel. They travel as
        /// integers under the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR commands,
        /// and ResetDefaults sets all four to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Written as the string at index (int)value of the SizePosScope value list, and replies
        /// are read back through the same list. ResetDefaults starts it at Global.
        /// </summary>
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Reachable only through the explicit IReonVXWarpProjector.WarpInput member. It is read
        /// and written as text via the WarpInput value list, so the enum ordinal must match that
        /// list.
        /// </summary>
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;

        /// <summary>
        /// The four lamp stages come only from the LampNStatus replies and are exposed read-only.
        /// CreateWritePackets has no case for them, so they are never sent, and ResetDefaults
        /// returns all of them to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Version and board strings are filled only by replies. ResetDefaults replaces them only
        /// while they are null, so values already read from the device survive a reset.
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
        /// Lamp serial numbers and running times stay as the raw reply strings and are never
        /// parsed. Like the version strings, they survive ResetDefaults once they have been set.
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
        /// Network addresses are plain strings, sent back unchanged on write. _lanIP also serves as
        /// the warp connection address. All four are empty strings until a reply or a setter fills
        /// them.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Each corner is built from two separate replies, one for X and one for Y. The handlers
        /// can assign X or Y in place because these are fields; the same assignment through a
        /// property would change only a copy of the Point.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The reduced-resolution corners for the BLU edge blend follow the same rule as the
        /// four-corner points. Each coordinate arrives in its own reply and goes out in its own
        /// packet under the EdgeBlendBLUXn and EdgeBlendBLUYn keys.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Holds the raw input number rather than an enum. Input replies, the Input property and
        /// the GroupInput setter, which casts Mercury8002D.Input values, all write it, and
        /// CreateWritePackets sends it for both the Input2D and Input3D keys.
        /// </summary>
        private int _input;
        /// <summary>
        /// Sent for both the Lamp2Mode and the Lamp4Mode key, and refreshed from replies that carry
        /// LampMode. Which key is used depends on the lamp count in GetCategoryParameters.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// Stores the 3D synch offset as a plain integer under SynchOffset3D, with no range check
        /// here. ResetDefaults sets it to 0.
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
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Both temperatures are parsed from reply strings in OnCommandSent. If the text cannot be
        /// parsed, they keep their previous value; neither is ever written to the device.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Starts at 100 after ResetDefaults and is sent unchanged as an integer under LampPower.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Lamp strike counts are exposed as Lamp1Starts through Lamp4Starts and come only from the
        /// LampNStarts replies.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// Edge-blend widths for each side are plain integers. They are written under
        /// EdgeBlendLeft/Top/Right/Bottom and set to 0 by ResetDefaults.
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
        /// These describe the projector array. GetCategoryParameters adds all four to every
        /// edge-blend category, and ResetDefaults sets them to a 1 by 1 array at offset 0,0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// Held as a bool but sent as 1 or 0. A reply counts as enabled only when its integer value
        /// is exactly 1, so a value of 2 reads back as false.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        /// <summary>
        /// The three DMD flags default to true in ResetDefaults and are sent as bools under RedDmd,
        /// GreenDmd and BlueDmd.
        /// </summary>
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Assigned by Indentify replies and by the Identify setter, and sent by its write
        /// packet.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;
        private bool _controlDHCP;
        private bool _lanDHCP;
        /// <summary>
        /// Warp freeze and overlay are reachable through IReonVXWarpProjector and are also read and
        /// written as bools under the WarpFreeze and WarpOverlay commands.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;

        /// <summary>
        /// The sizes default to 100 in ResetDefaults and are sent under HSize and VSize.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// The blanking edges, IR address and compensation are not assigned by ResetDefaults. They
        /// start at 0 and keep their last value across resets.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// Length of the MCGD array. It caps how many reply values are copied, and
        /// CreateWritePackets formats exactly this many entries (indices 0 to 7).
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD array. A reply is reordered only when it carries exactly this many
        /// values, and at most this many are copied.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Returned as IWarpProjector.ConnectionPort and used together with the LAN IP address.
        /// </summary>
        private const int WARP_IP_PORTNO   = 30000;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public Projector() : base() { Init(); }

        /// <summary>
        /// Constructor set projector information
        /// </summary>
        /// <param name="information">projector information</param>
        public Projector(ProjectorInformation information) : base(information) { Init(); }

        #endregion

        #region Private/Protected Methods

        /// <summary>
        /// Intialise all private classes
        /// </summary>
        private void Init()
        {
            // Passes the model type to the base class before any defaults are applied.
            InitModel(ModelType.Mercury8002D);

            // The arrays must exist before ResetDefaults runs, because it calls Array.Clear on
            // each one and Array.Clear throws on a null array. Their lengths never change after
            // this point.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            // Runs on every construction path, so both constructors produce the same starting
            // values whatever ProjectorInformation was passed.
            ResetDefaults();
        }

        #region IWarpProjection

        /// <summary>
        /// Held only in memory. No command reads or writes it, and it is reachable only through an
        /// IWarpProjector reference.
        /// </summary>
        private bool _warpEnabled;

        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        WarpProcessor IWarpProjector.Processor
        {
            // Always reports ReonVX, whatever the device state. Warp tools use it together with
            // ConnectionType to decide how to connect.
            get { return WarpProcessor.ReonVX; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            // Fixed at TcpIP. That is why ComPort below is empty and ignores assignments.
            get { return WarpConnectionType.TcpIP;  }
        }

        bool IWarpProjector.SupportsOverlay
        {
            // Reports no overlay support through IWarpProjector, even though the
            // IReonVXWarpProjector.WarpOverlay flag below is stored and sent as a command.
            get { return false; }
        }

        string IWarpProjector.ConnectionIP
        {
            // Returns the LAN address field, so it is an empty string after construction until a
            // LanIP reply arrives or the LanIP setter is used.
            get { return _lanIP; }
        }

        int IWarpProjector.ConnectionPort
        {
            // Constant port paired with ConnectionIP for the TCP warp connection.
            get { return WARP_IP_PORTNO; }
        }

        string IWarpProjector.ComPort
        {
            // Always empty; the setter discards the value because the connection type is not
            // serial.
            get { return String.Empty; }
            set {}
        }

        /// <summary>
        /// Gets or sets geometry engine
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            // Public, unlike the explicit members around it, so callers can use it without
            // casting. It is also updated by GeometryEngine replies and written as an integer.
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        WarpInput IReonVXWarpProjector.WarpInput
        {
            // Reachable only after a cast to IReonVXWarpProjector. The value is sent as text
            // through the WarpInput value list.
            get { return _warpInput; }
            set { _warpInput = value; }
        }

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

        #region IGroupProjection

        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Changes only the field. The device sees the new state only when a later write
            // includes the Enable3D key.
            _3dEnable = enabled;
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // Maps each group test pattern to this model's enum and stores it. A GroupTestPattern
            // value not listed leaves _testPattern unchanged.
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
                    // The group colour bar corresponds to this model's SMPTE pattern.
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

        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            // Mirrors the setter without changing state: it returns the model's integer for the
            // group value, for example ColourBar gives (int)TestPattern.SMPTE.
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:    return (int)TestPattern.AlignmentGrid;
                case GroupTestPattern.Black:            return (int)TestPattern.BlackField;
                case GroupTestPattern.CheckerBoard:     return (int)TestPattern.CheckerBoard;
                case GroupTestPattern.ColourBar:        return (int)TestPattern.SMPTE;
                case GroupTestPattern.GreyHorizontal:   return (int)TestPattern.GreyHBars;
                case GroupTestPattern.GreyVertical:     return (int)TestPattern.GreyVBars;
                case GroupTestPattern.White:            return (int)TestPattern.WhiteField;
            }

            // -1 marks a group value that this model cannot map; callers can check for it before
            // using the result.
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            // Stores the model's input as an integer in _input, the same field that the Input2D
            // and Input3D writes send. Unlisted group inputs leave the current input unchanged.
            switch (parameter)
            {
                case GroupInput.Component1:
                    _input = (int)Input2D.Component;
                    break;
                case GroupInput.CVBS1:
                    _input = (int)Input2D.CVBS1;
                    break;
                case GroupInput.CVBS2:
                    _input = (int)Input2D.CVBS2;
                    break;
                case GroupInput.DVI:
                    _input = (int)Input2D.DVI;
                    break;
                case GroupInput.HDMI1:
                    _input = (int)Input2D.HDMI;
                    break;
                case GroupInput.SDI3G:
                    _input = (int)Input2D.SDI3G;
                    break;
                case GroupInput.SVideo:
                    _input = (int)Input2D.SVideo;
                    break;
                case GroupInput.TestPattern:
                    _input = (int)Input2D.TestPattern;
                    break;
                // The group VGA input corresponds to this model's RGBHV input.
                case GroupInput.VGA:
                    _input = (int)Input2D.VGA;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            // Same table as the setter, read-only. An unmapped input such as a second component or
            // HDMI input falls through to -1.
            switch (parameter)
            {
                case GroupInput.Component1:     return (int)Input2D.Component;
                case GroupInput.CVBS1:          return (int)Input2D.CVBS1;
                case GroupInput.CVBS2:          return (int)Input2D.CVBS2;
                case GroupInput.DVI:            return (int)Input2D.DVI;
                case GroupInput.HDMI1:          return (int)Input2D.HDMI;
                case GroupInput.SDI3G:          return (int)Input2D.SDI3G;
                case GroupInput.SVideo:         return (int)Input2D.SVideo;
                case GroupInput.TestPattern:    return (int)Input2D.TestPattern;
                case GroupInput.VGA:            return (int)Input2D.VGA;
            }

            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // Stores the orientation with a one-to-one mapping; any other value leaves
            // _orientation unchanged.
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

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            // Returns the model orientation as an integer, or -1 for a value outside the four
            // listed.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:     return (int)Orientation.DesktopFront;
                case GroupOrientation.DesktopRear:      return (int)Orientation.DesktopRear;
                case GroupOrientation.CeilingFront:     return (int)Orientation.CeilingFront;
                case GroupOrientation.CeilingRear:      return (int)Orientation.CeilingRear;
            }

            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // Each group gamma maps to the enum member with the same name. An unlisted value keeps
            // the current gamma.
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

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            // Read-only counterpart of the gamma setter; unlisted values return -1.
            switch (parameter)
            {
                case GroupGamma.G10:    return (int)Gamma.G10;
                case GroupGamma.G18:    return (int)Gamma.G18;
                case GroupGamma.G20:    return (int)Gamma.G20;
                case GroupGamma.G22:    return (int)Gamma.G22;
                case GroupGamma.G24:    return (int)Gamma.G24;
                case GroupGamma.G26:    return (int)Gamma.G26;
                case GroupGamma.G28:    return (int)Gamma.G28;
            }

            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // Writes the gamut table, not _colorTemp. A group colour temperature of 6500K
            // therefore sets _gamutTable to Gamut.C6500K, and the next Gamut write sends that
            // value.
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

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            // Returns Gamut integers, matching the setter above rather than the ColorTemp enum.
            switch (parameter)
            {
                case GroupColorTemp.C3200K:     return (int)Gamut.C3200K;
                case GroupColorTemp.C5400K:     return (int)Gamut.C5400K;
                case GroupColorTemp.C6500K:     return (int)Gamut.C6500K;
                case GroupColorTemp.C8000K:     return (int)Gamut.C8000K;
                case GroupColorTemp.C9000K:     return (int)Gamut.C9000K;
            }

            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // Covers the five colour temperatures plus HDTV, Peak, SDTV and the two user tables.
            // It writes the same field as the GroupColorTemp setter.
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

        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // Read-only counterpart of the gamut setter; -1 for anything not listed.
            switch (parameter)
            {
                case GroupGamut.C3200K:     return (int)Gamut.C3200K;
                case GroupGamut.C5400K:     return (int)Gamut.C5400K;
                case GroupGamut.C6500K:     return (int)Gamut.C6500K;
                case GroupGamut.C8000K:     return (int)Gamut.C8000K;
                case GroupGamut.C9000K:     return (int)Gamut.C9000K;
                case GroupGamut.HDTV:       return (int)Gamut.HDTV;
                case GroupGamut.Peak:       return (int)Gamut.Peak;
                case GroupGamut.SDTV:       return (int)Gamut.SDTV;
                case GroupGamut.User1:      return (int)Gamut.User1;
                case GroupGamut.User2:      return (int)Gamut.User2;
            }

            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            // Stores the 3D format. Because writes send the string at index (int)_3dFormat in the
            // Format3D value list, every member set here must have a matching entry in that list.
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

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            // Returns the Format3D ordinal, which is also the index used to pick the text sent to
            // the device.
            switch (parameter)
            {
                case GroupFormat3D.Auto:            return (int)Format3D.Auto;
                case GroupFormat3D.FramePack:       return (int)Format3D.FramePack;
                case GroupFormat3D.Sequential:      return (int)Format3D.Sequential;
                case GroupFormat3D.SideBySide:      return (int)Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom:    return (int)Format3D.TopAndBottom;
            }

            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            // Group frame rates map to the frame multiplier with the same suffix: X1, X2 or X3.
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

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // Read-only counterpart of the frame-rate setter; -1 for anything else.
            switch (parameter)
            {
                case GroupFrameRate3D.X1:   return (int)FrameMultiplier3D.X1;
                case GroupFrameRate3D.X2:   return (int)FrameMultiplier3D.X2;
                case GroupFrameRate3D.X3:   return (int)FrameMultiplier3D.X3;
            }

            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            // The group names use µs and the model names use us, but they stand for the same four
            // dark times. Any other value leaves _3dDarkTime unchanged.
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

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            // Returns the DarkTime3D integer for the group value, or -1 when there is no match.
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:      return (int)DarkTime3D.t0us;
                case GroupDarkTime3D.t650µs:    return (int)DarkTime3D.t650us;
                case GroupDarkTime3D.t1300µs:   return (int)DarkTime3D.t1300us;
                case GroupDarkTime3D.t7500µs:   return (int)DarkTime3D.t7500us;
            }

            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            // Only Left and Right exist. The stored value is later sent as text through the
            // Dominance3D value list.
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

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            // Read-only counterpart of the dominance setter; -1 for anything else.
            switch (parameter)
            {
                case GroupDominance3D.Left:     return (int)Dominance3D.Left;
                case GroupDominance3D.Right:    return (int)Dominance3D.Right;
            }

            return -1;
        }

        #endregion

        #endregion

        #region IGamutData

        /// <summary>
        /// Fixed-length tables created once in Init and never replaced. McgdData, Tcgd1Data and
        /// Tcgd2Data hand out the arrays themselves, so a caller that edits an element changes what
        /// the next MCGDData or TCGD write sends.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Gets gamut count (the Mercury has two gamuts to adjust)
        /// </summary>
        public int TcgdCount { get { return 2; } }

        /// <summary>
        /// Gets MCGD data array
        /// </summary>
        public float[] McgdData { get { return _mcgdData; } }

        /// <summary>
        /// Gets TCGD 1 data array
        /// </summary>
        public float[] Tcgd1Data { get { return _tcgd1Data; } }

        /// <summary>
        /// Gets TCGD 2 data array
        /// </summary>
        public float[] Tcgd2Data { get { return _tcgd2Data; } }

        #endregion

        #region CommandManager.IProtocol3 Memebers

        /// <summary>
        /// Event which indicates the data packet command was sent and a response or error is available
        /// </summary>
        /// <param name="sender">data packet sender</param>
        /// <param name="e">event args</param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Replies that are not data packets, or that carry an error, skip every field update
            // but still reach the base call at the end.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                switch (e.Response.Command)
                {
                    // Replies are matched by Response.Command, the wire command, so a reply to an
                    // Input2D or Input3D request lands here only when it carries
                    // ProjectorCommand.Input.
                    case ProjectorCommand.Input:                _input = e.Response.GetIntegerValue(); break;
                    // Enum fields are filled by casting the integer without a range check, so an
                    // unexpected number is stored as an unnamed enum value.
                    case ProjectorCommand.TestPattern:          _testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Brightness:           _brightness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast:             _contrast = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Gamma:                _gamma = (Gamma)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Hue:                  _hue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Saturation:           _saturation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlackLevelOffset:     _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Sharpness:            _sharpness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ColorTemp:            _colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedLift:              _redLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenLift:            _greenLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueLift:             _blueLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedGain:              _redGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenGain:            _greenGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueGain:             _blueGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.AspectRatio:          _aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HPosition:            _horzPosition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VPosition:            _vertPosition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GeometryEngine:       _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone:            _horzKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone:            _vertKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrel:            _pinBarrel = e.Response.GetIntegerValue(); break;
                    // X and Y come in separate replies, so between the two replies a corner can
                    // hold the new X with the old Y.
                    case ProjectorCommand.Corner4ULX:           _4cornerUL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULY:           _4cornerUL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX:           _4cornerUR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY:           _4cornerUR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX:           _4cornerLL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY:           _4cornerLL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX:           _4cornerLR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY:           _4cornerLR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Rotation:             _rotation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.WarpSlot:             _warpSlot = (WarpSlot)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Enable3D:             _3dEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.FrameMultiplier3D:    _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue(); break;
                    // GetEnumValue gets the Format3D text list, and the list position becomes the
                    // enum value. The write path relies on the same ordering when it indexes the
                    // list.
                    case ProjectorCommand.Format3D:             _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); break;
                    case ProjectorCommand.DarkTime3D:           _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D:        _3dSynchOffset = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchPolarity3D:      _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D)); break;
                    case ProjectorCommand.Dominance3D:          _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)); break;
                    // Replies carry LampMode, although writes use the Lamp2Mode or Lamp4Mode key.
                    case ProjectorCommand.LampMode:             _lampMode = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LampPower:            _lampPower = e.Response.GetIntegerValue(); break;
                    // Hours are kept as text exactly as the device reports them.
                    case ProjectorCommand.Lamp1Hours:           _lamp1Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Hours:           _lamp2Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Hours:           _lamp3Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Hours:           _lamp4Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp1Starts:          _lamp1Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Starts:          _lamp2Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Starts:          _lamp3Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Starts:          _lamp4Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Serial:          _lamp1SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Serial:          _lamp2SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Serial:          _lamp3SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Serial:          _lamp4SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Orientation:          _orientation = (Orientation)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviBoostEq:           _dviBoostEq = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.DigitalColorSpace:    _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalRange:         _digitalRange = (DigitalRange)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviPort:              _dviPort = (DviPort)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentColorSpace:  _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentSyncType:    _componentMode = (ComponentSyncType)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Stream3GSDI:          _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue(); break;
                    // Shutter and Power go through the inherited properties rather than fields, so
                    // any logic in those setters also runs for replies.
                    case ProjectorCommand.Shutter:              Shutter = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Power:                Power = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SoftwareVersion:      _swVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID:              _boardID = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion:      _fwVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FactoryROMVersion:    _romVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LensVersion:          _lensVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID3D:            _boardID3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion3D:    _fwVersion3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.SequenceVersion:      _seqVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.RedDmd:               _redDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.GreenDmd:             _greenDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlueDmd:              _blueDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.MCGDData:
                        {
                            // Parses a comma-separated list of floats from the reply.
                            float[] v = e.Response.GetFloatValues(',');
                            // Copies at most 8 values. A shorter reply, for example 5 values,
                            // updates indices 0 to 4 and leaves indices 5 to 7 as they were; extra
                            // values are dropped.
                            Array.Copy(v, _mcgdData, Math.Min(v.Length, MCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] v = e.Response.GetFloatValues(',');

                            // Only a reply of exactly 14 values is reordered, by swapping pair 6
                            // and 7 with pair 12 and 13. For input a0 to a13 the table becomes a0
                            // to a5, a12, a13, a8 to a11, a6, a7.
                            if (v.Length == TCGD_TABLE_SIZE)
                            {
                                float s = v[6];
                                float t = v[7];
                                v[6] = v[12];
                                v[7] = v[13];
                                v[12] = s;
                                v[13] = t;
                            }

                            // Copies at most 14 values. A short reply is not reordered and updates
                            // only its own length, leaving the remaining entries unchanged.
                            Array.Copy(v, _tcgd1Data, Math.Min(v.Length, TCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.TCGD2Data:
                        {
                            float[] v = e.Response.GetFloatValues(',');

                            // Same exchange of pair 6 and 7 with pair 12 and 13 as for TCGD1,
                            // applied only to a reply of exactly 14 values.
                            if (v.Length == TCGD_TABLE_SIZE)
                            {
                                float s = v[6];
                                float t = v[7];

                                v[6] = v[12];
                                v[7] = v[13];
                                v[12] = s;
                                v[13] = t;
                            }

                            // Copies up to 14 values into the second table; values past the reply
                            // length keep their previous contents.
                            Array.Copy(v, _tcgd2Data, Math.Min(v.Length, TCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.Gamut:                _gamutTable = (Gamut)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.FormatterPattern:     _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern)); break;
                    // The enum member is spelled Indentify; this reply is the only place that
                    // updates _identify from the device.
                    case ProjectorCommand.Indentify:            _identify = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Freeze:               _freeze = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.InLetTemp:
                        {
                            // The inlet temperature arrives as text and may end with question
                            // marks.
                            string it = e.Response.GetStringValue();
                            // Takes the digits before the first '?'. For "42??", IndexOf gives 2,
                            // Substring(0, 2) gives "42", and the field becomes 42; "42" with no
                            // '?' is parsed as is.
                            int itp = it.IndexOf('?');

                            try
                            {
                                // A reply such as "??" leaves an empty string, and Int32.Parse
                                // throws. The empty catch swallows that and any overflow, so
                                // _inletTemp keeps its last good value.
                                if (itp >= 0) // occurs if response is '999?? as command returns degC temperature with no units
                                    _inletTemp = Int32.Parse(it.Substring(0, itp));
                                else
                                    _inletTemp = Int32.Parse(it);
                            }
                            catch
                            {
                            }
                            // This break sits inside the braces and still ends the case, because
                            // the try and catch both complete normally.
                            break;
                        }
                    case ProjectorCommand.DMDTemp:
                        {
                            // Same parsing as the inlet temperature: digits before the first '?'
                            // are used, and parse failures keep the previous _dmdTemp.
                            string dt = e.Response.GetStringValue();
                            int dtp = dt.IndexOf('?');

                            try
                            {
                                if (dtp >= 0) // occurs if response is '999?? as command returns degC temperature with no units
                                    _dmdTemp = Int32.Parse(dt.Substring(0, dtp));
                                else
                                    _dmdTemp = Int32.Parse(dt);
                            }
                            catch
                            {
                            }
                            break;
                        }
                    // Edge-blend and BLU widths are stored as plain integers with no range check.
                    case ProjectorCommand.EdgeBlendLeft:            _edgeBlendL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendTop:             _edgeBlendT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendRight:           _edgeBlendR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBottom:          _edgeBlendB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottom:       _edgeBlendBluB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:   _edgeBlendBluBL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:  _edgeBlendBluBR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:    _edgeBlendBluUnblended = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:   _edgeBlendBluML = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:  _edgeBlendBluMR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTop:          _edgeBlendBluT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:      _edgeBlendBluTL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:     _edgeBlendBluTR = e.Response.GetIntegerValue(); break;
                    // The reduced-resolution corners, like the four-corner points, are updated one
                    // coordinate per reply.
                    case ProjectorCommand.EdgeBlendBLUX1:           _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY1:           _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX2:           _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY2:           _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX3:           _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY3:           _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX4:           _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY4:           _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBlending:        _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Segmentation:             _segmentation = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.ArrayHeight:              _arrayHeight = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayWidth:               _arrayWidth = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayHSet:                _arrayHSet = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayVSet:                _arrayVSet = e.Response.GetIntegerValue(); break;

                    case ProjectorCommand.VGASamples:               _vgaSamples = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGAPhase:                 _vgaPhase = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Overscan:                 _overScan = (Overscan)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipInput:                 _pipInput = (PipInput)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipMode:                  _pipMode = (PipMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipSize:                  _pipSize = (PipSize)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipPosition:              _pipPosition = (PipPosition)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipHPosition:             _pipHposition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipVPosition:             _pipVposition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SystemConfig:             _systemConfig = (SystemConfig)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Detail:                   _detail = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LumaSharpness:            _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ChromaSharpness:          _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RecursiveNR:              _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.MosquitoNR:               _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue(); break;
                    // Only an integer of exactly 1 counts as enabled, which matches the 1 or 0
                    // that CreateWritePackets sends.
                    case ProjectorCommand.CCSEnabled:               _ccsEnabled = (e.Response.GetIntegerValue() == 1); break;
                    case ProjectorCommand.Latency:                  _displayMode = (Latency)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SCurvePower:              _scurvePower = e.Response.GetIntegerValue(); break;
                    // Lamp stages are cast from integers. These replies are the only source of the
                    // four stage fields.
                    case ProjectorCommand.Lamp1Status:              _lamp1Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Status:              _lamp2Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Status:              _lamp3Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Status:              _lamp4Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SizePosEnable:            _sizeposEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SizePosScope:             _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)); break;
                    case ProjectorCommand.SizePosAspectLock:        _sizePosAspectLock = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.HSize:                    _horzSize = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VSize:                    _vertSize = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingEnable:           _enableBlanking = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlankingTop:              _blankingT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingBottom:           _blankingB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingLeft:             _blankingL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingRight:            _blankingR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.IRAddress:                _irAddress = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.CompensationMode:         _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode)); break;
                    case ProjectorCommand.Compensation:             _compensation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Conditioning:             _conditioning = e.Response.GetBoolValue(); break;
                    // Read as text through the VerticalMode value list; the list position becomes
                    // the enum value.
                    case ProjectorCommand.VerticalMode:             _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)); break;
                    case ProjectorCommand.ControlIP:                _controlIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlSubnet:            _controlSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlDHCP:              _controlDHCP = e.Response.GetBoolValue(); break;
                    // Also changes the address that IWarpProjector.ConnectionIP returns.
                    case ProjectorCommand.LanIP:                    _lanIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet:                _lanSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanDHCP:                  _lanDHCP = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.WarpFreeze:               _warpFreeze = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.WarpOverlay:              _warpOverlay = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.WarpInput:                _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput)); break;
                }
            }

            // Runs for every response, including errors and non-data packets, and always after the
            // field update, so the base handling sees the refreshed fields.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Reset defaults
        /// </summary>
        public void ResetDefaults()
        {
            // Assigns a fixed start value to most settings, but not to all. Fields not named here,
            // such as blanking, IR address, compensation, DHCP flags, freeze and warp flags, keep
            // their current value across a reset.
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
            // Keeps the original remark that the device has no power-up pattern; GreyVBars is the
            // value the application starts from.
            _testPattern = TestPattern.GreyVBars; // Mercury has no power up test pattern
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
            // The gamut starts at Peak. The colour temperature is set separately below to C5500K
            // and the two are not linked.
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;

            // Point.Empty is 0,0, so all corners and reduced-resolution corners restart at the
            // origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // An input of 0 is the raw number sent by Input2D and Input3D writes until an Input
            // reply or a caller changes it.
            _input =  0;
            _lampMode =  0;
            _3dSynchOffset =  0;
            _brightness =  0;
            _contrast =  0;
            // Gamma restarts at G10; the group gamma setter and Gamma replies are the only other
            // ways it changes.
            _gamma = Gamma.G10;
            _hue =  0;
            _saturation =  0;
            _sharpness =  0;
            _redLift =  0;
            _greenLift =  0;
            _blueLift =  0;
            _redGain =  0;
            _greenGain =  0;
            _blueGain =  0;
            _horzPosition =  0;
            _vertPosition =  0;
            _horzKeystone =  0;
            _vertKeystone =  0;
            _pinBarrel =  0;
            _rotation =  0;
            _vgaSamples =  0;
            _vgaPhase =  0;
            // The picture-in-picture offsets restart at 50 rather than 0.
            _pipHposition =  50;
            _pipVposition =  50;
            _detail =  0;
            _scurvePower =  0;
            _warpSlot = WarpSlot.Off;
            _inletTemp =  0;
            _dmdTemp =  0;
            // Lamp power restarts at 100, while the strike counts below go back to 0.
            _lampPower = 100;
            _lamp1Strikes =  0;
            _lamp2Strikes =  0;
            _lamp3Strikes =  0;
            _lamp4Strikes =  0;
            _edgeBlendT =  0;
            _edgeBlendB =  0;
            _edgeBlendL =  0;
            _edgeBlendR =  0;
            _edgeBlendBluT =  0;
            _edgeBlendBluTL =  0;
            _edgeBlendBluTR =  0;
            _edgeBlendBluB =  0;
            _edgeBlendBluBL =  0;
            _edgeBlendBluBR =  0;
            _edgeBlendBluUnblended =  0;
            _edgeBlendBluML =  0;
            _edgeBlendBluMR =  0;
            // A 1 by 1 array at offset 0,0 is the start layout for the edge-blend array settings.
            _arrayWidth =  1;
            _arrayHeight =  1;
            _arrayHSet =  0;
            _arrayVSet =  0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs start enabled.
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
            // The aspect lock starts on and both sizes start at 100.
            _sizePosAspectLock = true;
            _horzSize  = 100;
            _vertSize  = 100;
            _verticalMode = VerticalMode.Vertical;

            // Strings are replaced only when null, so device-reported versions, serials and
            // addresses are kept on later resets. On the first call from Init, all of them become
            // empty strings.
            if (_swVersion == null)             _swVersion = String.Empty;
            if (_fwVersion == null)             _fwVersion = String.Empty;
            if (_fwVersion3d == null)           _fwVersion3d = String.Empty;
            if (_romVersion == null)            _romVersion = String.Empty;
            if (_lensVersion == null)           _lensVersion = String.Empty;
            if (_boardID == null)               _boardID = String.Empty;
            if (_boardID3d == null)             _boardID3d = String.Empty;
            if (_seqVersion == null)            _seqVersion = String.Empty;
            if (_lamp1SerialNo == null)         _lamp1SerialNo = String.Empty;
            if (_lamp2SerialNo == null)         _lamp2SerialNo = String.Empty;
            if (_lamp3SerialNo == null)         _lamp3SerialNo = String.Empty;
            if (_lamp4SerialNo == null)         _lamp4SerialNo = String.Empty;
            if (_lamp1Hours == null)            _lamp1Hours = String.Empty;
            if (_lamp2Hours == null)            _lamp2Hours = String.Empty;
            if (_lamp3Hours == null)            _lamp3Hours = String.Empty;
            if (_lamp4Hours == null)            _lamp4Hours = String.Empty;
            if (_controlIP == null)             _controlIP = String.Empty;
            if (_controlSubnet == null)         _controlSubnet = String.Empty;
            if (_lanIP == null)                 _lanIP = String.Empty;
            if (_lanSubnet == null)             _lanSubnet = String.Empty;

            // Zeroes the gamut tables in place. The arrays must already exist, which Init
            // guarantees by creating them first.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Gets a list of parameters for specified category
        /// </summary>
        /// <param name="category">category</param>
        /// <returns>list of commands</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Every branch assigns this variable, so the method returns a list for any category.
            List<ProjectorCommand> parameters = null;

            switch (category)
            {
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>
                    (
                        new ProjectorCommand[]
                        { 
                            ProjectorCommand.SystemConfig
                        }
                    );
                    break;
                case CommandCategory.Lamps:
                    // The lamp list depends on Information.LampCount. One lamp or fewer gives 8
                    // keys using Lamp2Mode; two lamps give 11 keys; three or more give 17 keys
                    // with Lamp4Mode and all four hours, starts and serials.
                    if (Information.LampCount <= 1)
                    {
                        parameters = new List<ProjectorCommand>
                        (
                            new ProjectorCommand[]
                            { 
                                ProjectorCommand.Lamp2Mode, 
                                ProjectorCommand.LampPower, 
                                ProjectorCommand.CompensationMode, 
                                ProjectorCommand.Compensation, 
                                ProjectorCommand.Conditioning,
                                ProjectorCommand.Lamp1Hours, 
                                ProjectorCommand.Lamp1Starts,
                                ProjectorCommand.Lamp1Serial
                            }
                        );
                    }
                    else if (Information.LampCount <= 2)
                    {
                        parameters = new List<ProjectorCommand>
                        (
                            new ProjectorCommand[]
                            { 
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
                            }
                        );
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>
                        (
                            new ProjectorCommand[]
                            { 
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
                            }
                        );
                    }
                    break;
                case CommandCategory.Input:
                    // Chooses Input2D or Input3D with TestPattern. Is3DProjector returns false in
                    // this class, so the list holds Input2D.
                    if (!Is3DProjector)
                    {
                        parameters = new List<ProjectorCommand>
                        (
                            new ProjectorCommand[]
                            { 
                                ProjectorCommand.Input2D, 
                                ProjectorCommand.TestPattern
                            }
                        );
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>
                        (
                            new ProjectorCommand[]
                            { 
                                ProjectorCommand.Input3D, 
                                ProjectorCommand.TestPattern
                            }
                        );
                    }
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Starts from the shared category list and appends ArrayWidth, ArrayHeight,
                    // ArrayVSet and ArrayHSet, so every edge-blend view also reads or writes the
                    // array layout.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    // Removes serial keys for lamps that are not present. For example, a LampCount
                    // of 3 removes the Lamp4 serial and keeps Lamp2 and Lamp3; a count of 1
                    // removes all three.
                    parameters = ProjectorParameters.GetParameters(category);
                    if (Information.LampCount < 4)
                    {
                        parameters.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        parameters.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (Information.LampCount < 2)
                    {
                        parameters.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;
                default:
                    // Every other category comes straight from ProjectorParameters, with no
                    // model-specific changes.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parameters;
        }

        /// <summary>
        /// Gets all paramaeters based on specified option flags (including all options)
        /// </summary>
        /// <param name="flags">sepcified options flags</param>
        /// <returns>list of commands</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Depends only on the flags, not on this instance's state or lamp count.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Create packets to read requested parameters
        /// </summary>
        /// <param name="parameters">list of parameters</param>
        /// <returns>array of packets</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> p = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Each requested key must have an entry in ProjectorParameters.Parameters. The
                // entry supplies both the WriteOnly flag and the wire command.
                ParameterInfo v = ProjectorParameters.Parameters[parameters[i]];
                // Write-only keys are dropped, so the result can be shorter than the request. The
                // order of the rest is kept.
                if (!v.WriteOnly)
                    p.Add(new DataPacket(v.Command, MAC));
            }

            return p.ToArray();
        }

        /// <summary>
        /// Create packets to write requested parameters
        /// </summary>
        /// <param name="parameters">list of parameters</param>
        /// <returns>array of packets</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> p = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The same table drives writes; keys marked ReadOnly are skipped before the
                // switch.
                ParameterInfo v = ProjectorParameters.Parameters[parameters[i]];
                if (!v.ReadOnly)
                {
                    DataPacket d = null;

                    // Chooses the value by the requested key, not by v.Command, because aliases
                    // such as Input2D and Input3D, or Lamp2Mode and Lamp4Mode, send the same
                    // field.
                    switch (parameters[i])
                    {
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // The packet carries v.Command, the wire command, while the value
                            // comes from _input for either input key.
                            d = new DataPacket(v.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            d = new DataPacket(v.Command, (int)_testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            d = new DataPacket(v.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            d = new DataPacket(v.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            d = new DataPacket(v.Command, (int)_gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            d = new DataPacket(v.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            d = new DataPacket(v.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            d = new DataPacket(v.Command, (int)_blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            d = new DataPacket(v.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            d = new DataPacket(v.Command, (int)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            d = new DataPacket(v.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            d = new DataPacket(v.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            d = new DataPacket(v.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            d = new DataPacket(v.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            d = new DataPacket(v.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            d = new DataPacket(v.Command, _blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            d = new DataPacket(v.Command, (int)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            d = new DataPacket(v.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            d = new DataPacket(v.Command, _vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            d = new DataPacket(v.Command, (int)_geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            d = new DataPacket(v.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            d = new DataPacket(v.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            d = new DataPacket(v.Command, _pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            d = new DataPacket(v.Command, _4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            d = new DataPacket(v.Command, _4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            d = new DataPacket(v.Command, _4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            d = new DataPacket(v.Command, _4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            d = new DataPacket(v.Command, _4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            d = new DataPacket(v.Command, _4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            d = new DataPacket(v.Command, _4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            d = new DataPacket(v.Command, _4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            d = new DataPacket(v.Command, _rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            d = new DataPacket(v.Command, (int)_warpSlot, MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            d = new DataPacket(v.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            d = new DataPacket(v.Command, (int)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            string[] formatValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            // Sends the text at position (int)_3dFormat in the Format3D value
                            // list. A value outside the list throws IndexOutOfRangeException and
                            // ends the whole call with no packets returned.
                            d = new DataPacket(v.Command, formatValues[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            d = new DataPacket(v.Command, (int)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            d = new DataPacket(v.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            string[] polarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            // Same text lookup as Format3D, using the polarity ordinal as the
                            // index.
                            d = new DataPacket(v.Command, polarityValues[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            d = new DataPacket(v.Command, dominanceValues[(int)_3dDominance], MAC);
                            break;
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // Both lamp-mode keys send the single _lampMode value.
                            d = new DataPacket(v.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            d = new DataPacket(v.Command, _lampPower, MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            d = new DataPacket(v.Command, (int)_orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            d = new DataPacket(v.Command, _dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            d = new DataPacket(v.Command, (int)_digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            d = new DataPacket(v.Command, (int)_digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            d = new DataPacket(v.Command, (int)_dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            d = new DataPacket(v.Command, (int)_componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            d = new DataPacket(v.Command, (int)_componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            d = new DataPacket(v.Command, (int)_3gsdiStream, MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // Reads the inherited Shutter and Power properties, so the written
                            // state is whatever status or replies last set.
                            d = new DataPacket(v.Command, Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            d = new DataPacket(v.Command, Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            d = new DataPacket(v.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            d = new DataPacket(v.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            d = new DataPacket(v.Command, _blueDMD, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            {
                                // Formats all eight MCGD entries with three decimals and joins
                                // them with commas. For example, 0.25 and 1 become "0.250,1.000".
                                string a = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    _mcgdData[0],
                                    _mcgdData[1],
                                    _mcgdData[2],
                                    _mcgdData[3],
                                    _mcgdData[4],
                                    _mcgdData[5],
                                    _mcgdData[6],
                                    _mcgdData[7]);

                                d = new DataPacket(v.Command, a, MAC);
                            }
                            break;
                        case ProjectorCommand.TCGD1Data:
                            {
                                // Carries indices 0 to 7 of the first TCGD table in the same
                                // eight-field layout as MCGDData. Indices 6 and 7 hold the values
                                // that the read path moved there from reply positions 12 and 13.
                                string a = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    _tcgd1Data[0],
                                    _tcgd1Data[1],
                                    _tcgd1Data[2],
                                    _tcgd1Data[3],
                                    _tcgd1Data[4],
                                    _tcgd1Data[5],
                                    _tcgd1Data[6],
                                    _tcgd1Data[7]);

                                d = new DataPacket(v.Command, a, MAC);
                            }
                            break;
                        case ProjectorCommand.TCGD2Data:
                            {
                                // Same eight-field layout for the second TCGD table, taken from
                                // indices 0 to 7.
                                string a = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    _tcgd2Data[0],
                                    _tcgd2Data[1],
                                    _tcgd2Data[2],
                                    _tcgd2Data[3],
                                    _tcgd2Data[4],
                                    _tcgd2Data[5],
                                    _tcgd2Data[6],
                                    _tcgd2Data[7]);

                                d = new DataPacket(v.Command, a, MAC);
                            }
                            break;
                        case ProjectorCommand.Gamut:
                            d = new DataPacket(v.Command, (int)_gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            string[] patternValues = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            // Sends the text for the formatter pattern, indexed by its enum
                            // ordinal.
                            d = new DataPacket(v.Command, patternValues[(int)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Indentify:
                            d = new DataPacket(v.Command, _identify, MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            d = new DataPacket(v.Command, _freeze, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            d = new DataPacket(v.Command, _edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            d = new DataPacket(v.Command, _edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            d = new DataPacket(v.Command, _edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            d = new DataPacket(v.Command, _edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            d = new DataPacket(v.Command, _edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            d = new DataPacket(v.Command, _edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            d = new DataPacket(v.Command, _edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            d = new DataPacket(v.Command, _edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            d = new DataPacket(v.Command, _edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            d = new DataPacket(v.Command, _edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            d = new DataPacket(v.Command, _edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            d = new DataPacket(v.Command, _edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            d = new DataPacket(v.Command, _edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            d = new DataPacket(v.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            d = new DataPacket(v.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            d = new DataPacket(v.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            d = new DataPacket(v.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            d = new DataPacket(v.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            d = new DataPacket(v.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            d = new DataPacket(v.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            d = new DataPacket(v.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            d = new DataPacket(v.Command, (int)_edgeBlendBlending, MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            d = new DataPacket(v.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            d = new DataPacket(v.Command, _arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            d = new DataPacket(v.Command, _arrayHeight, MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            d = new DataPacket(v.Command, _arrayHSet, MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            d = new DataPacket(v.Command, _arrayVSet, MAC);
                            break;
                        case ProjectorCommand.VGASamples:
                            d = new DataPacket(v.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            d = new DataPacket(v.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            d = new DataPacket(v.Command, (int)_overScan, MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            d = new DataPacket(v.Command, (int)_pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            d = new DataPacket(v.Command, (int)_pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            d = new DataPacket(v.Command, (int)_pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            d = new DataPacket(v.Command, (int)_pipPosition, MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            d = new DataPacket(v.Command, _pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            d = new DataPacket(v.Command, _pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            d = new DataPacket(v.Command, (int)_systemConfig, MAC);
                            break;
                        case ProjectorCommand.Detail:
                            d = new DataPacket(v.Command, _detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            d = new DataPacket(v.Command, (int)_ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            d = new DataPacket(v.Command, (int)_ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            d = new DataPacket(v.Command, (int)_trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            d = new DataPacket(v.Command, (int)_mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // Sent as 1 or 0, matching the read side, which treats only 1 as
                            // enabled.
                            d = new DataPacket(v.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;
                        case ProjectorCommand.Latency:
                            d = new DataPacket(v.Command, (int)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            d = new DataPacket(v.Command, _scurvePower, MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            d = new DataPacket(v.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            string[] scopeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // The scope is sent as text from the SizePosScope list, and replies are
                            // read back through the same list.
                            d = new DataPacket(v.Command, scopeValues[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            d = new DataPacket(v.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            d = new DataPacket(v.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            d = new DataPacket(v.Command, _vertSize, MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            d = new DataPacket(v.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            d = new DataPacket(v.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            d = new DataPacket(v.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            d = new DataPacket(v.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            d = new DataPacket(v.Command, _blankingR, MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            d = new DataPacket(v.Command, _irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            string[] compensationModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Sends the compensation mode as text, using its ordinal as the index
                            // into the CompensationMode value list.
                            d = new DataPacket(v.Command, compensationModeValues[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            d = new DataPacket(v.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            d = new DataPacket(v.Command, _conditioning, MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            string[] verticalModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            // Vertical mode is sent as text from the VerticalMode value list,
                            // matching how replies are read.
                            d = new DataPacket(v.Command, verticalModeValues[(int)_verticalMode], MAC);
                            break;
                        case ProjectorCommand.ControlIP:
                            d = new DataPacket(v.Command, _controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            d = new DataPacket(v.Command, _controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            d = new DataPacket(v.Command, _controlDHCP, MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            d = new DataPacket(v.Command, _lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            d = new DataPacket(v.Command, _lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            d = new DataPacket(v.Command, _lanDHCP, MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            string[] warpInputValues = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // Sends the warp input as text from the WarpInput value list.
                            d = new DataPacket(v.Command, warpInputValues[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            d = new DataPacket(v.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            d = new DataPacket(v.Command, _warpOverlay, MAC);
                            break;
                    }
                    // Keys with no case here, for example the stage, hours or version keys, leave
                    // d null and add no packet, even when the table does not mark them read-only.
                    if (d != null) p.Add(d);
                }
            }

            // The packets keep the order of the requested keys, minus those that were skipped.
            return p.ToArray();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Save projector settings to specified file
        /// </summary>
        /// <param name="fileName">file name</param>
        public override void SaveSettings(string fileName)
        {
            // Creates a new backup-file object for each call and passes this instance to it, so
            // the file reflects the values held in memory at that moment.
            ProjectorBackupFile f = new ProjectorBackupFile(fileName);
            f.SaveSettings(this);
        }

        /// <summary>
        /// Restore projector settings from specified file
        /// </summary>
        /// <param name="fileName">file name</param>
        public override void RestoreSettings(string fileName)
        {
            // Restores into this instance through a fresh backup-file object for the given name.
            ProjectorBackupFile f = new ProjectorBackupFile(fileName);
            f.RestoreSettings(this);
        }

        #endregion

        #region Projector Members

        /// <summary>
        /// Sets status of projector based on information from status message
        /// </summary>
        /// <param name="status">status structure</param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Takes only power and shutter from a status message; every other field changes only
            // through command replies or setters.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets whether projector supports 3D
        /// </summary>
        public override bool Is3DProjector { get { return false; } }

        /// <summary>
        /// Gets whether blanking is supported
        /// </summary>
        public override bool SupportsBlanking { get { return true; } }

        /// <summary>
        /// Gets whether lamp compensation is supported
        /// </summary>
        public override bool SupportsLampCompensation { get { return false; } }

        /// <summary>
        /// Sets whether identify is active
        /// </summary>
        public bool Identify
        {
            // Set-only; the stored value is also overwritten by any Indentify reply.
            set { _identify = value; }
        }

        /// <summary>
        /// Gets or sets whether image is frozen
        /// </summary>
        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        /// <summary>
        /// Gets or sets lamp mode
        /// </summary>
        public int LampMode
        {
            // One value serves both lamp-mode write keys, and LampMode replies refresh it.
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Gets lamp count from status information
        /// </summary>
        public override int LampCount { get { return Information.Status.LampCount; } }

        /// <summary>
        /// Gets lamp 1 serial number
        /// </summary>
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }

        /// <summary>
        /// Gets lamp 2 serial number
        /// </summary>
        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }

        /// <summary>
        /// Gets lamp 3 serial number
        /// </summary>
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }

        /// <summary>
        /// Gets lamp 4 serial number
        /// </summary>
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

        /// <summary>
        /// Gets lamp 1 stage
        /// </summary>
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }

        /// <summary>
        /// Gets lamp 2 stage
        /// </summary>
        public LampStage Lamp2Stage { get { return _lamp2Stage; } }

        /// <summary>
        /// Gets lamp 3 stage
        /// </summary>
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }

        /// <summary>
        /// Gets lamp 4 stage
        /// </summary>
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }

        /// <summary>
        /// Gets or sets lamp power setting
        /// </summary>
        public int LampPower
        {
            // No range is enforced here; the integer is sent as given under LampPower.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Gets lamp 1 running time
        /// </summary>
        public string Lamp1Hours { get { return _lamp1Hours; } }

        /// <summary>
        /// Gets lamp 2 running time
        /// </summary>
        public string Lamp2Hours { get { return _lamp2Hours; } }

        /// <summary>
        /// Gets lamp 3 running time
        /// </summary>
        public string Lamp3Hours { get { return _lamp3Hours; } }

        /// <summary>
        /// Gets lamp 4 running time
        /// </summary>
        public string Lamp4Hours { get { return _lamp4Hours; } }

        /// <summary>
        /// Gets lamp 1 start count
        /// </summary>
        public int Lamp1Starts { get { return _lamp1Strikes; } }

        /// <summary>
        /// Gets lamp 2 start count
        /// </summary>
        public int Lamp2Starts { get { return _lamp2Strikes; } }

        /// <summary>
        /// Gets lamp 3 start count
        /// </summary>
        public int Lamp3Starts { get { return _lamp3Strikes; } }

        /// <summary>
        /// Gets lamp 4 start count
        /// </summary>
        public int Lamp4Starts { get { return _lamp4Strikes; } }

        /// <summary>
        /// Gets or sets 3d frame multiplier
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }
     
        /// <summary>
        /// Gets or sets 3d synch offset
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }
     
        /// <summary>
        /// Gets or sets formatter pattern
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Gets or sets black level offset
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Gets or sets digital colour space
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets digital signal range
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets or sets component colour space
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets component synch type
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Gets or sets 3d synch signals polarity
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Gets or sets 3d dominance (left or right)
        /// </summary>
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }  

        /// <summary>
        /// Gets or sets 3d image format type
        /// </summary>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Gets or sets 3d stage darkness time
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }
       
        /// <summary>
        /// Gets or sets display input signal
        /// </summary>
        public int Input
        {
            // Holds the raw model input number. The GroupInput setter writes Mercury8002D.Input
            // values here, and writes send it under either input key.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Gets or sets internal test pattern
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }  

        /// <summary>
        /// Gets or sets colour temperature
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Gets or sets image aspect ratio
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Gets or sets display orientation
        /// </summary>
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Gets or sets DVI port
        /// </summary>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// Gets or sets 3G-SDI stream
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }
       
        /// <summary>
        /// Gets or sets colour gamut
        /// </summary>
        public Gamut GamutTable
        {
            // Shares its field with both group colour setters, so reading it after a
            // GroupColorTemp call returns a Gamut value.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Gets or sets 4 Corners Upper Left coordinates
        /// </summary>
        public Point Corner4UL
        {
            // Point is a struct, so the getter returns a copy. Changing X on the returned value
            // does not change the field; assign a whole Point instead.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Gets or sets 4 Corners Upper Right coordinates
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Gets or sets 4 Corners Lower Left coordinates
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Gets or sets 4 Corners Lower Right coordinates
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Gets or sets brightness
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Gets or sets contrast
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gets or sets gamma
        /// </summary>
        public Gamma Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        /// <summary>
        /// Gets or sets hue
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Gets or sets saturation
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Gets or sets sharpness
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Gets or sets red lift
        /// </summary>
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// Gets or sets green lift
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Gets or sets blue lift
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Gets or sets red gain
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// Gets or sets green gain
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// Gets or sets blue gain
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Gets or sets horz position
        /// </summary>
        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// Gets or sets vert position
        /// </summary>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Gets or sets horz keystone
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Gets or sets vert keystone
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Gets or sets pin barrel
        /// </summary>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Gets or sets rotation
        /// </summary>
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Gets or sets warp slot
        /// </summary>
        public WarpSlot WarpSlot
        {
            // Sent as an integer under WarpSlot and set to Off by ResetDefaults.
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Gets or sets equalisation
        /// </summary>
        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Gets or sets 3d enable
        /// </summary>
        public bool Enable3D
        {
            // The same field is changed by SetGroup3DEnable and Enable3D replies.
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// Gets or sets red device
        /// </summary>
        public bool RedDMD
        {
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary>
        /// Gets or sets green device
        /// </summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary>
        /// Gets or sets blue device
        /// </summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Gets temperature at lamp inlet
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }

        /// <summary>
        /// Gets DMD temperature
        /// </summary>
        public int DmdTemp { get { return _dmdTemp; } }

        /// <summary>
        /// Gets software version
        /// </summary>
        public string SoftwareVersion { get { return _swVersion; } }

        /// <summary>
        /// Gets firmware version
        /// </summary>
        public string FirmwareVersion { get { return _fwVersion; } }

        /// <summary>
        /// Gets firmware version for 3d
        /// </summary>
        public string FirmwareVersion3D { get { return _fwVersion3d; } }

        /// <summary>
        /// Gets factory rom version
        /// </summary>
        public string ROMVersion { get { return _romVersion; } }

        /// <summary>
        /// Gets board id
        /// </summary>
        public string BoardID { get { return _boardID; } }

        /// <summary>
        /// Gets board id for 3d
        /// </summary>
        public string BoardID3D { get { return _boardID3d; } }

        /// <summary>
        /// Gets lens version
        /// </summary>
        public string LensVersion { get { return _lensVersion; } }

        /// <summary>
        /// Gets sequence version
        /// </summary>
        public string SequenceVersion { get { return _seqVersion; } }

        /// <summary>
        /// Gets or sets top left corner of input reduced (cropped) resolution TL
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // Like the corner properties, this returns a Point copy, so only assigning the whole
            // Point updates the stored corner.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary>
        /// Gets or sets top right corner of input reduced (cropped) resolution TR
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary>
        /// Gets or sets bottom left corner of input reduced (cropped) resolution BL
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        /// <summary>
        /// Gets or sets bottom right corner of input reduced (cropped) resolution BR
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }
       
        /// <summary>
        /// Gets or sets edge blend top
        /// </summary>
        public int EdgeBlendT
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// Gets or sets edge blend bottom
        /// </summary>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        /// <summary>
        /// Gets or sets edge blend left
        /// </summary>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        /// <summary>
        /// Gets or sets edge blend right
        /// </summary>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// Gets or sets BLU top
        /// </summary>
        public int EdgeBlendBluT
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        /// <summary>
        /// Gets or sets BLU top left
        /// </summary>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        /// <summary>
        /// Gets or sets BLU top right
        /// </summary>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        /// <summary>
        /// Gets or sets BLU bottom
        /// </summary>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        /// <summary>
        /// Gets or sets BLU bottom left
        /// </summary>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        /// <summary>
        /// Gets or sets BLU bottom right
        /// </summary>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        /// <summary>
        /// Gets or sets BLU unblended
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// Gets or sets BLU middle left
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        /// <summary>
        /// Gets or sets BLU middle right
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        /// Gets or sets segmentation
        /// </summary>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// Gets or sets edge blend array height
        /// </summary>
        public int ArrayHeight
        {
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        /// <summary>
        /// Gets or sets edge blend array width
        /// </summary>
        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Gets or sets edge blend array horz offset
        /// </summary>
        public int ArrayHSet
        {
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        /// <summary>
        /// Gets or sets edge blend array vert offset
        /// </summary>
        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// Gets or sets DisplayMode
        /// </summary>
        public Latency Latency
        {
            // Backed by _displayMode; the value goes out as an integer under the Latency command.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// Gets or sets EdgeBlendBlending
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Gets or sets VGA Overscan value
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }
        
        /// <summary>
        /// Gets or sets secondary PIP input
        /// </summary>
        public PipInput PipInput 
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }
        
        /// <summary>
        /// Gets or sets PIP mode
        /// </summary>
        public PipMode PipMode 
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }
        
        /// <summary>
        /// Gets or sets PIP size
        /// </summary>
        public PipSize PipSize 
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        /// <summary>
        /// Gets or sets PIP position
        /// </summary>
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        /// <summary>
        /// Gets or sets PIP horz position
        /// </summary>
        public int PipHposition
        {
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }
        
        /// <summary>
        /// Gets or sets PIP vert position
        /// </summary>
        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }
        
        /// <summary>
        /// Gets or sets SystemConfig
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        } 

        /// <summary>
        /// Gets or sets LTI Level
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }
        
        /// <summary>
        /// Gets or sets CTI Level
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }
        
        /// <summary>
        /// Gets or sets TNR Level
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }
        
        /// <summary>
        /// Gets or sets MNR Level
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets clock phase samples
        /// </summary>
        public int VGASamples
        {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary>
        /// Gets or sets clock phase offset
        /// </summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Gets or sets detail
        /// </summary>
        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// Gets or sets s-curve power
        /// </summary>
        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// Gets or sets color can system enable state
        /// </summary>
        public bool CcsEnabled
        {
            // Stored as a bool here but sent to the device as 1 or 0.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Gets or sets positioning enable state
        /// </summary>
        public bool SizePosistionEnable
        {
            // The spelling of the property name differs from the field name; both refer to the
            // SizePosEnable command.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }
        
        /// <summary>
        /// Gets or sets the sizing and positioning scope
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }
        
        /// <summary>
        /// Gets or sets the sizing and positioning aspect lock state
        /// </summary>
        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Gets or sets blanking enable state 
        /// </summary>
        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }
        
        /// <summary>
        /// Gets or sets horz size
        /// </summary>
        public int HorzSize
        {
            get { return _horzSize; }
            set { _horzSize = value; }
        }
        
        /// <summary>
        /// Gets or sets vert size
        /// </summary>
        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }
        
        /// <summary>
        /// Gets or sets T blanking
        /// </summary>
        public int BlankingT
        {
            get { return _blankingT; }
            set { _blankingT = value; }
        }
        
        /// <summary>
        /// Gets or sets B blanking
        /// </summary>
        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }
        
        /// <summary>
        /// Gets or sets L blanking
        /// </summary>
        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }
        
        /// <summary>
        /// Gets or sets R blanking
        /// </summary>
        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary>
        /// Gets or sets IR address
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Gets or sets lamp compensation mode
        /// </summary>
        public CompensationMode CompensationMode
        {
            // Stored as an enum here but sent as text, so values must stay within the
            // CompensationMode value list.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }
        
        /// <summary>
        /// Gets or sets lamp compensation power offset
        /// </summary>
        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }
        
        /// <summary>
        /// Gets or sets lamp condition state
        /// </summary>
        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }
        
        /// <summary>
        /// Gets or sets vertical location
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }
        
        /// <summary>
        /// Gets or sets control ip address
        /// </summary>
        public string ControlIP
        {
            get { return _controlIP; }
            set { _controlIP = value; }
        }
        
        /// <summary>
        /// Gets or sets control subnet address
        /// </summary>
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }
        
        /// <summary>
        /// Gets or sets control dhcp enable state
        /// </summary>
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }
        
        /// <summary>
        /// Gets or sets lan ip address
        /// </summary>
        public override string LanIP
        {
            // Also the address that warp tools receive from IWarpProjector.ConnectionIP.
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        /// <summary>
        /// Gets or sets lan subnet address
        /// </summary>
        public override string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gets or sets lan dhcp enable state
        /// </summary>
        public override bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Gets the current warp mask available slot IDs
        /// Not supported on mercury
        /// </summary>
        public override int WarpSlotID
        {
            // Fixed at 0 for this model, whatever the WarpSlot setting.
            get { return 0; }
        }

        /// <summary>
        /// Gets the current warp mask available slot IDs
        /// Not supported on mercury
        /// </summary>
        public override int MaskSlotID
        {
            // Fixed at 0, like WarpSlotID.
            get { return 0; }
        }

        /// <summary>
        /// Gets whether the projector is able to set IP by UDP
        /// </summary>
        public override bool CanSetIPByUDP
        {
            // Always true for this model, whatever the DHCP settings.
            get { return true; }
        }

        public override bool HasRouterInstalled
        {
            // Always false for this model.
            get { return false; }
        }
        #endregion
    }
}
