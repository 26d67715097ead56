/*
 * Holds a local copy of one projector model's settings and converts it to and from the device's
 * command protocol. Replies arrive in OnCommandSent, which switches on the reply's command and
 * stores the decoded value in the matching field. CreateWritePackets goes the other way, turning
 * those same fields into outgoing packets, and CreateReadPackets builds query packets for a list
 * of parameters. The IGroupProjector members translate shared group enums into this model's
 * values, and GetCategoryParameters picks the parameters each settings page shows. ResetDefaults
 * restores field defaults and is first run by Init after the gamut arrays exist, so values set
 * through properties reach the device only when write packets are built from them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite8000
{
    /// <summary>
    /// Sealed model class that extends the shared projector base. It also implements IGamutData,
    /// which exposes the three colour-gamut arrays, and IGroupProjector. The IGroupProjector
    /// members are implemented explicitly, so they can only be called through an IGroupProjector
    /// reference, never through a Projector-typed variable.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
    {
        #region Variables

        /// <summary>
        /// Read back from replies resolved through the same list, and written as the CompensationMode
        /// value-list entry at this enum's ordinal. That ordinal must therefore be a valid index
        /// into the list. ResetDefaults does not assign it, so it keeps its last value across a
        /// reset.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// Filled from FrameMultiplier3D replies, from the FrameMultiplier3D property and from the
        /// group frame-rate choices X1 to X3. It is sent as its integer value, and ResetDefaults
        /// sets it to X2.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs the ComponentSyncType property and the ComponentSyncType command, despite the
        /// field name; reset to ThreeWire.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency property and the Latency command, despite the field name; reset to
        /// LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        /// <summary>
        /// Decoded from replies with GetEnumValue over the Format3D value list and written as the
        /// string at its ordinal in that same list. For example, ordinal 2 sends the third string,
        /// so the enum order must line up with the list order.
        /// </summary>
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
        /// <summary>
        /// Set by TestPattern replies, by the property and by the group test-pattern mapping; sent
        /// as its integer value. ResetDefaults sets GreyVBars.
        /// </summary>
        private TestPattern _testPattern;
        /// <summary>
        /// Only TestPattern-style replies and the ColorTemp property change this field; the group
        /// colour-temperature choice writes _gamutTable instead and leaves this untouched.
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
        /// Shared target of both group colour-temperature and group gamut choices, so whichever of
        /// those two setters runs last decides the value. Reset default is Peak.
        /// </summary>
        private Gamut _gamutTable;

        private Gamma _gamma;
        /// <summary>
        /// These four image-processing levels back the LtiLevel, CtiLevel, TrnrLevel and MnrLevel
        /// properties and the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR commands
        /// respectively; all reset to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Decoded and encoded through the WarpInput value list, like the 3D format; ResetDefaults
        /// does not assign it.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpInput _warpInput;
        private DRATEREX.Projector.Warp.WarpSlot _warpSlot;

        /// <summary>
        /// Lamp stages come only from LampNStatus replies and have getters only; each is reset to
        /// Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Version, board and lamp text fields are filled only from replies and exposed read-only.
        /// ResetDefaults only replaces null with an empty string, so once a reply has filled one it
        /// survives later resets.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept exactly as the device's string reply, with no numeric parsing.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Network settings are sent back verbatim as strings. Like the version strings,
        /// ResetDefaults does not clear a value already read.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Each corner's X and Y come in separate replies and go out as separate packets, so a
        /// reply updates one coordinate of the stored Point in place. Because Point is a value
        /// type, callers must assign a whole Point through Corner4UL and its siblings; changing X
        /// on the returned copy has no effect.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Blend points follow the same one-coordinate-per-command pattern as the corner points,
        /// through EdgeBlendBLUX1..X4 and Y1..Y4.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Model-specific input index. The group mapping uses 0 to 8, for example HDMI1 is 7 and
        /// VGA is 4. Replies store the raw value, and the same field feeds both Input2D and Input3D
        /// write packets.
        /// </summary>
        private int _input;
        /// <summary>
        /// One lamp-mode value filled from LampMode replies and sent for both Lamp2Mode and
        /// Lamp4Mode, whichever of them the Lamps page lists.
        /// </summary>
        private int _lampMode;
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
        /// Both temperatures are parsed from string replies; a reply that fails to parse leaves the
        /// previous number in place. Reset to 0.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Sent as an integer with LampPower; reset to 100.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Start counts back the Lamp1Starts to Lamp4Starts properties and are filled from the
        /// LampNStarts replies.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;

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
        /// Array geometry defaults to width 1, height 1 and sets 0. GetCategoryParameters appends
        /// these four to every edge-blend page.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// The protocol carries this flag as an integer: a reply of exactly 1 sets true, any other
        /// value false, and writes send 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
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
        /// Allocated once in Init and never reassigned. Replies copy into them, ResetDefaults
        /// clears them in place, and the IGamutData properties hand out these same references, so
        /// holders always see the current contents.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// Fixed lengths for the gamut tables: 8 floats for the MCGD data and 14 for each TCGD
        /// table. Longer replies are cut to these sizes and shorter ones fill only the front.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates the model without information for the base; Init still allocates the gamut
        /// arrays and applies defaults.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// The base constructor receives the information first, then Init runs, so InitModel and
        /// ResetDefaults operate on an already-constructed base.
        /// </summary>
        public Projector(ProjectorInformation information) :
            base(information)
        {
            Init();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Order matters here: the arrays must be allocated before ResetDefaults, because it calls
        /// Array.Clear on them, and a null array there would throw ArgumentNullException.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.HIGHlite8000);

            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            ResetDefaults();
        }

        #endregion

        #region IGroupProjector Members

        /// <summary>
        /// Updates only the local flag; nothing is sent to the device by this call.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps the seven shared test patterns onto this model's patterns. Most names match, but
        /// ColourBar becomes SMPTE and Black and White become BlackField and WhiteField. A value
        /// not listed leaves _testPattern unchanged.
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
        /// Reports the model value a group pattern would select, without changing state. For
        /// example, ColourBar gives (int)TestPattern.SMPTE, and any unlisted value gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern.AlignmentGrid;
                case GroupTestPattern.Black: return (int)TestPattern.BlackField;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern.CheckerBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern.SMPTE;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern.GreyHBars;
                case GroupTestPattern.GreyVertical: return (int)TestPattern.GreyVBars;
                case GroupTestPattern.White: return (int)TestPattern.WhiteField;
            }

            return -1;
        }

        /// <summary>
        /// Translates a shared input choice into this model's numeric input index, for example
        /// SDI3G becomes 5 and TestPattern becomes 8. The index is later sent by the Input2D or
        /// Input3D write.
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
                // These inputs have no index on this model. The cases only break, so the currently
                // selected input stays in _input.
                case GroupInput.Component2:
                case GroupInput.HDMI2:
                case GroupInput.MainDVI:
                case GroupInput.SubHDMI:
                case GroupInput.DualPipe:
                case GroupInput.HDBaseT:
                case GroupInput.DisplayPort1:
                case GroupInput.DisplayPort2:
                    break;
            }
        }

        /// <summary>
        /// Returns the same indices the setter assigns and must be kept in step with it. Inputs the
        /// setter ignores fall to -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1: return 3;
                case GroupInput.CVBS1: return 0;
                case GroupInput.CVBS2: return 1;
                case GroupInput.DVI: return 6;
                case GroupInput.HDMI1: return 7;
                case GroupInput.SDI3G: return 5;
                case GroupInput.SVideo: return 2;
                case GroupInput.TestPattern: return 8;
                case GroupInput.VGA: return 4;
            }

            return -1;
        }

        /// <summary>
        /// The four group orientations map one-to-one onto identically named model orientations;
        /// any other value leaves _orientation as it was.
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
        /// Returns the model orientation value without changing state, or -1 for an unknown group
        /// value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation.DesktopFront;
                case GroupOrientation.DesktopRear: return (int)Orientation.DesktopRear;
                case GroupOrientation.CeilingFront: return (int)Orientation.CeilingFront;
                case GroupOrientation.CeilingRear: return (int)Orientation.CeilingRear;
            }

            return -1;
        }
        /// <summary>
        /// Copies one of seven group gamma choices onto the identically named Gamma member; other
        /// values change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: _gamma = Gamma.G10; break;
                case GroupGamma.G18: _gamma = Gamma.G18; break;
                case GroupGamma.G20: _gamma = Gamma.G20; break;
                case GroupGamma.G22: _gamma = Gamma.G22; break;
                case GroupGamma.G24: _gamma = Gamma.G24; break;
                case GroupGamma.G26: _gamma = Gamma.G26; break;
                case GroupGamma.G28: _gamma = Gamma.G28; break;
            }
        }

        /// <summary>
        /// Getter twin of the gamma mapping; -1 when the group gamma has no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return (int)Gamma.G10;
                case GroupGamma.G18: return (int)Gamma.G18;
                case GroupGamma.G20: return (int)Gamma.G20;
                case GroupGamma.G22: return (int)Gamma.G22;
                case GroupGamma.G24: return (int)Gamma.G24;
                case GroupGamma.G26: return (int)Gamma.G26;
                case GroupGamma.G28: return (int)Gamma.G28;
            }

            return -1;
        }

        /// <summary>
        /// A colour-temperature choice selects a gamut table here, not _colorTemp. Its five values
        /// are the same Gamut members the GroupGamut overload sets.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: _gamutTable = Gamut.C3200K; break;
                case GroupColorTemp.C5400K: _gamutTable = Gamut.C5400K; break;
                case GroupColorTemp.C6500K: _gamutTable = Gamut.C6500K; break;
                case GroupColorTemp.C8000K: _gamutTable = Gamut.C8000K; break;
                case GroupColorTemp.C9000K: _gamutTable = Gamut.C9000K; break;
            }
        }

        /// <summary>
        /// Returns Gamut ordinals, matching what the setter stores, and -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: return (int)Gamut.C3200K;
                case GroupColorTemp.C5400K: return (int)Gamut.C5400K;
                case GroupColorTemp.C6500K: return (int)Gamut.C6500K;
                case GroupColorTemp.C8000K: return (int)Gamut.C8000K;
                case GroupColorTemp.C9000K: return (int)Gamut.C9000K;
            }

            return -1;
        }

        /// <summary>
        /// Ten group gamut values map onto identically named Gamut tables, covering the five colour
        /// temperatures plus HDTV, Peak, SDTV and the two user tables.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K: _gamutTable = Gamut.C3200K; break;
                case GroupGamut.C5400K: _gamutTable = Gamut.C5400K; break;
                case GroupGamut.C6500K: _gamutTable = Gamut.C6500K; break;
                case GroupGamut.C8000K: _gamutTable = Gamut.C8000K; break;
                case GroupGamut.C9000K: _gamutTable = Gamut.C9000K; break;
                case GroupGamut.HDTV: _gamutTable = Gamut.HDTV; break;
                case GroupGamut.Peak: _gamutTable = Gamut.Peak; break;
                case GroupGamut.SDTV: _gamutTable = Gamut.SDTV; break;
                case GroupGamut.User1: _gamutTable = Gamut.User1; break;
                case GroupGamut.User2: _gamutTable = Gamut.User2; break;
            }
        }

        /// <summary>
        /// Mirror of the gamut setter; -1 for any value without a case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K: return (int)Gamut.C3200K;
                case GroupGamut.C5400K: return (int)Gamut.C5400K;
                case GroupGamut.C6500K: return (int)Gamut.C6500K;
                case GroupGamut.C8000K: return (int)Gamut.C8000K;
                case GroupGamut.C9000K: return (int)Gamut.C9000K;
                case GroupGamut.HDTV: return (int)Gamut.HDTV;
                case GroupGamut.Peak: return (int)Gamut.Peak;
                case GroupGamut.SDTV: return (int)Gamut.SDTV;
                case GroupGamut.User1: return (int)Gamut.User1;
                case GroupGamut.User2: return (int)Gamut.User2;
            }

            return -1;
        }

        /// <summary>
        /// Five shared 3D formats map onto the model's Format3D members. CreateWritePackets later
        /// sends such a member as the value-list string at its ordinal.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: _3dFormat = Format3D.Auto; break;
                case GroupFormat3D.FramePack: _3dFormat = Format3D.FramePack; break;
                case GroupFormat3D.Sequential: _3dFormat = Format3D.Sequential; break;
                case GroupFormat3D.SideBySide: _3dFormat = Format3D.SideBySide; break;
                case GroupFormat3D.TopAndBottom: _3dFormat = Format3D.TopAndBottom; break;
            }
        }

        /// <summary>
        /// Returns the Format3D ordinal the setter would store, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return (int)Format3D.Auto;
                case GroupFormat3D.FramePack: return (int)Format3D.FramePack;
                case GroupFormat3D.Sequential: return (int)Format3D.Sequential;
                case GroupFormat3D.SideBySide: return (int)Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom: return (int)Format3D.TopAndBottom;
            }

            return -1;
        }

        /// <summary>
        /// Shared frame rates X1 to X3 map onto the frame multiplier of the same name.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: _3dFrameMultiplier = FrameMultiplier3D.X1; break;
                case GroupFrameRate3D.X2: _3dFrameMultiplier = FrameMultiplier3D.X2; break;
                case GroupFrameRate3D.X3: _3dFrameMultiplier = FrameMultiplier3D.X3; break;
            }
        }

        /// <summary>
        /// Returns the multiplier ordinal for X1 to X3, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: return (int)FrameMultiplier3D.X1;
                case GroupFrameRate3D.X2: return (int)FrameMultiplier3D.X2;
                case GroupFrameRate3D.X3: return (int)FrameMultiplier3D.X3;
            }

            return -1;
        }

        /// <summary>
        /// Four dark times have model counterparts. t1000µs has none, so its case only breaks and
        /// the stored dark time stays as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: _3dDarkTime = DarkTime3D.t0us; break;
                case GroupDarkTime3D.t650µs: _3dDarkTime = DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: _3dDarkTime = DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t7500µs:
                    _3dDarkTime = DarkTime3D.t7500us; break;
                case GroupDarkTime3D.t1000µs:
                    break;
            }
        }

        /// <summary>
        /// The getter also has no case for t1000µs, so that value returns -1 along with any other
        /// unlisted one.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: return (int)DarkTime3D.t0us;
                case GroupDarkTime3D.t650µs: return (int)DarkTime3D.t650us;
                case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.t1300us;
                case GroupDarkTime3D.t7500µs: return (int)DarkTime3D.t7500us;
            }

            return -1;
        }

        /// <summary>
        /// Left and right dominance map directly; anything else is ignored.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: _3dDominance = Dominance3D.Left; break;
                case GroupDominance3D.Right: _3dDominance = Dominance3D.Right; break;
            }
        }

        /// <summary>
        /// Returns the Dominance3D ordinal for left or right, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)Dominance3D.Left;
                case GroupDominance3D.Right: return (int)Dominance3D.Right;
            }

            return -1;
        }
        #endregion

        #region IGamutData Members

        /// <summary>
        /// Reports two TCGD tables, matching Tcgd1Data and Tcgd2Data. All three properties return
        /// the live arrays, so a caller's edits change what the next MCGD or TCGD write sends.
        /// </summary>
        public int TcgdCount { get { return 2; } }
        public float[] McgdData { get { return _mcgdData; } }
        public float[] Tcgd1Data { get { return _tcgd1Data; } }
        public float[] Tcgd2Data { get { return _tcgd2Data; } }

        #endregion

        #region Projector Overrides

        /// <summary>
        /// Applies a device reply to local state. Each case decodes the reply with the getter that
        /// fits the field's type: integer, bool, string, float list or value-list enum. Commands
        /// without a case pass through without touching any field.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Non-data packets and error replies skip the switch entirely, so a failed read or
            // write leaves the previous local value in place.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                switch (e.Response.Command)
                {
                    // Replies are matched on ProjectorCommand.Input and store the raw model index
                    // that the group mapping uses.
                    case ProjectorCommand.Input:
                        _input = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        _brightness = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        _gamma = (Gamma)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        _hue = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        _colorTemp = (ColorTemp)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedLift:
                        _redLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenLift:
                        _greenLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueLift:
                        _blueLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedGain:
                        _redGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenGain:
                        _greenGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueGain:
                        _blueGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        _horzKeystone = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULX:
                        // Each corner command carries one coordinate, so X and Y arrive in
                        // separate replies and are written into the stored point one at a time.
                        _4cornerUL.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULY:
                        _4cornerUL.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URX:
                        _4cornerUR.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4URY:
                        _4cornerUR.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LLX:
                        _4cornerLL.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LLY:
                        _4cornerLL.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LRX:
                        _4cornerLR.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4LRY:
                        _4cornerLR.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Rotation:
                        _rotation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.WarpSlot:
                        _warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Decoded by GetEnumValue against the same Format3D value list that
                        // CreateWritePackets indexes, so both directions depend on the list order
                        // matching the enum.
                        _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampMode:
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    // Lamp hours are stored as the raw reply string.
                    case ProjectorCommand.Lamp1Hours:
                        _lamp1Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        _lamp2Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours:
                        _lamp3Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours:
                        _lamp4Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp1Starts:
                        _lamp1Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Starts:
                        _lamp2Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Starts:
                        _lamp3Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Starts:
                        _lamp4Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Serial:
                        _lamp1SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Serial:
                        _lamp2SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Serial:
                        _lamp3SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Serial:
                        _lamp4SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Orientation:
                        _orientation = (Orientation)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviBoostEq:
                        _dviBoostEq = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalRange:
                        _digitalRange = (DigitalRange)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort:
                        _dviPort = (DviPort)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        _componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
                        break;
                    // Shutter and Power are updated through the inherited properties rather than
                    // local fields.
                    case ProjectorCommand.Shutter:
                        Shutter = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Power:
                        Power = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                        _swVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID:
                        _boardID = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion:
                        _fwVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion:
                        _romVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.MCGDData:
                        // Parses the comma-separated floats and copies at most eight into the
                        // existing array, keeping the reference that IGamutData handed out. A
                        // 5-value reply overwrites slots 0 to 4 and keeps 5 to 7, while a 10-value
                        // reply drops the last two.
                        float[] mcgd = e.Response.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1 = e.Response.GetFloatValues(',');
                        // Only a full 14-value reply is reordered: entries 6 and 7 trade places
                        // with entries 12 and 13. For replies v0 to v13, slots 6 and 7 end up
                        // holding v12 and v13, and slots 12 and 13 hold v6 and v7. Replies of any
                        // other length are copied unchanged.
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            float t1 = tcgd1[6];
                            float t3 = tcgd1[7];

                            tcgd1[6] = tcgd1[12];
                            tcgd1[7] = tcgd1[13];
                            tcgd1[12] = t1;
                            tcgd1[13] = t3;
                        }

                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2 = e.Response.GetFloatValues(',');
                        // Same exchange of pairs 6,7 and 12,13 for the second TCGD table, again
                        // only when exactly 14 values arrive.
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            float t2 = tcgd2[6];
                            float t4 = tcgd2[7];

                            tcgd2[6] = tcgd2[12];
                            tcgd2[7] = tcgd2[13];
                            tcgd2[12] = t2;
                            tcgd2[13] = t4;
                        }

                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        _identify = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        // The temperature arrives as text. Only the part before the first '?' is
                        // parsed, so "41?" and "41" both give 41.
                        string inlet = e.Response.GetStringValue();
                        int iIndex = inlet.IndexOf('?');

                        // Any parse exception is swallowed, so unparsable text such as an empty
                        // reply leaves _inletTemp at its previous value.
                        try
                        {
                            if (iIndex >= 0)
                            {
                                _inletTemp = int.Parse(inlet.Substring(0, iIndex));
                            }
                            else
                            {
                                _inletTemp = int.Parse(inlet);
                            }
                        }
                        catch { }
                        break;
                    case ProjectorCommand.DMDTemp:
                        // Same handling as the inlet temperature: text before the first '?' is
                        // parsed, and a failed parse keeps the old DMD temperature.
                        string dmd = e.Response.GetStringValue();
                        int dIndex = dmd.IndexOf('?');

                        try
                        {
                            if (dIndex >= 0)
                            {
                                _dmdTemp = int.Parse(dmd.Substring(0, dIndex));
                            }
                            else
                            {
                                _dmdTemp = int.Parse(dmd);
                            }
                        }
                        catch { }
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        _edgeBlendL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        _edgeBlendT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        _edgeBlendR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        _edgeBlendB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _edgeBlendBluB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _edgeBlendBluBL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _edgeBlendBluBR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _edgeBlendBluUnblended = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _edgeBlendBluML = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _edgeBlendBluMR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _edgeBlendBluT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _edgeBlendBluTL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _edgeBlendBluTR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX1:
                        _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        _arrayHeight = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayHSet:
                        _arrayHSet = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipInput:
                        _pipInput = (PipInput)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        _pipMode = (PipMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize:
                        _pipSize = (PipSize)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        _detail = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
                        _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RecursiveNR:
                        _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNR:
                        _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.CCSEnabled:
                        // Maps the integer reply onto the bool: only 1 counts as enabled.
                        _ccsEnabled = (e.Response.GetIntegerValue() == 1);
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        _lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Status:
                        _lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Status:
                        _lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Status:
                        _lamp4Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SizePosEnable:
                        _sizeposEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        _horzSize = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        _vertSize = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingEnable:
                        _enableBlanking = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.BlankingTop:
                        _blankingT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingBottom:
                        _blankingB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingLeft:
                        _blankingL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingRight:
                        _blankingR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.IRAddress:
                        _irAddress = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;
                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.LanIP:
                        _lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
                        _warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                }
            }

            // The base handler always runs after the switch, for error replies too. Whatever it
            // does with this reply happens once the local field already holds the new value.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Puts the local model back to defaults without sending anything to the device. Fields not
        /// assigned here keep their current values across a reset: the blanking values and enable,
        /// IR address, compensation settings, conditioning, the DHCP flags, warp freeze, overlay
        /// and input, identify and freeze.
        /// </summary>
        public void ResetDefaults()
        {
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
            _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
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
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;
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
            // The PIP position defaults are 50, not 0, and lamp power and the size values below
            // default to 100, so a reset does not leave these at zero.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;

            _warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;

            _inletTemp = 0;
            _dmdTemp = 0;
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
            // The array starts as one projector by one, at set 0,0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags default to on.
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
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // Strings are only replaced when null, so after Init every string property and every
            // string write packet has a non-null value. Text already read from the device is kept.
            if (_swVersion == null) _swVersion = String.Empty;
            if (_fwVersion == null) _fwVersion = String.Empty;
            if (_fwVersion3d == null) _fwVersion3d = String.Empty;
            if (_romVersion == null) _romVersion = String.Empty;
            if (_lensVersion == null) _lensVersion = String.Empty;
            if (_boardID == null) _boardID = String.Empty;
            if (_boardID3d == null) _boardID3d = String.Empty;
            if (_seqVersion == null) _seqVersion = String.Empty;
            if (_lamp1SerialNo == null) _lamp1SerialNo = String.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = String.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = String.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = String.Empty;
            if (_lamp1Hours == null) _lamp1Hours = String.Empty;
            if (_lamp2Hours == null) _lamp2Hours = String.Empty;
            if (_lamp3Hours == null) _lamp3Hours = String.Empty;
            if (_lamp4Hours == null) _lamp4Hours = String.Empty;
            if (_controlIP == null) _controlIP = String.Empty;
            if (_controlSubnet == null) _controlSubnet = String.Empty;
            if (_lanIP == null) _lanIP = String.Empty;
            if (_lanSubnet == null) _lanSubnet = String.Empty;

            // Clears the gamut tables in place instead of reallocating them, so references held
            // through IGamutData see the zeros.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Returns the parameter list a settings page shows. SystemConfig, Lamps and Input get
        /// fixed lists built here. The edge-blend and Information pages take the shared list from
        /// ProjectorParameters and adjust it, and every other category gets that shared list
        /// unchanged.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;

            switch (category)
            {
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                        ProjectorCommand.SystemConfig
                    });
                    break;

                case CommandCategory.Lamps:
                    // Chooses by Information.LampCount. A count of 0 or 1 takes the first list and
                    // 2 takes the second; any count above 2 gets the four-lamp list with Lamp4Mode
                    // and all four hours, starts and serials.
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
                    // This class's Is3DProjector always returns false, so the Input page lists
                    // Input2D with the test pattern.
                    if (!Is3DProjector)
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
                            ProjectorCommand.TestPattern,
                        });
                    }
                    break;

                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // The four array parameters are appended after the category's own entries, in
                    // the order width, height, VSet, HSet.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;

                case CommandCategory.Information:
                    // Drops lamp serial entries for lamps that are not fitted, and List.Remove
                    // does nothing when an entry is absent. With LampCount 1, Lamp4Serial,
                    // Lamp3Serial and Lamp2Serial are removed; with 2, only the Lamp4 and Lamp3
                    // serials are removed.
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
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parameters;
        }

        /// <summary>
        /// Defers entirely to the shared parameter table, filtered by the given flags.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query packet per parameter, in input order and addressed with MAC, skipping
        /// parameters the table marks WriteOnly. The packet uses the command stored in the
        /// parameter entry, and an empty input gives an empty array.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int iIndex = 0; iIndex < parameters.Length; iIndex++)
            {
                ParameterInfo iInfo = ProjectorParameters.Parameters[parameters[iIndex]];

                if (!iInfo.WriteOnly)
                {
                    packets.Add(new DataPacket(iInfo.Command, MAC));
                }
            }

            return packets.ToArray();
        }
        /// <summary>
        /// Builds one packet per writable parameter from the current field values, skipping entries
        /// the table marks ReadOnly. A parameter with no case below leaves packet null and is
        /// dropped, so the result can be shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int iIndex = 0; iIndex < parameters.Length; iIndex++)
            {
                ParameterInfo iInfo = ProjectorParameters.Parameters[parameters[iIndex]];

                if (!iInfo.ReadOnly)
                {
                    DataPacket packet = null;

                    switch (parameters[iIndex])
                    {
                        // Both input variants send the same stored index, so the page's choice of
                        // Input2D or Input3D only decides which command entry is used.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(iInfo.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            packet = new DataPacket(iInfo.Command, (int)_testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(iInfo.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(iInfo.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(iInfo.Command, (int)_gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(iInfo.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(iInfo.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(iInfo.Command, (int)_blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(iInfo.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(iInfo.Command, (int)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(iInfo.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(iInfo.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(iInfo.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(iInfo.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(iInfo.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(iInfo.Command, _blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(iInfo.Command, (int)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(iInfo.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(iInfo.Command, _vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(iInfo.Command, (int)_geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(iInfo.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(iInfo.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(iInfo.Command, _pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket(iInfo.Command, _4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(iInfo.Command, _4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(iInfo.Command, _4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(iInfo.Command, _4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(iInfo.Command, _4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(iInfo.Command, _4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(iInfo.Command, _4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(iInfo.Command, _4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(iInfo.Command, _rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(iInfo.Command, (int)_warpSlot, MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            packet = new DataPacket(iInfo.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(iInfo.Command, (int)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            // Sends the Format3D value-list string at the enum's ordinal. An
                            // ordinal past the end of the list throws IndexOutOfRangeException,
                            // which aborts the whole call, so no packets are returned.
                            string[] format = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(iInfo.Command, format[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(iInfo.Command, (int)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(iInfo.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            // Polarity and dominance use the same ordinal-to-string lookup as the
                            // 3D format.
                            string[] polarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(iInfo.Command, polarity[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(iInfo.Command, dominance[(int)_3dDominance], MAC);
                            break;
                        // Both lamp-mode commands send the single _lampMode value.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            packet = new DataPacket(iInfo.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(iInfo.Command, _lampPower, MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(iInfo.Command, (int)_orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(iInfo.Command, _dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(iInfo.Command, (int)_digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(iInfo.Command, (int)_digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(iInfo.Command, (int)_dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(iInfo.Command, (int)_componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(iInfo.Command, (int)_componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(iInfo.Command, (int)_3gsdiStream, MAC);
                            break;
                        // Shutter and Power are taken from the inherited properties, which
                        // OnCommandSent and GetStatusSettings keep updated.
                        case ProjectorCommand.Shutter:
                            packet = new DataPacket(iInfo.Command, Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(iInfo.Command, Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(iInfo.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(iInfo.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(iInfo.Command, _blueDMD, MAC);
                            break;
                        // Sends the eight MCGD values as one comma-separated string with three
                        // decimals each, so 0.5 goes out as 0.500.
                        case ProjectorCommand.MCGDData:
                            string mcgd = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                                _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(iInfo.Command, mcgd, MAC);
                            break;
                        // Formats elements 0 to 7 of the 14-entry table with three decimals. After
                        // a full reply's swap, positions 6 and 7 hold the values that arrived at
                        // 12 and 13.
                        case ProjectorCommand.TCGD1Data:
                            string tcgd1 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
                                _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(iInfo.Command, tcgd1, MAC);
                            break;
                        // Same eight-value formatting for the second TCGD table.
                        case ProjectorCommand.TCGD2Data:
                            string tcgd2 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
                                _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(iInfo.Command, tcgd2, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(iInfo.Command, (int)_gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            // The formatter pattern is sent as its value-list string at the enum's
                            // ordinal, matching how replies decode it.
                            string[] pattern = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            packet = new DataPacket(iInfo.Command, pattern[(int)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Indentify:
                            packet = new DataPacket(iInfo.Command, _identify, MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(iInfo.Command, _freeze, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(iInfo.Command, _edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(iInfo.Command, _edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(iInfo.Command, _edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(iInfo.Command, _edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(iInfo.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(iInfo.Command, (int)_edgeBlendBlending, MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(iInfo.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(iInfo.Command, _arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(iInfo.Command, _arrayHeight, MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(iInfo.Command, _arrayHSet, MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(iInfo.Command, _arrayVSet, MAC);
                            break;
                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(iInfo.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(iInfo.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(iInfo.Command, (int)_overScan, MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(iInfo.Command, (int)_pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(iInfo.Command, (int)_pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(iInfo.Command, (int)_pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(iInfo.Command, (int)_pipPosition, MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(iInfo.Command, _pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(iInfo.Command, _pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(iInfo.Command, (int)_systemConfig, MAC);
                            break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket(iInfo.Command, _detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(iInfo.Command, (int)_ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(iInfo.Command, (int)_ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(iInfo.Command, (int)_trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(iInfo.Command, (int)_mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // Converts the bool back to the integer form that replies use: 1 for
                            // enabled, 0 otherwise.
                            packet = new DataPacket(iInfo.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket(iInfo.Command, (int)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(iInfo.Command, _scurvePower, MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(iInfo.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            // The scope is written as the value-list string at its ordinal, so the
                            // enum order must match that list.
                            string[] scope = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            packet = new DataPacket(iInfo.Command, scope[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(iInfo.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(iInfo.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(iInfo.Command, _vertSize, MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(iInfo.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(iInfo.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(iInfo.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(iInfo.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(iInfo.Command, _blankingR, MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(iInfo.Command, _irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            // Compensation mode is written as the value-list string at its
                            // ordinal.
                            string[] mode = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            packet = new DataPacket(iInfo.Command, mode[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(iInfo.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(iInfo.Command, _conditioning, MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            // Vertical mode uses the same value list on both read and write.
                            string[] vmode = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            packet = new DataPacket(iInfo.Command, vmode[(int)_verticalMode], MAC);
                            break;
                        // Network addresses go out as the stored strings, which ResetDefaults
                        // guarantees are non-null.
                        case ProjectorCommand.ControlIP:
                            packet = new DataPacket(iInfo.Command, _controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(iInfo.Command, _controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(iInfo.Command, _controlDHCP, MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(iInfo.Command, _lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(iInfo.Command, _lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(iInfo.Command, _lanDHCP, MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            // Warp input is written as its value-list string, matching the
                            // GetEnumValue decode in OnCommandSent.
                            string[] winput = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            packet = new DataPacket(iInfo.Command, winput[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(iInfo.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(iInfo.Command, _warpOverlay, MAC);
                            break;
                    }

                    // Unhandled parameters produce no packet rather than an empty one.
                    if (packet != null)
                    {
                        packets.Add(packet);
                    }
                }
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Hands this whole projector to ProjectorBackupFile, which writes the backup to the given
        /// file name.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <summary>
        /// Restores through ProjectorBackupFile into this instance; this method itself sends
        /// nothing to the device.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        /// <summary>
        /// Takes only power and shutter from a status snapshot; every other field keeps its current
        /// value.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Fixed at false, which makes the Input page list Input2D.
        /// </summary>
        public override bool Is3DProjector { get { return false; } }

        /// <summary>
        /// These capability flags are constant false for this model.
        /// </summary>
        public override bool SupportsBlanking { get { return false; } }

        public override bool SupportsLampCompensation { get { return false; } }

        /// <summary>
        /// Set-only: callers can store a value, but there is no getter to read it back.
        /// </summary>
        public bool Identify { set { _identify = value; } }

        public bool Freeze { get { return _freeze; } set { _freeze = value; } }

        public int LampMode { get { return _lampMode; } set { _lampMode = value; } }
        /// <summary>
        /// Reads the lamp count from Information.Status, while GetCategoryParameters branches on
        /// Information.LampCount.
        /// </summary>
        public override int LampCount { get { return Information.Status.LampCount; } }
        /// <summary>
        /// Serial numbers, stages, hours and starts have getters only and change only through
        /// device replies or a reset.
        /// </summary>
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }
        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }
        public LampStage Lamp2Stage { get { return _lamp2Stage; } }
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }
        public int LampPower { get { return _lampPower; } set { _lampPower = value; } }
        public string Lamp1Hours { get { return _lamp1Hours; } }
        public string Lamp2Hours { get { return _lamp2Hours; } }
        public string Lamp3Hours { get { return _lamp3Hours; } }
        public string Lamp4Hours { get { return _lamp4Hours; } }
        public int Lamp1Starts { get { return _lamp1Strikes; } }
        public int Lamp2Starts { get { return _lamp2Strikes; } }
        public int Lamp3Starts { get { return _lamp3Strikes; } }
        public int Lamp4Starts { get { return _lamp4Strikes; } }
        /// <summary>
        /// Property names differ from the backing fields here, so search by field when tracing a
        /// setting, for example FrameMultiplier3D reads _3dFrameMultiplier.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }
        public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }
        public FormatterPattern FormatterPattern { get { return _formatterPattern; } set { _formatterPattern = value; } }
        public BlackLevelOffset BlackLevelOffset { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }
        public DigitalColorSpace DigitalColorSpace { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }
        public DigitalRange DigitalRange { get { return _digitalRange; } set { _digitalRange = value; } }
        public ComponentColorSpace ComponentColorSpace { get { return _componentColorSpace; } set { _componentColorSpace = value; } }
        /// <summary>
        /// ComponentSyncType reads and writes _componentMode.
        /// </summary>
        public ComponentSyncType ComponentSyncType { get { return _componentMode; } set { _componentMode = value; } }
        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine { get { return _geometryEngine; } set { _geometryEngine = value; } }
        public SynchPolarity3D SynchPolarity3D { get { return _3dSynchPolarity; } set { _3dSynchPolarity = value; } }
        public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }
        public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }
        public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }
        /// <summary>
        /// Raw model input index, the same value the group input mapping produces.
        /// </summary>
        public int Input { get { return _input; } set { _input = value; } }
        public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }
        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }
        public DviPort DviPort { get { return _dviPort; } set { _dviPort = value; } }
        public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }
        /// <summary>
        /// GamutTable exposes _gamutTable, which both group colour-temperature and group gamut
        /// choices overwrite.
        /// </summary>
        public Gamut GamutTable { get { return _gamutTable; } set { _gamutTable = value; } }
        /// <summary>
        /// Each corner property returns a copy of the stored Point, so assign a new Point to change
        /// it.
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }
        public int Brightness { get { return _brightness; } set { _brightness = value; } }
        public int Contrast { get { return _contrast; } set { _contrast = value; } }
        public Gamma Gamma { get { return _gamma; } set { _gamma = value; } }
        public int Hue { get { return _hue; } set { _hue = value; } }
        public int Saturation { get { return _saturation; } set { _saturation = value; } }
        public int Sharpness { get { return _sharpness; } set { _sharpness = value; } }
        public int RedLift { get { return _redLift; } set { _redLift = value; } }
        public int GreenLift { get { return _greenLift; } set { _greenLift = value; } }
        public int BlueLift { get { return _blueLift; } set { _blueLift = value; } }
        public int RedGain { get { return _redGain; } set { _redGain = value; } }
        public int GreenGain { get { return _greenGain; } set { _greenGain = value; } }
        public int BlueGain { get { return _blueGain; } set { _blueGain = value; } }
        public int HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }
        public int VertPosition { get { return _vertPosition; } set { _vertPosition = value; } }
        public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
        public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }
        public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }
        public int Rotation { get { return _rotation; } set { _rotation = value; } }
        public DRATEREX.Projector.Warp.WarpSlot WarpSlot { get { return _warpSlot; } set { _warpSlot = value; } }
        public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }
        public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }
        public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }
        public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }
        public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }
        /// <summary>
        /// Temperatures are read-only and hold the last value that parsed successfully.
        /// </summary>
        public int InletTemp {  get { return _inletTemp; } }
        public int DmdTemp { get { return _dmdTemp; } }
        public string SoftwareVersion { get { return _swVersion; } }
        public string FirmwareVersion { get { return _fwVersion; } }
        public string FirmwareVersion3D { get { return _fwVersion3d; } }
        public string ROMVersion { get { return _romVersion; } }
        public string BoardID { get { return _boardID; } }
        public string BoardID3D { get { return _boardID3d; } }
        public string LensVersion { get { return _lensVersion; } }
        public string SequenceVersion { get { return _seqVersion; } }
        /// <summary>
        /// The blend points are also returned as copies; replacing the whole Point is the only way
        /// to change them.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
        public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
        public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
        public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }
        public int EdgeBlendT { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
        public int EdgeBlendB { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
        public int EdgeBlendL { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
        public int EdgeBlendR { get { return _edgeBlendR; } set { _edgeBlendR = value; } }
        public int EdgeBlendBluT { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
        public int EdgeBlendBluTL { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }
        public int EdgeBlendBluTR { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }
        public int EdgeBlendBluB { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
        public int EdgeBlendBluBL { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }
        public int EdgeBlendBluBR { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }
        public int EdgeBlendBluUnblended { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }
        public int EdgeBlendBluMiddleL { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }
        public int EdgeBlendBluMiddleR { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }
        public bool Segmentation { get { return _segmentation; } set { _segmentation = value; } }
        public int ArrayHeight { get { return _arrayHeight; } set { _arrayHeight = value; } }
        public int ArrayWidth { get { return _arrayWidth; } set { _arrayWidth = value; } }
        public int ArrayHSet { get { return _arrayHSet; } set { _arrayHSet = value; } }
        public int ArrayVSet { get { return _arrayVSet; } set { _arrayVSet = value; } }
        /// <summary>
        /// Latency is backed by _displayMode.
        /// </summary>
        public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }
        public EdgeBlendBlending EdgeBlendBlending { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }
        public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }
        public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }
        public PipMode PipMode { get { return _pipMode; } set { _pipMode = value; } }
        public PipSize PipSize { get { return _pipSize; } set { _pipSize = value; } }
        public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }
        public int PipHposition { get { return _pipHposition; } set { _pipHposition = value; } }
        public int PipVposition { get { return _pipVposition; } set { _pipVposition = value; } }
        public SystemConfig SystemConfig { get { return _systemConfig; } set { _systemConfig = value; } }
        /// <summary>
        /// These level properties map onto the image-processing fields named at their declarations.
        /// </summary>
        public LumaSharpness LtiLevel { get { return _ltiLevel; } set { _ltiLevel = value; } }
        public ChromaSharpness CtiLevel { get { return _ctiLevel; } set { _ctiLevel = value; } }
        public RecursiveNR TrnrLevel { get { return _trnrLevel; } set { _trnrLevel = value; } }
        public MosquitoNR MnrLevel { get { return _mnrLevel; } set { _mnrLevel = value; } }
        public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }
        public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }
        public int Detail { get { return _detail; } set { _detail = value; } }
        public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }
        public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }
        /// <summary>
        /// The property name is used as it stands; it backs _sizeposEnable.
        /// </summary>
        public bool SizePosistionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
        public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
        public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }
        public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }
        public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }
        public int VertSize { get { return _vertSize; } set { _vertSize = value; } }
        public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }
        public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }
        public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }
        public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }
        public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }
        public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }
        public int Compensation { get { return _compensation; } set { _compensation = value; } }
        public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }
        public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }

        public string ControlIP { get { return _controlIP; } set { _controlIP = value; } }
        public string ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }
        public bool ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }
       
        /// <summary>
        /// LAN settings override the base properties and are backed by the local strings and flag,
        /// which the LanIP, LanSubnet and LanDHCP commands read and write.
        /// </summary>
        public override string LanIP { get { return _lanIP; } set { _lanIP = value; } }
        public override string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
        public override bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }
        
        /// <summary>
        /// Both slot IDs are fixed at 0 for this model.
        /// </summary>
        public override int WarpSlotID { get { return 0; } }
        public override int MaskSlotID { get { return 0; } }
        
        /// <summary>
        /// Fixed capability answers for this model: UDP address setting is reported as available
        /// and no router as installed.
        /// </summary>
        public override bool CanSetIPByUDP { get { return true; } }

        public override bool HasRouterInstalled { get { return false; } }

        #endregion
    }
}
