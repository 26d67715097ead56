/*
 * Holds every setting of one projector in private fields and moves those values between the device
 * and the rest of the program. Device replies arrive in OnCommandSent, which parses each data
 * packet by its command into the matching field. CreateReadPackets and CreateWritePackets turn a
 * list of commands into query packets, or into packets that carry the current field values, and
 * GetCategoryParameters picks which commands one settings page covers. The explicit group
 * interface maps group-wide enum values onto the same fields and onto device codes, and the warp
 * interfaces expose a few of the fields to warp code. Init has to run first, because it allocates
 * the correction tables that ResetDefaults clears.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
    /// <summary>
    /// All state is kept in plain private fields, and the public properties further down read and
    /// write those fields with no range checks. A value assigned through a property therefore goes
    /// to the device unchanged the next time CreateWritePackets builds a packet for its command. A
    /// value read back from the device overwrites the field directly in OnCommandSent.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        #region IWarpProjector

        /// <summary>
        /// This is an explicit interface member, so callers can reach it only through an
        /// IWarpProjector reference. It only stores a local flag: neither the read switch nor the
        /// write switch has a case for it, so no packet built here carries this value to the
        /// device.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get
            {
                return _warpEnabled;
            }
            set
            {
                _warpEnabled = value;
            }
        }

        /// <summary>
        /// The warp processor kind is fixed for this model. The property always returns the same
        /// enum value, whatever the current settings are.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get
            {
                return WarpProcessor.ReonVX;
            }
        }

        /// <summary>
        /// The connection type is always TCP/IP. Together with ConnectionIP and ConnectionPort
        /// below, it gives the endpoint that warp code uses, so no serial settings take part.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get
            {
                return WarpConnectionType.TcpIP;
            }
        }

        /// <summary>
        /// Returns the LAN address field, not the control address. That field is filled by a LanIP
        /// reply or by the LanIP setter, and a fresh instance leaves it as the empty string until
        /// one of those happens. Warp code reading this before the network settings are fetched
        /// therefore gets an empty address.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get
            {
                return _lanIP;
            }
        }

        /// <summary>
        /// A constant warp TCP port shared by every instance of this model. The device address can
        /// change, but the port cannot.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

        int IWarpProjector.ConnectionPort
        {
            get
            {
                return WARP_IP_PORTNO;
            }
        }

        /// <summary>
        /// No serial link is used for warping on this model. The getter always returns the empty
        /// string, and the setter discards whatever it is given, so a COM port assigned through the
        /// interface is never stored.
        /// </summary>
        string IWarpProjector.ComPort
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
        /// Always reports false. It does not depend on _warpOverlay, which is a separate flag that
        /// the device reports and that can be written through the WarpOverlay command.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get
            { 
                return false;
            }
        }
        
        #endregion

        #region IReonVXWarpProjector

        /// <summary>
        /// Public rather than explicit, so callers can use it directly on the class as well as
        /// through the interface. The same field is filled from GeometryEngine replies by casting
        /// the reply integer, and it is written back as that integer, so the enum's numeric values
        /// are the device codes.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// Backs the WarpInput command. Unlike most enums here, it travels as a string: on a write,
        /// the enum's integer picks an entry from the command's parameter-value list, and on a
        /// read, the reply string is matched against that same list.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput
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
        /// The overlay flag is sent and received as a boolean packet for the WarpOverlay command.
        /// It does not affect the SupportsOverlay answer above.
        /// </summary>
        bool IReonVXWarpProjector.WarpOverlay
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
        /// Sent and received as a boolean packet for the WarpFreeze command. It is independent of
        /// the picture Freeze flag, which has its own field and its own command.
        /// </summary>
        bool IReonVXWarpProjector.WarpFreeze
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


        #region IGroupProjector

        /// <summary>
        /// Only stores the flag. Nothing reaches the device until a write packet for Enable3D is
        /// built from _3dEnable, so a group operation has to follow this call with a write to take
        /// effect.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps a group test pattern onto this model's TestPattern enum. Note that ColourBar
        /// becomes SMPTE and Black becomes BlackField. A group value with no case leaves the
        /// current pattern unchanged rather than resetting it.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid: _testPattern = TestPattern.AlignmentGrid; break;
                case GroupTestPattern.Black: _testPattern = TestPattern.BlackField; break;
                case GroupTestPattern.CheckerBoard: _testPattern = TestPattern.CheckerBoard; break;
                case GroupTestPattern.ColourBar: _testPattern = TestPattern.SMPTE; break;
                case GroupTestPattern.GreyHorizontal: _testPattern = TestPattern.GreyHBars; break;
                case GroupTestPattern.GreyVertical: _testPattern = TestPattern.GreyVBars; break;
                case GroupTestPattern.White: _testPattern = TestPattern.WhiteField; break;
            }
        }

        /// <summary>
        /// Returns the device code for a group test pattern. For example, GreyVertical gives 0 and
        /// White gives 7. The value -1 marks a pattern this model has no code for, so callers must
        /// treat a negative result as "not supported" rather than send it.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid: return 3;
                case GroupTestPattern.Black: return 8;
                case GroupTestPattern.CheckerBoard: return 6;
                case GroupTestPattern.ColourBar: return 5;
                case GroupTestPattern.GreyHorizontal: return 1;
                case GroupTestPattern.GreyVertical: return 0;
                case GroupTestPattern.White: return 7;
                default: return -1;
            }
        }

        /// <summary>
        /// Stores the raw device input code directly in _input, because inputs have no enum on this
        /// model. For example, HDMI1 stores 7, which is exactly what CreateWritePackets later sends
        /// for Input2D or Input3D. These codes must stay identical to the table in the matching
        /// getter below; a group value with no case leaves _input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1: _input = 3; break;
                case GroupInput.CVBS1: _input = 0; break;
                case GroupInput.CVBS2: _input = 1; break;
                case GroupInput.DVI: _input = 6; break;
                case GroupInput.HDMI1: _input = 7; break;
                case GroupInput.SDI3G: _input = 5; break;
                case GroupInput.SVideo: _input = 2; break;
                case GroupInput.TestPattern: _input = 8; break;
                case GroupInput.VGA: _input = 4; break;
                case GroupInput.MainDVI: _input = 10; break;
                case GroupInput.SubHDMI: _input = 11; break;
                case GroupInput.DualPipe: _input = 12; break;
            }
        }

        /// <summary>
        /// Mirrors the setter's table, so GetGroupParameter(x) equals the _input value that
        /// SetGroupParameter(x) stores. For example, DualPipe gives 12 both ways. Unmapped inputs
        /// return -1.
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
                case GroupInput.MainDVI: return 10;
                case GroupInput.SubHDMI: return 11;
                case GroupInput.DualPipe: return 12;
                default: return -1;
            }
        }

        /// <summary>
        /// Maps group orientations one-to-one onto this model's Orientation enum. An unmapped group
        /// value leaves _orientation as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: _orientation = Orientation.DesktopFront; break;
                case GroupOrientation.DesktopRear: _orientation = Orientation.DesktopRear; break;
                case GroupOrientation.CeilingFront: _orientation = Orientation.CeilingFront; break;
                case GroupOrientation.CeilingRear: _orientation = Orientation.CeilingRear; break;
            }
        }

        /// <summary>
        /// Device codes for orientation. The order is not the declaration order: DesktopFront 0,
        /// CeilingFront 1, DesktopRear 2 and CeilingRear 3. Unmapped values return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return 0;
                case GroupOrientation.DesktopRear: return 2;
                case GroupOrientation.CeilingFront: return 1;
                case GroupOrientation.CeilingRear: return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Maps the group gamma steps onto the local Gamma enum, which is written to the device as
        /// its integer value. Unknown values change nothing.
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
        /// Gamma codes run 0 to 6 in ascending gamma order: G10 is 0, G18 is 1, and so on up to
        /// G28, which is 6. -1 means no match.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return 0;
                case GroupGamma.G18: return 1;
                case GroupGamma.G20: return 2;
                case GroupGamma.G22: return 3;
                case GroupGamma.G24: return 4;
                case GroupGamma.G26: return 5;
                case GroupGamma.G28: return 6;
                default: return -1;
            }
        }

        /// <summary>
        /// A group colour temperature writes the gamut table field, not _colorTemp. It therefore
        /// shares a field with the GroupGamut overload below, and whichever of the two is called
        /// last decides the gamut that gets sent; _colorTemp stays untouched.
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
        /// These codes match the gamut codes for the same temperatures. For example, C3200K is 3
        /// here and 3 in the GroupGamut getter, and C9000K is 7 in both. That agreement follows
        /// from both settings landing in _gamutTable.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: return 3;
                case GroupColorTemp.C5400K: return 4;
                case GroupColorTemp.C6500K: return 5;
                case GroupColorTemp.C8000K: return 6;
                case GroupColorTemp.C9000K: return 7;
                default: return -1;
            }
        }

        /// <summary>
        /// Sets the gamut table from the full group list, which includes the broadcast and user
        /// tables as well as the colour temperatures. Values with no case leave the current table.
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
        /// Gamut codes: Peak 0, HDTV 1, SDTV 2, the five temperatures 3 to 7 in rising order, User1
        /// 8 and User2 9. -1 marks an unmapped value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K: return 3;
                case GroupGamut.C5400K: return 4;
                case GroupGamut.C6500K: return 5;
                case GroupGamut.C8000K: return 6;
                case GroupGamut.C9000K: return 7;
                case GroupGamut.HDTV: return 1;
                case GroupGamut.Peak: return 0;
                case GroupGamut.SDTV: return 2;
                case GroupGamut.User1: return 8;
                case GroupGamut.User2: return 9;
                default: return -1;
            }
        }

        /// <summary>
        /// Stores the local Format3D enum. When this field is written, it is sent as a string taken
        /// from the command's parameter-value list at the enum's integer index, not as a number.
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
        /// The numeric 3D format codes: Auto 0, Sequential 1, FramePack 2, TopAndBottom 3 and
        /// SideBySide 4. The write path itself indexes a string list with the local enum, so these
        /// integers are what group callers compare against.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return 0;
                case GroupFormat3D.FramePack: return 2;
                case GroupFormat3D.Sequential: return 1;
                case GroupFormat3D.SideBySide: return 4;
                case GroupFormat3D.TopAndBottom: return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Maps the group frame-rate multiplier onto FrameMultiplier3D, which is written as its
        /// integer. An unmapped value leaves the multiplier unchanged.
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
        /// The multiplier codes are zero-based: X1 is 0, X2 is 1 and X3 is 2. -1 means not mapped.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: return 0;
                case GroupFrameRate3D.X2: return 1;
                case GroupFrameRate3D.X3: return 2;
                default: return -1;
            }
        }

        /// <summary>
        /// Four of the group dark times have a local equivalent. The t1000µs case is present but
        /// assigns nothing, so asking for it keeps the current dark time.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: _3dDarkTime = DarkTime3D.t0us; break;
                case GroupDarkTime3D.t650µs: _3dDarkTime = DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: _3dDarkTime = DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t7500µs: _3dDarkTime = DarkTime3D.t7500us; break;
                case GroupDarkTime3D.t1000µs: break;
            }
        }

        /// <summary>
        /// The codes run 0 to 3 in rising time order, from t0µs to t7500µs. The t1000µs value falls
        /// through to the default, so the getter reports -1 for it, consistent with the setter
        /// ignoring it.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: return 0;
                case GroupDarkTime3D.t650µs: return 1;
                case GroupDarkTime3D.t1300µs: return 2;
                case GroupDarkTime3D.t7500µs: return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Left or right eye dominance. Like the 3D format, the stored enum is sent as a string
        /// picked from the command's parameter-value list by index.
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
        /// Left dominance is 0 and right is 1; -1 covers any other group value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return 0;
                case GroupDominance3D.Right: return 1;
                default: return -1;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Written as a string: the enum's integer indexes the CompensationMode parameter-value
        /// list. A CompensationMode reply is resolved through the same list.
        /// </summary>
        private CompensationMode _compensationMode;
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs the ComponentSyncType command and the ComponentSyncType property, despite the
        /// field's name.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency command and the Latency property. It is exchanged with the device as
        /// an integer.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private GeometryEngine _geometryEngine;
        private TestPattern _testPattern;
        /// <summary>
        /// Kept separately from _gamutTable. It is changed only by ColorTemp replies and the
        /// ColorTemp property; the group colour-temperature setter does not touch it.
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
        /// Shared target of two group setters, the colour-temperature one and the gamut one, as
        /// well as of Gamut replies and the GamutTable property. The last writer wins.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;

        /// <summary>
        /// Sent and parsed through the WarpInput parameter-value list. Its enum order has to match
        /// that list's order for an index to map to the right string.
        /// </summary>
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        
        /// <summary>
        /// Lamp states are read-only here. They are filled only from the LampNStatus replies and
        /// are never written back to the device.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// These version, board, serial and hours strings come only from device replies.
        /// ResetDefaults replaces them only when they are null, so text that has been read once
        /// survives a reset.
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
        /// Lamp hours are kept exactly as the reply text, with no numeric parsing. Any format the
        /// device uses is therefore passed straight to the properties.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        /// <summary>
        /// Two separate networks: control and LAN. Only the LAN address feeds the warp
        /// ConnectionIP. Both pairs are read and written as plain strings with no address
        /// validation.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Four-corner points are Point structs whose X and Y come from separate replies. Between
        /// the two replies a corner can hold a new X with an old Y, and each axis is written back
        /// as its own packet.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        /// <summary>
        /// The edge-blend reduced-area corners use the same split-axis scheme as the four-corner
        /// points: one command per X or Y value.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// The raw device input code, with no enum on this model. It is set by Input replies, by
        /// the Input property and by the group input setter, and it is sent for both Input2D and
        /// Input3D.
        /// </summary>
        private int _input;
        /// <summary>
        /// A single lamp-mode value shared by the Lamp2Mode and Lamp4Mode commands. Whichever of
        /// the two the Lamps category lists, the same number is sent.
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
        /// Read-only temperatures, parsed from reply text that may end in '?'. A value that cannot
        /// be parsed leaves the previous reading in place.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power defaults to 100 in ResetDefaults. It is the only lamp numeric field there
        /// that does not default to 0.
        /// </summary>
        private int _lampPower;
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
        /// The array size defaults to 1 by 1 and the array position to 0,0 in ResetDefaults. All
        /// four values are appended to every edge-blend category list.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        
        /// <summary>
        /// Kept as a boolean but exchanged with the device as an integer: 1 means enabled, and any
        /// other reply value means disabled.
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
        /// The local flag behind the explicit IWarpProjector.WarpEnabled member. No device command
        /// reads or writes it in this class.
        /// </summary>
        private bool _warpEnabled;

        // Table functions
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// The tables have fixed sizes: 8 values for MCGD and 14 for each TCGD table. The arrays
        /// are allocated once with these lengths, and replies are copied in up to these limits.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Allocated once in Init and only ever cleared or overwritten in place afterwards. Array
        /// references handed out by the properties therefore stay valid for the life of the object.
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


        /// <summary>
        /// Read and written as a plain integer. ResetDefaults does not assign it, so it keeps
        /// whatever value was last read or set.
        /// </summary>
        private int _irAddress;
       
        private int _compensation;

        #endregion


        #region Construction

        /// <summary>
        /// Both constructors defer to Init, so a projector built without information gets the same
        /// tables and defaults as one built with it.
        /// </summary>
        public Projector()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Passes the information to the base class first. Init runs after that, so the base state
        /// is in place before the defaults are applied.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// The order matters here. The three table arrays must exist before ResetDefaults runs,
        /// because ResetDefaults clears them with Array.Clear, which throws ArgumentNullException
        /// for a null array.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.TitanLED3DRevE);

            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            ResetDefaults();
        }

        #endregion


        #region Protocol Methods

        /// <summary>
        /// Always 2, which matches the two TCGD arrays exposed below.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return 2;
            }
        }

       

        /// <summary>
        /// Returns the live array, not a copy. A caller that changes an element directly changes
        /// the value that CreateWritePackets formats into the next MCGD write, with no setter
        /// involved.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Also the live array. Its layout is the one stored after the position swap that
        /// OnCommandSent applies to 14-value replies.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        #endregion


        #region Projector Methods

        /// <summary>
        /// Runs for every command the connection sends. It updates the matching field from the
        /// reply and then always hands the event to the base class, so base handling happens even
        /// for ignored or error replies.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only non-error data replies carry values. Acknowledgements and error replies skip
            // the switch entirely, so every field keeps its previous value when the device rejects
            // a query.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // Set the appropriate values
                switch (e.Response.Command)
                {
                    case ProjectorCommand.Input: _input = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Brightness: _brightness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast: _contrast = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Gamma: _gamma = (Gamma)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Hue: _hue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Saturation: _saturation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Sharpness: _sharpness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedLift: _redLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenLift: _greenLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueLift: _blueLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedGain: _redGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenGain: _greenGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueGain: _blueGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HPosition: _horzPosition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VPosition: _vertPosition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GeometryEngine: _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone: _horzKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone: _vertKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrel: _pinBarrel = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Rotation: _rotation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.WarpSlot: _warpSlot = (WarpSlot)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Enable3D: _3dEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue(); break;
                    // For string-valued enums, the reply text is matched against the command's
                    // parameter-value list and converted to the enum. The write side indexes the
                    // same list by the enum's integer, so enum order and list order must agree for
                    // a value to survive a read followed by a write.
                    case ProjectorCommand.Format3D:
                        {
                            string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            _3dFormat = (Format3D)e.Response.GetEnumValue(parameters);
                        }
                        break;
                    case ProjectorCommand.DarkTime3D: _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchPolarity3D:
                        {
                            string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(parameters);
                        }
                        break;
                    case ProjectorCommand.Dominance3D:
                        {
                            string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            _3dDominance = (Dominance3D)e.Response.GetEnumValue(parameters);
                        }
                        break;
                    case ProjectorCommand.LampMode: _lampMode = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LampPower: _lampPower = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Hours: _lamp1Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Hours: _lamp2Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Hours: _lamp3Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Hours: _lamp4Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp1Starts: _lamp1Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Starts: _lamp2Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Starts: _lamp3Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Starts: _lamp4Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Serial: _lamp3SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Orientation: _orientation = (Orientation)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviBoostEq: _dviBoostEq = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviPort: _dviPort = (DviPort)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue(); break;
                    // Shutter and power go through inherited properties rather than local fields,
                    // so any logic in those base setters runs when a reply arrives.
                    case ProjectorCommand.Shutter: Shutter = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Power: Power = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SoftwareVersion: _swVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID: _boardID = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion: _fwVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FactoryROMVersion: _romVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LensVersion: _lensVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID3D: _boardID3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.SequenceVersion: _seqVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.RedDmd: _redDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.GreenDmd: _greenDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlueDmd: _blueDMD = e.Response.GetBoolValue(); break;
                    // Copies at most 8 values. A longer reply has its extra values ignored, and a
                    // shorter reply overwrites only its own length, leaving the tail from the
                    // previous contents. For example, a 5-value reply keeps entries 5 to 7
                    // unchanged.
                    case ProjectorCommand.MCGDData:
                        {
                            float[] tableErrors = e.Response.GetFloatValues(',');
                            Array.Copy(tableErrors, _mcgdData, Math.Min(tableErrors.Length, MCGD_TABLE_SIZE));
                        }
                        break;
                    // A reply with exactly 14 values has entries 6–7 and 12–13 exchanged before
                    // storing. For example, v0..v13 is stored as v0..v5, v12, v13, v8..v11, v6,
                    // v7. Replies of any other length skip the swap; at most 14 values are copied.
                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] tableErrors = e.Response.GetFloatValues(',');

                            if (tableErrors.Length == TCGD_TABLE_SIZE)
                            {
                                // Swap positions
                                float t1 = tableErrors[6];
                                float t2 = tableErrors[7];
                                tableErrors[6] = tableErrors[12];
                                tableErrors[7] = tableErrors[13];
                                tableErrors[12] = t1;
                                tableErrors[13] = t2;
                            }

                            Array.Copy(tableErrors, _tcgd1Data, Math.Min(tableErrors.Length, TCGD_TABLE_SIZE));
                        }
                        break;
                    // Same handling as the first table: a 14-value reply has pairs 6–7 and 12–13
                    // swapped, and other lengths are copied unswapped, up to 14 values.
                    case ProjectorCommand.TCGD2Data:
                        {
                            float[] tableErrors = e.Response.GetFloatValues(',');

                            if (tableErrors.Length == TCGD_TABLE_SIZE)
                            {
                                // Swap positions
                                float t1 = tableErrors[6];
                                float t2 = tableErrors[7];
                                tableErrors[6] = tableErrors[12];
                                tableErrors[7] = tableErrors[13];
                                tableErrors[12] = t1;
                                tableErrors[13] = t2;
                            }

                            Array.Copy(tableErrors, _tcgd2Data, Math.Min(tableErrors.Length, TCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.Gamut: _gamutTable = (Gamut)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.FormatterPattern:
                        {
                            string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(parameters);
                        }
                        break;
                    case ProjectorCommand.Indentify: _identify = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Freeze: _freeze = e.Response.GetBoolValue(); break;
                    // Reply text is cut at the first '?', so "35?" parses as 35 and "35" parses as
                    // 35 too. Anything that int.Parse rejects, such as an empty string or "?",
                    // throws inside the try and is swallowed, which leaves the previous
                    // temperature.
                    case ProjectorCommand.InLetTemp:
                        {
                            // For 3D server will return "Temp?" so removing special characters
                            string temperature = e.Response.GetStringValue();
                            int specialCharPos = temperature.IndexOf('?');
                            try
                            {
                                if (specialCharPos >= 0)
                                {
                                    _inletTemp = int.Parse(temperature.Substring(0, specialCharPos));
                                }
                                else
                                {
                                    _inletTemp = int.Parse(temperature);
                                }
                            }
                            catch
                            {
                            }
                        }
                        break;
                    // The same parsing as the inlet temperature: the text is cut at the first '?',
                    // and on any parse failure the earlier DMD temperature is kept.
                    case ProjectorCommand.DMDTemp:
                        {
                            // For 3D server will return "Temp?" so removing special characters
                            string temperature = e.Response.GetStringValue();
                            int specialCharPos = temperature.IndexOf('?');

                            try
                            {
                                if (specialCharPos >= 0)
                                {
                                    _dmdTemp = int.Parse(temperature.Substring(0, specialCharPos));
                                }
                                else
                                {
                                    _dmdTemp = int.Parse(temperature);
                                }
                            }
                            catch
                            {
                            }
                        }
                        break;
                    case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft: _edgeBlendBluTL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopRight: _edgeBlendBluTR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX1: _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY1: _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX2: _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY2: _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX3: _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY3: _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX4: _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY4: _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBlending: _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Segmentation: _segmentation = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.ArrayHeight: _arrayHeight = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayWidth: _arrayWidth = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayHSet: _arrayHSet = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayVSet: _arrayVSet = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGASamples: _vgaSamples = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGAPhase: _vgaPhase = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Overscan: _overScan = (Overscan)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipInput: _pipInput = (PipInput)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipMode: _pipMode = (PipMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipSize: _pipSize = (PipSize)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipPosition: _pipPosition = (PipPosition)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipHPosition: _pipHposition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipVPosition: _pipVposition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SystemConfig: _systemConfig = (SystemConfig)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Detail: _detail = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LumaSharpness: _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ChromaSharpness: _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RecursiveNR: _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.MosquitoNR: _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue(); break;
                    // The device answers with an integer. Only exactly 1 counts as enabled, so a
                    // reply of 2 or 0 both leave the flag false.
                    case ProjectorCommand.CCSEnabled: _ccsEnabled = (e.Response.GetIntegerValue() == 1); break;
                    case ProjectorCommand.Latency: _displayMode = (Latency)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SCurvePower: _scurvePower = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SizePosEnable: _sizeposEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SizePosScope: _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)); break;
                    case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.HSize: _horzSize = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VSize: _vertSize = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingEnable: _enableBlanking = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlankingTop: _blankingT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingBottom: _blankingB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingLeft: _blankingL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingRight: _blankingR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.IRAddress: _irAddress = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.CompensationMode: _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode)); break;
                    case ProjectorCommand.Compensation: _compensation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Conditioning: _conditioning = e.Response.GetBoolValue(); break;
                    // Vertical mode is another string-list enum. The reply text is matched against
                    // its parameter-value list, and writes index that list by the enum value.
                    case ProjectorCommand.VerticalMode:
                        {
                            string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            _verticalMode = (VerticalMode)e.Response.GetEnumValue(parameters);
                        }
                        break;
                    
                    case ProjectorCommand.ControlIP: _controlIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlSubnet: _controlSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlDHCP: _controlDHCP = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.LanIP: _lanIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet: _lanSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanDHCP: _lanDHCP = e.Response.GetBoolValue(); break;

                    // The warp input uses the same string-list scheme as the 3D format. It is the
                    // value exposed through the explicit warp interface.
                    case ProjectorCommand.WarpInput:
                        {
                            string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            _warpInput = (WarpInput)e.Response.GetEnumValue(parameters);
                        }
                        break;

                    case ProjectorCommand.WarpFreeze: _warpFreeze = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.WarpOverlay: _warpOverlay = e.Response.GetBoolValue(); break;
                                                        

                }
            }

            // Called unconditionally, after the fields are updated. Base listeners therefore see
            // the reply only once the local state already reflects it.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Puts every picture, geometry, 3D, PIP and lamp setting back to its default in memory;
        /// nothing is sent to the device. Fields that are not assigned here, such as the blanking
        /// margins, IR address, compensation, conditioning, DHCP flags and warp input, keep their
        /// current values.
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
            // The PIP window position defaults to 50 on both axes. Every other position and
            // adjustment integer here defaults to 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // The warp slot defaults to Off, while the geometry engine above also defaults to Off,
            // so a reset leaves no geometry correction active in the stored state.
            _warpSlot = WarpSlot.Off;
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
            // A 1 by 1 array at position 0,0 stands for a single projector. These four values are
            // appended to every edge-blend category list.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // The three DMD colour flags default to true, unlike every other boolean here, which
            // defaults to false.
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
            // Size and position default to global scope with the aspect lock on and both sizes at
            // 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // Only null strings are replaced, so version, serial, hours and address text that has
            // already been read survives a reset. On a new instance they all start null and become
            // empty strings, which keeps later string uses free of null checks.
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

            // Clear the arrays
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        #endregion
        
        #region List creation

        /// <summary>
        /// Chooses which commands a settings category covers. Most categories come straight from
        /// ProjectorParameters, but lamps, input, edge blend and information are adjusted for this
        /// model and for the lamp count.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;

            switch (category)
            {
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig });
                    break;
                // The lamp list depends on Information.LampCount. At 1 or less, the list has lamp
                // 1 items with Lamp2Mode; at 2, it has lamps 1–2 with Lamp2Mode; anything above 2,
                // including 3, gets all four lamps with Lamp4Mode. Both mode commands send the
                // same _lampMode value.
                case CommandCategory.Lamps:
                    if (Information.LampCount <= 1)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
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
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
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
                        });
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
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
                        });
                    }
                    break;
                // Is3DProjector always returns true in this class, so the 3D input command is the
                // one listed in practice. The 2D branch is reached only if that property changes.
                case CommandCategory.Input:
                    if (!Is3DProjector)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern
                        });
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern
                        });
                    }
                    break;
                // The width and both BLU edge-blend categories add the four array commands to the
                // list from ProjectorParameters, so reads and writes of these pages also cover
                // array width, height and position.
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;
                // Serial commands for lamps that are not present are dropped. With 3 lamps,
                // serial 4 is removed; with 1 lamp, serials 2, 3 and 4 are removed.
                // List.Remove simply returns false when a command is not in the list.
                case CommandCategory.Information:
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
                        parameters.Remove(ProjectorCommand.Lamp2Serial);
                    break;
                default:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parameters;
        }

        /// <summary>
        /// Flag-based selection has no per-model adjustment. It returns whatever
        /// ProjectorParameters produces for the flags.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        #endregion
        
        #region Configure packets

        /// <summary>
        /// Builds one query packet per readable command, in the order given, addressed with the
        /// MAC. Write-only commands are skipped, so the result can be shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The packet carries the descriptor's Command rather than the enum key itself.
                // That is how keys such as Input2D and Input3D can map to one device command.
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];

                if (!parameter.WriteOnly)
                    packets.Add(new DataPacket(parameter.Command, MAC));
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Builds one packet per writable command from the current field values. Read-only commands
        /// are skipped, and so are writable commands with no case below, because their packet stays
        /// null. The result is therefore a subset of the input, in input order.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];

                if (!parameter.ReadOnly)
                {
                    DataPacket packet = null;

                    switch (parameters[i])
                    {
                        // Both input variants send the same raw _input code. The category list
                        // decides which variant is used.
                        case ProjectorCommand.Input2D: packet = new DataPacket(parameter.Command, _input, MAC); break;
                        case ProjectorCommand.Input3D: packet = new DataPacket(parameter.Command, _input, MAC); break;
                        case ProjectorCommand.TestPattern: packet = new DataPacket(parameter.Command, (int)_testPattern, MAC); break;
                        case ProjectorCommand.Brightness: packet = new DataPacket(parameter.Command, _brightness, MAC); break;
                        case ProjectorCommand.Contrast: packet = new DataPacket(parameter.Command, _contrast, MAC); break;
                        case ProjectorCommand.Gamma: packet = new DataPacket(parameter.Command, (int)_gamma, MAC); break;
                        case ProjectorCommand.Hue: packet = new DataPacket(parameter.Command, _hue, MAC); break;
                        case ProjectorCommand.Saturation: packet = new DataPacket(parameter.Command, _saturation, MAC); break;
                        case ProjectorCommand.BlackLevelOffset: packet = new DataPacket(parameter.Command, (int)_blackLevelOffset, MAC); break;
                        case ProjectorCommand.Sharpness: packet = new DataPacket(parameter.Command, _sharpness, MAC); break;
                        case ProjectorCommand.ColorTemp: packet = new DataPacket(parameter.Command, (int)_colorTemp, MAC); break;
                        case ProjectorCommand.RedLift: packet = new DataPacket(parameter.Command, _redLift, MAC); break;
                        case ProjectorCommand.GreenLift: packet = new DataPacket(parameter.Command, _greenLift, MAC); break;
                        case ProjectorCommand.BlueLift: packet = new DataPacket(parameter.Command, _blueLift, MAC); break;
                        case ProjectorCommand.RedGain: packet = new DataPacket(parameter.Command, _redGain, MAC); break;
                        case ProjectorCommand.GreenGain: packet = new DataPacket(parameter.Command, _greenGain, MAC); break;
                        case ProjectorCommand.BlueGain: packet = new DataPacket(parameter.Command, _blueGain, MAC); break;
                        case ProjectorCommand.AspectRatio: packet = new DataPacket(parameter.Command, (int)_aspectRatio, MAC); break;
                        case ProjectorCommand.HPosition: packet = new DataPacket(parameter.Command, _horzPosition, MAC); break;
                        case ProjectorCommand.VPosition: packet = new DataPacket(parameter.Command, _vertPosition, MAC); break;
                        case ProjectorCommand.GeometryEngine: packet = new DataPacket(parameter.Command, (int)_geometryEngine, MAC); break;
                        case ProjectorCommand.HKeyStone: packet = new DataPacket(parameter.Command, _horzKeystone, MAC); break;
                        case ProjectorCommand.VKeyStone: packet = new DataPacket(parameter.Command, _vertKeystone, MAC); break;
                        case ProjectorCommand.PinBarrel: packet = new DataPacket(parameter.Command, _pinBarrel, MAC); break;
                        case ProjectorCommand.Corner4ULX: packet = new DataPacket(parameter.Command, _4cornerUL.X, MAC); break;
                        case ProjectorCommand.Corner4ULY: packet = new DataPacket(parameter.Command, _4cornerUL.Y, MAC); break;
                        case ProjectorCommand.Corner4URX: packet = new DataPacket(parameter.Command, _4cornerUR.X, MAC); break;
                        case ProjectorCommand.Corner4URY: packet = new DataPacket(parameter.Command, _4cornerUR.Y, MAC); break;
                        case ProjectorCommand.Corner4LLX: packet = new DataPacket(parameter.Command, _4cornerLL.X, MAC); break;
                        case ProjectorCommand.Corner4LLY: packet = new DataPacket(parameter.Command, _4cornerLL.Y, MAC); break;
                        case ProjectorCommand.Corner4LRX: packet = new DataPacket(parameter.Command, _4cornerLR.X, MAC); break;
                        case ProjectorCommand.Corner4LRY: packet = new DataPacket(parameter.Command, _4cornerLR.Y, MAC); break;
                        case ProjectorCommand.Rotation: packet = new DataPacket(parameter.Command, _rotation, MAC); break;
                        case ProjectorCommand.WarpSlot: packet = new DataPacket(parameter.Command, (int)_warpSlot, MAC); break;
                        case ProjectorCommand.Enable3D: packet = new DataPacket(parameter.Command, _3dEnable, MAC); break;
                        case ProjectorCommand.FrameMultiplier3D: packet = new DataPacket(parameter.Command, (int)_3dFrameMultiplier, MAC); break;
                        // For string-valued enums, the enum's integer is used as an index into the
                        // parameter-value list. The stored value must therefore lie within that
                        // list, or indexing throws IndexOutOfRangeException while the packets are
                        // being built.
                        case ProjectorCommand.Format3D:
                            {
                                string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                                packet = new DataPacket(parameter.Command, parameterValues[(int)_3dFormat], MAC);
                            }
                            break;
                        case ProjectorCommand.DarkTime3D: packet = new DataPacket(parameter.Command, (int)_3dDarkTime, MAC); break;
                        case ProjectorCommand.SynchOffset3D: packet = new DataPacket(parameter.Command, _3dSynchOffset, MAC); break;
                        case ProjectorCommand.SynchPolarity3D:
                            {
                                string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                                packet = new DataPacket(parameter.Command, parameterValues[(int)_3dSynchPolarity], MAC);
                            }
                            break;
                        case ProjectorCommand.Dominance3D:
                            {
                                string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                                packet = new DataPacket(parameter.Command, parameterValues[(int)_3dDominance], MAC);
                            }
                            break;
                        // Either lamp-mode command sends the one shared _lampMode value. This
                        // matches the Lamps category, which lists only one of the two.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode: packet = new DataPacket(parameter.Command, _lampMode, MAC); break;
                        case ProjectorCommand.LampPower: packet = new DataPacket(parameter.Command, _lampPower, MAC); break;
                        case ProjectorCommand.Orientation: packet = new DataPacket(parameter.Command, (int)_orientation, MAC); break;
                        case ProjectorCommand.DviBoostEq: packet = new DataPacket(parameter.Command, _dviBoostEq, MAC); break;
                        case ProjectorCommand.DigitalColorSpace: packet = new DataPacket(parameter.Command, (int)_digitalColorSpace, MAC); break;
                        case ProjectorCommand.DigitalRange: packet = new DataPacket(parameter.Command, (int)_digitalRange, MAC); break;
                        case ProjectorCommand.DviPort: packet = new DataPacket(parameter.Command, (int)_dviPort, MAC); break;
                        case ProjectorCommand.ComponentColorSpace: packet = new DataPacket(parameter.Command, (int)_componentColorSpace, MAC); break;
                        case ProjectorCommand.ComponentSyncType: packet = new DataPacket(parameter.Command, (int)_componentMode, MAC); break;
                        case ProjectorCommand.Stream3GSDI: packet = new DataPacket(parameter.Command, (int)_3gsdiStream, MAC); break;
                        // Shutter and power are taken from the inherited properties, the same ones
                        // that replies and GetStatusSettings update.
                        case ProjectorCommand.Shutter: packet = new DataPacket(parameter.Command, Shutter, MAC); break;
                        case ProjectorCommand.Power: packet = new DataPacket(parameter.Command, Power, MAC); break;
                        case ProjectorCommand.RedDmd: packet = new DataPacket(parameter.Command, _redDMD, MAC); break;
                        case ProjectorCommand.GreenDmd: packet = new DataPacket(parameter.Command, _greenDMD, MAC); break;
                        case ProjectorCommand.BlueDmd: packet = new DataPacket(parameter.Command, _blueDMD, MAC); break;
                        // The eight MCGD values are sent as one comma-separated string with three
                        // decimals each, using the invariant culture. For example, 1.5 and -0.25
                        // become "1.500,-0.250" at the start of the string.
                        case ProjectorCommand.MCGDData:
                            {
                                string tableData = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5],
                                    _mcgdData[6], _mcgdData[7]);
                                packet = new DataPacket(parameter.Command, tableData, MAC);
                            }
                            break;
                        // The TCGD payload is built from entries 0 to 7 of the stored table, in
                        // the order they were stored, with three decimals each.
                        case ProjectorCommand.TCGD1Data:
                            {
                                string tableError = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5],
                                    _tcgd1Data[6], _tcgd1Data[7]);
                                packet = new DataPacket(parameter.Command, tableError, MAC);
                            }
                            break;
                        case ProjectorCommand.TCGD2Data:
                            {
                                string tableError = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                    _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5],
                                    _tcgd2Data[6], _tcgd2Data[7]);
                                packet = new DataPacket(parameter.Command, tableError, MAC);
                            }
                            break;
                        case ProjectorCommand.Gamut: packet = new DataPacket(parameter.Command, (int)_gamutTable, MAC); break;
                        case ProjectorCommand.FormatterPattern:
                            {
                                string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                                packet = new DataPacket(parameter.Command, parameterValues[(int)_formatterPattern], MAC);
                            }
                            break;
                        case ProjectorCommand.Freeze: packet = new DataPacket(parameter.Command, _freeze, MAC); break;
                        case ProjectorCommand.EdgeBlendLeft: packet = new DataPacket(parameter.Command, _edgeBlendL, MAC); break;
                        case ProjectorCommand.EdgeBlendTop: packet = new DataPacket(parameter.Command, _edgeBlendT, MAC); break;
                        case ProjectorCommand.EdgeBlendRight: packet = new DataPacket(parameter.Command, _edgeBlendR, MAC); break;
                        case ProjectorCommand.EdgeBlendBottom: packet = new DataPacket(parameter.Command, _edgeBlendB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTop: packet = new DataPacket(parameter.Command, _edgeBlendBluT, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft: packet = new DataPacket(parameter.Command, _edgeBlendBluTL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopRight: packet = new DataPacket(parameter.Command, _edgeBlendBluTR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended: packet = new DataPacket(parameter.Command, _edgeBlendBluUnblended, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft: packet = new DataPacket(parameter.Command, _edgeBlendBluML, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight: packet = new DataPacket(parameter.Command, _edgeBlendBluMR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottom: packet = new DataPacket(parameter.Command, _edgeBlendBluB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft: packet = new DataPacket(parameter.Command, _edgeBlendBluBL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight: packet = new DataPacket(parameter.Command, _edgeBlendBluBR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX1: packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTLXY1.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY1: packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTLXY1.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX2: packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTRXY2.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY2: packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTRXY2.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX3: packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBLXY3.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY3: packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBLXY3.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX4: packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBRXY4.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY4: packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBRXY4.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBlending: packet = new DataPacket(parameter.Command, (int)_edgeBlendBlending, MAC); break;
                        case ProjectorCommand.Segmentation: packet = new DataPacket(parameter.Command, _segmentation, MAC); break;
                        case ProjectorCommand.ArrayWidth: packet = new DataPacket(parameter.Command, _arrayWidth, MAC); break;
                        case ProjectorCommand.ArrayHeight: packet = new DataPacket(parameter.Command, _arrayHeight, MAC); break;
                        case ProjectorCommand.ArrayHSet: packet = new DataPacket(parameter.Command, _arrayHSet, MAC); break;
                        case ProjectorCommand.ArrayVSet: packet = new DataPacket(parameter.Command, _arrayVSet, MAC); break;
                        case ProjectorCommand.VGASamples: packet = new DataPacket(parameter.Command, _vgaSamples, MAC); break;
                        case ProjectorCommand.VGAPhase: packet = new DataPacket(parameter.Command, _vgaPhase, MAC); break;
                        case ProjectorCommand.Overscan: packet = new DataPacket(parameter.Command, (int)_overScan, MAC); break;
                        case ProjectorCommand.PipInput: packet = new DataPacket(parameter.Command, (int)_pipInput, MAC); break;
                        case ProjectorCommand.PipMode: packet = new DataPacket(parameter.Command, (int)_pipMode, MAC); break;
                        case ProjectorCommand.PipSize: packet = new DataPacket(parameter.Command, (int)_pipSize, MAC); break;
                        case ProjectorCommand.PipPosition: packet = new DataPacket(parameter.Command, (int)_pipPosition, MAC); break;
                        case ProjectorCommand.PipHPosition: packet = new DataPacket(parameter.Command, _pipHposition, MAC); break;
                        case ProjectorCommand.PipVPosition: packet = new DataPacket(parameter.Command, _pipVposition, MAC); break;
                        case ProjectorCommand.SystemConfig: packet = new DataPacket(parameter.Command, (int)_systemConfig, MAC); break;
                        case ProjectorCommand.Detail: packet = new DataPacket(parameter.Command, _detail, MAC); break;
                        case ProjectorCommand.LumaSharpness: packet = new DataPacket(parameter.Command, (int)_ltiLevel, MAC); break;
                        case ProjectorCommand.ChromaSharpness: packet = new DataPacket(parameter.Command, (int)_ctiLevel, MAC); break;
                        case ProjectorCommand.RecursiveNR: packet = new DataPacket(parameter.Command, (int)_trnrLevel, MAC); break;
                        case ProjectorCommand.MosquitoNR: packet = new DataPacket(parameter.Command, (int)_mnrLevel, MAC); break;
                        // The boolean goes out as 1 or 0, which matches the reply side, where only
                        // 1 reads back as enabled.
                        case ProjectorCommand.CCSEnabled: packet = new DataPacket(parameter.Command, (_ccsEnabled ? 1 : 0), MAC); break;
                        case ProjectorCommand.Latency: packet = new DataPacket(parameter.Command, (int)_displayMode, MAC); break;
                        case ProjectorCommand.SCurvePower: packet = new DataPacket(parameter.Command, _scurvePower, MAC); break;

                        case ProjectorCommand.SizePosEnable: packet = new DataPacket(parameter.Command, _sizeposEnable, MAC); break;
                        // Scope is sent as the string at the enum's index in the SizePosScope
                        // list.
                        case ProjectorCommand.SizePosScope:
                            {
                                string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                                packet = new DataPacket(parameter.Command, parameterValues[(int)_sizePosScope], MAC);
                            }
                            break;
                        case ProjectorCommand.SizePosAspectLock: packet = new DataPacket(parameter.Command, _sizePosAspectLock, MAC); break;
                        case ProjectorCommand.HSize: packet = new DataPacket(parameter.Command, _horzSize, MAC); break;
                        case ProjectorCommand.VSize: packet = new DataPacket(parameter.Command, _vertSize, MAC); break;
                        case ProjectorCommand.BlankingEnable: packet = new DataPacket(parameter.Command, _enableBlanking, MAC); break;
                        case ProjectorCommand.BlankingTop: packet = new DataPacket(parameter.Command, _blankingT, MAC); break;
                        case ProjectorCommand.BlankingBottom: packet = new DataPacket(parameter.Command, _blankingB, MAC); break;
                        case ProjectorCommand.BlankingLeft: packet = new DataPacket(parameter.Command, _blankingL, MAC); break;
                        case ProjectorCommand.BlankingRight: packet = new DataPacket(parameter.Command, _blankingR, MAC); break;
                        case ProjectorCommand.IRAddress: packet = new DataPacket(parameter.Command, _irAddress, MAC); break;
                        case ProjectorCommand.CompensationMode:
                            {
                                string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                                packet = new DataPacket(parameter.Command, parameterValues[(int)_compensationMode], MAC);
                            }
                            break;
                        case ProjectorCommand.Compensation: packet = new DataPacket(parameter.Command, _compensation, MAC); break;
                        case ProjectorCommand.Conditioning: packet = new DataPacket(parameter.Command, _conditioning, MAC); break;
                        case ProjectorCommand.VerticalMode:
                            {
                                string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                                packet = new DataPacket(parameter.Command, parameterValues[(int)_verticalMode], MAC);
                            }
                            break;
                        case ProjectorCommand.ControlIP: packet = new DataPacket(parameter.Command, _controlIP, MAC); break;
                        case ProjectorCommand.ControlSubnet: packet = new DataPacket(parameter.Command, _controlSubnet, MAC); break;
                        case ProjectorCommand.ControlDHCP: packet = new DataPacket(parameter.Command, _controlDHCP, MAC); break;
                        case ProjectorCommand.LanIP: packet = new DataPacket(parameter.Command, _lanIP, MAC); break;
                        case ProjectorCommand.LanSubnet: packet = new DataPacket(parameter.Command, _lanSubnet, MAC); break;
                        case ProjectorCommand.LanDHCP: packet = new DataPacket(parameter.Command, _lanDHCP, MAC); break;

                        case ProjectorCommand.WarpInput: 
                            {
                                string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                                packet = new DataPacket(parameter.Command, parameterValues[(int)_warpInput], MAC);
                            }
                            break;
                        case ProjectorCommand.WarpFreeze: packet = new DataPacket(parameter.Command, _warpFreeze, MAC); break;
                        case ProjectorCommand.WarpOverlay: packet = new DataPacket(parameter.Command, _warpOverlay, MAC); break;
                    }

                    // Commands without a matching case are dropped here without any error, so
                    // adding a writable command means adding a case above or it will never be
                    // sent.
                    if (packet != null)
                        packets.Add(packet);
                }
            }

            return packets.ToArray();
        }
        
        #endregion


        #region Utilities

        /// <summary>
        /// A new backup-file object is created for each call and given this projector. The file's
        /// contents and format are decided by that object.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restores through a fresh backup-file object. Which fields change, and whether anything
        /// is sent to the device, depends on that object.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Only power and shutter are taken from a status block; all other settings need explicit
        /// reads.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Fixed to true, which makes GetCategoryParameters list the 3D input command.
        /// </summary>
        public override bool Is3DProjector { get { return true; } }
        public override bool SupportsBlanking { get { return true; } }
        /// <summary>
        /// Always false, so lamp compensation is reported as unsupported even though the Lamps
        /// category still lists the compensation commands.
        /// </summary>
        public override bool SupportsLampCompensation { get { return false; } }

        /// <summary>
        /// Write-only. The flag can also be set by an Indentify reply, but no getter exposes it.
        /// </summary>
        public bool Identify { set { _identify = value; } }
        public bool Freeze { get { return _freeze; } set { _freeze = value; } }

        public int LampMode { get { return _lampMode; } set { _lampMode = value; } }
        /// <summary>
        /// This has no backing field here; the count is taken from Information.Status on every
        /// read. GetCategoryParameters, by contrast, reads Information.LampCount.
        /// </summary>
        public override int LampCount { get { return Information.Status.LampCount; } }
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

        public FrameMultiplier3D FrameMultiplier3D { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }
        public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }

        public FormatterPattern FormatterPattern { get { return _formatterPattern; } set { _formatterPattern = value; } }
        public BlackLevelOffset BlackLevelOffset { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }
        public DigitalColorSpace DigitalColorSpace { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }
        public DigitalRange DigitalRange { get { return _digitalRange; } set { _digitalRange = value; } }
        public ComponentColorSpace ComponentColorSpace { get { return _componentColorSpace; } set { _componentColorSpace = value; } }
        public ComponentSyncType ComponentSyncType { get { return _componentMode; } set { _componentMode = value; } }

        public SynchPolarity3D SynchPolarity3D { get { return _3dSynchPolarity; } set { _3dSynchPolarity = value; } }
        
        public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }
        public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }
        public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }

        public int Input { get { return _input; } set { _input = value; } }
        public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }

        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }

        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }

        public DviPort DviPort { get { return _dviPort; } set { _dviPort = value; } }

        public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }

        public Gamut GamutTable { get { return _gamutTable; } set { _gamutTable = value; } }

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

        public WarpSlot WarpSlot { get { return _warpSlot; } set { _warpSlot = value; } }

        public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }
        public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }

        public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }
        public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }
        public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }

        /// <summary>
        /// Read-only, holding the last temperature that parsed successfully, or 0 after
        /// construction.
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }
        public int DmdTemp { get { return _dmdTemp; } }

        public string SoftwareVersion { get { return _swVersion; } }
        public string FirmwareVersion { get { return _fwVersion; } }
        public string FirmwareVersion3D
        {
            get
            {
                return _fwVersion3d;
            }
        }
        public string ROMVersion { get { return _romVersion; } }
        public string BoardID { get { return _boardID; } }
        public string BoardID3D { get { return _boardID3d; } }
        public string LensVersion { get { return _lensVersion; } }
        public string SequenceVersion { get { return _seqVersion; } }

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
        public LumaSharpness LtiLevel { get { return _ltiLevel; } set { _ltiLevel = value; } }
        public ChromaSharpness CtiLevel { get { return _ctiLevel; } set { _ctiLevel = value; } }
        public RecursiveNR TrnrLevel { get { return _trnrLevel; } set { _trnrLevel = value; } }
        public MosquitoNR MnrLevel { get { return _mnrLevel; } set { _mnrLevel = value; } }

        public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }
        public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }

        public int Detail { get { return _detail; } set { _detail = value; } }

        public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }

        public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }


        public bool SizePosistionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
        public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
        public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }

        public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking =  value; } }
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

        public override string LanIP { get { return _lanIP; } set { _lanIP = value; } }
        public override string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
        public override bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }

        /// <summary>
        /// Both slot IDs are fixed at 0 for this model. They are not tied to the WarpSlot setting.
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
        /// IP changes over UDP are reported as possible, and no router is reported as installed.
        /// Both are constant answers.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }

        public override bool HasRouterInstalled
        {
            get { return false; }
        }
        #endregion
    }
}
