/*
 * Keeps a local copy of every setting of one projector model and moves it between the device and
 * the tool. Replies arrive through OnCommandSent, which looks at the command of each good data
 * reply and stores the value in the matching field. CreateWritePackets goes the other way: it
 * reads the same fields to build one packet per writable command, while CreateReadPackets builds
 * plain requests for readable ones. The group interface turns shared group enums into this model's
 * enums or device numbers, and every setter only changes the local copy until a write packet is
 * built from it. ResetDefaults fills the fields after construction, and backup files save or
 * restore the whole object through ProjectorBackupFile.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using DRATEREX.Projector.Groups;

    /// <summary>
    /// Sealed model class that adds this unit's own fields to the shared projector base. It
    /// implements IGamutData to expose the colour tables and IGroupProjector to accept shared group
    /// settings. All state lives in plain fields with no locking. The properties, the reply handler
    /// and the two packet builders all read and write these fields directly, so a value set through
    /// a property is exactly what the next write packet carries.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector,
        IGamutData, IGroupProjector
    {
        /// <summary>
        /// Number of floats kept for the MCGD table. The read path copies at most this many values,
        /// and the write path formats exactly this many, entries 0 to 7.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Number of floats kept for each of the two TCGD tables. Only a reply of exactly this
        /// length gets the entry swap in OnCommandSent, while the write path formats only the first
        /// 8 entries.
        /// </summary>
        const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Written as text by using its integer value as an index into the CompensationMode value
        /// table, so every value stored here must be a valid index into that table. ResetDefaults
        /// leaves it unchanged.
        /// </summary>
        CompensationMode _compensationMode;
        /// <summary>
        /// Filled from FrameMultiplier3D replies and from the group frame-rate setting. It is sent
        /// as its integer value and reset to X2.
        /// </summary>
        FrameMultiplier3D _3dFrameMultiplier;
        FormatterPattern _formatterPattern;
        BlackLevelOffset _blackLevelOffset;
        /// <summary>
        /// Digital input colour space and range, both exchanged as plain integers cast to and from
        /// their enums.
        /// </summary>
        DigitalColorSpace _digitalColorSpace;
        DigitalRange _digitalRange;
        ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs the ComponentSyncType property and the ComponentSyncType command, despite its
        /// name.
        /// </summary>
        ComponentSyncType _componentMode;
        SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting. The Latency property and the Latency read and write cases all
        /// use this field, and ResetDefaults sets it to LowLatency.
        /// </summary>
        Latency _displayMode;
        EdgeBlendBlending _edgeBlendBlending;
        Dominance3D _3dDominance;
        /// <summary>
        /// Exchanged as text from the Format3D value table rather than as a number. The group
        /// setting can also change it.
        /// </summary>
        Format3D _3dFormat;
        DarkTime3D _3dDarkTime;
        /// <summary>
        /// Cast directly from the integer in GeometryEngine replies and sent back as its integer
        /// value.
        /// </summary>
        DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
        TestPattern _testPattern;
        /// <summary>
        /// Only changed by ColorTemp replies and the ColorTemp property. The group
        /// colour-temperature setting writes _gamutTable instead.
        /// </summary>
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
        /// Shared target of Gamut replies, the GamutTable property, and both the group gamut and
        /// group colour-temperature settings. It is sent as its integer value.
        /// </summary>
        Gamut _gamutTable;
        Gamma _gamma;
        /// <summary>
        /// These four levels are kept as enums and exposed under the names LtiLevel, CtiLevel,
        /// TrnrLevel and MnrLevel. ResetDefaults sets each of them to Off.
        /// </summary>
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        /// <summary>
        /// Written as text from the SizePosScope value table, and read back through the same table
        /// into the enum.
        /// </summary>
        SizePosScope _sizePosScope;
        VerticalMode _verticalMode;
        /// <summary>
        /// Read through the WarpInput value table and written as the string at its index.
        /// ResetDefaults leaves it unchanged.
        /// </summary>
        DRATEREX.Projector.Warp.WarpInput _warpInput;
        DRATEREX.Projector.Warp.WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages are only filled from the Lamp1Status to Lamp4Status replies and exposed
        /// read-only. ResetDefaults sets all four back to Off.
        /// </summary>
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;
        /// <summary>
        /// Version and board texts are read-only values from the device. ResetDefaults replaces
        /// them only when they are null, so text already read survives a reset.
        /// </summary>
        string _swVersion;
        string _fwVersion;
        string _fwVersion3d;
        string _romVersion;
        string _lensVersion;
        string _boardID;
        string _boardID3d;
        string _seqVersion;
        /// <summary>
        /// Lamp serial numbers and hours are kept as the device's raw text. Nothing here parses
        /// them, and they are only ever read, never written.
        /// </summary>
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// Network settings are kept as text and are both read and written. ResetDefaults only
        /// turns null into empty and otherwise keeps them.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;
        /// <summary>
        /// Each corner point is built one coordinate at a time. An X or Y reply updates only its
        /// half, so a point is fully current only after both of its replies have arrived.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
        /// <summary>
        /// Reduced-area points numbered 1 to 4, one per corner as the names give. Like the corner
        /// points, each is filled from separate X and Y replies.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Device input number. The group mapping uses 0 to 8, and the same number is written for
        /// both Input2D and Input3D.
        /// </summary>
        int _input;
        /// <summary>
        /// Filled by LampMode replies and written under whichever of Lamp2Mode or Lamp4Mode the
        /// lamps category lists.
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
        int _pipHposition;
        int _pipVposition;
        int _detail;
        int _scurvePower;
        /// <summary>
        /// Temperatures parsed from text replies. Each keeps its last good value when parsing
        /// fails.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;
        /// <summary>
        /// Reset to 100 rather than 0, like the horizontal and vertical sizes.
        /// </summary>
        int _lampPower;
        /// <summary>
        /// Strike counters, exposed through the Lamp1Starts to Lamp4Starts properties.
        /// </summary>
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
        /// Array layout values. ResetDefaults sets width and height to 1 and both set positions to
        /// 0. The edge-blend categories always read and write these four together with the blend
        /// values.
        /// </summary>
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;
        /// <summary>
        /// Kept as a bool but exchanged as the integer 1 or 0.
        /// </summary>
        bool _ccsEnabled;
        bool _dviBoostEq;
        bool _3dEnable;
        bool _redDMD;
        bool _greenDMD;
        bool _blueDMD;
        /// <summary>
        /// Set by Indentify replies and by the Identify property, which has only a setter.
        /// </summary>
        bool _identify;
        bool _freeze;
        bool _segmentation;
        bool _sizeposEnable;
        bool _sizePosAspectLock;
        bool _enableBlanking;
        bool _conditioning;
        bool _controlDHCP;
        bool _lanDHCP;
        bool _warpFreeze;
        bool _warpOverlay;
        /// <summary>
        /// Colour tables held in fixed arrays that are allocated once in Init. Replies copy into
        /// them, and ResetDefaults clears them in place, so the array references handed out by the
        /// table properties always point at the live data.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;
        int _horzSize;
        int _vertSize;
        /// <summary>
        /// Blanking edges, the IR address and the compensation value are read and written like the
        /// others, but ResetDefaults does not touch them.
        /// </summary>
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _irAddress;
        int _compensation;

        /// <summary>
        /// Creates a unit without projector information. Init still sets the model, the tables and
        /// the defaults.
        /// </summary>
        public Projector ()
        {
            this.Init();
        }

        /// <summary>
        /// The base constructor stores the information first, so InitModel and ResetDefaults both
        /// run on a base that already holds it.
        /// </summary>
        public Projector (ProjectorInformation information)
            : base (information)
        {
            this.Init();
        }

		/// <summary>
		/// The order matters here. The three arrays must exist before ResetDefaults runs, because
		/// its Array.Clear calls throw ArgumentNullException on a null array.
		/// </summary>
		void Init ()
		{
			// Passes this class's model type to the base before any defaults are set.
			this.InitModel (ModelType.HIGHlite8000Quaralin);
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
			this.ResetDefaults ();
		}

        #region IGroupProjector
        /// <summary>
        /// Only the local flag changes. The device sees the new value when an Enable3D write packet
        /// is later built from it.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable (bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps a shared test-pattern choice onto this model's TestPattern enum: ColourBar becomes
        /// SMPTE, and Black and White become the black and white fields. Any value without a case
        /// leaves _testPattern as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupTestPattern parameter)
        {
            switch (parameter)
            {
                // Although it is listed first, this default case is still only taken for values
                // that match no other case.
                default :
                    break;
                case GroupTestPattern.AlignmentGrid :
                    _testPattern = TestPattern.AlignmentGrid;
                    break;
                case GroupTestPattern.Black :
                    _testPattern = TestPattern.BlackField;
                    break;
                case GroupTestPattern.CheckerBoard :
                    _testPattern = TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.ColourBar :
                    _testPattern = TestPattern.SMPTE;
                    break;
                case GroupTestPattern.GreyHorizontal :
                    _testPattern = TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.GreyVertical :
                    _testPattern = TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.White :
                    _testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Returns this model's number for a shared test pattern, or -1 when the pattern has no
        /// case here. Callers can therefore treat -1 as "not offered by this model".
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid :
                    return 3;
                case GroupTestPattern.Black :
                    return 8;
                case GroupTestPattern.CheckerBoard :
                    return 6;
                case GroupTestPattern.ColourBar :
                    return 5;
                case GroupTestPattern.GreyHorizontal :
                    return 1;
                case GroupTestPattern.GreyVertical :
                    return 0;
                case GroupTestPattern.White :
                    return 7;
                default :
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Stores the device input number directly in _input. The numbers match those returned by
        /// the GroupInput getter below; for example, HDMI1 gives 7 in both and VGA gives 4. An
        /// unlisted input leaves _input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupInput parameter)
        {
            switch (parameter)
            {
                default :
                    break;
                case GroupInput.Component1 :
                    _input = 3;
                    break;
                case GroupInput.CVBS1 :
                    _input = 0;
                    break;
                case GroupInput.CVBS2 :
                    _input = 1;
                    break;
                case GroupInput.DVI :
                    _input = 6;
                    break;
                case GroupInput.HDMI1 :
                    _input = 7;
                    break;
                case GroupInput.SDI3G :
                    _input = 5;
                    break;
                case GroupInput.SVideo :
                    _input = 2;
                    break;
                case GroupInput.TestPattern :
                    _input = 8;
                    break;
                case GroupInput.VGA :
                    _input = 4;
                    break;
            }
        }

        /// <summary>
        /// Gives the same input numbers the setter stores, and -1 for any input this model has no
        /// case for.
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1 :
                    return 3;
                case GroupInput.CVBS1 :
                    return 0;
                case GroupInput.CVBS2 :
                    return 1;
                case GroupInput.DVI :
                    return 6;
                case GroupInput.HDMI1 :
                    return 7;
                case GroupInput.SDI3G :
                    return 5;
                case GroupInput.SVideo :
                    return 2;
                case GroupInput.TestPattern :
                    return 8;
                case GroupInput.VGA :
                    return 4;
                default :
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Orientation names match one to one between the group enum and this model's enum. Unknown
        /// values leave _orientation unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupOrientation parameter)
        {
            switch (parameter)
            {
                default :
                    break;
                case GroupOrientation.DesktopFront :
                    _orientation = Orientation.DesktopFront;
                    break;
                case GroupOrientation.DesktopRear :
                    _orientation = Orientation.DesktopRear;
                    break;
                case GroupOrientation.CeilingFront :
                    _orientation = Orientation.CeilingFront;
                    break;
                case GroupOrientation.CeilingRear :
                    _orientation = Orientation.CeilingRear;
                    break;
            }
        }

        /// <summary>
        /// The numbers do not follow the case order: DesktopFront is 0, CeilingFront is 1,
        /// DesktopRear is 2 and CeilingRear is 3. Anything else returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront :
                    return 0;
                case GroupOrientation.DesktopRear :
                    return 2;
                case GroupOrientation.CeilingFront :
                    return 1;
                case GroupOrientation.CeilingRear :
                    return 3;
                default :
                    break;
            }

            return -1;
        }

        /// <summary>
        /// G25 and G235 have an explicit empty case, so they, like any unlisted value, keep the
        /// current gamma. The getter below returns -1 for both.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupGamma parameter)
        {
            switch (parameter)
            {
                default :
                    break;
                case GroupGamma.G10 :
                    _gamma = Gamma.G10;
                    break;
                case GroupGamma.G18 :
                    _gamma = Gamma.G18;
                    break;
                case GroupGamma.G20 :
                    _gamma = Gamma.G20;
                    break;
                case GroupGamma.G22 :
                    _gamma = Gamma.G22;
                    break;
                case GroupGamma.G24 :
                    _gamma = Gamma.G24;
                    break;
                case GroupGamma.G26 :
                    _gamma = Gamma.G26;
                    break;
                case GroupGamma.G28 :
                    _gamma = Gamma.G28;
                    break;
                case GroupGamma.G25 :
                case GroupGamma.G235 :
                    break;
            }
        }

        /// <summary>
        /// The numbers run from 0 to 6 in rising gamma order, from G10 up to G28.
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10 :
                    return 0;
                case GroupGamma.G18 :
                    return 1;
                case GroupGamma.G20 :
                    return 2;
                case GroupGamma.G22 :
                    return 3;
                case GroupGamma.G24 :
                    return 4;
                case GroupGamma.G26 :
                    return 5;
                case GroupGamma.G28 :
                    return 6;
                default :
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Writes _gamutTable, not _colorTemp, so a group colour temperature is applied as a gamut
        /// table choice. C5500K and C7500K share an empty case and change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupColorTemp parameter)
        {
            switch (parameter)
            {
                default :
                    break;
                case GroupColorTemp.C3200K :
                    _gamutTable = Gamut.C3200K;
                    break;
                case GroupColorTemp.C5400K :
                    _gamutTable = Gamut.C5400K;
                    break;
                case GroupColorTemp.C5500K :
                case GroupColorTemp.C7500K :
                    break;
                case GroupColorTemp.C9000K :
                    _gamutTable = Gamut.C9000K;
                    break;
                case GroupColorTemp.C6500K :
                    _gamutTable = Gamut.C6500K;
                    break;
                case GroupColorTemp.C8000K :
                    _gamutTable = Gamut.C8000K;
                    break;
            }
        }

        /// <summary>
        /// Returns the same numbers as the gamut getter does for the same temperatures, 3 for
        /// C3200K through 7 for C9000K, and -1 for the rest.
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K :
                    return 3;
                case GroupColorTemp.C5400K :
                    return 4;
                case GroupColorTemp.C6500K :
                    return 5;
                case GroupColorTemp.C8000K :
                    return 6;
                case GroupColorTemp.C9000K :
                    return 7;
                default :
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Maps the shared gamut onto this model's Gamut enum. C5500K, C7500K and C9300K have no
        /// counterpart here and leave _gamutTable as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupGamut parameter)
        {
            switch (parameter)
            {
                default :
                    break;
                case GroupGamut.C3200K :
                    _gamutTable = Gamut.C3200K;
                    break;
                case GroupGamut.C5400K :
                    _gamutTable = Gamut.C5400K;
                    break;
                case GroupGamut.C6500K :
                    _gamutTable = Gamut.C6500K;
                    break;
                case GroupGamut.C8000K :
                    _gamutTable = Gamut.C8000K;
                    break;
                case GroupGamut.C5500K :
                case GroupGamut.C7500K :
                case GroupGamut.C9300K :
                    break;
                case GroupGamut.C9000K :
                    _gamutTable = Gamut.C9000K;
                    break;
                case GroupGamut.HDTV :
                    _gamutTable = Gamut.HDTV;
                    break;
                case GroupGamut.Peak :
                    _gamutTable = Gamut.Peak;
                    break;
                case GroupGamut.SDTV :
                    _gamutTable = Gamut.SDTV;
                    break;
                case GroupGamut.User1 :
                    _gamutTable = Gamut.User1;
                    break;
                case GroupGamut.User2 :
                    _gamutTable = Gamut.User2;
                    break;
            }
        }

        /// <summary>
        /// Numbering used here: Peak 0, HDTV 1, SDTV 2, the temperatures 3 to 7, User1 8 and User2
        /// 9. Unsupported values return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K :
                    return 3;
                case GroupGamut.C5400K :
                    return 4;
                case GroupGamut.C6500K :
                    return 5;
                case GroupGamut.C8000K :
                    return 6;
                case GroupGamut.C9000K :
                    return 7;
                case GroupGamut.HDTV :
                    return 1;
                case GroupGamut.Peak :
                    return 0;
                case GroupGamut.SDTV :
                    return 2;
                case GroupGamut.User1 :
                    return 8;
                case GroupGamut.User2 :
                    return 9;
                default :
                    break;
            }

            return -1;
        }

        /// <summary>
        /// All five shared 3D formats have a matching Format3D value. Only values outside them
        /// leave _3dFormat unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupFormat3D parameter)
        {
            switch (parameter)
            {
                default :
                    break;
                case GroupFormat3D.Auto :
                    _3dFormat = Format3D.Auto;
                    break;
                case GroupFormat3D.FramePack :
                    _3dFormat = Format3D.FramePack;
                    break;
                case GroupFormat3D.Sequential :
                    _3dFormat = Format3D.Sequential;
                    break;
                case GroupFormat3D.SideBySide :
                    _3dFormat = Format3D.SideBySide;
                    break;
                case GroupFormat3D.TopAndBottom :
                    _3dFormat = Format3D.TopAndBottom;
                    break;
            }
        }

        /// <summary>
        /// Auto is 0, Sequential 1, FramePack 2, TopAndBottom 3 and SideBySide 4. This order
        /// differs from the order of the cases above.
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto :
                    return 0;
                case GroupFormat3D.FramePack :
                    return 2;
                case GroupFormat3D.Sequential :
                    return 1;
                case GroupFormat3D.TopAndBottom :
                    return 3;
                case GroupFormat3D.SideBySide :
                    return 4;
                default :
                    break;
            }

            return -1;
        }

        /// <summary>
        /// The multipliers map one to one. Any other value keeps the current multiplier.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                default :
                    break;
                case GroupFrameRate3D.X1 :
                    _3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;
                case GroupFrameRate3D.X2 :
                    _3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;
                case GroupFrameRate3D.X3 :
                    _3dFrameMultiplier = FrameMultiplier3D.X3;
                    break;
            }
        }

        /// <summary>
        /// X1, X2 and X3 map to 0, 1 and 2; anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1 :
                    return 0;
                case GroupFrameRate3D.X2 :
                    return 1;
                case GroupFrameRate3D.X3 :
                    return 2;
                default :
                    break;
            }

            return -1;
        }

        /// <summary>
        /// The four shared dark times that exist here map to the matching DarkTime3D value. t1000µs
        /// has an empty case and changes nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                default :
                    break;
                case GroupDarkTime3D.t0µs :
                    _3dDarkTime = DarkTime3D.t0us;
                    break;
                case GroupDarkTime3D.t650µs :
                    _3dDarkTime = DarkTime3D.t650us;
                    break;
                case GroupDarkTime3D.t1300µs :
                    _3dDarkTime = DarkTime3D.t1300us;
                    break;
                case GroupDarkTime3D.t7500µs :
                    _3dDarkTime = DarkTime3D.t7500us;
                    break;
                case GroupDarkTime3D.t1000µs :
                    break;
            }
        }

        /// <summary>
        /// Returns 0 to 3 in rising time order for the four supported dark times. t1000µs and any
        /// other value give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs :
                    return 0;
                case GroupDarkTime3D.t650µs :
                    return 1;
                case GroupDarkTime3D.t1300µs :
                    return 2;
                case GroupDarkTime3D.t7500µs :
                    return 3;
                default :
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Only Left and Right are taken; any other value keeps the current dominance.
        /// </summary>
        void IGroupProjector.SetGroupParameter (GroupDominance3D parameter)
        {
            switch (parameter)
            {
                default :
                    break;
                case GroupDominance3D.Left :
                    _3dDominance = Dominance3D.Left;
                    break;
                case GroupDominance3D.Right :
                    _3dDominance = Dominance3D.Right;
                    break;
            }
        }

        /// <summary>
        /// Left is 0 and Right is 1; anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter (GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left :
                    return 0;
                case GroupDominance3D.Right :
                    return 1;
                default :
                    break;
            }

            return -1;
        }
        #endregion

        /// <summary>
        /// Fixed at 2, which matches the two TCGD arrays exposed below.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array itself, not a copy. Changes made through it are sent on the next
        /// MCGD write and are zeroed by ResetDefaults.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Live 14-entry array. A full reply stores it with entries 6 and 7 swapped against 12 and
        /// 13.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Second live TCGD array, filled and reordered exactly like the first.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// Updates the local copy from one device reply. Only data packets that carry no error are
        /// read; any other reply leaves every field untouched but still reaches the base handler at
        /// the end. Each case converts the payload with the getter that suits its field: an integer
        /// cast to an enum, a bool, a string, or comma-separated floats. Commands without a case
        /// are ignored here.
        /// </summary>
        protected override void OnCommandSent (object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && ! e.Response.IsError)
            {
                // The reply carries its own command, so the switch keys on what the device
                // answered, not on what was asked for.
                ProjectorCommand command = e.Response.Command;
                switch (command)
                {
                    case ProjectorCommand.Input :
                        _input = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.TestPattern :
                        // The integer is cast straight to the enum without a range check, so an
                        // unknown number is kept as an undefined enum value.
                        _testPattern = (TestPattern) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Brightness :
                        _brightness = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Contrast :
                        _contrast = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Gamma :
                        _gamma = (Gamma) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Hue :
                        _hue = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Saturation :
                        _saturation = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.BlackLevelOffset :
                        _blackLevelOffset = (BlackLevelOffset) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Sharpness :
                        _sharpness = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.ColorTemp :
                        _colorTemp = (ColorTemp) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.RedLift :
                        _redLift = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.GreenLift :
                        _greenLift = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.BlueLift :
                        _blueLift = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.RedGain :
                        _redGain = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.GreenGain :
                        _greenGain = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.BlueGain :
                        _blueGain = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.AspectRatio :
                        _aspectRatio = (AspectRatio) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.HPosition :
                        _horzPosition = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.VPosition :
                        _vertPosition = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.GeometryEngine :
                        _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.HKeyStone :
                        _horzKeystone = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.VKeyStone :
                        _vertKeystone = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.PinBarrel :
                        _pinBarrel = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Corner4ULX :
                        // Only the X half of the point changes, and the Y value read earlier
                        // stays. This in-place update works because _4cornerUL is a field; through
                        // a property the assignment would not compile.
                        _4cornerUL.X = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Corner4ULY :
                        _4cornerUL.Y = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Corner4URX :
                        _4cornerUR.X = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Corner4URY :
                        _4cornerUR.Y = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Corner4LLX :
                        _4cornerLL.X = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Corner4LLY :
                        _4cornerLL.Y = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Corner4LRX :
                        _4cornerLR.X = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Corner4LRY :
                        _4cornerLR.Y = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Rotation :
                        _rotation = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.WarpSlot :
                        _warpSlot = (DRATEREX.Projector.Warp.WarpSlot) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Enable3D :
                        // Booleans such as the 3D enable flag come from GetBoolValue, and the
                        // write side sends the bool as it is.
                        _3dEnable = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.FrameMultiplier3D :
                        _3dFrameMultiplier = (FrameMultiplier3D) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Format3D :
                        // Format3D is matched against its value table, which is the same table
                        // CreateWritePackets indexes with the enum's integer when writing it back.
                        _3dFormat = (Format3D) e.Response.GetEnumValue (ProjectorParameters.GetParameterValues (ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D :
                        _3dDarkTime = (DarkTime3D) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.SynchOffset3D :
                        _3dSynchOffset = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.SynchPolarity3D :
                        _3dSynchPolarity = (SynchPolarity3D) e.Response.GetEnumValue (ProjectorParameters.GetParameterValues (ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D :
                        _3dDominance = (Dominance3D) e.Response.GetEnumValue (ProjectorParameters.GetParameterValues (ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampMode :
                        // The single lamp-mode field is filled here and sent under Lamp2Mode or
                        // Lamp4Mode on writes.
                        _lampMode = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.LampPower :
                        _lampPower = e.Response.GetIntegerValue ();
                        break;

                    case ProjectorCommand.Lamp1Hours :
                        // Lamp hours are stored as the reply text. Nothing here parses or checks
                        // it.
                        _lamp1Hours = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.Lamp2Hours :
                        _lamp2Hours = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.Lamp3Hours :
                        _lamp3Hours = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.Lamp4Hours :
                        _lamp4Hours = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.Lamp1Starts :
                        _lamp1Strikes = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Lamp2Starts :
                        _lamp2Strikes = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Lamp3Starts :
                        _lamp3Strikes = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Lamp4Starts :
                        _lamp4Strikes = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Lamp1Serial :
                        _lamp1SerialNo = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.Lamp2Serial :
                        _lamp2SerialNo = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.Lamp3Serial :
                        _lamp3SerialNo = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.Lamp4Serial :
                        _lamp4SerialNo = e.Response.GetStringValue ();
                        break;

                    case ProjectorCommand.Orientation :
                        _orientation = (Orientation) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.DviBoostEq :
                        _dviBoostEq = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.DigitalColorSpace :
                        _digitalColorSpace = (DigitalColorSpace) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.DigitalRange :
                        _digitalRange = (DigitalRange) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.DviPort :
                        _dviPort = (DviPort) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.ComponentColorSpace :
                        _componentColorSpace = (ComponentColorSpace) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.ComponentSyncType :
                        _componentMode = (ComponentSyncType) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Stream3GSDI :
                        _3gsdiStream = (Stream3GSDI) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Shutter :
                        // Shutter and power go through the base properties rather than through
                        // fields of this class.
                        this.Shutter = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.Power :
                        this.Power = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.SoftwareVersion :
                        // Version and ID texts are only filled from replies; none of them is ever
                        // written back.
                        _swVersion = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.BoardID :
                        _boardID = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.FirmwareVersion :
                        _fwVersion = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.FactoryROMVersion :
                        _romVersion = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.LensVersion :
                        _lensVersion = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.BoardID3D :
                        _boardID3d = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.FirmwareVersion3D :
                        _fwVersion3d = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.SequenceVersion :
                        _seqVersion = e.Response.GetStringValue ();
                        break;

                    case ProjectorCommand.RedDmd :
                        _redDMD = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.GreenDmd :
                        _greenDMD = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.BlueDmd :
                        _blueDMD = e.Response.GetBoolValue ();
                        break;

                    case ProjectorCommand.MCGDData :
                        // The payload is split on commas, and at most 8 values are copied. A
                        // shorter reply leaves the trailing entries as they were, and a longer one
                        // is cut at 8. For example, a 5-value reply updates only entries 0 to 4.
                        float[] mcgdValues = e.Response.GetFloatValues (',');
                        Array.Copy (mcgdValues, _mcgdData, Math.Min (mcgdValues.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data :
                        float[] tcgd1Values = e.Response.GetFloatValues (',');
                        // Only a full 14-value reply is reordered, swapping entries 6 and 7 with
                        // entries 12 and 13. For example, values v0 to v13 are stored with v12 and
                        // v13 at positions 6 and 7, and with v6 and v7 at 12 and 13. A shorter
                        // reply is copied without any swap.
                        if (tcgd1Values.Length == TCGD_TABLE_SIZE)
                        {
                            float temp6 = tcgd1Values[6];
                            float temp7 = tcgd1Values[7];
                            tcgd1Values[6] = tcgd1Values[12];
                            tcgd1Values[7] = tcgd1Values[13];
                            tcgd1Values[12] = temp6;
                            tcgd1Values[13] = temp7;
                        }

                        // The copy runs after the swap and goes into the existing array, so
                        // callers and the write path see the reordered values.
                        Array.Copy (tcgd1Values, _tcgd1Data, Math.Min (tcgd1Values.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data :
                        float[] tcgd2Values = e.Response.GetFloatValues (',');
                        // Same length test and the same swap of 6 and 7 against 12 and 13 as for
                        // the first table.
                        if (tcgd2Values.Length == TCGD_TABLE_SIZE)
                        {
                            float temp6 = tcgd2Values[6];
                            float temp7 = tcgd2Values[7];
                            tcgd2Values[6] = tcgd2Values[12];
                            tcgd2Values[7] = tcgd2Values[13];
                            tcgd2Values[12] = temp6;
                            tcgd2Values[13] = temp7;
                        }

                        Array.Copy (tcgd2Values, _tcgd2Data, Math.Min (tcgd2Values.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.Gamut :
                        // Gamut replies overwrite whatever the group gamut or colour-temperature
                        // settings stored earlier.
                        _gamutTable = (Gamut) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.FormatterPattern :
                        // Read through its value table; the write path sends the string found at
                        // the enum's index in that same table.
                        _formatterPattern = (FormatterPattern) e.Response.GetEnumValue (ProjectorParameters.GetParameterValues (ProjectorCommand.FormatterPattern));
                        break;

                    case ProjectorCommand.Indentify :
                        _identify = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.Freeze :
                        _freeze = e.Response.GetBoolValue ();
                        break;

                    case ProjectorCommand.InLetTemp :
                        // The temperature arrives as text. Everything from the first '?' onward is
                        // dropped before parsing, so "45?" becomes 45, while a reply with no '?'
                        // is parsed whole.
                        string inletTemp = e.Response.GetStringValue ();
                        int inletMarkIndex = inletTemp.IndexOf ('?');

                        // Any parse failure, such as a reply that starts with '?' and so leaves an
                        // empty prefix, or one that is not numeric, is swallowed, and the previous
                        // temperature is kept.
                        try
                        {
                            if (inletMarkIndex >= 0)
                                _inletTemp = int.Parse (inletTemp.Substring (0, inletMarkIndex));
                            else
                                _inletTemp = int.Parse (inletTemp);
                        }
                        catch
                        {
                        }
                        break;

                    case ProjectorCommand.DMDTemp :
                        // Same rule as the inlet temperature: cut at the first '?', parse, and
                        // keep the old value if parsing fails.
                        string dmdTemp = e.Response.GetStringValue ();
                        int dmdMarkIndex = dmdTemp.IndexOf ('?');

                        try
                        {
                            if (dmdMarkIndex >= 0)
                                _dmdTemp = int.Parse (dmdTemp.Substring (0, dmdMarkIndex));
                            else
                                _dmdTemp = int.Parse (dmdTemp);
                        }
                        catch
                        {
                        }
                        break;

                    case ProjectorCommand.EdgeBlendLeft :
                        _edgeBlendL = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendTop :
                        _edgeBlendT = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendRight :
                        _edgeBlendR = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBottom :
                        _edgeBlendB = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom :
                        _edgeBlendBluB = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft :
                        _edgeBlendBluBL = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight :
                        _edgeBlendBluBR = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended :
                        _edgeBlendBluUnblended = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft :
                        _edgeBlendBluML = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight :
                        _edgeBlendBluMR = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop :
                        _edgeBlendBluT = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft :
                        _edgeBlendBluTL = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight :
                        _edgeBlendBluTR = e.Response.GetIntegerValue ();
                        break;

                    case ProjectorCommand.EdgeBlendBLUX1 :
                        // The X1 to Y4 replies each fill one coordinate of the four reduced
                        // points, in the same half-at-a-time way as the corner points.
                        _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1 :
                        _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2 :
                        _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2 :
                        _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3 :
                        _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3 :
                        _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4 :
                        _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4 :
                        _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue ();
                        break;

                    case ProjectorCommand.EdgeBlendBlending :
                        // The blend mode is a plain integer cast to EdgeBlendBlending and sent
                        // back the same way.
                        _edgeBlendBlending = (EdgeBlendBlending) e.Response.GetIntegerValue ();
                        break;

                    case ProjectorCommand.Segmentation :
                        _segmentation = e.Response.GetBoolValue ();
                        break;

                    case ProjectorCommand.ArrayHeight:
                        // Array layout replies; the edge-blend categories always request these
                        // four alongside the blend values.
                        _arrayHeight = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.ArrayHSet:
                        _arrayHSet = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Response.GetIntegerValue ();
                        break;

                    case ProjectorCommand.VGASamples :
                        _vgaSamples = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.VGAPhase :
                        _vgaPhase = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Overscan :
                        _overScan = (Overscan) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.PipInput :
                        _pipInput = (PipInput) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.PipMode :
                        _pipMode = (PipMode) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.PipSize :
                        _pipSize = (PipSize) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.PipPosition :
                        _pipPosition = (PipPosition) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.PipHPosition :
                        _pipHposition = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.PipVPosition :
                        _pipVposition = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.SystemConfig :
                        _systemConfig = (SystemConfig) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Detail :
                        _detail = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.LumaSharpness :
                        _ltiLevel = (LumaSharpness) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.ChromaSharpness :
                        _ctiLevel = (ChromaSharpness) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.RecursiveNR :
                        _trnrLevel = (RecursiveNR) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.MosquitoNR :
                        _mnrLevel = (MosquitoNR) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.CCSEnabled :
                        // Only the value 1 counts as enabled; 0, 2 or any other number reads as
                        // disabled.
                        _ccsEnabled = e.Response.GetIntegerValue () == 1;
                        break;
                    case ProjectorCommand.Latency :
                        _displayMode = (Latency) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.SCurvePower :
                        _scurvePower = e.Response.GetIntegerValue ();
                        break;

                    case ProjectorCommand.Lamp1Status :
                        _lamp1Stage = (LampStage) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Lamp2Status :
                        _lamp2Stage = (LampStage) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Lamp3Status :
                        _lamp3Stage = (LampStage) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Lamp4Status :
                        _lamp4Stage = (LampStage) e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.SizePosEnable :
                        // The size-position enable flag and the aspect lock are booleans, while
                        // the scope comes back as text from the SizePosScope value table.
                        _sizeposEnable = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.SizePosScope :
                        _sizePosScope = (SizePosScope) e.Response.GetEnumValue (ProjectorParameters.GetParameterValues (ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock :
                        _sizePosAspectLock = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.HSize :
                        _horzSize = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.VSize :
                        _vertSize = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.BlankingEnable :
                        _enableBlanking = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.BlankingTop :
                        _blankingT = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.BlankingBottom :
                        _blankingB = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.BlankingLeft :
                        _blankingL = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.BlankingRight :
                        _blankingR = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.IRAddress :
                        _irAddress = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.CompensationMode :
                        // The compensation mode is read back through its value table here, as it
                        // is written as a string from its value table.
                        _compensationMode = (CompensationMode) e.Response.GetEnumValue (ProjectorParameters.GetParameterValues (ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation :
                        _compensation = e.Response.GetIntegerValue ();
                        break;
                    case ProjectorCommand.Conditioning :
                        _conditioning = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.VerticalMode :
                        // Vertical mode uses its value table both here and on writes, so both
                        // directions depend on the same string order.
                        _verticalMode = (VerticalMode) e.Response.GetEnumValue (ProjectorParameters.GetParameterValues (ProjectorCommand.VerticalMode));
                        break;

                    case ProjectorCommand.ControlIP :
                        // Network replies overwrite the stored text, and ResetDefaults keeps it
                        // afterwards.
                        _controlIP = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.ControlSubnet :
                        _controlSubnet = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.ControlDHCP :
                        _controlDHCP = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.LanIP :
                        _lanIP = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.LanSubnet :
                        _lanSubnet = e.Response.GetStringValue ();
                        break;
                    case ProjectorCommand.LanDHCP :
                        _lanDHCP = e.Response.GetBoolValue ();
                        break;

                    case ProjectorCommand.WarpInput :
                        // Warp input comes from its value table; freeze and overlay are plain
                        // booleans.
                        _warpInput = (DRATEREX.Projector.Warp.WarpInput) e.Response.GetEnumValue (ProjectorParameters.GetParameterValues (ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze :
                        _warpFreeze = e.Response.GetBoolValue ();
                        break;
                    case ProjectorCommand.WarpOverlay :
                        _warpOverlay = e.Response.GetBoolValue ();
                        break;
                }
            }

            // The base call comes last on every path, after any field update for this reply has
            // been made.
            base.OnCommandSent (sender, e);
        }

        /// <summary>
        /// Puts every setting that has a fixed default back to it. Most integers go to 0, except
        /// lamp power and both sizes at 100, the picture-in-picture positions at 50, and the array
        /// width and height at 1. Strings are only filled when they are null, and the colour arrays
        /// are zeroed in place. Fields not named here, such as blanking, the IR address,
        /// compensation, conditioning, identify, freeze, the DHCP flags and the warp input, freeze
        /// and overlay settings, keep their current values.
        /// </summary>
        public void ResetDefaults ()
        {
            // The frame multiplier starts at X2 rather than at the first enum value.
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
            // The default test pattern is grey vertical bars, which the group test-pattern getter
            // numbers as 0.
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
            // Point.Empty is (0, 0), so all corner and reduced points start at the origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;
            // Input 0 is the number the group mapping uses for CVBS1.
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
            // The picture-in-picture offsets start at 50 instead of 0.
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
            // A 1 by 1 array with both set positions at 0 is the starting layout.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags start on, unlike the other booleans, which start off.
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
            // The aspect lock starts on, and both sizes start at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // The null checks keep values already read from the device across a reset. On the
            // first call from Init they turn null into empty, so these getters return empty text
            // before any reply arrives.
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
            if (_controlIP == null)
                _controlIP = string.Empty;
            if (_controlSubnet == null)
                _controlSubnet = string.Empty;
            if (_lanIP == null)
                _lanIP = string.Empty;
            if (_lanSubnet == null)
                _lanSubnet = string.Empty;

            // Array.Clear zeroes the existing arrays instead of replacing them, so references
            // handed out by McgdData, Tcgd1Data and Tcgd2Data keep pointing at the live data.
            Array.Clear (_mcgdData, 0, _mcgdData.Length);
            Array.Clear (_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear (_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the command list for one settings category. It adjusts the lamp lists to the
        /// unit's lamp count, picks the input command, and adds the array commands to the
        /// edge-blend categories. Categories without special handling come straight from
        /// ProjectorParameters. Every branch assigns a list, so the result is never left unassigned
        /// here.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters (CommandCategory category)
        {
            List<ProjectorCommand> commands = null;
            switch (category)
            {
                case CommandCategory.SystemConfig :
                    // The system category holds only the SystemConfig command.
                    commands = new List<ProjectorCommand> (new ProjectorCommand[]
                    {
                        ProjectorCommand.SystemConfig,
                    });
                    break;
                case CommandCategory.Lamps :
                    // A lamp count of 0 or 1 lists only lamp-1 counters, 2 adds the lamp-2
                    // counters, and anything higher lists all four lamps. For example, a count of
                    // 3 falls into the last branch. The first two branches use Lamp2Mode for the
                    // mode and the last uses Lamp4Mode; CreateWritePackets sends _lampMode for
                    // either one.
                    if (Information.LampCount <= 1)
                    {
                        commands = new List<ProjectorCommand> (new ProjectorCommand[]
                        {
                            ProjectorCommand.Lamp2Mode,
                            ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial,
                        });
                    }
                    else if (Information.LampCount <= 2)
                    {
                        commands = new List<ProjectorCommand> (new ProjectorCommand[]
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
                            ProjectorCommand.Lamp2Serial,
                        });
                    }
                    else
                    {
                        commands = new List<ProjectorCommand> (new ProjectorCommand[]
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
                            ProjectorCommand.Lamp4Serial,
                        });
                    }
                    break;
                case CommandCategory.Input :
                    // Is3DProjector returns false in this class, so this check chooses Input2D.
                    // Both input commands write the same _input value.
                    if (! this.Is3DProjector)
                    {
                        commands = new List<ProjectorCommand> (new ProjectorCommand[]
                        {
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern,
                        });
                    }
                    else
                    {
                        commands = new List<ProjectorCommand> (new ProjectorCommand[]
                        {
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern,
                        });
                    }
                    break;
                case CommandCategory.EdgeBlendWidth :
                case CommandCategory.EdgeBlendBLU :
                case CommandCategory.EdgeBlendBLUR :
                    // The shared list for the three edge-blend categories gets the four array
                    // commands added. This way array width, height and set positions are read and
                    // written together with the blend values.
                    commands = ProjectorParameters.GetParameters (category);
                    commands.Add (ProjectorCommand.ArrayWidth);
                    commands.Add (ProjectorCommand.ArrayHeight);
                    commands.Add (ProjectorCommand.ArrayVSet);
                    commands.Add (ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information :
                    commands = ProjectorParameters.GetParameters (category);

                    // Remove lamp command not supported by this projector
                    if (Information.LampCount < 4)
                    {
                        // List.Remove does nothing if the command is not in the list. With a lamp
                        // count of 3, the lamp 4 serial is dropped; with 2, the lamp 3 serial
                        // too; with 1, the lamp 2 serial is dropped as well.
                        commands.Remove (ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        commands.Remove (ProjectorCommand.Lamp3Serial);
                    }

                    if (Information.LampCount < 2)
                        commands.Remove (ProjectorCommand.Lamp2Serial);
                    break;
                default :
                    commands = ProjectorParameters.GetParameters (category);
                    break;
            }

            return commands;
        }

        /// <summary>
        /// Passes the flags straight to the shared parameter table, with no model-specific changes.
        /// </summary>
        public override List<ProjectorCommand> GetParameters (ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters (flags);
        }

        /// <summary>
        /// Creates one request packet for each readable command, in the order given, addressed by
        /// this unit's MAC. Write-only commands are skipped, so the result can be shorter than the
        /// input; an empty input gives an empty array.
        /// </summary>
        protected override DataPacket[]CreateReadPackets (ProjectorCommand[]parameters)
        {
            List<DataPacket> packetList = new List<DataPacket> ();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];
                // The packet takes its command from the table entry rather than from the requested
                // key.
                if (! parameter.WriteOnly)
                    packetList.Add (new DataPacket (parameter.Command, this.MAC));
            }

            return packetList.ToArray ();
        }

        /// <summary>
        /// Builds one write packet for each requested command that is not read-only, filling it
        /// from the matching field. Most enums are sent as their integer, some as the string at
        /// their index in the command's value table. Booleans and strings are sent as they are, and
        /// colour tables as comma-joined text. Commands without a case produce no packet and are
        /// left out, so the result can be shorter than the request.
        /// </summary>
        protected override DataPacket[] CreateWritePackets (ProjectorCommand[] parameters)
        {
            List<DataPacket> packetList = new List<DataPacket> ();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];
                if (! parameter.ReadOnly)
                {
                    // Stays null for commands this switch does not handle; the check at the end
                    // drops them.
                    DataPacket packet = null;
                    ProjectorCommand command = parameters[i];
                    switch (command)
                    {
                        case ProjectorCommand.Input2D :
                        case ProjectorCommand.Input3D :
                            // Both input commands send the same stored input number.
                            packet = new DataPacket (parameter.Command, _input, this.MAC);
                            break;
                        case ProjectorCommand.TestPattern :
                            packet = new DataPacket (parameter.Command, (int) _testPattern, this.MAC);
                            break;
                        case ProjectorCommand.Brightness :
                            packet = new DataPacket (parameter.Command, _brightness, this.MAC);
                            break;
                        case ProjectorCommand.Contrast :
                            packet = new DataPacket (parameter.Command, _contrast, this.MAC);
                            break;
                        case ProjectorCommand.Gamma :
                            packet = new DataPacket (parameter.Command, (int) _gamma, this.MAC);
                            break;
                        case ProjectorCommand.Hue :
                            packet = new DataPacket (parameter.Command, _hue, this.MAC);
                            break;
                        case ProjectorCommand.Saturation :
                            packet = new DataPacket (parameter.Command, _saturation, this.MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset :
                            packet = new DataPacket (parameter.Command, (int) _blackLevelOffset, this.MAC);
                            break;
                        case ProjectorCommand.Sharpness :
                            packet = new DataPacket (parameter.Command, _sharpness, this.MAC);
                            break;
                        case ProjectorCommand.ColorTemp :
                            packet = new DataPacket (parameter.Command, (int) _colorTemp, this.MAC);
                            break;
                        case ProjectorCommand.RedLift :
                            packet = new DataPacket (parameter.Command, _redLift, this.MAC);
                            break;
                        case ProjectorCommand.GreenLift :
                            packet = new DataPacket (parameter.Command, _greenLift, this.MAC);
                            break;
                        case ProjectorCommand.BlueLift :
                            packet = new DataPacket (parameter.Command, _blueLift, this.MAC);
                            break;
                        case ProjectorCommand.RedGain :
                            packet = new DataPacket (parameter.Command, _redGain, this.MAC);
                            break;
                        case ProjectorCommand.GreenGain :
                            packet = new DataPacket (parameter.Command, _greenGain, this.MAC);
                            break;
                        case ProjectorCommand.BlueGain :
                            packet = new DataPacket (parameter.Command, _blueGain, this.MAC);
                            break;
                        case ProjectorCommand.AspectRatio :
                            packet = new DataPacket (parameter.Command, (int) _aspectRatio, this.MAC);
                            break;
                        case ProjectorCommand.HPosition :
                            packet = new DataPacket (parameter.Command, _horzPosition, this.MAC);
                            break;
                        case ProjectorCommand.VPosition :
                            packet = new DataPacket (parameter.Command, _vertPosition, this.MAC);
                            break;
                        case ProjectorCommand.GeometryEngine :
                            packet = new DataPacket (parameter.Command, (int) _geometryEngine, this.MAC);
                            break;
                        case ProjectorCommand.HKeyStone :
                            packet = new DataPacket (parameter.Command, _horzKeystone, this.MAC);
                            break;
                        case ProjectorCommand.VKeyStone :
                            packet = new DataPacket (parameter.Command, _vertKeystone, this.MAC);
                            break;
                        case ProjectorCommand.PinBarrel :
                            packet = new DataPacket (parameter.Command, _pinBarrel, this.MAC);
                            break;
                        case ProjectorCommand.Corner4ULX :
                            packet = new DataPacket (parameter.Command, _4cornerUL.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4ULY :
                            packet = new DataPacket (parameter.Command, _4cornerUL.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4URX :
                            packet = new DataPacket (parameter.Command, _4cornerUR.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4URY :
                            packet = new DataPacket (parameter.Command, _4cornerUR.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LLX :
                            packet = new DataPacket (parameter.Command, _4cornerLL.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LLY :
                            packet = new DataPacket (parameter.Command, _4cornerLL.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LRX :
                            packet = new DataPacket (parameter.Command, _4cornerLR.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LRY :
                            packet = new DataPacket (parameter.Command, _4cornerLR.Y, this.MAC);
                            break;
                        case ProjectorCommand.Rotation :
                            packet = new DataPacket (parameter.Command, _rotation, this.MAC);
                            break;
                        case ProjectorCommand.WarpSlot :
                            packet = new DataPacket (parameter.Command, (int) _warpSlot, this.MAC);
                            break;
                        case ProjectorCommand.Enable3D :
                            packet = new DataPacket (parameter.Command, _3dEnable, this.MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D :
                            packet = new DataPacket (parameter.Command, (int) _3dFrameMultiplier, this.MAC);
                            break;
                        case ProjectorCommand.Format3D :
                        {
                            string[] values = ProjectorParameters.GetParameterValues (ProjectorCommand.Format3D);
                            // The enum's integer is used as an index into the value strings, so it
                            // must lie within that array or an IndexOutOfRangeException is thrown.
                            // For example, a stored value of 2 sends the third string.
                            packet = new DataPacket (parameter.Command, values[(int) _3dFormat], this.MAC);
                            break;
                        }
                        case ProjectorCommand.DarkTime3D :
                            packet = new DataPacket (parameter.Command, (int) _3dDarkTime, this.MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D :
                            packet = new DataPacket (parameter.Command, _3dSynchOffset, this.MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D :
                        {
                            string[] values = ProjectorParameters.GetParameterValues (ProjectorCommand.SynchPolarity3D);
                            // Same index lookup as Format3D, this time into the SynchPolarity3D
                            // value table.
                            packet = new DataPacket (parameter.Command, values[(int) _3dSynchPolarity], this.MAC);
                            break;
                        }
                        case ProjectorCommand.Dominance3D :
                        {
                            string[] values = ProjectorParameters.GetParameterValues (ProjectorCommand.Dominance3D);
                            packet = new DataPacket (parameter.Command, values[(int) _3dDominance], this.MAC);
                            break;
                        }
                        case ProjectorCommand.Lamp2Mode :
                        case ProjectorCommand.Lamp4Mode :
                            // One stored lamp mode serves both mode commands; the lamps category
                            // decides which one is requested.
                            packet = new DataPacket (parameter.Command, _lampMode, this.MAC);
                            break;
                        case ProjectorCommand.LampPower :
                            packet = new DataPacket (parameter.Command, _lampPower, this.MAC);
                            break;
                        case ProjectorCommand.Orientation :
                            packet = new DataPacket (parameter.Command, (int) _orientation, this.MAC);
                            break;
                        case ProjectorCommand.DviBoostEq :
                            packet = new DataPacket (parameter.Command, _dviBoostEq, this.MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace :
                            packet = new DataPacket (parameter.Command, (int) _digitalColorSpace, this.MAC);
                            break;
                        case ProjectorCommand.DigitalRange :
                            packet = new DataPacket (parameter.Command, (int) _digitalRange, this.MAC);
                            break;
                        case ProjectorCommand.DviPort :
                            packet = new DataPacket (parameter.Command, (int) _dviPort, this.MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace :
                            packet = new DataPacket (parameter.Command, (int) _componentColorSpace, this.MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType :
                            packet = new DataPacket (parameter.Command, (int) _componentMode, this.MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI :
                            packet = new DataPacket (parameter.Command, (int) _3gsdiStream, this.MAC);
                            break;
                        case ProjectorCommand.Shutter :
                            // Shutter and power are read from the base properties, the same
                            // properties that replies and status polls update.
                            packet = new DataPacket (parameter.Command, this.Shutter, this.MAC);
                            break;
                        case ProjectorCommand.Power :
                            packet = new DataPacket (parameter.Command, this.Power, this.MAC);
                            break;
                        case ProjectorCommand.RedDmd :
                            packet = new DataPacket (parameter.Command, _redDMD, this.MAC);
                            break;
                        case ProjectorCommand.GreenDmd :
                            packet = new DataPacket (parameter.Command, _greenDMD, this.MAC);
                            break;
                        case ProjectorCommand.BlueDmd :
                            packet = new DataPacket (parameter.Command, _blueDMD, this.MAC);
                            break;
                        case ProjectorCommand.MCGDData :
                            // Formats entries 0 to 7, each rounded to three decimal places and
                            // joined with commas. For example, 0.5 is sent as 0.500.
                            string mcgdValues = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket (parameter.Command, mcgdValues, this.MAC);
                            break;
                        case ProjectorCommand.TCGD1Data :
                            // Only entries 0 to 7 of the 14-entry table are sent. After a full
                            // 14-value read, positions 6 and 7 hold the values that arrived at 12
                            // and 13, so those are the values sent in those places.
                            string tcgd1Values = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket (parameter.Command, tcgd1Values, this.MAC);
                            break;
                        case ProjectorCommand.TCGD2Data :
                            // Same eight-entry, three-decimal format as the first TCGD table.
                            string tcgd2Values = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket (parameter.Command, tcgd2Values, this.MAC);
                            break;
                        case ProjectorCommand.Gamut :
                            packet = new DataPacket (parameter.Command, (int) _gamutTable, this.MAC);
                            break;
                        case ProjectorCommand.FormatterPattern :
                        {
                            string[] values = ProjectorParameters.GetParameterValues (ProjectorCommand.FormatterPattern);
                            // The formatter pattern is sent as the string at its enum index in its
                            // value table.
                            packet = new DataPacket (parameter.Command, values[(int) _formatterPattern], this.MAC);
                            break;
                        }
                        case ProjectorCommand.Freeze :
                            packet = new DataPacket (parameter.Command, _freeze, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendLeft :
                            packet = new DataPacket (parameter.Command, _edgeBlendL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop :
                            packet = new DataPacket (parameter.Command, _edgeBlendT, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight :
                            packet = new DataPacket (parameter.Command, _edgeBlendR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom :
                            packet = new DataPacket (parameter.Command, _edgeBlendB, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluT, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluTL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluTR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluUnblended, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluML, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluMR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluB, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluBL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluBR, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX1 :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluReducedTLXY1.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1 :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluReducedTLXY1.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2 :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluReducedTRXY2.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2 :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluReducedTRXY2.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3 :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluReducedBLXY3.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3 :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluReducedBLXY3.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4 :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluReducedBRXY4.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4 :
                            packet = new DataPacket (parameter.Command, _edgeBlendBluReducedBRXY4.Y, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBlending :
                            packet = new DataPacket (parameter.Command, (int) _edgeBlendBlending, this.MAC);
                            break;

                        case ProjectorCommand.Segmentation :
                            packet = new DataPacket (parameter.Command, _segmentation, this.MAC);
                            break;

                        case ProjectorCommand.ArrayWidth :
                            // The array values are sent as plain integers, matching how they are
                            // read.
                            packet = new DataPacket (parameter.Command, _arrayWidth, this.MAC);
                            break;
                        case ProjectorCommand.ArrayHeight :
                            packet = new DataPacket (parameter.Command, _arrayHeight, this.MAC);
                            break;
                        case ProjectorCommand.ArrayHSet :
                            packet = new DataPacket (parameter.Command, _arrayHSet, this.MAC);
                            break;
                        case ProjectorCommand.ArrayVSet :
                            packet = new DataPacket (parameter.Command, _arrayVSet, this.MAC);
                            break;

                        case ProjectorCommand.VGASamples :
                            packet = new DataPacket (parameter.Command, _vgaSamples, this.MAC);
                            break;
                        case ProjectorCommand.VGAPhase :
                            packet = new DataPacket (parameter.Command, _vgaPhase, this.MAC);
                            break;
                        case ProjectorCommand.Overscan :
                            packet = new DataPacket (parameter.Command, (int) _overScan, this.MAC);
                            break;
                        case ProjectorCommand.PipInput :
                            packet = new DataPacket (parameter.Command, (int) _pipInput, this.MAC);
                            break;
                        case ProjectorCommand.PipMode :
                            packet = new DataPacket (parameter.Command, (int) _pipMode, this.MAC);
                            break;
                        case ProjectorCommand.PipSize :
                            packet = new DataPacket (parameter.Command, (int) _pipSize, this.MAC);
                            break;
                        case ProjectorCommand.PipPosition :
                            packet = new DataPacket (parameter.Command, (int) _pipPosition, this.MAC);
                            break;
                        case ProjectorCommand.PipHPosition :
                            packet = new DataPacket (parameter.Command, _pipHposition, this.MAC);
                            break;
                        case ProjectorCommand.PipVPosition :
                            packet = new DataPacket (parameter.Command, _pipVposition, this.MAC);
                            break;
                        case ProjectorCommand.SystemConfig :
                            packet = new DataPacket (parameter.Command, (int) _systemConfig, this.MAC);
                            break;
                        case ProjectorCommand.Detail :
                            packet = new DataPacket (parameter.Command, _detail, this.MAC);
                            break;
                        case ProjectorCommand.LumaSharpness :
                            packet = new DataPacket (parameter.Command, (int) _ltiLevel, this.MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness :
                            packet = new DataPacket (parameter.Command, (int) _ctiLevel, this.MAC);
                            break;
                        case ProjectorCommand.RecursiveNR :
                            packet = new DataPacket (parameter.Command, (int) _trnrLevel, this.MAC);
                            break;
                        case ProjectorCommand.MosquitoNR :
                            packet = new DataPacket (parameter.Command, (int) _mnrLevel, this.MAC);
                            break;
                        case ProjectorCommand.CCSEnabled :
                            // Mirrors the read side: true goes out as 1 and false as 0.
                            packet = new DataPacket (parameter.Command, _ccsEnabled ? 1 : 0, this.MAC);
                            break;
                        case ProjectorCommand.Latency :
                            packet = new DataPacket (parameter.Command, (int) _displayMode, this.MAC);
                            break;
                        case ProjectorCommand.SCurvePower :
                            packet = new DataPacket (parameter.Command, _scurvePower, this.MAC);
                            break;

                        case ProjectorCommand.SizePosEnable :
                            packet = new DataPacket (parameter.Command, _sizeposEnable, this.MAC);
                            break;
                        case ProjectorCommand.SizePosScope :
                        {
                            string[] values = ProjectorParameters.GetParameterValues (ProjectorCommand.SizePosScope);
                            // Written as text through its value table; replies are resolved
                            // through the same list.
                            packet = new DataPacket (parameter.Command, values[(int) _sizePosScope], this.MAC);
                            break;
                        }
                        case ProjectorCommand.SizePosAspectLock :
                            packet = new DataPacket (parameter.Command, _sizePosAspectLock, this.MAC);
                            break;
                        case ProjectorCommand.HSize :
                            packet = new DataPacket (parameter.Command, _horzSize, this.MAC);
                            break;
                        case ProjectorCommand.VSize :
                            packet = new DataPacket (parameter.Command, _vertSize, this.MAC);
                            break;
                        case ProjectorCommand.BlankingEnable :
                            packet = new DataPacket (parameter.Command, _enableBlanking, this.MAC);
                            break;
                        case ProjectorCommand.BlankingTop :
                            packet = new DataPacket (parameter.Command, _blankingT, this.MAC);
                            break;
                        case ProjectorCommand.BlankingBottom :
                            packet = new DataPacket (parameter.Command, _blankingB, this.MAC);
                            break;
                        case ProjectorCommand.BlankingLeft :
                            packet = new DataPacket (parameter.Command, _blankingL, this.MAC);
                            break;
                        case ProjectorCommand.BlankingRight :
                            packet = new DataPacket (parameter.Command, _blankingR, this.MAC);
                            break;
                        case ProjectorCommand.IRAddress :
                            packet = new DataPacket (parameter.Command, _irAddress, this.MAC);
                            break;
                        case ProjectorCommand.CompensationMode :
                        {
                            string[] values = ProjectorParameters.GetParameterValues (ProjectorCommand.CompensationMode);
                            // The compensation mode is written as text from its value table;
                            // replies for it are resolved through the same list.
                            packet = new DataPacket (parameter.Command, values[(int) _compensationMode], this.MAC);
                            break;
                        }
                        case ProjectorCommand.Compensation :
                            packet = new DataPacket (parameter.Command, _compensation, this.MAC);
                            break;
                        case ProjectorCommand.Conditioning :
                            packet = new DataPacket (parameter.Command, _conditioning, this.MAC);
                            break;
                        case ProjectorCommand.VerticalMode :
                        {
                            string[] values = ProjectorParameters.GetParameterValues (ProjectorCommand.VerticalMode);
                            // Same value-table index lookup as on the read side.
                            packet = new DataPacket (parameter.Command, values[(int) _verticalMode], this.MAC);
                            break;
                        }

                        case ProjectorCommand.ControlIP :
                            // Network text goes out exactly as stored, with no checks done here.
                            packet = new DataPacket (parameter.Command, _controlIP, this.MAC);
                            break;
                        case ProjectorCommand.ControlSubnet :
                            packet = new DataPacket (parameter.Command, _controlSubnet, this.MAC);
                            break;
                        case ProjectorCommand.ControlDHCP :
                            packet = new DataPacket (parameter.Command, _controlDHCP, this.MAC);
                            break;
                        case ProjectorCommand.LanIP :
                            packet = new DataPacket (parameter.Command, _lanIP, this.MAC);
                            break;
                        case ProjectorCommand.LanSubnet :
                            packet = new DataPacket (parameter.Command, _lanSubnet, this.MAC);
                            break;
                        case ProjectorCommand.LanDHCP :
                            packet = new DataPacket (parameter.Command, _lanDHCP, this.MAC);
                            break;

                        case ProjectorCommand.WarpInput :
                        {
                            string[] values = ProjectorParameters.GetParameterValues (ProjectorCommand.WarpInput);
                            // The warp input is written as the string at its enum index.
                            packet = new DataPacket (parameter.Command, values[(int) _warpInput], this.MAC);
                            break;
                        }
                        case ProjectorCommand.WarpFreeze :
                            packet = new DataPacket (parameter.Command, _warpFreeze, this.MAC);
                            break;
                        case ProjectorCommand.WarpOverlay :
                            packet = new DataPacket (parameter.Command, _warpOverlay, this.MAC);
                            break;
                    }

                    // Drops commands that had no case, so only filled packets are returned.
                    if (packet != null)
                        packetList.Add (packet);
                }
            }

            return packetList.ToArray ();
        }

        /// <summary>
        /// Each call creates a new ProjectorBackupFile for the given name and hands it this object.
        /// What gets written is decided by that class.
        /// </summary>
        public override void SaveSettings (string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile (fileName);
            backupFile.SaveSettings (this);
        }

        /// <summary>
        /// Also creates a new ProjectorBackupFile for each call; restoring fills this object's
        /// settings through it.
        /// </summary>
        public override void RestoreSettings (string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile (fileName);
            backupFile.RestoreSettings (this);
        }

        /// <summary>
        /// Copies power and shutter from a status poll into the base properties. No other status
        /// values are taken here.
        /// </summary>
        protected override void GetStatusSettings (ProjectorStatus status)
        {
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        #region Properties
        /// <summary>
        /// Always false here, which makes GetCategoryParameters list Input2D for the input
        /// category.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        /// <summary>
        /// These capability flags are fixed for this model and do not depend on any state.
        /// </summary>
        public override bool SupportsBlanking
        {
            get { return true; }
        }

        public override bool SupportsLampCompensation
        {
            get { return false; }
        }

        /// <summary>
        /// Has a setter only; the stored value is otherwise only changed by Indentify replies.
        /// </summary>
        public bool Identify
        {
            set { _identify = value; }
        }

        /// <summary>
        /// Read back from Freeze replies, and sent as a boolean on Freeze writes.
        /// </summary>
        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        /// <summary>
        /// One value serves both Lamp2Mode and Lamp4Mode writes.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Comes from the status part of Information rather than from a field of this class.
        /// </summary>
        public override int LampCount
        {
            get { return this.Information.Status.LampCount; }
        }

        /// <summary>
        /// Each serial and hours getter returns empty text until a reply stores a value.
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
        /// Each stage getter returns Off after a reset until a status reply sets it.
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

        /// <summary>
        /// Starts at 100 after a reset, and is sent as a plain integer on LampPower writes.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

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
        /// Returns the strike counters filled by the LampNStarts replies.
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
        /// The 3D settings below only change the local fields until write packets are built from
        /// them.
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
        /// Setting a value outside its value table makes the Format3D write throw when the packet
        /// is built.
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
        /// Device input number as stored. The setter does no range check, and the group mapping
        /// uses 0 to 8.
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
        /// The same field is also written by the group gamut and group colour-temperature settings.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Points are structs, so the getter returns a copy. To change one coordinate, read the
        /// point, change it and set it back.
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

        /// <summary>
        /// The picture setters store any integer without a range check, and the next write sends it
        /// as it is.
        /// </summary>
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
        /// The same flag is set by SetGroup3DEnable and by Enable3D replies.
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
        /// Returns the last temperature that parsed successfully, or 0 before any has.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }

        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// The version getters are read-only, and their values survive ResetDefaults once read.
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
        /// Returned by value like the corner points; assign a whole point to change it.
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
        /// The blend edge widths are sent as plain integers under the matching EdgeBlend commands.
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
        /// The array layout properties feed the four array commands added to every edge-blend
        /// category.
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
        /// Backed by _displayMode; this is the value the Latency command reads and writes.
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

        /// <summary>
        /// Starts at 50 after a reset, like the vertical picture-in-picture position.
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

        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// Exposed as a bool, but exchanged with the device as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Backs the SizePosEnable command.
        /// </summary>
        public bool SizePosistionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Must stay a valid index into the SizePosScope value table for writes to succeed.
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

        /// <summary>
        /// ResetDefaults does not change this flag or the four blanking edges below.
        /// </summary>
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
        /// Must be a valid index into the CompensationMode value table, which the write path uses.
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

        /// <summary>
        /// Must be a valid index into the VerticalMode value table, both for writes and for
        /// matching replies.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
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
        /// These override the base network properties with this class's own fields, which replies
        /// and writes use.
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
        /// Both slot IDs are fixed at 0 for this model.
        /// </summary>
        public override int WarpSlotID
        {
            get { return 0; }
        }

        public override int MaskSlotID
        {
            get { return 0; }
        }

        /// <summary>
        /// A fixed capability answer; no state of this class affects it.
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
