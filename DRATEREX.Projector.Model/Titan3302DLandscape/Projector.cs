/*
 * Holds every setting of one projector model as a private field and moves those fields between the
 * device and the rest of the program. Reading works in two steps: CreateReadPackets builds query
 * packets, and OnCommandSent copies each successful reply into the matching field. Writing is the
 * reverse: CreateWritePackets turns the current field values into set packets. Public properties
 * and the group, warp and gamut interfaces only read or change the fields, so nothing reaches the
 * device until a write is built for that command. Init allocates the gamut arrays before
 * ResetDefaults clears them, and backup files save or restore settings through the same object.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Model;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Model.Titan3302DLandscape;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
    /// <summary>
    /// Members carry the implicit numbers 0, 1 and 2. Replies and writes both use the number as an
    /// index into the CompensationMode string table, so replies are resolved through the same list.
    /// Reordering the members therefore changes what both paths mean.
    /// </summary>
    public enum CompensationMode
    {
        Manual,
        Estimate,
        IRSensor
    }
    
    /// <summary>
    /// Off, Left and Right are 0, 1 and 2. OnCommandSent casts the reply integer to this type and
    /// CreateWritePackets sends the cast back, so this order must match the device's numbering. A
    /// reply outside 0 to 2 still casts without error and is held as an unnamed value.
    /// </summary>
    public enum EdgeBlendBlending
    {
        Off,
        Left,
        Right
    }

    #region Projector class
    /// <summary>
    /// Every setting lives in a private field that ResetDefaults gives a starting value. The group,
    /// warp and gamut interfaces are thin views over those same fields, so a change made through
    /// any of them is what the next write packet for that command sends.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, DRATEREX.Projector.Warp.IReonVXWarpProjector, DRATEREX.Projector.Warp.IWarpProjector, DRATEREX.Projector.Groups.IGroupProjector
    {
        /// <summary>
        /// ResetDefaults does not touch this field. It starts as Manual, the zero member, and after
        /// that keeps whatever was last read or set, even across a reset.
        /// </summary>
        CompensationMode _compensationMode;
        FrameMultiplier3D _3dFrameMultiplier;
        FormatterPattern _formatterPattern;
        BlackLevelOffset _blackLevelOffset;
        DigitalColorSpace _digitalColorSpace;
        DigitalRange _digitalRange;
        ComponentColorSpace _componentColorSpace;
		/// <summary>
		/// Holds the component sync type. The ComponentSyncType property and the ComponentSyncType
		/// command both read and write this field despite the different name.
		/// </summary>
		ComponentSyncType _componentMode;
		SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency property and the Latency command; there is no separate display-mode
        /// setting. It defaults to LowLatency.
        /// </summary>
        Latency _displayMode;
        EdgeBlendBlending _edgeBlendBlending;
        Dominance3D _3dDominance;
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
        Gamut _gamutTable;
        Gamma _gamma;
        /// <summary>
        /// These four hold the levels exposed as LtiLevel, CtiLevel, TrnrLevel and MnrLevel. Each
        /// is read from a plain integer reply cast to its enum and written back as that integer.
        /// </summary>
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        SizePosScope _sizePosScope;
        VerticalMode _verticalMode;
        WarpInput _warpInput;
        WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages are filled only from LampNStatus replies. No property setter or write packet
        /// changes them, and a reset returns all four to Off.
        /// </summary>
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;
        /// <summary>
        /// Version, serial, hour and network strings start as null. ResetDefaults sets them to
        /// empty only when they are still null, so a reset keeps any text already read from the
        /// device.
        /// </summary>
        string _swVersion;
        string _fwVersion;
        string _fwVersion3d;
        string _romVersion;
        string _lensVersion;
        string _boardID;
        string _boardID3d;
        string _seqVersion;
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as the text the device sends, whereas the lamp strike counts further
        /// down are taken as integers from their replies.
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// These strings are sent exactly as stored, with no format check. _lanIP also serves as
        /// the host address for the warp connection.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;
        /// <summary>
        /// Point is a value type, so OnCommandSent can set X and Y directly on these fields from
        /// separate per-axis replies. A corner is fully current only once both of its axis replies
        /// have arrived.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
        /// <summary>
        /// Uses the same per-axis arrangement as the corner points. The X1/Y1 through X4/Y4
        /// commands fill top-left, top-right, bottom-left and bottom-right, in that order.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Kept as a raw integer rather than an enum value. The group mapping therefore casts the
        /// model's Input enum, and this one field serves both the 2D and the 3D input commands.
        /// </summary>
        int _input;
        /// <summary>
        /// Shared by both lamp-mode commands: whichever of Lamp2Mode or Lamp4Mode is in the write
        /// batch sends this single value.
        /// </summary>
        int _lampMode;
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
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
        /// Both PiP offsets default to 50, unlike the zero default that most other integer settings
        /// get.
        /// </summary>
        int _pipHposition;
        int _pipVposition;
        int _detail;
        int _scurvePower;
        /// <summary>
        /// Temperatures are parsed from text replies. A reply that fails to parse leaves the
        /// previous value unchanged, and a reset puts both back to zero.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;
        int _lampPower;
        int _lamp1Strikes;
        int _lamp2Strikes;
        int _lamp3Strikes;
        int _lamp4Strikes;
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
        /// Array size defaults to 1 by 1 with zero offsets. GetCategoryParameters appends these
        /// four commands to every edge-blend category, so the grid values travel with the blend
        /// widths.
        /// </summary>
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;
        /// <summary>
        /// Sent as 1 or 0. It reads back as true only when the reply integer is exactly 1.
        /// </summary>
        bool _ccsEnabled;
        bool _dviBoostEq;
        bool _3dEnable;
        bool _redDMD;
        bool _greenDMD;
        bool _blueDMD;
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
        /// ResetDefaults changes none of these three warp flags. Freeze and overlay are carried in
        /// packets by their own commands, while the enabled flag is held only for the warp
        /// interface.
        /// </summary>
        bool _warpFreeze;
        bool _warpOverlay;
        bool _warpEnabled;
        /// <summary>
        /// Allocated once in Init with the fixed table sizes and never replaced. Replies copy into
        /// them and resets clear them in place, so an array reference taken through McgdData or
        /// Tcgd1Data stays live.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;
        /// <summary>
        /// Both size values default to 100. The blanking edges and the IR address are not reset at
        /// all, so they begin at zero and afterwards keep their last value.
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
        /// Table lengths used in both directions. The MCGD write formats exactly eight values, and
        /// a TCGD reply of exactly fourteen values has its channel swap applied before it is
        /// copied.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Fixed port reported through the warp interface; the host half of the connection comes
        /// from _lanIP.
        /// </summary>
        const int WARP_IP_PORTNO = 30000; 

        /// <summary>
        /// Runs the same Init as the other constructor, so both ways of building the object end
        /// with allocated tables and default settings.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// The base constructor finishes with the given information before Init runs. The model
        /// setup and defaults are therefore applied on top of an already constructed base.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Order matters here. The three gamut arrays must exist before ResetDefaults runs, because
        /// it clears them with Array.Clear, which throws ArgumentNullException for a null array.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.Titan3302DLandscape);
            _mcgdData = new float[MCGD_TABLE_SIZE]; 
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }
        #region Vx Warp Interface
        /// <summary>
        /// Only stores the flag. No read or write packet built by this class carries it.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get
            {
                return this._warpEnabled;
            }
            set
            {
                this._warpEnabled = value;
            }
        }
        
        /// <summary>
        /// Returns the same processor and the same TCP/IP connection type on every call, whatever
        /// the current settings are.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.ReonVX; }
        }
        
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }
        
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }
        
        /// <summary>
        /// Returns the LAN address last read or set. It is empty after construction until a LanIP
        /// reply arrives or LanIP is assigned, so a warp connection tried before then has no host.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return this._lanIP; }
        }
        
        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// There is no serial port: the getter returns empty and the setter discards the value,
        /// which fits the TCP/IP connection type reported above.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Public access to the field that the GeometryEngine command reads and writes; it defaults
        /// to Off.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return this._geometryEngine; }
            set { this._geometryEngine = value; }
        }
        #endregion

        #region IReonVXWarpProjector Interface

        /// <summary>
        /// The warp input is sent as a string, picked from the WarpInput parameter table by the
        /// enum's integer value. Only members whose number is a valid index into that table can be
        /// written.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput
        {
            get
            {
                return this._warpInput;
            }
            set
            {
                this._warpInput = value;
            }
        }
        
        /// <summary>
        /// Overlay and freeze are plain flags. Their own commands write them as boolean packets,
        /// and replies to those commands overwrite them.
        /// </summary>
        bool IReonVXWarpProjector.WarpOverlay
        {
            get
            {
                return this._warpOverlay;
            }
            set
            {
                this._warpOverlay = value;
            }
        }
        
        bool IReonVXWarpProjector.WarpFreeze
        {
            get
            {
                return this._warpFreeze;
            }
            set
            {
                this._warpFreeze = value;
            }
        }
        #endregion

        #region IGroupProjector Interface

        /// <summary>
        /// Only stores the flag. Enable3D sends it when a write for that command is built.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            this._3dEnable = enabled;
        }
        
        /// <summary>
        /// Maps a shared preset onto this model's pattern enum: ColourBar becomes the SMPTE
        /// pattern, and Black and White become the field patterns. A value with no case leaves the
        /// current pattern unchanged. The input is not switched to the test pattern here.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    this._testPattern = TestPattern.AlignmentGrid;
                    break;
                case GroupTestPattern.Black:
                    this._testPattern = TestPattern.BlackField;
                    break;
                case GroupTestPattern.CheckerBoard:
                    this._testPattern = TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.ColourBar:
                    this._testPattern = TestPattern.SMPTE;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    this._testPattern = TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.GreyVertical:
                    this._testPattern = TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.White:
                    this._testPattern = TestPattern.WhiteField;
                    break;
            }
        }
        
        /// <summary>
        /// Returns the model's number for a preset, or -1 when the preset has no case. For example,
        /// GreyVertical returns the integer of GreyVBars, which is also the pattern ResetDefaults
        /// starts with.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            // Add non-sequential mapping from generic parameter
            // to proprietary mapping as needed
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern.AlignmentGrid;

                case GroupTestPattern.Black:
                    return (int)TestPattern.BlackField;

                case GroupTestPattern.CheckerBoard:
                    return (int)TestPattern.CheckerBoard;

                case GroupTestPattern.ColourBar:
                    return (int)TestPattern.SMPTE;

                case GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern.GreyHBars;

                case GroupTestPattern.GreyVertical:
                    return (int)TestPattern.GreyVBars;

                case GroupTestPattern.White:
                    return (int)TestPattern.WhiteField;
            }
            return -1;
        }
        
        /// <summary>
        /// Stores the model's input number for a group input: Component1 maps to Component, CVBS1 and CVBS2 to
        /// CVBS1 and CVBS2, and HDMI1 to HDMI. Group inputs without a case leave _input as it was, and
        /// nothing tells the caller whether the preset was applied.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    this._input = (int)Input2D.Component;
                    break;
                case GroupInput.CVBS1:
                    this._input = (int)Input2D.CVBS1;
                    break;
                case GroupInput.CVBS2:
                    this._input = (int)Input2D.CVBS2;
                    break;
                case GroupInput.DVI:
                    this._input = (int)Input2D.DVI;
                    break;
                case GroupInput.HDMI1:
                    this._input = (int)Input2D.HDMI;
                    break;
                case GroupInput.SDI3G:
                    this._input = (int)Input2D.SDI3G;
                    break;
                case GroupInput.SVideo:
                    this._input = (int)Input2D.SVideo;
                    break;
                case GroupInput.TestPattern:
                    this._input = (int)Input2D.TestPattern;
                    break;
                case GroupInput.VGA:
                    this._input = (int)Input2D.VGA;
                    break;
            }
        }
        
        /// <summary>
        /// Mirrors the setter, returning -1 for any group input without a case so that callers can
        /// detect an input this model does not map.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            // Add non-sequential mapping from generic parameter
            // to proprietary mapping as needed
            switch (parameter)
            {
                case GroupInput.Component1:
                    return (int)Input2D.Component;

                case GroupInput.CVBS1:
                    return (int)Input2D.CVBS1;

                case GroupInput.CVBS2:
                    return (int)Input2D.CVBS2;

                case GroupInput.DVI:
                    return (int)Input2D.DVI;

                case GroupInput.HDMI1:
                    return (int)Input2D.HDMI;

                case GroupInput.SDI3G:
                    return (int)Input2D.SDI3G;

                case GroupInput.SVideo:
                    return (int)Input2D.SVideo;

                case GroupInput.TestPattern:
                    return (int)Input2D.TestPattern;

                case GroupInput.VGA:
                    return (int)Input2D.VGA;
            }
            return -1;
        }

        /// <summary>
        /// The four orientations map one to one by name. Any other value leaves the orientation
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    this._orientation = Model.Titan3302DLandscape.Orientation.DesktopFront;
                    break;
                case GroupOrientation.DesktopRear:
                    this._orientation = Model.Titan3302DLandscape.Orientation.DesktopRear;
                    break;
                case GroupOrientation.CeilingFront:
                    this._orientation = Model.Titan3302DLandscape.Orientation.CeilingFront;
                    break;
                case GroupOrientation.CeilingRear:
                    this._orientation = Model.Titan3302DLandscape.Orientation.CeilingRear;
                    break;
            }
        }
        
        /// <summary>
        /// Returns -1 for an orientation without a case; otherwise it returns the same number the
        /// setter would store.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            // Add non-sequential mapping from generic parameter
            // to proprietary mapping as needed
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Model.Titan3302DLandscape.Orientation.DesktopFront;

                case GroupOrientation.DesktopRear:
                    return (int)Model.Titan3302DLandscape.Orientation.DesktopRear;

                case GroupOrientation.CeilingFront:
                    return (int)Model.Titan3302DLandscape.Orientation.CeilingFront;

                case GroupOrientation.CeilingRear:
                    return (int)Model.Titan3302DLandscape.Orientation.CeilingRear;
            }
            return -1;
        }

        /// <summary>
        /// Seven gamma presets map by name. An unlisted value keeps the current gamma, which is G10
        /// after a reset.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    this._gamma = Model.Titan3302DLandscape.Gamma.G10;
                    break;
                case GroupGamma.G18:
                    this._gamma = Model.Titan3302DLandscape.Gamma.G18;
                    break;
                case GroupGamma.G20:
                    this._gamma = Model.Titan3302DLandscape.Gamma.G20;
                    break;
                case GroupGamma.G22:
                    this._gamma = Model.Titan3302DLandscape.Gamma.G22;
                    break;
                case GroupGamma.G24:
                    this._gamma = Model.Titan3302DLandscape.Gamma.G24;
                    break;
                case GroupGamma.G26:
                    this._gamma = Model.Titan3302DLandscape.Gamma.G26;
                    break;
                case GroupGamma.G28:
                    this._gamma = Model.Titan3302DLandscape.Gamma.G28;
                    break;
            }
        }
        
        /// <summary>
        /// Same mapping as the setter, returned as an integer, or -1 for an unmapped gamma.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    return (int)Model.Titan3302DLandscape.Gamma.G10;

                case GroupGamma.G18:
                    return (int)Model.Titan3302DLandscape.Gamma.G18;

                case GroupGamma.G20:
                    return (int)Model.Titan3302DLandscape.Gamma.G20;

                case GroupGamma.G22:
                    return (int)Model.Titan3302DLandscape.Gamma.G22;

                case GroupGamma.G24:
                    return (int)Model.Titan3302DLandscape.Gamma.G24;

                case GroupGamma.G26:
                    return (int)Model.Titan3302DLandscape.Gamma.G26;

                case GroupGamma.G28:
                    return (int)Model.Titan3302DLandscape.Gamma.G28;
            }
            return -1;
        }

        /// <summary>
        /// Colour-temperature presets are stored in the gamut table field, not in _colorTemp. This
        /// setter and the GroupGamut setter therefore share one field, and whichever runs last
        /// decides what the Gamut command sends.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    this._gamutTable = Gamut.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    this._gamutTable = Gamut.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    this._gamutTable = Gamut.C6500K;
                    break;
                case GroupColorTemp.C8000K:
                    this._gamutTable = Gamut.C8000K;
                    break;
                case GroupColorTemp.C9000K:
                    this._gamutTable = Gamut.C9000K;
                    break;
            }
        }
        
        /// <summary>
        /// Returns Gamut numbers to match the setter, so the result compares with GamutTable rather
        /// than with ColorTemp.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    return (int)Gamut.C3200K;

                case GroupColorTemp.C5400K:
                    return (int)Gamut.C5400K;

                case GroupColorTemp.C6500K:
                    return (int)Gamut.C6500K;

                case GroupColorTemp.C8000K:
                    return (int)Gamut.C8000K;

                case GroupColorTemp.C9000K:
                    return (int)Gamut.C9000K;
            }
            return -1;
        }

        /// <summary>
        /// Covers the same five colour temperatures plus HDTV, Peak, SDTV and the two user tables.
        /// Unknown values leave the table unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    this._gamutTable = Gamut.C3200K;
                    break;
                case GroupGamut.C5400K:
                    this._gamutTable = Gamut.C5400K;
                    break;
                case GroupGamut.C6500K:
                    this._gamutTable = Gamut.C6500K;
                    break;
                case GroupGamut.C8000K:
                    this._gamutTable = Gamut.C8000K;
                    break;
                case GroupGamut.C9000K:
                    this._gamutTable = Gamut.C9000K;
                    break;
                case GroupGamut.HDTV:
                    this._gamutTable = Gamut.HDTV;
                    break;
                case GroupGamut.Peak:
                    this._gamutTable = Gamut.Peak;
                    break;
                case GroupGamut.SDTV:
                    this._gamutTable = Gamut.SDTV;
                    break;
                case GroupGamut.User1:
                    this._gamutTable = Gamut.User1;
                    break;
                case GroupGamut.User2:
                    this._gamutTable = Gamut.User2;
                    break;
            }
        }
        
        /// <summary>
        /// Returns -1 for an unlisted gamut; otherwise it returns the number the setter stores.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // Add non-sequential mapping from generic parameter
            // to proprietary mapping as needed
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    return (int)Gamut.C3200K;

                case GroupGamut.C5400K:
                    return (int)Gamut.C5400K;

                case GroupGamut.C6500K:
                    return (int)Gamut.C6500K;

                case GroupGamut.C8000K:
                    return (int)Gamut.C8000K;

                case GroupGamut.C9000K:
                    return (int)Gamut.C9000K;

                case GroupGamut.HDTV:
                    return (int)Gamut.HDTV;

                case GroupGamut.Peak:
                    return (int)Gamut.Peak;

                case GroupGamut.SDTV:
                    return (int)Gamut.SDTV;

                case GroupGamut.User1:
                    return (int)Gamut.User1;

                case GroupGamut.User2:
                    return (int)Gamut.User2;
            }
            return -1;
        }

        /// <summary>
        /// The 3D format is held as an enum but travels as text. The write looks up the Format3D
        /// string table by this enum's number, so any value stored here must index into that table.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    this._3dFormat = Format3D.Auto;
                    break;
                case GroupFormat3D.FramePack:
                    this._3dFormat = Format3D.FramePack;
                    break;
                case GroupFormat3D.Sequential:
                    this._3dFormat = Format3D.Sequential;
                    break;
                case GroupFormat3D.SideBySide:
                    this._3dFormat = Format3D.SideBySide;
                    break;
                case GroupFormat3D.TopAndBottom:
                    this._3dFormat = Format3D.TopAndBottom;
                    break;
            }
        }
        
        /// <summary>
        /// Returns -1 for a format without a case; otherwise it returns the enum number the setter
        /// stores.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            // Add non-sequential mapping from generic parameter
            // to proprietary mapping as needed
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return (int)Format3D.Auto;

                case GroupFormat3D.FramePack:
                    return (int)Format3D.FramePack;

                case GroupFormat3D.Sequential:
                    return (int)Format3D.Sequential;

                case GroupFormat3D.SideBySide:
                    return (int)Format3D.SideBySide;

                case GroupFormat3D.TopAndBottom:
                    return (int)Format3D.TopAndBottom;
            }
            return -1;
        }
        
        /// <summary>
        /// X1, X2 and X3 map by name. An unknown value keeps the current multiplier, which is X2
        /// after a reset.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    this._3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;
                case GroupFrameRate3D.X2:
                    this._3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;
                case GroupFrameRate3D.X3:
                    this._3dFrameMultiplier = FrameMultiplier3D.X3;
                    break;
            }
        }
        
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // Add non-sequential mapping from generic parameter
            // to proprietary mapping as needed
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    return (int)FrameMultiplier3D.X1;

                case GroupFrameRate3D.X2:
                    return (int)FrameMultiplier3D.X2;

                case GroupFrameRate3D.X3:
                    return (int)FrameMultiplier3D.X3;
            }
            return -1;
        }

        /// <summary>
        /// The group names use the micro sign while the model enum uses "us". Each case pairs them
        /// by value, so t650µs becomes t650us. Unknown values keep the current dark time.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    this._3dDarkTime = DarkTime3D.t0us;
                    break;
                case GroupDarkTime3D.t650µs:
                    this._3dDarkTime = DarkTime3D.t650us;
                    break;
                case GroupDarkTime3D.t1300µs:
                    this._3dDarkTime = DarkTime3D.t1300us;
                    break;
                case GroupDarkTime3D.t7500µs:
                    this._3dDarkTime = DarkTime3D.t7500us;
                    break;
            }
        }
        
        /// <summary>
        /// Returns -1 for a dark time without a case; otherwise it returns the DarkTime3D number,
        /// which is also what the write sends.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            // Add non-sequential mapping from generic parameter
            // to proprietary mapping as needed
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    return (int)DarkTime3D.t0us;

                case GroupDarkTime3D.t650µs:
                    return (int)DarkTime3D.t650us;

                case GroupDarkTime3D.t1300µs:
                    return (int)DarkTime3D.t1300us;

                case GroupDarkTime3D.t7500µs:
                    return (int)DarkTime3D.t7500us;
            }
            return -1;
        }
        
        /// <summary>
        /// Only Left and Right exist. The stored value is later written as text from the
        /// Dominance3D string table.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    this._3dDominance = Dominance3D.Left;
                    break;
                case GroupDominance3D.Right:
                    this._3dDominance = Dominance3D.Right;
                    break;
            }
        }
        
        /// <summary>
        /// Returns -1 for anything other than Left or Right.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            // Add non-sequential mapping from generic parameter
            // to proprietary mapping as needed
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Left;

                case GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
            }
            return -1;
        }
        #endregion

        /// <summary>
        /// Fixed at two because the class keeps exactly two TCGD tables, exposed as Tcgd1Data and
        /// Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live eight-element array, not a copy. Editing it changes what the next
        /// MCGDData write formats.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Returns the live fourteen-element array. After a full reply, its slots 6/7 and 12/13 are
        /// already swapped from the order the reply had.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }
        
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        } 

        /// <summary>
        /// Only successful data replies update fields. Error replies and non-data packets skip the
        /// switch but still reach the base call at the end. Each case converts the reply with the
        /// getter that matches the field's type, and commands without a case are ignored here.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket == true && e.Response.IsError == false)
            {
                switch (e.Response.Command)
                {
                    // The Input reply fills _input, the field that both the Input2D and Input3D
                    // writes send.
                    case ProjectorCommand.Input:
                        this._input = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        this._testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        this._brightness = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        this._contrast = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        this._gamma = (Gamma)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        this._hue = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        this._saturation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        this._blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        this._sharpness = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = (ColorTemp)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedLift:
                        this._redLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenLift:
                        this._greenLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueLift:
                        this._blueLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedGain:
                        this._redGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenGain:
                        this._greenGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueGain:
                        this._blueGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        this._aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        this._horzPosition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GeometryEngine:
                        this._geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        this._horzKeystone = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        this._vertKeystone = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel:
                        this._pinBarrel = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULX:
                        // Each corner axis has its own command, so X and Y are updated
                        // independently. Because Point is a struct held in a field, assigning X
                        // here changes the stored corner itself.
                        this._4cornerUL.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULY:
                        this._4cornerUL.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URX:
                        this._4cornerUR.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URY:
                        this._4cornerUR.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLX:
                        this._4cornerLL.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLY:
                        this._4cornerLL.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRX:
                        this._4cornerLR.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRY:
                        this._4cornerLR.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Rotation:
                        this._rotation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.WarpSlot:
                        this._warpSlot = (WarpSlot)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        this._3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        this._3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Text-valued settings are decoded against the same string table that the
                        // write uses, which keeps the enum numbering and the table order in step
                        // in both directions.
                        this._3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        this._3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        this._3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        this._3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampMode:
                        this._lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        this._lampPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        this._lamp1Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        this._lamp2Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours:
                        this._lamp3Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours:
                        this._lamp4Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp1Starts:
                        this._lamp1Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Starts:
                        this._lamp2Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Starts:
                        this._lamp3Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Starts:
                        this._lamp4Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Serial:
                        this._lamp1SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Serial:
                        this._lamp2SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Serial:
                        this._lamp3SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Serial:
                        this._lamp4SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Orientation:
                        this._orientation = (Orientation)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviBoostEq:
                        this._dviBoostEq = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        this._digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalRange:
                        this._digitalRange = (DigitalRange)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort:
                        this._dviPort = (DviPort)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        this._componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        this._componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        this._3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Shutter:
                        // Power and shutter go through the base class properties rather than
                        // private fields.
                        this.Shutter = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Power:
                        this.Power = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                        this._swVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID:
                        this._boardID = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion:
                        this._fwVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        this._fwVersion3d = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion:
                        this._romVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion:
                        this._lensVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID3D:
                        this._boardID3d = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion:
                        this._seqVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.RedDmd:
                        this._redDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        this._greenDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        this._blueDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.MCGDData:
						// Copies at most eight values into the existing array. A shorter reply of,
						// say, five values updates slots 0 to 4 and leaves 5 to 7 as they were;
						// any values beyond eight are dropped.
						float[] mcgdData=e.Response.GetFloatValues(',');
                        System.Array.Copy(mcgdData, _mcgdData, Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
						float[] tcgd1Data = e.Response.GetFloatValues(',');
						// The swap runs only for a full fourteen-value reply. With reply values v0
						// to v13, slot 6 ends up holding v12 and slot 12 holds v6, and slots 7 and
						// 13 are swapped the same way. A shorter reply is copied without swapping.
						if (tcgd1Data.Length == TCGD_TABLE_SIZE)
						{
							float val;
						
							// Pb->Cb and Pr->Cr
							val = tcgd1Data[6];
							tcgd1Data[6] = tcgd1Data[12];
							tcgd1Data[12] = val;

							val = tcgd1Data[7];
							tcgd1Data[7] = tcgd1Data[13];
							tcgd1Data[13] = val;
						}
                        // Math.Min keeps the copy within the fourteen slots. A reply with fewer
                        // values leaves the rest of the table untouched.
                        System.Array.Copy(tcgd1Data, _tcgd1Data, Math.Min(tcgd1Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
						float[] tcgd2Data=e.Response.GetFloatValues(',');
						// Applies the same fourteen-value check and swap as the first table, this
						// time to the second one.
						if (tcgd2Data.Length == TCGD_TABLE_SIZE)
						{
							float val;
						
							// Pb->Cb and Pr->Cr
							val = tcgd2Data[6];
							tcgd2Data[6] = tcgd2Data[12];
							tcgd2Data[12] = val;
							
							val = tcgd2Data[7];
							tcgd2Data[7] = tcgd2Data[13];
							tcgd2Data[13] = val;
						}
                        // Copies into the existing array so that references handed out by
                        // Tcgd2Data see the new values.
                        System.Array.Copy(tcgd2Data, _tcgd2Data, Math.Min(tcgd2Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        this._gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        this._formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        this._identify = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        this._freeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        // The text reply is cut at the first '?' before parsing, so "41?" parses
                        // to 41. A reply that starts with '?' leaves an empty string whose parse
                        // throws. Like any other bad text, that exception is swallowed and
                        // _inletTemp keeps its previous value.
                        string iTemp = e.Response.GetStringValue();
                        int i = iTemp.IndexOf('?');

                        // Temperature threw an exception when data contains
                        // invalid numerical characters other than 0 to 9/ -/?
                        try
                        {
                            if (i >= 0)
                            {
                                this._inletTemp = Int32.Parse(iTemp.Substring(0, i));
                            }
                            else
                            {
                                this._inletTemp = Int32.Parse(iTemp);
                            }
                        }
                        catch
                        { }
                        break;
                    case ProjectorCommand.DMDTemp:
                        // Uses the same cut-at-'?' parsing as the inlet temperature and writes
                        // _dmdTemp only when the parse succeeds.
                        string dTemp = e.Response.GetStringValue();
                        int j = dTemp.IndexOf('?');
                        // Temperature threw an exception when data contains
                        // invalid numerical characters other than 0 to 9/ -/?
                        try
                        {
                            if (j >= 0)
                            {
                                this._dmdTemp = Int32.Parse(dTemp.Substring(0, j));
                            }
                            else
                            {
                                this._dmdTemp = Int32.Parse(dTemp);
                            }
                        }
                        catch { }
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        this._edgeBlendL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        this._edgeBlendT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        this._edgeBlendR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        this._edgeBlendB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        this._edgeBlendBluB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        this._edgeBlendBluBL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        this._edgeBlendBluBR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        this._edgeBlendBluUnblended = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        this._edgeBlendBluML = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        this._edgeBlendBluMR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        this._edgeBlendBluT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        this._edgeBlendBluTL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        this._edgeBlendBluTR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX1:
                        // X1/Y1 fill the top-left reduced-black point. X2/Y2, X3/Y3 and X4/Y4
                        // follow as top-right, bottom-left and bottom-right, each axis from its
                        // own reply.
                        this._edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        this._edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        this._edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        this._edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        this._edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        this._edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        this._edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        this._edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBlending:
                        // Cast straight from the reply integer, so the device's numbering must
                        // match Off, Left and Right.
                        this._edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                        break; 
                    case ProjectorCommand.Segmentation:
                        this._segmentation = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        this._arrayHeight = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayWidth:
                        this._arrayWidth = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayHSet:
                        this._arrayHSet = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayVSet:
                        this._arrayVSet = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGASamples:
                        this._vgaSamples = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        this._vgaPhase = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        this._overScan = (Overscan)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipInput:
                        this._pipInput = (PipInput)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        this._pipMode = (PipMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize:
                        this._pipSize = (PipSize)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        this._pipPosition = (PipPosition)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipHPosition:
                        this._pipHposition= e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        this._pipVposition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SystemConfig:
                        this._systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        this._detail = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
                        this._ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        this._ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RecursiveNR:
                        this._trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNR:
                        this._mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.CCSEnabled:
                        // Only an exact 1 counts as enabled; 0, 2 or any other number gives false.
                        this._ccsEnabled = (e.Response.GetIntegerValue() == 1);
                        break;
                    case ProjectorCommand.Latency:
                        // The Latency reply fills _displayMode, which backs the Latency property.
                        this._displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        this._scurvePower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // These status replies are the only place the lamp stages change.
                        this._lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Status:
                        this._lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Status:
                        this._lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Status:
                        this._lamp4Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SizePosEnable:
                        this._sizeposEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        this._sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        this._sizePosAspectLock = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        this._horzSize = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        this._vertSize = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingEnable:
                        this._enableBlanking = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.BlankingTop:
                        this._blankingT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingBottom:
                        this._blankingB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingLeft:
                        this._blankingL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingRight:
                        this._blankingR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.IRAddress:
                        this._irAddress = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.CompensationMode:
                        // Decoded from text through the CompensationMode table, the same table
                        // CreateWritePackets sends it from.
                        this._compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        this._compensation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        this._conditioning = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        // Decoded against the VerticalMode string table, the same table the write
                        // indexes.
                        this._verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;
                    case ProjectorCommand.ControlIP:
                        this._controlIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        this._controlSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        this._controlDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.LanIP:
                        // The LAN address read here is also the host that the warp interface
                        // reports for its connection.
                        this._lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpFreeze:
                        this._warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        this._warpOverlay = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
                        this._warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                }
            }
            // Runs for every response, after any field update, whether or not the reply was
            // applied.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Returns the adjustable settings to fixed starting values in place. Identity and network
        /// strings keep any value already read, and the gamut arrays are zeroed but not replaced.
        /// Some fields are left as they were: compensation, conditioning, the blanking edges and
        /// their enable flag, the IR address, freeze, identify, both DHCP flags, and the warp input
        /// and flags.
        /// </summary>
        public void ResetDefaults()
        {
            // X2 rather than the first member, so the frame multiplier starts doubled.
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
            // Grey vertical bars, which is also the pattern the GreyVertical group preset selects.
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
            // Peak can be reached through the group gamut presets but not through the
            // colour-temperature presets.
            this._gamutTable = Gamut.Peak;
            this._ltiLevel = LumaSharpness.Off;
            this._ctiLevel = ChromaSharpness.Off;
            this._trnrLevel = RecursiveNR.Off;
            this._mnrLevel = MosquitoNR.Off;
            // Point.Empty is (0, 0), so all four keystone corners and all four reduced-black
            // points start at the origin.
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
            // Gamma starts at G10, the first gamma preset the group mapping lists.
            this._gamma = Gamma.G10;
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
            // The PiP offsets start at 50 rather than 0.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            this._warpSlot = WarpSlot.Off;
            this._inletTemp = 0;
            this._dmdTemp = 0;
            // Lamp power starts at 100, while the strike counters that follow start at zero.
            this._lampPower = 100;
            this._lamp1Strikes = 0; 
            this._lamp2Strikes = 0;
            this._lamp3Strikes = 0;
            this._lamp4Strikes = 0;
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
            // Width and height start at 1 and the grid offsets at 0. These are the values that get
            // appended to edge-blend writes until they are read or changed.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;
            this._ccsEnabled = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // All three DMD flags start true, so the first write of those commands sends true for
            // each.
            this._redDMD = true;
            this._greenDMD = true;
            this._blueDMD = true;
            this._segmentation = false;
            this._lamp1Stage = LampStage.Off;
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;
            // Added on 22-08-2013 to fix failing status
            this._sizeposEnable = false;
            // Size and position starts with global scope, aspect lock on and both sizes at 100.
            this._sizePosScope = SizePosScope.Global;
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;
            this._verticalMode = VerticalMode.Vertical;
            // Only null strings are replaced, so the fill takes effect at construction and leaves
            // device-read identity and address text alone on later resets. Afterwards none of
            // these fields is null until a reply assigns one.
            if (_swVersion == null)
            {
                this._swVersion = string.Empty;
            }
            if (_fwVersion == null)
            {
                this._fwVersion = string.Empty;
            }
            if (_fwVersion3d == null)
            {
                this._fwVersion3d = string.Empty;
            }
            if (_romVersion == null)
            {
                this._romVersion = string.Empty;
            }
            if (_lensVersion == null)
            {
                this._lensVersion = string.Empty;
            }
            if (_boardID == null)
            {
                this._boardID = string.Empty;
            }
            if (_boardID3d == null)
            {
                this._boardID3d = string.Empty;
            }
            if (_seqVersion == null)
            {
                this._seqVersion = string.Empty;
            }
            if (_lamp1SerialNo == null)
            {
                this._lamp1SerialNo = string.Empty;
            }
            if (_lamp2SerialNo == null)
            {
                this._lamp2SerialNo = string.Empty;
            }
            if (_lamp3SerialNo == null)
            {
                this._lamp3SerialNo = string.Empty;
            }
            if (_lamp4SerialNo == null)
            {
                this._lamp4SerialNo = string.Empty;
            }
            if (_lamp1Hours == null)
            {
                this._lamp1Hours = string.Empty;
            }
            if (_lamp2Hours == null)
            {
                this._lamp2Hours = string.Empty;
            }
            if (_lamp3Hours == null)
            {
                this._lamp3Hours = string.Empty;
            }
            if (_lamp4Hours == null)
            {
                this._lamp4Hours = string.Empty;
            }
            if (_controlIP == null)
            {
                this._controlIP = string.Empty;
            }
            if (_controlSubnet == null)
            {
                this._controlSubnet = string.Empty;
            }
            if (_lanIP == null)
            {
                this._lanIP = string.Empty;
            }
            if (_lanSubnet == null)
            {
                this._lanSubnet = string.Empty;
            }
            // Clears in place instead of reallocating, so array references handed out by the gamut
            // properties see the zeros. This step needs the arrays that Init created.
            Array.Clear(this._mcgdData, 0, this._mcgdData.Length);
            Array.Clear(this._tcgd1Data, 0, this._tcgd1Data.Length);
            Array.Clear(this._tcgd2Data, 0, this._tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the command list for one category, adjusting the shared lists to this unit's lamp
        /// count and input mode. Categories without a case come straight from the shared table.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                case CommandCategory.SystemConfig:
                    // The SystemConfig category holds only the single system configuration
                    // command.
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                        ProjectorCommand.SystemConfig
                        });
                    break;
                
                case CommandCategory.Lamps:
                    // The lamp list grows with Information.LampCount. A count of 0 or 1 gets the
                    // two-lamp mode command and lamp 1's hours, starts and serial. A count of 2
                    // adds lamp 2. Any larger count, for example 3, uses the four-lamp mode
                    // command and lists hours, starts and serials for lamps 1 to 4.
                    if (Information.LampCount <= 1)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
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
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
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
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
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
                    // This class's Is3DProjector override returns false, so the Input category
                    // holds the 2D input command together with the test pattern.
                    if (Is3DProjector == false)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern
                            });
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern
                            });
                    }
                    break;
                
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
                    // Starts from the shared list for the category and appends the four array
                    // commands. Reading or writing any edge-blend page therefore also moves the
                    // array size and grid position.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;

                case CommandCategory.Information:
                    parameters = ProjectorParameters.GetParameters(category);
                    // Trims serial commands by lamp count. A count of 3 removes the lamp 4 serial,
                    // a count of 2 also removes lamp 3, and a count of 1 also removes lamp 2,
                    // leaving only lamp 1's.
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
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            return parameters;
        }

        /// <summary>
        /// Lists selected by flags come unchanged from the shared table, without the lamp and array
        /// adjustments that GetCategoryParameters makes.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query packet per readable command, in input order, addressed with the base
        /// MAC. Write-only commands are skipped, so the result can be shorter than the input.
        /// Replies to these queries come back through OnCommandSent.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> readPackets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (info.WriteOnly == false)
                {
                    readPackets.Add(new DataPacket(info.Command, MAC));
                }
            }
            return readPackets.ToArray();
        }

        /// <summary>
        /// Builds one set packet per writable command from the current field values, keeping the
        /// input order. Read-only commands are skipped, and a writable command with no case below
        /// leaves the packet null, so it is dropped.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> writePackets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (info.ReadOnly == false)
                {
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        // Both input entries send the same _input number, so the 2D and 3D lists
                        // carry one shared value.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(info.Command, this._input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            packet = new DataPacket(info.Command, (int)this._testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(info.Command, this._brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(info.Command, this._contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(info.Command, (int)this._gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(info.Command, this._hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(info.Command, this._saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(info.Command, (int)this._blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(info.Command, this._sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(info.Command, (int)this._colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(info.Command, this._redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(info.Command, this._greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(info.Command, this._blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(info.Command, this._redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(info.Command, this._greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(info.Command, this._blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(info.Command, (int)this._aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(info.Command, this._horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(info.Command, this._vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(info.Command, (int)this._geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(info.Command, this._horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(info.Command, this._vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(info.Command, this._pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket(info.Command, this._4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(info.Command, this._4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(info.Command, this._4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(info.Command, this._4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(info.Command, this._4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(info.Command, this._4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(info.Command, this._4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(info.Command, this._4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(info.Command, this._rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(info.Command, (int)this._warpSlot, MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            packet = new DataPacket(info.Command, this._3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(info.Command, (int)this._3dFrameMultiplier, MAC);
                            break;
                        // Text-valued settings index their string table with the enum's integer
                        // value, so a Format3D whose number is 2 sends values[2]. A number beyond
                        // the table's length throws IndexOutOfRangeException while the batch is
                        // being built.
                        case ProjectorCommand.Format3D:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                                packet = new DataPacket(info.Command, values[(int)this._3dFormat], MAC);
                            }
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(info.Command, (int)this._3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(info.Command, this._3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                                packet = new DataPacket(info.Command, values[(int)this._3dSynchPolarity], MAC);
                            }
                            break;
                        case ProjectorCommand.Dominance3D:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                                packet = new DataPacket(info.Command, values[(int)this._3dDominance], MAC);
                            }
                            break;
                        // Both lamp-mode commands send the single _lampMode integer, whichever of
                        // them the category list contains.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            packet = new DataPacket(info.Command, this._lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(info.Command, this._lampPower, MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(info.Command, (int)this._orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(info.Command, this._dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(info.Command, (int)this._digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(info.Command, (int)this._digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(info.Command, (int)this._dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(info.Command, (int)this._componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(info.Command, (int)this._componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(info.Command, (int)this._3gsdiStream, MAC);
                            break;
                        // Shutter and power come from the base class properties, which
                        // GetStatusSettings and the replies keep current.
                        case ProjectorCommand.Shutter:
                            packet = new DataPacket(info.Command, this.Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(info.Command, this.Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(info.Command, this._redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(info.Command, this._greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(info.Command, this._blueDMD, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // Formats the eight MCGD values with three decimals, separated by
                            // commas, so 1.5 becomes "1.500". The invariant culture keeps the F3
                            // decimal separator a point on every machine.
                            string mcgdValue = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                this._mcgdData[0], this._mcgdData[1], this._mcgdData[2], this._mcgdData[3], 
                                this._mcgdData[4], this._mcgdData[5], this._mcgdData[6], this._mcgdData[7]);       
                            packet = new DataPacket(info.Command, mcgdValue, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            // Formats slots 0 to 7 of the table in the same three-decimal,
                            // comma-separated form as the MCGD value.
                            string tcgd1Value = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                this._tcgd1Data[0], this._tcgd1Data[1], this._tcgd1Data[2], this._tcgd1Data[3],
                                this._tcgd1Data[4], this._tcgd1Data[5], this._tcgd1Data[6], this._tcgd1Data[7]);
                            packet = new DataPacket(info.Command, tcgd1Value, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            // Formats the second table's slots 0 to 7 in the same way as the
                            // first.
                            string tcgd2Value = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                this._tcgd2Data[0], this._tcgd2Data[1], this._tcgd2Data[2], this._tcgd2Data[3],
                                this._tcgd2Data[4], this._tcgd2Data[5], this._tcgd2Data[6], this._tcgd2Data[7]);
                            packet = new DataPacket(info.Command, tcgd2Value, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(info.Command, (int)this._gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                                packet = new DataPacket(info.Command, values[(int)this._formatterPattern], MAC);
                            }
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(info.Command, this._freeze, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(info.Command, this._edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(info.Command, this._edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(info.Command, this._edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(info.Command, this._edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(info.Command, this._edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(info.Command, this._edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(info.Command, this._edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(info.Command, this._edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(info.Command, this._edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(info.Command, this._edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(info.Command, this._edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(info.Command, this._edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(info.Command, this._edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(info.Command, this._edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(info.Command, this._edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(info.Command, this._edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(info.Command, this._edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(info.Command, this._edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(info.Command, this._edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(info.Command, this._edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(info.Command, this._edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(info.Command, (int)this._edgeBlendBlending, MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(info.Command, this._segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(info.Command, this._arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(info.Command, this._arrayHeight, MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(info.Command, this._arrayHSet, MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(info.Command, this._arrayVSet, MAC);
                            break;
                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(info.Command, this._vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(info.Command, this._vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(info.Command, (int)this._overScan, MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(info.Command, (int)this._pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(info.Command, (int)this._pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(info.Command, (int)this._pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(info.Command, (int)this._pipPosition, MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(info.Command, (int)this._pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(info.Command, (int)this._pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(info.Command, (int)this._systemConfig, MAC);
                            break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket(info.Command, this._detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(info.Command, (int)this._ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(info.Command, (int)this._ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(info.Command, (int)this._trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(info.Command, (int)this._mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // The flag is sent as 1 or 0, matching the check for exactly 1 on
                            // read.
                            packet = new DataPacket(info.Command, (this._ccsEnabled ? 1 : 0), MAC);
                            break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket(info.Command, (int)this._displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(info.Command, this._scurvePower, MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(info.Command, this._sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                                packet = new DataPacket(info.Command, values[(int)this._sizePosScope], MAC);
                            }
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(info.Command, this._sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(info.Command, this._horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(info.Command, this._vertSize, MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(info.Command, this._enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(info.Command, this._blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(info.Command, this._blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(info.Command, this._blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(info.Command, this._blankingR, MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(info.Command, (int)this._irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            {
                                // Compensation mode is sent as the string at the enum's index in
                                // the CompensationMode table, and replies to this command are
                                // resolved through the same list.
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                                packet = new DataPacket(info.Command, values[(int)this._compensationMode], MAC);
                            }
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(info.Command, this._compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(info.Command, this._conditioning, MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                                packet = new DataPacket(info.Command, values[(int)this._verticalMode], MAC);
                            }
                            break;
                        // Address and subnet strings go out as stored. After construction they are
                        // empty unless they have been read or set.
                        case ProjectorCommand.ControlIP:
                            packet = new DataPacket(info.Command, this._controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(info.Command, this._controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(info.Command, this._controlDHCP, MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(info.Command, this._lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(info.Command, this._lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(info.Command, this._lanDHCP, MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            {
                                string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                                packet = new DataPacket(info.Command, values[(int)this._warpInput], MAC);
                            }
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(info.Command, this._warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(info.Command, this._warpOverlay, MAC);
                            break;
                    }
                    // A null packet means a writable command had no case, so nothing is added for
                    // it.
                    if (packet != null)
                    {
                        writePackets.Add(packet);
                    }
                }
            }
            return writePackets.ToArray();
        }

        /// <summary>
        /// Each call creates a new backup file object for the path and hands it this projector.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.SaveSettings(this);
        }

        /// <summary>
        /// Passes this projector to a new backup file object for the given path. Restored values
        /// land in this object's fields; they reach the device only through write packets.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.RestoreSettings(this);
        }

        /// <summary>
        /// Only power and shutter are taken from the status object. Lamp stages and counts are
        /// filled by replies instead.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        #region Projector Properties
        /// <summary>
        /// Always false, which makes the Input category list the 2D input command.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }
        
        /// <summary>
        /// Always true. The blanking enable flag and edge values are carried by their own commands.
        /// </summary>
        public override bool SupportsBlanking
        {
            get { return true; }
        }
        
        public override bool SupportsLampCompensation
        {
            get { return false; }
        }
        
        public bool Identify 
        {
            set { this._identify = value; }
        } 
				
        /// <summary>
        /// The Freeze command sends this flag, and a Freeze reply overwrites it.
        /// </summary>
        public bool Freeze
        {
            get { return this._freeze; }
            set { this._freeze = value; }
        }
        
        /// <summary>
        /// A single value serves both lamp-mode commands.
        /// </summary>
        public int LampMode
        {
            get { return this._lampMode; }
            set { this._lampMode = value; }
        }
        
        /// <summary>
        /// Reads Information.Status.LampCount, not the Information.LampCount that
        /// GetCategoryParameters uses for its lamp lists.
        /// </summary>
        public override int LampCount
        {
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// The serial properties are read-only views of reply data and stay empty until the
        /// matching serial reply arrives.
        /// </summary>
        public string Lamp1SerialNo
        {
            get { return this._lamp1SerialNo; }
        }

        public string Lamp2SerialNo
        {
            get { return this._lamp2SerialNo; }
        }

        public string Lamp3SerialNo
        {
            get { return this._lamp3SerialNo; }
        }

        public string Lamp4SerialNo
        {
            get { return this._lamp4SerialNo; }
        }
        
        /// <summary>
        /// The stage properties stay Off until a status reply for that lamp is received.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get { return this._lamp1Stage; }
        }
        
        public LampStage Lamp2Stage
        {
            get { return this._lamp2Stage; }
        }
        
        public LampStage Lamp3Stage
        {
            get { return this._lamp3Stage; }
        }
        
        public LampStage Lamp4Stage
        {
            get { return this._lamp4Stage; }
        }
        
        /// <summary>
        /// Stored with no range check; it defaults to 100 and is sent by the LampPower command.
        /// </summary>
        public int LampPower
        {
            get { return this._lampPower; }
            set { this._lampPower = value; }
        }

        /// <summary>
        /// Hour properties return the device's text unchanged, with no parsing into a number.
        /// </summary>
        public string Lamp1Hours
        {
            get { return this._lamp1Hours; }
        }

        public string Lamp2Hours
        {
            get { return this._lamp2Hours; }
        }

        public string Lamp3Hours
        {
            get { return this._lamp3Hours; }
        }

        public string Lamp4Hours
        {
            get { return this._lamp4Hours; }
        }

        /// <summary>
        /// Named Starts here, but backed by the strike fields that the LampNStarts replies fill.
        /// </summary>
        public int Lamp1Starts 
        {
            get { return this._lamp1Strikes; }
        }

        public int Lamp2Starts 
        {
            get { return this._lamp2Strikes; }
        }

        public int Lamp3Starts 
        {
            get { return this._lamp3Strikes; }
        }

        public int Lamp4Starts 
        {
            get { return this._lamp4Strikes; }
        }

        /// <summary>
        /// Also set by the group frame-rate preset; it defaults to X2.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            get { return this._3dFrameMultiplier; }
            set { this._3dFrameMultiplier = value; }
        }

        #region 3D Settings Properties
        /// <summary>
        /// Sent and read as a plain integer; it defaults to 0.
        /// </summary>
        public int SynchOffset3D
        {
            get { return this._3dSynchOffset; }
            set { this._3dSynchOffset = value; }
        }

        /// <summary>
        /// Written as text from the FormatterPattern table at this enum's number, so the value must
        /// index into that table.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get { return this._formatterPattern; }
            set { this._formatterPattern = value; }
        }

        
        /// <summary>
        /// Sent and read as the enum's integer; it defaults to IRE.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return this._blackLevelOffset; }
            set { this._blackLevelOffset = value; }
        }

        public DigitalColorSpace DigitalColorSpace
        {
            get { return this._digitalColorSpace; }
            set { this._digitalColorSpace = value; }
        }

        public DigitalRange DigitalRange
        {
            get { return this._digitalRange; }
            set { this._digitalRange = value; }
        }
        
        public ComponentColorSpace ComponentColorSpace
        {
            get { return this._componentColorSpace; }
            set { this._componentColorSpace = value; }
        }

        /// <summary>
        /// Backed by _componentMode; it defaults to ThreeWire.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return this._componentMode; }
            set { this._componentMode = value; }
        }

        /// <summary>
        /// Written as text from the SynchPolarity3D table and decoded against that same table on
        /// read.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get { return this._3dSynchPolarity; }
            set { this._3dSynchPolarity = value; }
        }

        public Dominance3D Dominance3D
        {
            get { return this._3dDominance; }
            set { this._3dDominance = value; }
        }
        public Format3D Format3D
        {
            get { return this._3dFormat; }
            set { this._3dFormat = value; }
        }
        public DarkTime3D DarkTime3D
        {
            get { return this._3dDarkTime; }
            set { this._3dDarkTime = value; }
        }
        #endregion

        /// <summary>
        /// Holds the raw model input number. A group preset through IGroupProjector writes the same
        /// field.
        /// </summary>
        public int Input
        {
            get { return this._input; }
            set { this._input = value; }
        }

        /// <summary>
        /// Also set by the group test-pattern preset.
        /// </summary>
        public TestPattern TestPattern
        {
            get { return this._testPattern; }
            set { this._testPattern = value;}
        }

        /// <summary>
        /// Separate from the gamut table. Neither the group colour-temperature preset nor the gamut
        /// preset changes this value.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return this._colorTemp; }
            set { this._colorTemp = value; }
        }
        public AspectRatio AspectRatio
        {
            get { return this._aspectRatio; }
            set { this._aspectRatio = value; }
        }
        public Orientation Orientation
        {
            get { return this._orientation; }
            set { this._orientation = value; }
        }
        public DviPort DviPort
        {
            get { return this._dviPort; }
            set { this._dviPort = value; }
        }
        public Stream3GSDI Stream3GSDI
        {
            get { return this._3gsdiStream; }
            set { this._3gsdiStream = value; }
        }
        /// <summary>
        /// Changed by both the group colour-temperature preset and the group gamut preset.
        /// </summary>
        public Gamut GamutTable
        {
            get { return this._gamutTable; }
            set { this._gamutTable = value; }
        }

        #region Keystone Corner Properties
        /// <summary>
        /// Assigning a whole Point here replaces both axes at once, while replies update X and Y
        /// one at a time.
        /// </summary>
        public Point Corner4UL
        {
            get { return this._4cornerUL; }
            set { this._4cornerUL = value; }
        }

        public Point Corner4UR
        {
            get { return this._4cornerUR; }
            set { this._4cornerUR = value; }
        }

        public Point Corner4LL
        {
            get { return this._4cornerLL; }
            set { this._4cornerLL = value; }
        }

        public Point Corner4LR
        {
            get { return this._4cornerLR; }
            set { this._4cornerLR = value; }
        }
        #endregion

        #region Image Adjustment Properties
        /// <summary>
        /// The image-adjustment setters store the value with no range check.
        /// </summary>
        public int Brightness
        {
            get { return this._brightness; }
            set { this._brightness = value; }
        }
        
        public int Contrast
        {
            get { return this._contrast; }
            set { this._contrast = value; }
        }
        
        public Gamma Gamma
        {
            get { return this._gamma; }
            set { this._gamma = value; }
        }
        
        public int Hue
        {
            get { return this._hue; }
            set { this._hue = value; }
        }
        
        public int Saturation
        {
            get { return this._saturation; }
            set { this._saturation = value; }
        }
        
        public int Sharpness
        {
            get { return this._sharpness; }
            set { this._sharpness = value; }
        }
        
        /// <summary>
        /// Lift and gain are separate commands for each colour, so a channel is written only when
        /// its own command is in the batch.
        /// </summary>
        public int RedLift
        {
            get { return this._redLift; }
            set { this._redLift = value; }
        }
        
        public int GreenLift
        {
            get { return this._greenLift; }
            set { this._greenLift = value; }
        }
        
        public int BlueLift
        {
            get { return this._blueLift; }
            set { this._blueLift = value; }
        }
        
        public int RedGain
        {
            get { return this._redGain; }
            set { this._redGain = value; }
        }
        
        public int GreenGain
        {
            get { return this._greenGain; }
            set { this._greenGain = value; }
        }
        
        public int BlueGain
        {
            get { return this._blueGain; }
            set { this._blueGain = value; }
        }
        #endregion

        #region Geometry Properties
        /// <summary>
        /// Position, keystone, pincushion and rotation are stored without checks and sent as
        /// integers.
        /// </summary>
        public int HorzPosition
        {
            get { return this._horzPosition; }
            set { this._horzPosition = value; }
        }
        
        public int VertPosition
        {
            get { return this._vertPosition; }
            set { this._vertPosition = value; }
        }
        
        public int HorzKeystone
        {
            get { return this._horzKeystone; }
            set { this._horzKeystone = value; }
        }
        
        public int VertKeystone
        {
            get { return this._vertKeystone; }
            set { this._vertKeystone = value; }
        }
        
        public int PinBarrel
        {
            get { return this._pinBarrel; }
            set { this._pinBarrel = value; }
        }
        
        public int Rotation
        {
            get { return this._rotation; }
            set { this._rotation = value; }
        }

        /// <summary>
        /// Written as the enum's integer and defaults to Off. WarpSlotID below does not follow this
        /// value.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get { return this._warpSlot; }
            set { this._warpSlot = value; }
        }
        #endregion

        #region Miscellaneous Properties
        public bool DviBoostEq
        {
            get { return this._dviBoostEq; }
            set { this._dviBoostEq = value; }
        }

        /// <summary>
        /// Also set by the group 3D enable call.
        /// </summary>
        public bool Enable3D
        {
            get { return this._3dEnable; }
            set { this._3dEnable = value; }
        }

        /// <summary>
        /// Each DMD flag has its own command, and all three start true.
        /// </summary>
        public bool RedDMD
        {
            get { return this._redDMD; }
            set { this._redDMD = value; }
        }

        public bool GreenDMD
        {
            get { return this._greenDMD; }
            set { this._greenDMD = value; }
        }
        
        public bool BlueDMD
        {
            get { return this._blueDMD; }
            set { this._blueDMD = value; }
        }

        /// <summary>
        /// Returns the last temperature that parsed successfully; a reply that fails to parse does
        /// not change it.
        /// </summary>
        public int InletTemp
        {
            get { return this._inletTemp; }
        }

        public int DmdTemp
        {
            get { return this._dmdTemp; }
        }

        /// <summary>
        /// The identity strings are read-only here and survive ResetDefaults once they have been
        /// read.
        /// </summary>
        public string SoftwareVersion
        {
            get { return this._swVersion; }
        }
        
        public string FirmwareVersion
        {
            get { return this._fwVersion; }
        }
        
        public string FirmwareVersion3D
        {
            get { return this._fwVersion3d; }
        }

        public string ROMVersion
        {
            get { return this._romVersion; }
        }

        public string BoardID
        {
            get { return this._boardID; }
        }

        public string BoardID3D
        {
            get { return this._boardID3d; }
        }

        public string LensVersion
        {
            get { return this._lensVersion; }
        }
        
        public string SequenceVersion
        {
            get { return this._seqVersion; }
        }
        #endregion

        #region Edge blend
        /// <summary>
        /// Whole-point setter for the X1/Y1 pair, which the device handles as two separate
        /// commands.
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
        /// The four blend widths are sent and read as integers and all default to 0.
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
        /// The public name differs from the backing field _edgeBlendBluML.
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
        /// Sent and read as a boolean; it defaults to false.
        /// </summary>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        #endregion

        /// <summary>
        /// The array settings are appended to every edge-blend category list, so they are written
        /// together with the blend values.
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
        /// Backed by _displayMode.
        /// </summary>
        public Latency Latency
        {
            get { return this._displayMode; }
            set { this._displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        #region VGA adjustment Properties
        /// <summary>
        /// Sent and read as the enum's integer; it defaults to P0.
        /// </summary>
        public Overscan OverScan
        {
            get { return this._overScan; }
            set { this._overScan = value; }
        }

        public int VGASamples
        {
            get { return this._vgaSamples; }
            set { this._vgaSamples = value; }
        }

        public int VGAPhase
        {
            get { return this._vgaPhase; }
            set { this._vgaPhase = value; }
        }
        #endregion

        #region PiP Properties
        /// <summary>
        /// PiP values are sent and read as integers. PipInput defaults to Composite1.
        /// </summary>
        public PipInput PipInput
        {
            get { return this._pipInput; }
            set { this._pipInput = value; }
        }

        public PipMode PipMode
        {
            get { return this._pipMode; }
            set { this._pipMode = value; }
        }

        public PipSize PipSize
        {
            get { return this._pipSize; }
            set { this._pipSize = value; }
        }

        public PipPosition PipPosition
        {
            get { return this._pipPosition; }
            set { this._pipPosition = value; }
        }

        /// <summary>
        /// Defaults to 50, as does PipVposition.
        /// </summary>
        public int PipHposition
        {
            get { return this._pipHposition; }
            set { this._pipHposition = value; }
        }

        public int PipVposition
        {
            get { return this._pipVposition; }
            set { this._pipVposition = value; }
        }
        
        /// <summary>
        /// Defaults to PIP and has its own single-command category.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return this._systemConfig; }
            set { this._systemConfig = value; }
        }
        #endregion

        #region Enhancements
        /// <summary>
        /// Backed by _ltiLevel and carried by the LumaSharpness command.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get { return this._ltiLevel; }
            set { this._ltiLevel = value; }
        }

        public ChromaSharpness CtiLevel
        {
            get { return this._ctiLevel; }
            set { this._ctiLevel = value; }
        }

        public RecursiveNR TrnrLevel
        {
            get { return this._trnrLevel; }
            set { this._trnrLevel = value; }
        }

        public MosquitoNR MnrLevel
        {
            get { return this._mnrLevel; }
            set { this._mnrLevel = value; }
        }
        #endregion

        #region Advanced adjustment
        public int Detail
        {
            get { return this._detail; }
            set { this._detail = value; }
        }

        public int ScurvePower
        {
            get { return this._scurvePower; }
            set {this._scurvePower = value; }
        }

        /// <summary>
        /// Backed by the flag that is written as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return this._ccsEnabled; }
            set { this._ccsEnabled = value; }
        }

        #endregion

        #region Size and Position
        /// <summary>
        /// Backed by _sizeposEnable, which a reset sets to false.
        /// </summary>
        public bool SizePosistionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Written as text from the SizePosScope table at this enum's number.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }
        #endregion

        #region Blanking
        /// <summary>
        /// Not reset by ResetDefaults; it keeps its last value.
        /// </summary>
        public bool EnableBlanking
        {
            get { return this._enableBlanking; }
            set { this._enableBlanking = value; }
        }

        /// <summary>
        /// Defaults to 100 and is carried by the HSize command.
        /// </summary>
        public int HorzSize
        {
            get { return this._horzSize; }
            set { this._horzSize = value; }
        }

        public int VertSize
        {
            get { return this._vertSize; }
            set { this._vertSize = value; }
        }

        public int BlankingT
        {
            get { return this._blankingT; }
            set { this._blankingT = value; }
        }

        public int BlankingB
        {
            get { return this._blankingB; }
            set { this._blankingB = value; }
        }

        public int BlankingL
        {
            get { return this._blankingL; }
            set { this._blankingL = value; }
        }

        public int BlankingR
        {
            get { return this._blankingR; }
            set { this._blankingR = value; }
        }

        /// <summary>
        /// Not reset by ResetDefaults and starts at 0.
        /// </summary>
        public int IrAddress
        {
            get { return this._irAddress; }
            set { this._irAddress = value; }
        }

        #endregion

        /// <summary>
        /// Written as text from the CompensationMode table; replies are resolved through the same list.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get { return this._compensationMode; }
            set { this._compensationMode = value; }
        }
        
        public int Compensation
        {
            get { return this._compensation; }
            set { this._compensation = value; }
        }

        /// <summary>
        /// Not reset by ResetDefaults; sent and read as a boolean.
        /// </summary>
        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }


        #region Configuration

        /// <summary>
        /// Written as text from the VerticalMode table and defaults to Vertical.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return this._verticalMode; }
            set { this._verticalMode = value; }
        }

        #region Communications

        /// <summary>
        /// Stored text is sent as is, with no format check; it is empty after construction.
        /// </summary>
        public string ControlIP
        {
            get { return this._controlIP; }
            set { this._controlIP = value; }
        }

        public string ControlSubnet
        {
            get { return this._controlSubnet; }
            set { this._controlSubnet = value; }
        }

        /// <summary>
        /// Not reset by ResetDefaults and starts false.
        /// </summary>
        public bool ControlDHCP
        {
            get { return this._controlDHCP; }
            set { this._controlDHCP = value; }
        }

        /// <summary>
        /// The same field is the host address reported by the warp interface.
        /// </summary>
        public override string LanIP
        {
            get { return this._lanIP; }
            set { this._lanIP = value; }
        }

        public override string LanSubnet
        {
            get { return this._lanSubnet; }
            set { this._lanSubnet = value; }
        }

        public override bool LanDHCP
        {
            get { return this._lanDHCP; }
            set { this._lanDHCP = value; }
        }

        /// <summary>
        /// Always 0, whatever the WarpSlot setting is.
        /// </summary>
        public override int WarpSlotID
        {
            get { return 0; }
        }

        /// <summary>
        /// Always 0.
        /// </summary>
        public override int MaskSlotID
        {
            get { return 0; }
        }

        /// <summary>
        /// Always true for this model.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always false for this model.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get
            {
                return false;
            }
        }
        #endregion
     
        #endregion

        #endregion
    }
    #endregion
}
