/*
 * Holds the last known state of one 3D-capable projector in plain fields and moves that state
 * between the device, group-wide controls and backup files. Device replies arrive in
 * OnCommandSent, which overwrites only the field that matches the reply's command.
 * CreateWritePackets reads the same fields back out to build outgoing packets, and
 * CreateReadPackets requests them. The IGroupProjector members turn group-wide choices into this
 * model's enum values or numeric codes, and the public properties let callers edit fields before a
 * write. The constructors run Init, which must allocate the colour tables before ResetDefaults
 * clears them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
    /// <summary>
    /// Every setting is a private field behind a pass-through property. Setters store values
    /// exactly as given, with no range checks, so any limits come from the device when a write
    /// packet reaches it.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
    {
        #region Private Sectors

        /// <summary>
        /// Written to the device as text, taken from the CompensationMode value table at this
        /// enum's numeric value. Replies are resolved through the same list.
        /// </summary>
        CompensationMode _compensationMode;

        /// <summary>
        /// Most enum settings travel to and from the device as their integer value. Format3D,
        /// SynchPolarity3D, Dominance3D, FormatterPattern, SizePosScope, CompensationMode,
        /// VerticalMode and WarpInput are written as text, looked up in a parameter value table at
        /// the enum's numeric value, so each of those enums must keep the same order as its table.
        /// </summary>
        FrameMultiplier3D _3dFrameMultiplier;
        FormatterPattern _formatterPattern;
        BlackLevelOffset _blackLevelOffset;
        DigitalColorSpace _digitalColorSpace;
        DigitalRange _digitalRange;
        ComponentColorSpace _componentColorSpace;
        ComponentSyncType _componentMode;
        SynchPolarity3D _3dSynchPolarity;
        Latency _displayMode;
        EdgeBlendBlending _edgeBlendBlending;
        Dominance3D _3dDominance;
        Format3D _3dFormat;
        DarkTime3D _3dDarkTime;
        DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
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

        /// <summary>
        /// Both the group colour-temperature setter and the group gamut setter write _gamutTable.
        /// VerticalMode and WarpInput are read and written as text. SizePosScope is written as text
        /// and read back resolved through the same list.
        /// </summary>
        Gamut _gamutTable;
        Gamma _gamma;
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        SizePosScope _sizePosScope;
        VerticalMode _verticalMode;
        DRATEREX.Projector.Warp.WarpInput _warpInput;
        WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages come only from LampNStatus replies. No write packet carries them, and
        /// ResetDefaults sets all four to Off.
        /// </summary>
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;

        /// <summary>
        /// Text values reported by the device or edited by callers. ResetDefaults replaces a string
        /// only when it is null, so after Init every string starts empty, and a reset keeps any
        /// version, serial, hour or network text already received. Lamp hours are kept exactly as
        /// the reply text, not as numbers.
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
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;

        /// <summary>
        /// Corner offsets for four-corner correction. Point is a value type, so OnCommandSent can
        /// set X or Y of the field directly from separate replies, while the property setters
        /// replace both coordinates at once.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
        /// <summary>
        /// The four corner points of the reduced edge-blend region, numbered 1 to 4 from top left
        /// to bottom right. Each coordinate has its own read and write command.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;

        int _input;                    // 2D Input
        /// <summary>
        /// Sent under Lamp2Mode or Lamp4Mode, whichever the lamp category list contains, and
        /// updated from replies tagged LampMode.
        /// </summary>
        int _lampMode;

        /// <summary>
        /// Plain integer settings, copied straight from replies into these fields and straight from
        /// the fields into write packets. Nothing here clamps them. ResetDefaults sets them to
        /// zero.
        /// </summary>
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

        /// <summary>
        /// ResetDefaults sets _pipHposition and _pipVposition to 50 and _lampPower to 100.
        /// Temperatures and strike counts are filled only from replies and have no write case.
        /// </summary>
        int _vgaSamples;
        int _vgaPhase;
        int _pipHposition;
        int _pipVposition;
        int _detail;
        int _scurvePower;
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
        /// The tiled-array size starts at 1 by 1, both here and in ResetDefaults, so a fresh model
        /// describes a single projector rather than a zero-sized array. The array offsets start at
        /// 0.
        /// </summary>
        int _arrayWidth = 1;
        int _arrayHeight = 1;
        int _arrayHSet;
        int _arrayVSet;

        /// <summary>
        /// ResetDefaults sets the three DMD flags to true and most of the others to false. It
        /// leaves _identify, _freeze, _enableBlanking and _conditioning as they were.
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

        /// <summary>
        /// ResetDefaults does not touch these network and warp flags, so each keeps the last value
        /// from a reply or a setter.
        /// </summary>
        bool _controlDHCP;
        bool _lanDHCP;
        bool _warpFreeze;
        bool _warpOverlay;

        /// <summary>
        /// Allocated once in Init and never replaced. Replies copy into these arrays and
        /// ResetDefaults clears them in place, so the arrays handed out by McgdData, Tcgd1Data and
        /// Tcgd2Data always show the current values.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;

        /// <summary>
        /// ResetDefaults sets _horzSize and _vertSize to 100. It leaves the blanking edges,
        /// _irAddress and _compensation unchanged.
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
        /// Fixed table lengths. A reply with more values is cut to these lengths, and a reply with
        /// fewer overwrites only the leading entries. Only a TCGD reply with exactly 14 values has
        /// its pairs reordered.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;

        #endregion

        // Without information class
        public Projector() : base()
        {
            // The base constructor runs first, then Init sets the model type, allocates the tables
            // and loads the defaults.
            Init();
        }

        // With information class
        public Projector(ProjectorInformation information) : base(information)
        {
            // Same Init path as the parameterless constructor, after the base class has stored the
            // information object.
            Init();
        }

        // Initialize projector
        private void Init()
        {
            // The model type is set before the tables exist. ResetDefaults has to come after the
            // allocations because Array.Clear throws ArgumentNullException on a null array.
            InitModel(ModelType.HIGHlite8000c3D);
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }

        /// <summary>
        /// Only the local flag changes. The device sees it when an Enable3D write packet is built
        /// from _3dEnable.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps a group test pattern to this model's pattern: ColourBar becomes SMPTE, and Black
        /// and White become the full-field patterns. A group value with no case leaves _testPattern
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid: _testPattern = Model.HIGHlite8000c3D.TestPattern.AlignmentGrid; break;
                case GroupTestPattern.Black:         _testPattern = Model.HIGHlite8000c3D.TestPattern.BlackField; break;
                case GroupTestPattern.CheckerBoard:  _testPattern = Model.HIGHlite8000c3D.TestPattern.CheckerBoard; break;
                case GroupTestPattern.ColourBar:     _testPattern = Model.HIGHlite8000c3D.TestPattern.SMPTE; break;
                case GroupTestPattern.GreyHorizontal:_testPattern = Model.HIGHlite8000c3D.TestPattern.GreyHBars; break;
                case GroupTestPattern.GreyVertical:  _testPattern = Model.HIGHlite8000c3D.TestPattern.GreyVBars; break;
                case GroupTestPattern.White:         _testPattern = Model.HIGHlite8000c3D.TestPattern.WhiteField; break;
            }
        }

        /// <summary>
        /// Returns, as an integer, the model pattern that the setter would store for the same group
        /// value. Returns -1 when the pattern has no counterpart here, so callers can tell an
        /// unsupported pattern from a real code.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid: return ((int)Model.HIGHlite8000c3D.TestPattern.AlignmentGrid);
                case GroupTestPattern.Black:         return ((int)Model.HIGHlite8000c3D.TestPattern.BlackField);
                case GroupTestPattern.CheckerBoard:  return ((int)Model.HIGHlite8000c3D.TestPattern.CheckerBoard);
                case GroupTestPattern.ColourBar:     return ((int)Model.HIGHlite8000c3D.TestPattern.SMPTE);
                case GroupTestPattern.GreyHorizontal:return ((int)Model.HIGHlite8000c3D.TestPattern.GreyHBars);
                case GroupTestPattern.GreyVertical:  return ((int)Model.HIGHlite8000c3D.TestPattern.GreyVBars);
                case GroupTestPattern.White:         return ((int)Model.HIGHlite8000c3D.TestPattern.WhiteField);
            }
            return -1;
        }

        /// <summary>
        /// Group inputs become the numeric input codes that are later sent with Input2D or Input3D.
        /// For example, HDMI1 stores 7, so the next input write sends 7. These numbers must match
        /// the table in the getter below, or a group read will not match what was set.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1: _input = 3; break;
                case GroupInput.CVBS1:      _input = 0; break;
                case GroupInput.CVBS2:      _input = 1; break;
                case GroupInput.DVI:        _input = 6; break;
                case GroupInput.HDMI1:      _input = 7; break;
                case GroupInput.SDI3G:      _input = 5; break;
                case GroupInput.SVideo:     _input = 2; break;
                case GroupInput.TestPattern:_input = 8; break;
                case GroupInput.VGA:        _input = 4; break;
                case GroupInput.MainDVI:    _input = 9; break;
                case GroupInput.SubHDMI:    _input =10; break;
                case GroupInput.DualPipe:   _input =11; break;

                // These group inputs have no code on this model. They fall through and leave
                // _input unchanged.
                case GroupInput.Component2:
                case GroupInput.HDMI2:
                case GroupInput.HDBaseT:
                case GroupInput.DisplayPort1:
                case GroupInput.DisplayPort2:
                    break;
            }
        }

        /// <summary>
        /// Mirrors the setter's table. Any input not listed, including the five the setter ignores,
        /// returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1: return (3);
                case GroupInput.CVBS1: return (0);
                case GroupInput.CVBS2: return (1);
                case GroupInput.DVI: return (6);
                case GroupInput.HDMI1: return (7);
                case GroupInput.SDI3G: return (5);
                case GroupInput.SVideo: return (2);
                case GroupInput.TestPattern: return (8);
                case GroupInput.VGA: return (4);
                case GroupInput.MainDVI: return (9);
                case GroupInput.SubHDMI: return (10);
                case GroupInput.DualPipe: return (11);
            }
            return -1;
        }

        /// <summary>
        /// Each of the four group orientations maps to the model orientation with the same name.
        /// Any other value leaves _orientation unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: _orientation = Model.HIGHlite8000c3D.Orientation.DesktopFront; break;
                case GroupOrientation.DesktopRear: _orientation = Model.HIGHlite8000c3D.Orientation.DesktopRear; break;
                case GroupOrientation.CeilingFront: _orientation = Model.HIGHlite8000c3D.Orientation.CeilingFront; break;
                case GroupOrientation.CeilingRear: _orientation = Model.HIGHlite8000c3D.Orientation.CeilingRear; break;
            }
        }

        /// <summary>
        /// Returns fixed numbers instead of casting the model enum, for example DesktopRear gives 2
        /// and CeilingFront gives 1. These numbers have to agree with the Orientation enum values
        /// that the setter stores.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (0);
                case GroupOrientation.DesktopRear: return (2);
                case GroupOrientation.CeilingFront: return (1);
                case GroupOrientation.CeilingRear: return (3);
            }
            return -1;
        }

        /// <summary>
        /// Seven gamma curves map one to one onto model gamma values.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: _gamma = Model.HIGHlite8000c3D.Gamma.G10; break;
                case GroupGamma.G18: _gamma = Model.HIGHlite8000c3D.Gamma.G18; break;
                case GroupGamma.G20: _gamma = Model.HIGHlite8000c3D.Gamma.G20; break;
                case GroupGamma.G22: _gamma = Model.HIGHlite8000c3D.Gamma.G22; break;
                case GroupGamma.G24: _gamma = Model.HIGHlite8000c3D.Gamma.G24; break;
                case GroupGamma.G26: _gamma = Model.HIGHlite8000c3D.Gamma.G26; break;
                case GroupGamma.G28: _gamma = Model.HIGHlite8000c3D.Gamma.G28; break;

                // G235 and G25 have no model gamma, so they leave _gamma as it was.
                case GroupGamma.G235:
                case GroupGamma.G25:
                    break;
            }
        }

        /// <summary>
        /// Returns the model gamma value as an integer, or -1 for G235, G25 and any other unmapped
        /// curve.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return ((int)Model.HIGHlite8000c3D.Gamma.G10);
                case GroupGamma.G18: return ((int)Model.HIGHlite8000c3D.Gamma.G18);
                case GroupGamma.G20: return ((int)Model.HIGHlite8000c3D.Gamma.G20);
                case GroupGamma.G22: return ((int)Model.HIGHlite8000c3D.Gamma.G22);
                case GroupGamma.G24: return ((int)Model.HIGHlite8000c3D.Gamma.G24);
                case GroupGamma.G26: return ((int)Model.HIGHlite8000c3D.Gamma.G26);
                case GroupGamma.G28: return ((int)Model.HIGHlite8000c3D.Gamma.G28);
            }
            return -1;
        }

        /// <summary>
        /// A group colour temperature selects a gamut table and writes the same field as the gamut
        /// setter below; _colorTemp is not changed. For example, C8000K sets _gamutTable to
        /// Gamut.C8000K, which the next Gamut write sends as an integer.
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

                // These two temperatures have no gamut table on this model and are ignored.
                case GroupColorTemp.C5500K:
                case GroupColorTemp.C7500K:
                    break;
            }
        }

        /// <summary>
        /// Returns the gamut code for the temperature, so C6500K gives the same number as
        /// GetGroupParameter(GroupGamut.C6500K). Unsupported temperatures return -1.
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
        /// Adds the named gamuts and the two user tables to the five temperature cases. C5500K,
        /// C7500K and C9300K leave _gamutTable unchanged.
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

                case GroupGamut.C5500K:
                case GroupGamut.C7500K:
                case GroupGamut.C9300K:
                    break;
            }
        }

        /// <summary>
        /// Gamut code for every gamut the setter accepts, and -1 for the three it ignores.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K: return ((int)Gamut.C3200K);
                case GroupGamut.C5400K: return ((int)Gamut.C5400K);
                case GroupGamut.C6500K: return ((int)Gamut.C6500K);
                case GroupGamut.C8000K: return ((int)Gamut.C8000K);
                case GroupGamut.C9000K: return ((int)Gamut.C9000K);
                case GroupGamut.HDTV: return ((int)Gamut.HDTV);
                case GroupGamut.Peak: return ((int)Gamut.Peak);
                case GroupGamut.SDTV: return ((int)Gamut.SDTV);
                case GroupGamut.User1: return ((int)Gamut.User1);
                case GroupGamut.User2: return ((int)Gamut.User2);
            }
            return -1;
        }

        /// <summary>
        /// Only the local enum changes. When a write is built, the device receives the text from
        /// the Format3D value table at this enum's index.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: _3dFormat = Model.HIGHlite8000c3D.Format3D.Auto; break;
                case GroupFormat3D.FramePack: _3dFormat = Model.HIGHlite8000c3D.Format3D.FramePack; break;
                case GroupFormat3D.Sequential: _3dFormat = Model.HIGHlite8000c3D.Format3D.Sequential; break;
                case GroupFormat3D.SideBySide: _3dFormat = Model.HIGHlite8000c3D.Format3D.SideBySide; break;
                case GroupFormat3D.TopAndBottom: _3dFormat = Model.HIGHlite8000c3D.Format3D.TopAndBottom; break;
            }
        }

        /// <summary>
        /// Returns the model format as an integer, that is, the same index CreateWritePackets uses
        /// to pick the format text.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return ((int)Model.HIGHlite8000c3D.Format3D.Auto);
                case GroupFormat3D.FramePack: return ((int)Model.HIGHlite8000c3D.Format3D.FramePack);
                case GroupFormat3D.Sequential: return ((int)Model.HIGHlite8000c3D.Format3D.Sequential);
                case GroupFormat3D.SideBySide: return ((int)Model.HIGHlite8000c3D.Format3D.SideBySide);
                case GroupFormat3D.TopAndBottom: return ((int)Model.HIGHlite8000c3D.Format3D.TopAndBottom);
            }
            return -1;
        }

        /// <summary>
        /// The three frame multipliers map one to one. The value is later sent as an integer.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: _3dFrameMultiplier = Model.HIGHlite8000c3D.FrameMultiplier3D.X1; break;
                case GroupFrameRate3D.X2: _3dFrameMultiplier = Model.HIGHlite8000c3D.FrameMultiplier3D.X2; break;
                case GroupFrameRate3D.X3: _3dFrameMultiplier = Model.HIGHlite8000c3D.FrameMultiplier3D.X3; break;
            }
        }

        /// <summary>
        /// Returns the multiplier enum's integer, or -1 for a value with no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: return ((int)Model.HIGHlite8000c3D.FrameMultiplier3D.X1);
                case GroupFrameRate3D.X2: return ((int)Model.HIGHlite8000c3D.FrameMultiplier3D.X2);
                case GroupFrameRate3D.X3: return ((int)Model.HIGHlite8000c3D.FrameMultiplier3D.X3);
            }
            return -1;
        }

        /// <summary>
        /// Group names use the micro sign and model names use "us"; the four dark times map one to
        /// one.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: _3dDarkTime = Model.HIGHlite8000c3D.DarkTime3D.t0us; break;
                case GroupDarkTime3D.t650µs: _3dDarkTime = Model.HIGHlite8000c3D.DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: _3dDarkTime = Model.HIGHlite8000c3D.DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t7500µs: _3dDarkTime = Model.HIGHlite8000c3D.DarkTime3D.t7500us; break;
            }
        }

        /// <summary>
        /// Returns the dark-time enum's integer, which is also the number sent in the DarkTime3D
        /// write packet.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: return ((int)Model.HIGHlite8000c3D.DarkTime3D.t0us);
                case GroupDarkTime3D.t650µs: return ((int)Model.HIGHlite8000c3D.DarkTime3D.t650us);
                case GroupDarkTime3D.t1300µs: return ((int)Model.HIGHlite8000c3D.DarkTime3D.t1300us);
                case GroupDarkTime3D.t7500µs: return ((int)Model.HIGHlite8000c3D.DarkTime3D.t7500us);
            }
            return -1;
        }

        /// <summary>
        /// Left and right dominance map directly. The device receives the text from the Dominance3D
        /// value table at this index.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: _3dDominance = Model.HIGHlite8000c3D.Dominance3D.Left; break;
                case GroupDominance3D.Right: _3dDominance = Model.HIGHlite8000c3D.Dominance3D.Right; break;
            }
        }

        /// <summary>
        /// Returns the dominance enum's integer, or -1 for anything other than Left or Right.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return ((int)Model.HIGHlite8000c3D.Dominance3D.Left);
                case GroupDominance3D.Right: return ((int)Model.HIGHlite8000c3D.Dominance3D.Right);
            }
            return -1;
        }

        // Return number of tcgd tables supported by projector
        public int TcgdCount
        {
            // Always two, matching the two tables exposed by Tcgd1Data and Tcgd2Data, each
            // TCGD_TABLE_SIZE entries long.
            get { return 2; }
        }

        // Return mcgd data
        public float[] McgdData { get { return _mcgdData; } }

        // Return tcgd data (2 tables)
        public float[] Tcgd1Data { get { return _tcgd1Data; } }
        /// <summary>
        /// These getters return the live arrays, not copies. A caller's edits become the values
        /// formatted into the next TCGD write packet, and a later reply overwrites them in place.
        /// </summary>
        public float[] Tcgd2Data { get { return _tcgd2Data; } }
        #region Handle Command

        // Handles OnCommandSent
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {

            // Only a data reply that is not an error changes state. Other replies skip the switch
            // but still reach the base handler at the end. Each case overwrites the single field
            // for its command, and commands without a case are ignored.
            if ((e.Response.IsDataPacket) && (!e.Response.IsError))
            {
                switch (e.Response.Command)
                {
                    // Replies arrive tagged Input, while writes go out as Input2D or Input3D. All
                    // of them use the same _input code.
                    case ProjectorCommand.Input:
                        _input = e.Response.GetIntegerValue();
                        break;

                    // Enum fields filled this way take the reply integer as is, so a number that
                    // matches no named member is still stored.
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

                    // The geometry engine value comes from an integer, while the warp input
                    // further down comes back as text.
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

                    // Each corner coordinate has its own command, so a complete corner takes two
                    // replies. Until its own reply arrives, the other coordinate keeps its
                    // previous value.
                    case ProjectorCommand.Corner4ULX:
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

                    // Boolean replies are decoded by GetBoolValue and stored directly.
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;

                    // GetEnumValue is given the same value table that CreateWritePackets indexes
                    // with the enum, so reads and writes agree only while the enum order follows
                    // the table order.
                    case ProjectorCommand.Format3D:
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
                        
                    // The lamp mode arrives under LampMode but is written under Lamp2Mode or
                    // Lamp4Mode.
                    case ProjectorCommand.LampMode:
                        _lampMode = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;

                    // Lamp hours are kept as the reply text, exactly as received.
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

                    // Start counts are stored in the strike fields that the LampNStarts properties
                    // return.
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

                    // Shutter and power go through the base-class properties, not local fields.
                    case ProjectorCommand.Shutter:
                        this.Shutter = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Power:
                        this.Power = e.Response.GetBoolValue();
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

                    // Copies at most eight values into the existing table. For example, a reply of
                    // 10 values keeps the first 8, and a reply of 5 overwrites entries 0 to 4 and
                    // leaves entries 5 to 7 from before.
                    case ProjectorCommand.MCGDData:
                        float[] mcgd = e.Response.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;

                    // When the reply has exactly 14 values, the pair at indexes 6 and 7 is swapped
                    // with the pair at 12 and 13 before storing. For example, p6,p7 … p12,p13 is
                    // stored as p12,p13 at 6–7 and p6,p7 at 12–13. A reply of any other length is
                    // copied unchanged, up to 14 values.
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1 = e.Response.GetFloatValues(',');
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            // u and v hold the first pair while the pair from 12 and 13 moves into
                            // its place.
                            float u = tcgd1[6];
                            float v = tcgd1[7];
                            tcgd1[6] = tcgd1[12];
                            tcgd1[7] = tcgd1[13];
                            tcgd1[12] = u;
                            tcgd1[13] = v;
                        }
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    // Same reordering as the first table, applied to the second one. The two cases
                    // must be changed together.
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2 = e.Response.GetFloatValues(',');
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            float u = tcgd2[6];
                            float v = tcgd2[7];
                            tcgd2[6] = tcgd2[12];
                            tcgd2[7] = tcgd2[13];
                            tcgd2[12] = u;
                            tcgd2[13] = v;
                        }
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;

                    // The gamut reply updates the same field that both group colour setters write.
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;

                    // Replies can set _identify, although the Identify property has no getter.
                    case ProjectorCommand.Indentify:
                        _identify = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;

                    // The reply text is cut at the first '?' if there is one, and the rest is
                    // parsed as an integer. For example, "41?" and "41" both give 41. Text that
                    // does not parse is caught by the empty catch, leaving _inletTemp at its
                    // previous value.
                    case ProjectorCommand.InLetTemp:
                        string inlet = e.Response.GetStringValue();
                        int in_idx = inlet.IndexOf('?');
                        try
                        {
                            if(in_idx >= 0)
                            {
                                _inletTemp = Int32.Parse(inlet.Substring(0, in_idx));
                            }
                            else
                            {
                                _inletTemp = Int32.Parse(inlet);
                            }
                        }
                        catch
                        {
                        }
                        break;

                    // Same parse as the inlet temperature: cut at the first '?', parse the rest,
                    // and keep the previous value if parsing fails.
                    case ProjectorCommand.DMDTemp:
                        string dmd = e.Response.GetStringValue();
                        int dmd_idx = dmd.IndexOf('?');
                        try
                        {
                            if(dmd_idx >= 0)
                            {
                                _dmdTemp = Int32.Parse(dmd.Substring(0, dmd_idx));
                            }
                            else
                            {
                                _dmdTemp = Int32.Parse(dmd);
                            }
                        }
                        catch
                        {
                        }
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

                    // Each reduced-region point, like the corner points, is filled one coordinate
                    // per reply.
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

                    // Array size and offsets are stored as reported, so a reply of 0 replaces the
                    // 1-by-1 default.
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

                    // Only an integer reply of exactly 1 counts as enabled. 0, 2 and any other
                    // value give false. The write side sends 1 or 0 to match.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = (e.Response.GetIntegerValue() == 1);
                        break;

                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;

                    // Lamp stages are cast from the reply integer. They are the only source for
                    // the LampNStage properties.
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

                    // Scope is read and written as text from the SizePosScope
                    // value table.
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

                    // Vertical mode is read and written through its text table, like the 3D text
                    // settings.
                    case ProjectorCommand.VerticalMode:
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;

                    // Network settings are stored as the reply text. No parsing or format check
                    // happens here.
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

                    // Warp input is decoded through its text table, so its enum order must follow
                    // that table.
                    case ProjectorCommand.WarpInput:
                        _warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;

                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                }
            }
            // Runs for every reply, including errors and non-data replies, after any field update,
            // so base-class handling sees the new values.
            base.OnCommandSent(sender, e);
        }
        #endregion Handle Command

        #region Public Methods

        // Reset projector defaults
        public void ResetDefaults()
        {
            // Restores model defaults locally; nothing goes to the device until write packets are
            // built. Fields not listed here keep their values, among them _identify, _freeze, the
            // blanking edges, _irAddress, _compensationMode, _compensation, _conditioning, the
            // DHCP flags, the network strings once set, _warpInput, _warpFreeze and _warpOverlay.
            _3dFrameMultiplier = Model.HIGHlite8000c3D.FrameMultiplier3D.X2;
            _formatterPattern = Model.HIGHlite8000c3D.FormatterPattern.White;
            _blackLevelOffset = Model.HIGHlite8000c3D.BlackLevelOffset.IRE;
            _digitalColorSpace = Model.HIGHlite8000c3D.DigitalColorSpace.RGB;
            _digitalRange = Model.HIGHlite8000c3D.DigitalRange.Full;
            _componentColorSpace = Model.HIGHlite8000c3D.ComponentColorSpace.RGB;
            _componentMode = Model.HIGHlite8000c3D.ComponentSyncType.ThreeWire;
            _3dSynchPolarity = Model.HIGHlite8000c3D.SynchPolarity3D.Positive;
            _displayMode = Model.HIGHlite8000c3D.Latency.LowLatency;
            _edgeBlendBlending = Model.HIGHlite8000c3D.EdgeBlendBlending.Off;
            _3dDominance = Model.HIGHlite8000c3D.Dominance3D.Left;
            _3dFormat = Model.HIGHlite8000c3D.Format3D.Auto;
            _3dDarkTime = Model.HIGHlite8000c3D.DarkTime3D.t0us;
            _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
            _testPattern = Model.HIGHlite8000c3D.TestPattern.GreyVBars;
            // _colorTemp resets to C5500K while _gamutTable resets to Peak. The two fields are set
            // independently.
            _colorTemp = Model.HIGHlite8000c3D.ColorTemp.C5500K;
            _aspectRatio = Model.HIGHlite8000c3D.AspectRatio.Source;
            _orientation = Model.HIGHlite8000c3D.Orientation.DesktopFront;
            _dviPort = Model.HIGHlite8000c3D.DviPort.Digital;
            _overScan = Overscan.P0;
            _pipInput = Model.HIGHlite8000c3D.PipInput.Composite1;
            _pipMode = Model.HIGHlite8000c3D.PipMode.Off;
            _pipSize = Model.HIGHlite8000c3D.PipSize.Small;
            _pipPosition = Model.HIGHlite8000c3D.PipPosition.TopLeft;
            _systemConfig = Model.HIGHlite8000c3D.SystemConfig.PIP;
            _3gsdiStream = Model.HIGHlite8000c3D.Stream3GSDI.Stream1;
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            // Point.Empty is (0, 0) for every corner and reduced-region point.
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
            _gamma = Model.HIGHlite8000c3D.Gamma.G10;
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
            // The picture-in-picture offsets reset to 50 on both axes, not to zero.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power resets to 100, while the lamp counters reset to zero.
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
            // Same 1-by-1 array as the field initialisers, so a reset never leaves a zero-sized
            // array.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags reset to true.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            // Lamp stages reset to Off until the next status replies arrive.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock resets to on and both sizes to 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = Model.HIGHlite8000c3D.VerticalMode.Vertical;   // Compatible with Projector model

            // Strings
            if (_swVersion == null) _swVersion = string.Empty;
            // Each string is replaced only when null, so after the first call the version, serial,
            // hour and network strings keep whatever was last received.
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
            if (_controlSubnet == null) _controlSubnet = string.Empty;
            if (_lanIP == null) _lanIP = string.Empty;
            if (_lanSubnet == null) _lanSubnet = string.Empty;

            // Tables
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            // Array.Clear zeroes the tables in place rather than reallocating them, so arrays
            // returned earlier by the table getters stay valid.
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        // Get parameter list used by projector for specified category
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Most categories use the shared list from ProjectorParameters. The lamp, input,
            // edge-blend and information lists are adjusted here for this model.
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                case CommandCategory.SystemConfig: parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig }); break;
                // The lamp list grows with Information.LampCount. A count of 0 or 1 uses Lamp2Mode
                // with lamp 1 counters; 2 adds lamp 2 hours, starts and serial; 3 or more switches
                // to Lamp4Mode with all four lamps. For example, a count of 3 gets the full
                // four-lamp list.
                case CommandCategory.Lamps:
                    if (Information.LampCount <= 1)
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                    ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp1Serial });
                    else if (Information.LampCount <= 2)
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                    ProjectorCommand.Lamp2Mode,ProjectorCommand.LampPower,ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning,ProjectorCommand.Lamp1Hours,ProjectorCommand.Lamp2Hours,ProjectorCommand.Lamp1Starts,ProjectorCommand.Lamp2Starts,ProjectorCommand.Lamp1Serial,ProjectorCommand.Lamp2Serial });
                    else
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                    ProjectorCommand.Lamp4Mode,ProjectorCommand.LampPower,ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning,ProjectorCommand.Lamp1Hours,ProjectorCommand.Lamp2Hours,ProjectorCommand.Lamp3Hours,ProjectorCommand.Lamp4Hours,ProjectorCommand.Lamp1Starts,ProjectorCommand.Lamp2Starts,ProjectorCommand.Lamp3Starts,ProjectorCommand.Lamp4Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial, ProjectorCommand.Lamp4Serial });
                    break;
                case CommandCategory.Input:
                    // Is3DProjector always returns true for this model, so this yields Input3D
                    // with TestPattern. Both input commands write the same _input code.
                    if (!Is3DProjector)
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input2D, ProjectorCommand.TestPattern });
                    else
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input3D, ProjectorCommand.TestPattern });
                    break;

                // The shared edge-blend list gets the four tiled-array commands appended, so
                // reading or writing any of these categories also covers array size and offsets.
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // EB BLU, EB BLUR, EB Reduced all have identical parameter list
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);

                    break;

                case CommandCategory.Information:
                    // Serial commands for lamps the projector lacks are removed by value. For
                    // example, a lamp count of 3 drops Lamp4Serial, a count of 2 also drops
                    // Lamp3Serial but keeps Lamp2Serial, and a count of 1 drops all three. List.Remove returns false for
                    // an absent item, so lists without these entries are unaffected.
                    parameters = ProjectorParameters.GetParameters(category);

                    // Dirty fix model dependancies...
                    if (Information.LampCount < 4)
                    {
                        parameters.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        parameters.Remove(ProjectorCommand.Lamp3Serial);
                    }

                    // Additional model dependancy - 3DEdge only requires 1 lamp
                    if (Information.LampCount < 2)
                        parameters.Remove(ProjectorCommand.Lamp2Serial);

                    break;

                // Any other category uses the shared list as is.
                default: parameters = ProjectorParameters.GetParameters(category); break;
            }

            return parameters;
        }

        // Get parameter list used by projector with specified flags
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // The flag-based list comes from the shared table with no model-specific filtering.
            return ProjectorParameters.GetParameters(flags);
        }
        #endregion Public Methods

        #region Override Methods

        /// <summary>
        /// Builds one read request per parameter, addressed with this projector's MAC and kept in
        /// input order. Write-only parameters are skipped, and an empty input gives an empty array.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int n = 0; n < parameters.Length; n++)
            {
                // The parameter table supplies the command that goes into the packet. The caller's
                // ProjectorCommand is only the lookup key.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[n]];
                if (!info.WriteOnly)
                    packets.Add(new DataPacket(info.Command, MAC));
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Builds one write packet per parameter that is not read-only, in input order, taking each
        /// value from the matching field. Parameters without a case below leave packet null and are
        /// dropped, so the result can be shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int n = 0; n < parameters.Length; n++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[n]];
                if (!info.ReadOnly)
                {
                    DataPacket packet = null;
                    switch (parameters[n])
                    {
                        // Both input commands carry the same _input code. The Input category list
                        // decides which one is requested.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(info.Command, _input, MAC);
                            break;

                        case ProjectorCommand.TestPattern:
                            packet = new DataPacket(info.Command, (int)_testPattern, MAC);
                            break;

                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(info.Command, _brightness, MAC);
                            break;

                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(info.Command, _contrast, MAC);
                            break;

                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(info.Command, (int)_gamma, MAC);
                            break;

                        case ProjectorCommand.Hue:
                            packet = new DataPacket(info.Command, _hue, MAC);
                            break;

                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(info.Command, _saturation, MAC);
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(info.Command, (int)_blackLevelOffset, MAC);
                            break;

                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(info.Command, _sharpness, MAC);
                            break;

                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(info.Command, (int)_colorTemp, MAC);
                            break;

                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(info.Command, _redLift, MAC);
                            break;

                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(info.Command, _greenLift, MAC);
                            break;

                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(info.Command, _blueLift, MAC);
                            break;

                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(info.Command, _redGain, MAC);
                            break;

                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(info.Command, _greenGain, MAC);
                            break;

                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(info.Command, _blueGain, MAC);
                            break;

                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(info.Command, (int)_aspectRatio, MAC);
                            break;

                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(info.Command, _horzPosition, MAC);
                            break;

                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(info.Command, _vertPosition, MAC);
                            break;

                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(info.Command, (int)_geometryEngine, MAC);
                            break;

                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(info.Command, _horzKeystone, MAC);
                            break;

                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(info.Command, _vertKeystone, MAC);
                            break;

                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(info.Command, _pinBarrel, MAC);
                            break;

                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket(info.Command, _4cornerUL.X, MAC);
                            break;

                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(info.Command, _4cornerUL.Y, MAC);
                            break;

                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(info.Command, _4cornerUR.X, MAC);
                            break;

                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(info.Command, _4cornerUR.Y, MAC);
                            break;

                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(info.Command, _4cornerLL.X, MAC);
                            break;

                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(info.Command, _4cornerLL.Y, MAC);
                            break;

                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(info.Command, _4cornerLR.X, MAC);
                            break;

                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(info.Command, _4cornerLR.Y, MAC);
                            break;

                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(info.Command, _rotation, MAC);
                            break;

                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(info.Command, (int)_warpSlot, MAC);
                            break;

                        // Booleans are handed to DataPacket as bool, not as 1 or 0; encoding them
                        // is left to DataPacket.
                        case ProjectorCommand.Enable3D:
                            packet = new DataPacket(info.Command, _3dEnable, MAC);
                            break;

                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
                            break;

                        // Text-valued enums use their numeric value as an index into the value
                        // table. A value outside the table throws IndexOutOfRangeException while
                        // the packets are being built.
                        case ProjectorCommand.Format3D:
                            string[] format3d = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(info.Command, format3d[(int)_3dFormat], MAC);
                            break;

                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                            string[] sync3d = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(info.Command, sync3d[(int)_3dSynchPolarity], MAC);
                            break;

                        case ProjectorCommand.Dominance3D:
                            string[] domin3d = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(info.Command, domin3d[(int)_3dDominance], MAC);
                            break;

                        // Either lamp-mode command sends the single _lampMode value.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            packet = new DataPacket(info.Command, _lampMode, MAC);
                            break;

                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(info.Command, _lampPower, MAC);
                            break;

                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(info.Command, (int)_orientation, MAC);
                            break;

                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(info.Command, _dviBoostEq, MAC);
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(info.Command, (int)_digitalColorSpace, MAC);
                            break;

                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(info.Command, (int)_digitalRange, MAC);
                            break;

                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(info.Command, (int)_dviPort, MAC);
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(info.Command, (int)_componentColorSpace, MAC);
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(info.Command, (int)_componentMode, MAC);
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(info.Command, (int)_3gsdiStream, MAC);
                            break;

                        // Shutter and power are sent from the base-class properties, which replies
                        // and status reports keep up to date.
                        case ProjectorCommand.Shutter:
                            packet = new DataPacket(info.Command, this.Shutter, MAC);
                            break;

                        case ProjectorCommand.Power:
                            packet = new DataPacket(info.Command, this.Power, MAC);
                            break;

                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(info.Command, _redDMD, MAC);
                            break;

                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(info.Command, _greenDMD, MAC);
                            break;

                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(info.Command, _blueDMD, MAC);
                            break;

                        // All eight table entries are joined with commas, each with three
                        // decimals; F3 rounds, so 0.12345 is sent as 0.123. The invariant culture
                        // keeps the decimal separator a point on every machine.
                        case ProjectorCommand.MCGDData:
                            string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(info.Command, mcgd, MAC);
                            break;

                        // Entries 0 to 7 of the 14-entry table go into the packet in the same
                        // three-decimal comma format. After a 14-value reply, entries 6 and 7 hold
                        // the pair that arrived at 12 and 13.
                        case ProjectorCommand.TCGD1Data:
                            string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(info.Command, tcgd1, MAC);
                            break;

                        // The second table uses the same format, again with entries 0 to 7.
                        case ProjectorCommand.TCGD2Data:
                            string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(info.Command, tcgd2, MAC);
                            break;

                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
                            break;

                        // The formatter pattern is sent as text from its value table, indexed by
                        // the enum.
                        case ProjectorCommand.FormatterPattern:
                            string[] formatter = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            packet = new DataPacket(info.Command, formatter[(int)_formatterPattern], MAC);
                            break;

                        // Freeze has a write case. Identify does not, so it never reaches a write
                        // packet.
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(info.Command, _freeze, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(info.Command, _edgeBlendL, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(info.Command, _edgeBlendT, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(info.Command, _edgeBlendR, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(info.Command, _edgeBlendB, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(info.Command, _edgeBlendBluT, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluTL, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluTR, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(info.Command, _edgeBlendBluUnblended, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluML, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluMR, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(info.Command, _edgeBlendBluB, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluBL, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluBR, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(info.Command, (int)_edgeBlendBlending, MAC);
                            break;

                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(info.Command, _segmentation, MAC);
                            break;

                        // The array size and offsets are sent as stored. A 0 set by a caller or a
                        // reply goes out unchanged.
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(info.Command, _arrayWidth, MAC);
                            break;

                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(info.Command, _arrayHeight, MAC);
                            break;

                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(info.Command, _arrayHSet, MAC);
                            break;

                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(info.Command, _arrayVSet, MAC);
                            break;

                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(info.Command, _vgaSamples, MAC);
                            break;

                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(info.Command, _vgaPhase, MAC);
                            break;

                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(info.Command, (int)_overScan, MAC);
                            break;

                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(info.Command, (int)_pipInput, MAC);
                            break;

                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(info.Command, (int)_pipMode, MAC);
                            break;

                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(info.Command, (int)_pipSize, MAC);
                            break;

                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(info.Command, (int)_pipPosition, MAC);
                            break;

                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(info.Command, _pipHposition, MAC);
                            break;

                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(info.Command, _pipVposition, MAC);
                            break;

                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(info.Command, (int)_systemConfig, MAC);
                            break;

                        case ProjectorCommand.Detail:
                            packet = new DataPacket(info.Command, _detail, MAC);
                            break;

                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(info.Command, (int)_ltiLevel, MAC);
                            break;

                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(info.Command, (int)_ctiLevel, MAC);
                            break;

                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(info.Command, (int)_trnrLevel, MAC);
                            break;

                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(info.Command, (int)_mnrLevel, MAC);
                            break;

                        // Converts the flag back to the 1 or 0 form that the reply side compares
                        // against.
                        case ProjectorCommand.CCSEnabled:
                            packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;

                        case ProjectorCommand.Latency:
                            packet = new DataPacket(info.Command, (int)_displayMode, MAC);
                            break;

                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(info.Command, _scurvePower, MAC);
                            break;

                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(info.Command, _sizeposEnable, MAC);
                            break;

                        // Scope is sent as text from its value table, through which replies are
                        // also read.
                        case ProjectorCommand.SizePosScope:
                            string[] scope = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            packet = new DataPacket(info.Command, scope[(int)_sizePosScope], MAC);
                            break;

                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(info.Command, _sizePosAspectLock, MAC);
                            break;

                        case ProjectorCommand.HSize:
                            packet = new DataPacket(info.Command, _horzSize, MAC);
                            break;

                        case ProjectorCommand.VSize:
                            packet = new DataPacket(info.Command, _vertSize, MAC);
                            break;

                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(info.Command, _enableBlanking, MAC);
                            break;

                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(info.Command, _blankingT, MAC);
                            break;

                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(info.Command, _blankingB, MAC);
                            break;

                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(info.Command, _blankingL, MAC);
                            break;

                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(info.Command, _blankingR, MAC);
                            break;

                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(info.Command, _irAddress, MAC);
                            break;

                        // Compensation mode is sent as text, indexed by the enum, like the other
                        // text-valued settings.
                        case ProjectorCommand.CompensationMode:
                            string[] comp = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            packet = new DataPacket(info.Command, comp[(int)_compensationMode], MAC);
                            break;

                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(info.Command, _compensation, MAC);
                            break;

                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(info.Command, _conditioning, MAC);
                            break;

                        // Vertical mode is sent as text, the same table the reply side passes to
                        // GetEnumValue.
                        case ProjectorCommand.VerticalMode:
                            string[] mode = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            packet = new DataPacket(info.Command, mode[(int)_verticalMode], MAC);
                            break;

                        // Network strings are sent exactly as stored. An empty string left by
                        // ResetDefaults is passed through as is.
                        case ProjectorCommand.ControlIP:
                            packet = new DataPacket(info.Command, _controlIP, MAC);
                            break;

                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(info.Command, _controlSubnet, MAC);
                            break;

                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(info.Command, _controlDHCP, MAC);
                            break;

                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(info.Command, _lanIP, MAC);
                            break;

                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(info.Command, _lanSubnet, MAC);
                            break;

                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(info.Command, _lanDHCP, MAC);
                            break;

                        // Warp input is sent as text from its value table at the enum's index.
                        case ProjectorCommand.WarpInput:
                            string[] input = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            packet = new DataPacket(info.Command, input[(int)_warpInput], MAC);
                            break;

                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(info.Command, _warpFreeze, MAC);
                            break;

                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(info.Command, _warpOverlay, MAC);
                            break;
                    }

                    // Commands with no case above, such as status-only values, are dropped here
                    // instead of producing an empty packet.
                    if (packet != null)
                        packets.Add(packet);
                }
            }

            return packets.ToArray();
        }

        // Create projector backup file
        public override void SaveSettings(string fileName)
        {
            // Hands this instance to a new ProjectorBackupFile for the given path, which performs
            // the save.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        // Restore projector settings from file
        public override void RestoreSettings(string fileName)
        {
            // Restores through a new ProjectorBackupFile for the given path, applied to this
            // instance. The file work happens inside that object.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        // Get power/lamp status
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Only power and shutter are copied from a status report. LampCount reads lamp data
            // from Information.Status instead.
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        #endregion Override Methods

        #region Model Specific Properties
        /// <summary>
        /// Always true, which makes the input category list use Input3D.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return true; }
        }

        /// <summary>
        /// Reports no blanking support, although the blanking fields still have read and write
        /// cases if those commands are requested.
        /// </summary>
        public override bool SupportsBlanking
        {
            get { return false; }
        }

        /// <summary>
        /// Reports no lamp compensation support, although the compensation commands are in the lamp
        /// category list and have read and write cases.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get { return false; }
        }

        /// <summary>
        /// Set-only. Identify replies are the only other thing that changes _identify, and no write
        /// packet carries it.
        /// </summary>
        public bool Identify
        {
            set { _identify = value; }
        }

        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Comes from Information.Status, while GetCategoryParameters branches on
        /// Information.LampCount; the two counts are read from different places.
        /// </summary>
        public override int LampCount
        {
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Serial numbers are empty until a serial reply arrives, and a reset keeps them.
        /// </summary>
        public string Lamp1SerialNo
        {
            get { return _lamp1SerialNo; }
        }

        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        public string Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Lamp stages are read-only and filled from status replies.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get { return _lamp1Stage; }
        }

        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Lamp hours are returned as the reply text, not converted to a number.
        /// </summary>
        public string Lamp1Hours
        {
            get { return _lamp1Hours; }
        }

        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Returns the strike counter filled by Lamp1Starts replies. It is zero after a reset.
        /// </summary>
        public int Lamp1Starts
        {
            get { return _lamp1Strikes; }
        }

        public int Lamp2Starts
        {
            get { return _lamp2Strikes; }
        }

        public int Lamp3Starts
        {
            get { return _lamp3Strikes; }
        }

        public int Lamp4Starts
        {
            get { return _lamp4Strikes; }
        }

        /// <summary>
        /// Local only; the device gets the integer when a FrameMultiplier3D write is built.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Must stay inside the Format3D value table, because its numeric value indexes that table
        /// when written.
        /// </summary>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Raw input code, the same numbers the group setter uses (for example 7 for HDMI1). No
        /// check is made that the code exists.
        /// </summary>
        public int Input
        {
            get { return _input; }
            set { _input = value; }
        }

        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Shared with both group colour setters, so the last group or direct write wins.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Setting a corner replaces both coordinates; the separate X and Y write packets then send
        /// them.
        /// </summary>
        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        public Gamma Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// The same field that SetGroup3DEnable writes.
        /// </summary>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        public bool RedDMD
        {
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Last successfully parsed inlet temperature; a failed parse keeps the previous value, and
        /// it is 0 after a reset.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }

        /// <summary>
        /// Same rules as InletTemp, using the DMD temperature reply.
        /// </summary>
        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Empty until a version reply arrives; a reset keeps any value already received.
        /// </summary>
        public string SoftwareVersion
        {
            get { return _swVersion; }
        }

        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public string FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }

        public string ROMVersion
        {
            get { return _romVersion; }
        }

        public string BoardID
        {
            get { return _boardID; }
        }

        public string BoardID3D
        {
            get { return _boardID3d; }
        }

        public string LensVersion
        {
            get { return _lensVersion; }
        }

        public string SequenceVersion
        {
            get { return _seqVersion; }
        }

        /// <summary>
        /// Setting a point replaces both coordinates, each later sent by its own X or Y command.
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

        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// Stored as given. A value of zero is not rejected here and is sent as is.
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
        /// Backed by the field named _displayMode, which reads and writes use under the Latency
        /// command.
        /// </summary>
        public Latency Latency
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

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

        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        public LumaSharpness LtiLevel
        {
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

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

        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        public DRATEREX.Projector.Warp.WarpSlot WarpSlot
        {
            get { return _warpSlot; }
        }

        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// Stored as a bool and sent as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        public bool SizePosistionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Must stay inside the SizePosScope value table, because its numeric value indexes that
        /// table on write.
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

        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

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

        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Must stay inside the CompensationMode value table, because it is written as text indexed
        /// by its numeric value.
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

        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// No format check; the string is sent exactly as set.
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

        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Overrides the base member with this model's own field, filled from LanIP replies.
        /// </summary>
        public override string LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        public override string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        public override bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Always 0; this model reports no warp slot number here.
        /// </summary>
        public override int WarpSlotID
        {
            get { return 0; }
        }

        /// <summary>
        /// Always 0, like the warp slot ID.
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
            get { return true; }
        }

        /// <summary>
        /// Always false for this model.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return false; }
        }
        #endregion
    }
}
