/*
 * Keeps one projector model's settings in private fields and moves them to and from the device.
 * OnCommandSent parses each reply that is a data packet and not an error into the matching field.
 * CreateReadPackets and CreateWritePackets turn lists of commands into packets, and the write
 * packets take their values from those same fields. The explicit IGroupProjector members translate
 * group-wide choices into this model's enum values or numeric codes. The IWarpProjector members
 * describe a TCP/IP warp link on the LAN address. Init must allocate the colour tables before
 * ResetDefaults clears them, and backup files save or restore the whole object.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Titan6602D
{
   using DRATEREX.Projector;
   using DRATEREX.Projector.Groups;
   using DRATEREX.Projector.Warp;
   using System;
   using System.Collections.Generic;
   using System.Drawing;

    /// <summary>
    /// The public properties are plain wrappers over the fields, so setting one only changes local
    /// state; nothing in a setter talks to the device. Values reach the projector only through the
    /// packets that CreateWritePackets builds. A later read reply overwrites the same fields, so a
    /// read issued after a local edit replaces that edit with the device's value.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
   {
      /// <summary>
      /// Enum-typed settings are cast straight from reply integers. An unknown device code is
      /// therefore stored as an undefined enum value rather than rejected, and it is sent back
      /// unchanged by the matching write.
      /// </summary>
      private CompensationMode _compensationMode;
      private FrameMultiplier3D _3dFrameMultiplier;
      private FormatterPattern _formatterPattern;
      private BlackLevelOffset _blackLevelOffset;
      private DigitalColorSpace _digitalColorSpace;
      private DigitalRange _digitalRange;
      private ComponentColorSpace _componentColorSpace;
      /// <summary>
      /// Holds the ComponentSyncType setting. It is exchanged through
      /// ProjectorCommand.ComponentSyncType and exposed as the ComponentSyncType property.
      /// </summary>
      private ComponentSyncType _componentMode;
      private SynchPolarity3D _3dSynchPolarity;
      /// <summary>
      /// Holds the Latency setting. It is read and written through ProjectorCommand.Latency and
      /// exposed as the Latency property.
      /// </summary>
      private Latency _displayMode;
      private EdgeBlendBlending _edgeBlendBlending;
      private Dominance3D _3dDominance;
      private Format3D _3dFormat;
      private DarkTime3D _3dDarkTime;
      private GeometryEngine _geometryEngine;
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
      /// Two group setters store into this field: the gamut one and the colour-temperature one.
      /// Whichever of them ran last decides the value sent with ProjectorCommand.Gamut.
      /// </summary>
      private Gamut _gamutTable;
      private Gamma _gamma;
      private LumaSharpness _ltiLevel;
      private ChromaSharpness _ctiLevel;
      private RecursiveNR _trnrLevel;
      private MosquitoNR _mnrLevel;
      /// <summary>
      /// Sent as text looked up from the shared value table for SizePosScope, so its numeric value
      /// must stay within that table.
      /// </summary>
      private SizePosScope _sizePosScope;
      /// <summary>
      /// Exchanged as text: GetEnumValue parses the reply, and the write looks up the value table
      /// by this enum's number.
      /// </summary>
      private VerticalMode _verticalMode;
      private WarpInput _warpInput;
      /// <summary>
      /// Warp slot selection, exchanged through ProjectorCommand.WarpSlot. It is separate from
      /// WarpSlotID, which is a constant.
      /// </summary>
      private WarpSlot _warpSlot;
      private LampStage _lamp1Stage;
      private LampStage _lamp2Stage;
      private LampStage _lamp3Stage;
      private LampStage _lamp4Stage;
      /// <summary>
      /// Version, serial, hours and address strings change only through device replies or setters.
      /// ResetDefaults replaces them with empty strings only while they are null, so text already
      /// received survives a reset.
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
      /// Lamp hours are kept as the raw reply text and are never parsed into numbers.
      /// </summary>
      private string _lamp1Hours;
      private string _lamp2Hours;
      private string _lamp3Hours;
      private string _lamp4Hours;
      /// <summary>
      /// The control and LAN addresses are plain strings with no format check; whatever a reply or
      /// a setter supplied is sent back verbatim.
      /// </summary>
      private string _controlIP;
      private string _controlSubnet;
      private string _lanIP;
      private string _lanSubnet;
      /// <summary>
      /// Each corner is a System.Drawing.Point whose X and Y travel as two separate commands. A
      /// corner is therefore fully up to date only after both of its replies have arrived.
      /// </summary>
      private Point _4cornerUL;
      private Point _4cornerUR;
      private Point _4cornerLL;
      private Point _4cornerLR;
      /// <summary>
      /// Reduced-area points for black-level uplift blending. Like the corners, each one is split
      /// into separate X and Y commands numbered 1 to 4.
      /// </summary>
      private Point _edgeBlendBluReducedTLXY1;
      private Point _edgeBlendBluReducedTRXY2;
      private Point _edgeBlendBluReducedBLXY3;
      private Point _edgeBlendBluReducedBRXY4;
      /// <summary>
      /// Numeric input code rather than an enum. The group mapping fixes codes 0 to 8; for example
      /// VGA is 4, HDMI1 is 7 and TestPattern is 8.
      /// </summary>
      private int _input;
      /// <summary>
      /// One value serves both the Lamp2Mode and the Lamp4Mode write; it is filled from the
      /// LampMode reply.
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
      /// Temperatures parsed from text replies. Each keeps its last good value when a reply cannot
      /// be parsed.
      /// </summary>
      private int _inletTemp;
      private int _dmdTemp;
      /// <summary>
      /// Reset to 100, unlike most numeric settings, which reset to 0.
      /// </summary>
      private int _lampPower;
      /// <summary>
      /// Lamp start counts, stored from the LampNStarts replies and exposed as the LampNStarts
      /// properties.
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
      /// Array size and this unit's position within it. ResetDefaults sets a 1 by 1 array at
      /// position 0,0, and GetCategoryParameters appends these four commands to every edge-blend
      /// category.
      /// </summary>
      private int _arrayWidth;
      private int _arrayHeight;
      private int _arrayHSet;
      private int _arrayVSet;
      /// <summary>
      /// Exchanged as integer 1 or 0, not as a boolean packet.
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
      /// <summary>
      /// Warp flags come from replies and the IReonVXWarpProjector members. WarpEnabled has no
      /// command of its own and is held only locally.
      /// </summary>
      private bool _warpFreeze;
      private bool _warpOverlay;
      private bool _warpEnabled;
      /// <summary>
      /// Colour tables: MCGD holds 8 values and each TCGD table holds 14. The arrays are allocated
      /// once in Init and afterwards only cleared or overwritten in place. The references returned
      /// by McgdData, Tcgd1Data and Tcgd2Data therefore stay valid and see every later update.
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
      /// Upper bounds for how many parsed reply values are copied into each colour table.
      /// </summary>
      private const int MCGD_TABLE_SIZE = 8;
      private const int TCGD_TABLE_SIZE = 14;
      /// <summary>
      /// Port returned to the warp layer as ConnectionPort; 0x7530 is 30000 in decimal.
      /// </summary>
      private static readonly int WARP_IP_PORTNO = 0x7530;

      /// <summary>
      /// Both constructors end in Init, so every instance starts with allocated colour tables and
      /// default settings.
      /// </summary>
      public Projector() => this.Init();

      /// <summary>
      /// Hands the connection information to the base constructor before Init runs, so Information
      /// is set by the time any default is applied.
      /// </summary>
      public Projector(ProjectorInformation information) : base(information) => this.Init();

      /// <summary>
      /// Order matters here. InitModel fixes the model type, then the three arrays are created, and
      /// only then does ResetDefaults run. Array.Clear on a null array throws
      /// ArgumentNullException, so calling ResetDefaults earlier would fail.
      /// </summary>
      private void Init()
      {
         this.InitModel(ModelType.Titan6602D);
         // The literal 8 equals MCGD_TABLE_SIZE, the count that both the reply copy and the
         // eight-value write format rely on.
         this._mcgdData = new float[8];
         this._tcgd1Data = new float[TCGD_TABLE_SIZE];
         this._tcgd2Data = new float[TCGD_TABLE_SIZE];
         this.ResetDefaults();
      }

      /// <summary>
      /// Held only in this object; no packet reads or writes this flag.
      /// </summary>
      bool IWarpProjector.WarpEnabled { get => this._warpEnabled; set => this._warpEnabled = value; }
      /// <summary>
      /// Fixed warp description for this model: a ReonVX processor reached over TCP/IP, with no
      /// overlay support.
      /// </summary>
      WarpProcessor IWarpProjector.Processor => WarpProcessor.ReonVX;
      WarpConnectionType IWarpProjector.ConnectionType => WarpConnectionType.TcpIP;
      bool IWarpProjector.SupportsOverlay => false;
      /// <summary>
      /// The warp link uses the LAN address, which stays empty until a LanIP reply arrives or LanIP
      /// is set.
      /// </summary>
      string IWarpProjector.ConnectionIP => this._lanIP;
      int IWarpProjector.ConnectionPort => WARP_IP_PORTNO;
      /// <summary>
      /// A TCP/IP link has no serial port, so the getter returns an empty string and assignments
      /// are discarded.
      /// </summary>
      string IWarpProjector.ComPort { get => string.Empty; set { } }
      /// <summary>
      /// Public counterpart of the GeometryEngine reply and write, with no side effects.
      /// </summary>
      public GeometryEngine GeometryEngine { get => this._geometryEngine; set => this._geometryEngine = value; }
      WarpInput IReonVXWarpProjector.WarpInput { get => this._warpInput; set => this._warpInput = value; }
      bool IReonVXWarpProjector.WarpOverlay { get => this._warpOverlay; set => this._warpOverlay = value; }
      bool IReonVXWarpProjector.WarpFreeze { get => this._warpFreeze; set => this._warpFreeze = value; }

      /// <summary>
      /// Only the local flag changes; the Enable3D value reaches the device on the next write that
      /// includes it.
      /// </summary>
      void IGroupProjector.SetGroup3DEnable(bool enabled) => this._3dEnable = enabled;
      /// <summary>
      /// Each Set overload translates one group-wide choice into this model's own enum and stores
      /// it in the field. A value with no case leaves the field as it was. For example,
      /// GroupTestPattern.ColourBar becomes TestPattern.SMPTE, and Black becomes BlackField.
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
      /// Each Get overload returns this model's code for the given group value, not the field's
      /// current state. A value with no case yields -1. For example, GroupTestPattern.White returns
      /// the integer of TestPattern.WhiteField.
      /// </summary>
      int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
      {
         switch (parameter)
         {
            case GroupTestPattern.GreyVertical:
               return (int) TestPattern.GreyVBars;
            case GroupTestPattern.GreyHorizontal:
               return (int) TestPattern.GreyHBars;
            case GroupTestPattern.ColourBar:
               return (int) TestPattern.SMPTE;
            case GroupTestPattern.CheckerBoard:
               return (int) TestPattern.CheckerBoard;
            case GroupTestPattern.AlignmentGrid:
               return (int) TestPattern.AlignmentGrid;
            case GroupTestPattern.White:
               return (int) TestPattern.WhiteField;
            case GroupTestPattern.Black:
               return (int) TestPattern.BlackField;
         }
         return -1;
      }
      /// <summary>
      /// Inputs are stored as bare codes: HDMI1 becomes 7, DVI 6, CVBS1 0. The Get overload below
      /// returns the same codes, so the two tables have to change together.
      /// </summary>
      void IGroupProjector.SetGroupParameter(GroupInput parameter)
      {
         switch (parameter)
         {
            case GroupInput.VGA:
               this._input = 4;
               break;
            case GroupInput.Component1:
               this._input = 3;
               break;
            case GroupInput.SDI3G:
               this._input = 5;
               break;
            case GroupInput.SVideo:
               this._input = 2;
               break;
            case GroupInput.CVBS1:
               this._input = 0;
               break;
            case GroupInput.CVBS2:
               this._input = 1;
               break;
            case GroupInput.HDMI1:
               this._input = 7;
               break;
            case GroupInput.DVI:
               this._input = 6;
               break;
            case GroupInput.TestPattern:
               this._input = 8;
               break;
         }
      }
      /// <summary>
      /// Returns the same input codes that the Set overload stores, without touching _input.
      /// </summary>
      int IGroupProjector.GetGroupParameter(GroupInput parameter)
      {
         switch (parameter)
         {
            case GroupInput.VGA:
               return 4;
            case GroupInput.Component1:
               return 3;
            case GroupInput.SDI3G:
               return 5;
            case GroupInput.SVideo:
               return 2;
            case GroupInput.CVBS1:
               return 0;
            case GroupInput.CVBS2:
               return 1;
            case GroupInput.HDMI1:
               return 7;
            case GroupInput.DVI:
               return 6;
            case GroupInput.TestPattern:
               return 8;
         }
         return -1;
      }
      /// <summary>
      /// Maps each mounting choice onto the same-named Orientation value.
      /// </summary>
      void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
      {
         switch (parameter)
         {
            case GroupOrientation.DesktopFront:
               this._orientation = Orientation.DesktopFront;
               break;
            case GroupOrientation.DesktopRear:
               this._orientation = Orientation.DesktopRear;
               break;
            case GroupOrientation.CeilingFront:
               this._orientation = Orientation.CeilingFront;
               break;
            case GroupOrientation.CeilingRear:
               this._orientation = Orientation.CeilingRear;
               break;
         }
      }
      /// <summary>
      /// Returns literal codes in the order DesktopFront 0, CeilingFront 1, DesktopRear 2,
      /// CeilingRear 3, without consulting the Orientation enum.
      /// </summary>
      int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
      {
         switch (parameter)
         {
            case GroupOrientation.DesktopFront:
               return 0;
            case GroupOrientation.CeilingFront:
               return 1;
            case GroupOrientation.DesktopRear:
               return 2;
            case GroupOrientation.CeilingRear:
               return 3;
         }
         return -1;
      }
      /// <summary>
      /// Each gamma choice maps to the Gamma value of the same name; other values leave _gamma
      /// unchanged.
      /// </summary>
      void IGroupProjector.SetGroupParameter(GroupGamma parameter)
      {
         switch (parameter)
         {
            case GroupGamma.G10:
               this._gamma = Gamma.G10;
               break;
            case GroupGamma.G18:
               this._gamma = Gamma.G18;
               break;
            case GroupGamma.G20:
               this._gamma = Gamma.G20;
               break;
            case GroupGamma.G22:
               this._gamma = Gamma.G22;
               break;
            case GroupGamma.G24:
               this._gamma = Gamma.G24;
               break;
            case GroupGamma.G26:
               this._gamma = Gamma.G26;
               break;
            case GroupGamma.G28:
               this._gamma = Gamma.G28;
               break;
         }
      }
      int IGroupProjector.GetGroupParameter(GroupGamma parameter)
      {
         switch (parameter)
         {
            case GroupGamma.G10:
               return (int) Gamma.G10;
            case GroupGamma.G18:
               return (int) Gamma.G18;
            case GroupGamma.G20:
               return (int) Gamma.G20;
            case GroupGamma.G22:
               return (int) Gamma.G22;
            case GroupGamma.G24:
               return (int) Gamma.G24;
            case GroupGamma.G26:
               return (int) Gamma.G26;
            case GroupGamma.G28:
               return (int) Gamma.G28;
         }
         return -1;
      }
      /// <summary>
      /// Colour temperature is written into _gamutTable, not _colorTemp. It therefore competes with
      /// the GroupGamut overload below and reaches the device through the Gamut command.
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
      int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
      {
         switch (parameter)
         {
            case GroupColorTemp.C3200K:
               return (int) Gamut.C3200K;
            case GroupColorTemp.C5400K:
               return (int) Gamut.C5400K;
            case GroupColorTemp.C6500K:
               return (int) Gamut.C6500K;
            case GroupColorTemp.C8000K:
               return (int) Gamut.C8000K;
            case GroupColorTemp.C9000K:
               return (int) Gamut.C9000K;
         }
         return -1;
      }
      /// <summary>
      /// Covers all ten gamut choices, including the five colour temperatures that GroupColorTemp
      /// also maps into the same field.
      /// </summary>
      void IGroupProjector.SetGroupParameter(GroupGamut parameter)
      {
         switch (parameter)
         {
            case GroupGamut.HDTV:
               this._gamutTable = Gamut.HDTV;
               break;
            case GroupGamut.SDTV:
               this._gamutTable = Gamut.SDTV;
               break;
            case GroupGamut.Peak:
               this._gamutTable = Gamut.Peak;
               break;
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
            case GroupGamut.User1:
               this._gamutTable = Gamut.User1;
               break;
            case GroupGamut.User2:
               this._gamutTable = Gamut.User2;
               break;
         }
      }
      /// <summary>
      /// Returns the Gamut code matching the group choice, or -1 for an unmapped value.
      /// </summary>
      int IGroupProjector.GetGroupParameter(GroupGamut parameter)
      {
         switch (parameter)
         {
            case GroupGamut.Peak:
               return (int) Gamut.Peak;
            case GroupGamut.HDTV:
               return (int) Gamut.HDTV;
            case GroupGamut.SDTV:
               return (int) Gamut.SDTV;
            case GroupGamut.C3200K:
               return 3;
            case GroupGamut.C5400K:
               return (int) Gamut.C5400K;
            case GroupGamut.C6500K:
               return (int) Gamut.C6500K;
            case GroupGamut.C8000K:
               return (int) Gamut.C8000K;
            case GroupGamut.C9000K:
               return (int) Gamut.C9000K;
            case GroupGamut.User1:
               return (int) Gamut.User1;
            case GroupGamut.User2:
               return (int) Gamut.User2;
         }
         return -1;
      }
      /// <summary>
      /// Each 3D format choice maps to the Format3D value of the same name. That value is later
      /// sent as text from the Format3D value table.
      /// </summary>
      void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
      {
         switch (parameter)
         {
            case GroupFormat3D.Auto:
               this._3dFormat = Format3D.Auto;
               break;
            case GroupFormat3D.Sequential:
               this._3dFormat = Format3D.Sequential;
               break;
            case GroupFormat3D.FramePack:
               this._3dFormat = Format3D.FramePack;
               break;
            case GroupFormat3D.TopAndBottom:
               this._3dFormat = Format3D.TopAndBottom;
               break;
            case GroupFormat3D.SideBySide:
               this._3dFormat = Format3D.SideBySide;
               break;
         }
      }
      int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
      {
         switch (parameter)
         {
            case GroupFormat3D.Auto:
               return (int) Format3D.Auto;
            case GroupFormat3D.Sequential:
               return (int) Format3D.Sequential;
            case GroupFormat3D.FramePack:
               return (int) Format3D.FramePack;
            case GroupFormat3D.TopAndBottom:
               return (int) Format3D.TopAndBottom;
            case GroupFormat3D.SideBySide:
               return (int) Format3D.SideBySide;
         }
         return -1;
      }
      /// <summary>
      /// X1, X2 and X3 map to the multipliers of the same names.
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
      /// <summary>
      /// Returns 0, 1 and 2 for X1, X2 and X3.
      /// </summary>
      int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
      {
         switch (parameter)
         {
            case GroupFrameRate3D.X1:
               return 0;
            case GroupFrameRate3D.X2:
               return 1;
            case GroupFrameRate3D.X3:
               return 2;
         }
         return -1;
      }
      /// <summary>
      /// The four dark-time choices map by name onto DarkTime3D.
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
      /// Returns 0 to 3 in the order 0, 650, 1300 and 7500 microseconds.
      /// </summary>
      int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
      {
         switch (parameter)
         {
            case GroupDarkTime3D.t0µs:
               return 0;
            case GroupDarkTime3D.t650µs:
               return 1;
            case GroupDarkTime3D.t1300µs:
               return 2;
            case GroupDarkTime3D.t7500µs:
               return 3;
         }
         return -1;
      }
      /// <summary>
      /// Left and Right map onto Dominance3D; the dominance value is later sent as text from its
      /// value table.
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
      int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
      {
         switch (parameter)
         {
            case GroupDominance3D.Left:
               return 0;
            case GroupDominance3D.Right:
               return 1;
         }
         return -1;
      }

      /// <summary>
      /// This model has two TCGD tables, matching Tcgd1Data and Tcgd2Data.
      /// </summary>
      public int TcgdCount => 2;
      /// <summary>
      /// These return the live arrays, not copies, so a caller editing them changes what the next
      /// MCGD or TCGD write sends.
      /// </summary>
      public float[] McgdData => this._mcgdData;
      public float[] Tcgd1Data => this._tcgd1Data;
      public float[] Tcgd2Data => this._tcgd2Data;

      /// <summary>
      /// Handles every reply. Error replies and non-data packets skip the switch, so a failed read
      /// leaves the previous field value in place. Commands without a case are ignored as well. The
      /// base handler always runs last, after any field has been updated.
      /// </summary>
      protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
      {
         if (e.Response.IsDataPacket && !e.Response.IsError)
         {
            switch (e.Response.Command)
            {
               // Replies arrive under the generic Input command, while writes use Input2D or
               // Input3D; all three share the _input field.
               case ProjectorCommand.Input:
                  this._input = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.TestPattern:
                  // Enum fields are cast straight from the reply integer, with no range check.
                  this._testPattern = (TestPattern) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Brightness:
                  this._brightness = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Contrast:
                  this._contrast = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Gamma:
                  this._gamma = (Gamma) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Hue:
                  this._hue = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Saturation:
                  this._saturation = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.BlackLevelOffset:
                  this._blackLevelOffset = (BlackLevelOffset) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Sharpness:
                  this._sharpness = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.ColorTemp:
                  this._colorTemp = (ColorTemp) e.Response.GetIntegerValue();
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
                  this._aspectRatio = (AspectRatio) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.HPosition:
                  this._horzPosition = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.VPosition:
                  this._vertPosition = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.GeometryEngine:
                  this._geometryEngine = (GeometryEngine) e.Response.GetIntegerValue();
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
                  this._warpSlot = (WarpSlot) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Enable3D:
                  this._3dEnable = e.Response.GetBoolValue();
                  break;
               case ProjectorCommand.FrameMultiplier3D:
                  this._3dFrameMultiplier = (FrameMultiplier3D) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Format3D:
                  // Text-valued settings are parsed by GetEnumValue against the shared value table
                  // for the command. CreateWritePackets indexes the same table by enum value, so a
                  // setting keeps its value across a read and write only while the table order
                  // matches the enum order.
                  this._3dFormat = (Format3D) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                  break;
               case ProjectorCommand.DarkTime3D:
                  this._3dDarkTime = (DarkTime3D) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.SynchOffset3D:
                  this._3dSynchOffset = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.SynchPolarity3D:
                  this._3dSynchPolarity = (SynchPolarity3D) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                  break;
               case ProjectorCommand.Dominance3D:
                  this._3dDominance = (Dominance3D) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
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
                  this._orientation = (Orientation) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.DviBoostEq:
                  this._dviBoostEq = e.Response.GetBoolValue();
                  break;
               case ProjectorCommand.DigitalColorSpace:
                  this._digitalColorSpace = (DigitalColorSpace) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.DigitalRange:
                  this._digitalRange = (DigitalRange) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.DviPort:
                  this._dviPort = (DviPort) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.ComponentColorSpace:
                  this._componentColorSpace = (ComponentColorSpace) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.ComponentSyncType:
                  this._componentMode = (ComponentSyncType) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Stream3GSDI:
                  this._3gsdiStream = (Stream3GSDI) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Shutter:
                  // Shutter and Power go through the base properties rather than fields, so
                  // whatever those base setters do also happens for a reply.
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
               case ProjectorCommand.FactoryROMVersion:
                  this._romVersion = e.Response.GetStringValue();
                  break;
               case ProjectorCommand.LensVersion:
                  this._lensVersion = e.Response.GetStringValue();
                  break;
               case ProjectorCommand.BoardID3D:
                  this._boardID3d = e.Response.GetStringValue();
                  break;
               case ProjectorCommand.FirmwareVersion3D:
                  this._fwVersion3d = e.Response.GetStringValue();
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
               {
                  // Parses the comma-separated reply and copies at most MCGD_TABLE_SIZE values.
                  // For example, a 6-value reply fills indices 0 to 5 and leaves 6 and 7
                  // unchanged, while a 10-value reply drops its last two values.
                  float[] values = e.Response.GetFloatValues(',');
                  Array.Copy(values, this._mcgdData, Math.Min(values.Length, MCGD_TABLE_SIZE));
                  break;
               }
               case ProjectorCommand.TCGD1Data:
               {
                  float[] fvalues = e.Response.GetFloatValues(',');
                  // Only a full 14-value reply is reordered: the pair at indices 6 and 7 swaps
                  // with the pair at 12 and 13 before the copy. For example, a reply v0 to v13 is
                  // stored with v12 and v13 at indices 6 and 7, and v6 and v7 at 12 and 13.
                  // Replies of any other length are copied as received, capped at 14 values.
                  if (fvalues.Length == TCGD_TABLE_SIZE)
                  {
                     float a = fvalues[6];
                     float b = fvalues[7];
                     fvalues[6] = fvalues[12];
                     fvalues[7] = fvalues[13];
                     fvalues[12] = a;
                     fvalues[13] = b;
                  }
                  Array.Copy(fvalues, this._tcgd1Data, Math.Min(fvalues.Length, TCGD_TABLE_SIZE));
                  break;
               }
               case ProjectorCommand.TCGD2Data:
               {
                  // Same pair swap and copy as for the first table, applied to the second one.
                  float[] fvalues = e.Response.GetFloatValues(',');
                  if (fvalues.Length == TCGD_TABLE_SIZE)
                  {
                     float a = fvalues[6];
                     float b = fvalues[7];
                     fvalues[6] = fvalues[12];
                     fvalues[7] = fvalues[13];
                     fvalues[12] = a;
                     fvalues[13] = b;
                  }
                  Array.Copy(fvalues, this._tcgd2Data, Math.Min(fvalues.Length, TCGD_TABLE_SIZE));
                  break;
               }
               case ProjectorCommand.Gamut:
                  this._gamutTable = (Gamut) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.FormatterPattern:
                  this._formatterPattern = (FormatterPattern) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                  break;
               case ProjectorCommand.Indentify:
                  this._identify = e.Response.GetBoolValue();
                  break;
               case ProjectorCommand.Freeze:
                  this._freeze = e.Response.GetBoolValue();
                  break;
               case ProjectorCommand.InLetTemp:
               {
                  // The reply text is cut at the first '?', if there is one, and the rest is
                  // parsed as an integer. For example, "42?" gives 42 and a plain "38" gives 38. A
                  // parse failure is swallowed and keeps the previous temperature.
                  string str = e.Response.GetStringValue();
                  int p = str.IndexOf('?');
                  try
                  {                    
                     if (p >= 0)
                     {
                        this._inletTemp = int.Parse(str.Substring(0, p));
                     }
                     else
                     {
                        this._inletTemp = int.Parse(str);
                     }
                  }
                  catch
                  {
                  }
                  break;
               }
               case ProjectorCommand.DMDTemp:
               {
                  // Same parsing as the inlet temperature, stored into the DMD temperature.
                  string str = e.Response.GetStringValue();
                  int p = str.IndexOf('?');
                  try
                  {
                     if (p >= 0)
                     {
                        this._dmdTemp = int.Parse(str.Substring(0, p));
                     }
                     else
                     {
                        this._dmdTemp = int.Parse(str);
                     }                    
                  }
                  catch
                  {
                  }
                  break;
               }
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
                  // X and Y of each reduced-area point arrive in separate replies. Because Point
                  // is a struct held directly in a field, assigning its X or Y updates the stored
                  // point in place.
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
                  this._edgeBlendBlending = (EdgeBlendBlending) e.Response.GetIntegerValue();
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
                  this._overScan = (Overscan) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.PipInput:
                  this._pipInput = (PipInput) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.PipMode:
                  this._pipMode = (PipMode) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.PipSize:
                  this._pipSize = (PipSize) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.PipPosition:
                  this._pipPosition = (PipPosition) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.PipHPosition:
                  this._pipHposition = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.PipVPosition:
                  this._pipVposition = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.SystemConfig:
                  this._systemConfig = (SystemConfig) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Detail:
                  this._detail = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.LumaSharpness:
                  this._ltiLevel = (LumaSharpness) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.ChromaSharpness:
                  this._ctiLevel = (ChromaSharpness) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.RecursiveNR:
                  this._trnrLevel = (RecursiveNR) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.MosquitoNR:
                  this._mnrLevel = (MosquitoNR) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.CCSEnabled:
                  // Only the value 1 counts as enabled; 0 or any other number clears the flag.
                  this._ccsEnabled = e.Response.GetIntegerValue() == 1;
                  break;
               case ProjectorCommand.Latency:
                  this._displayMode = (Latency) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.SCurvePower:
                  this._scurvePower = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Lamp1Status:
                  this._lamp1Stage = (LampStage) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Lamp2Status:
                  this._lamp2Stage = (LampStage) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Lamp3Status:
                  this._lamp3Stage = (LampStage) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Lamp4Status:
                  this._lamp4Stage = (LampStage) e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.SizePosEnable:
                  this._sizeposEnable = e.Response.GetBoolValue();
                  break;
               case ProjectorCommand.SizePosScope:
                  this._sizePosScope = (SizePosScope) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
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
                  this._compensationMode = (CompensationMode) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                  break;
               case ProjectorCommand.Compensation:
                  this._compensation = e.Response.GetIntegerValue();
                  break;
               case ProjectorCommand.Conditioning:
                  this._conditioning = e.Response.GetBoolValue();
                  break;
               case ProjectorCommand.VerticalMode:
                  // Parsed as text through the VerticalMode value table, the same table the write
                  // indexes.
                  this._verticalMode = (VerticalMode) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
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
                  // Also feeds ConnectionIP for the warp link.
                  this._lanIP = e.Response.GetStringValue();
                  break;
               case ProjectorCommand.LanSubnet:
                  this._lanSubnet = e.Response.GetStringValue();
                  break;
               case ProjectorCommand.LanDHCP:
                  this._lanDHCP = e.Response.GetBoolValue();
                  break;
               case ProjectorCommand.WarpInput:
                  this._warpInput = (WarpInput) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                  break;
               case ProjectorCommand.WarpFreeze:
                  this._warpFreeze = e.Response.GetBoolValue();
                  break;
               case ProjectorCommand.WarpOverlay:
                  this._warpOverlay = e.Response.GetBoolValue();
                  break;
            }
         }
         // Runs for every reply, handled or not, so base processing is never skipped.
         base.OnCommandSent(sender, e);
      }

      /// <summary>
      /// Sets each setting it lists to a fixed starting value and zeroes the colour tables in
      /// place. Temperatures, strike counts and lamp stages are reset. String fields are filled
      /// only when null, so text already read from the device survives. Blanking sizes and enable,
      /// IR address, compensation, identify, freeze, conditioning, DHCP flags and the warp input
      /// and flags are not assigned here.
      /// </summary>
      public void ResetDefaults()
      {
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
         // Starting values are fixed choices for this model. For example, the test pattern resets
         // to vertical grey bars and the gamut to Peak.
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
         // The picture-in-picture position starts at 50 on both axes; the horizontal and vertical
         // size start at 100.
         this._pipHposition = 50;
         this._pipVposition = 50;
         this._detail = 0;
         this._scurvePower = 0;
         this._warpSlot = WarpSlot.Off;
         this._inletTemp = 0;
         this._dmdTemp = 0;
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
         // A 1 by 1 array with this unit at position 0,0 describes a single standalone projector.
         this._arrayWidth = 1;
         this._arrayHeight = 1;
         this._arrayHSet = 0;
         this._arrayVSet = 0;
         this._ccsEnabled = false;
         this._dviBoostEq = false;
         this._3dEnable = false;
         // All three DMD colour channels start enabled, unlike most boolean settings, which start
         // false.
         this._redDMD = true;
         this._greenDMD = true;
         this._blueDMD = true;
         this._segmentation = false;
         this._lamp1Stage = LampStage.Off;
         this._lamp2Stage = LampStage.Off;
         this._lamp3Stage = LampStage.Off;
         this._lamp4Stage = LampStage.Off;
         this._sizeposEnable = false;
         this._sizePosScope = SizePosScope.Global;
         this._sizePosAspectLock = true;
         this._horzSize = 100;
         this._vertSize = 100;
         this._verticalMode = VerticalMode.Vertical;
         // Each string is set to empty only when null, so a value already read is kept and a
         // freshly built object never holds null text.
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
         if (this._controlIP == null)
         {
            this._controlIP = string.Empty;
         }
         if (this._controlSubnet == null)
         {
            this._controlSubnet = string.Empty;
         }
         if (this._lanIP == null)
         {
            this._lanIP = string.Empty;
         }
         if (this._lanSubnet == null)
         {
            this._lanSubnet = string.Empty;
         }
         // Cleared rather than reallocated, which keeps the references handed out by McgdData and
         // the TCGD properties valid.
         Array.Clear(this._mcgdData, 0, this._mcgdData.Length);
         Array.Clear(this._tcgd1Data, 0, this._tcgd1Data.Length);
         Array.Clear(this._tcgd2Data, 0, this._tcgd2Data.Length);
      }

      /// <summary>
      /// Starts from the shared table in ProjectorParameters and adjusts some categories for this
      /// model. The input category picks the 2D or 3D input command. Edge-blend pages gain the
      /// array layout commands, and the lamp page is sized by lamp count. The information page
      /// drops serial numbers for absent lamps.
      /// </summary>
      public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
      {
         List<ProjectorCommand> parameters = null;
         switch (category)
         {
            case CommandCategory.SystemConfig:
               // The system configuration category carries only the SystemConfig command.
               parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig });
               break;

            case CommandCategory.Input:
               // Is3DProjector is false on this class, so the Input2D list is the one returned.
               if (!this.Is3DProjector)
               {
                  parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input2D, ProjectorCommand.TestPattern });
               }
               else
               {
                  parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input3D, ProjectorCommand.TestPattern });
               }
               break;

            case CommandCategory.EdgeBlendWidth:
            case CommandCategory.EdgeBlendBLU:
            case CommandCategory.EdgeBlendBLUR:
               // The array layout commands are added after the category's own commands, and
               // packets are built in list order.
               parameters = ProjectorParameters.GetParameters(category);
               parameters.Add(ProjectorCommand.ArrayWidth);
               parameters.Add(ProjectorCommand.ArrayHeight);
               parameters.Add(ProjectorCommand.ArrayVSet);
               parameters.Add(ProjectorCommand.ArrayHSet);
               break;

            case CommandCategory.Lamps:
               // Lamp count comes from Information here, while the LampCount property reads
               // Information.Status. With one lamp, the Lamp2Mode list covers only lamp 1
               // statistics; two lamps add lamp 2. Three or more use Lamp4Mode with all four
               // lamps.
               if (this.Information.LampCount <= 1)
               {
                  parameters = new List<ProjectorCommand>(new[] {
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
               else if (this.Information.LampCount <= 2)
               {
                  parameters = new List<ProjectorCommand>(new[] {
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
                  parameters = new List<ProjectorCommand>(new[] {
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

            case CommandCategory.Information:
               parameters = ProjectorParameters.GetParameters(category);
               // For example, with 3 lamps Lamp4Serial is removed and Lamp3Serial
               // stays; with 1 lamp all three go. List.Remove simply returns false
               // when a command is absent.
               if (this.Information.LampCount < 4)
               {
                  parameters.Remove(ProjectorCommand.Lamp4Serial);
               }
               if (this.Information.LampCount < 3)
               {
                  parameters.Remove(ProjectorCommand.Lamp3Serial);
               }
               if (this.Information.LampCount < 2)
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
      /// Filtering by flags is left entirely to the shared parameter table, with no model-specific
      /// change.
      /// </summary>
      public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
      {
         return ProjectorParameters.GetParameters(flags);
      }

      /// <summary>
      /// Builds one query packet per readable command, addressed with MAC and kept in input order.
      /// Write-only commands are skipped, so the result can be shorter than the input, and an empty
      /// input gives an empty array.
      /// </summary>
      protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
      {
         List<DataPacket> list = new List<DataPacket>();
         for (int i = 0; i < parameters.Length; i++)
         {
            ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
            if (!info.WriteOnly)
            {
               list.Add(new DataPacket(info.Command, MAC));
            }
         }
         return list.ToArray();
      }

      /// <summary>
      /// Builds one set packet per writable command from the current field values, in input order.
      /// Read-only commands are skipped. A writable command with no case below leaves packet null
      /// and is dropped, so the result never contains nulls.
      /// </summary>
      protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
      {
         List<DataPacket> list = new List<DataPacket>();
         for (int i = 0; i < parameters.Length; i++)
         {
            ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
            if (!info.ReadOnly)
            {
               DataPacket packet = null;
               switch (parameters[i])
               {
                  // Both input commands send the same stored code; which one appears comes from
                  // GetCategoryParameters.
                  case ProjectorCommand.Input2D:
                  case ProjectorCommand.Input3D:
                     packet = new DataPacket(info.Command, this._input, MAC);
                     break;
                  case ProjectorCommand.TestPattern:
                     packet = new DataPacket(info.Command, (int) this._testPattern, MAC);
                     break;
                  case ProjectorCommand.Brightness:
                     packet = new DataPacket(info.Command, this._brightness, MAC);
                     break;
                  case ProjectorCommand.Contrast:
                     packet = new DataPacket(info.Command, this._contrast, MAC);
                     break;
                  case ProjectorCommand.Gamma:
                     packet = new DataPacket(info.Command, (int) this._gamma, MAC);
                     break;
                  case ProjectorCommand.Hue:
                     packet = new DataPacket(info.Command, this._hue, MAC);
                     break;
                  case ProjectorCommand.Saturation:
                     packet = new DataPacket(info.Command, this._saturation, MAC);
                     break;
                  case ProjectorCommand.BlackLevelOffset:
                     packet = new DataPacket(info.Command, (int) this._blackLevelOffset, MAC);
                     break;
                  case ProjectorCommand.Sharpness:
                     packet = new DataPacket(info.Command, this._sharpness, MAC);
                     break;
                  case ProjectorCommand.ColorTemp:
                     packet = new DataPacket(info.Command, (int) this._colorTemp, MAC);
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
                     packet = new DataPacket(info.Command, (int) this._aspectRatio, MAC);
                     break;
                  case ProjectorCommand.HPosition:
                     packet = new DataPacket(info.Command, this._horzPosition, MAC);
                     break;
                  case ProjectorCommand.VPosition:
                     packet = new DataPacket(info.Command, this._vertPosition, MAC);
                     break;
                  case ProjectorCommand.GeometryEngine:
                     packet = new DataPacket(info.Command, (int) this._geometryEngine, MAC);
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
                  case ProjectorCommand.Rotation:
                     packet = new DataPacket(info.Command, this._rotation, MAC);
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
                  case ProjectorCommand.WarpSlot:
                     packet = new DataPacket(info.Command, (int) this._warpSlot, MAC);
                     break;
                  case ProjectorCommand.Enable3D:
                     // Boolean settings use the boolean DataPacket constructor; CCSEnabled below
                     // is the exception and goes out as an integer.
                     packet = new DataPacket(info.Command, this._3dEnable, MAC);
                     break;
                  case ProjectorCommand.FrameMultiplier3D:
                     packet = new DataPacket(info.Command, (int) this._3dFrameMultiplier, MAC);
                     break;
                  case ProjectorCommand.Format3D:
                  {
                     string[] valueNames = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                     // Text-valued commands send the entry of the shared value table at the enum's
                     // position. For example, a Format3D value of 2 sends the third string. An
                     // enum value at or beyond the table length throws IndexOutOfRangeException.
                     packet = new DataPacket(info.Command, valueNames[(int) this._3dFormat], MAC);
                     break;
                  }
                  case ProjectorCommand.DarkTime3D:
                     packet = new DataPacket(info.Command, (int) this._3dDarkTime, MAC);
                     break;
                  case ProjectorCommand.SynchOffset3D:
                     packet = new DataPacket(info.Command, this._3dSynchOffset, MAC);
                     break;
                  case ProjectorCommand.SynchPolarity3D:
                  {
                     string[] valueNames = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                     packet = new DataPacket(info.Command, valueNames[(int) this._3dSynchPolarity], MAC);
                     break;
                  }
                  case ProjectorCommand.Dominance3D:
                  {
                     string[] valueNames = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                     packet = new DataPacket(info.Command, valueNames[(int) this._3dDominance], MAC);
                     break;
                  }
                  case ProjectorCommand.Lamp4Mode:
                  case ProjectorCommand.Lamp2Mode:
                     // Lamp2Mode and Lamp4Mode send the same _lampMode value; the lamp count
                     // decides which one appears in the Lamps category.
                     packet = new DataPacket(info.Command, this._lampMode, MAC);
                     break;
                  case ProjectorCommand.LampPower:
                     packet = new DataPacket(info.Command, this._lampPower, MAC);
                     break;
                  case ProjectorCommand.Orientation:
                     packet = new DataPacket(info.Command, (int) this._orientation, MAC);
                     break;
                  case ProjectorCommand.DviBoostEq:
                     packet = new DataPacket(info.Command, this._dviBoostEq, MAC);
                     break;
                  case ProjectorCommand.DigitalColorSpace:
                     packet = new DataPacket(info.Command, (int) this._digitalColorSpace, MAC);
                     break;
                  case ProjectorCommand.DigitalRange:
                     packet = new DataPacket(info.Command, (int) this._digitalRange, MAC);
                     break;
                  case ProjectorCommand.DviPort:
                     packet = new DataPacket(info.Command, (int) this._dviPort, MAC);
                     break;
                  case ProjectorCommand.ComponentColorSpace:
                     packet = new DataPacket(info.Command, (int) this._componentColorSpace, MAC);
                     break;
                  case ProjectorCommand.ComponentSyncType:
                     packet = new DataPacket(info.Command, (int) this._componentMode, MAC);
                     break;
                  case ProjectorCommand.Stream3GSDI:
                     packet = new DataPacket(info.Command, (int) this._3gsdiStream, MAC);
                     break;
                  case ProjectorCommand.Shutter:
                     // Power and shutter come from the base properties, the same ones replies and
                     // status polls update.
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
                  {
                     // Formats the eight MCGD values with three decimals and joins them with
                     // commas. For example, 1.23456 becomes 1.235 and 0 becomes 0.000.
                     string mcgdText = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", new object[] { this._mcgdData[0], this._mcgdData[1], this._mcgdData[2], this._mcgdData[3], this._mcgdData[4], this._mcgdData[5], this._mcgdData[6], this._mcgdData[7] });
                     packet = new DataPacket(info.Command, mcgdText, MAC);
                     break;
                  }
                  case ProjectorCommand.TCGD1Data:
                  {
                     // Formats indices 0 to 7 of the first TCGD table with the same three-decimal
                     // comma pattern.
                     string tcgd1Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", new object[] { this._tcgd1Data[0], this._tcgd1Data[1], this._tcgd1Data[2], this._tcgd1Data[3], this._tcgd1Data[4], this._tcgd1Data[5], this._tcgd1Data[6], this._tcgd1Data[7] });
                     packet = new DataPacket(info.Command, tcgd1Text, MAC);
                     break;
                  }
                  case ProjectorCommand.TCGD2Data:
                  {
                     // Same eight-value pattern, taken from the second TCGD table.
                     string tcgd2Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", new object[] { this._tcgd2Data[0], this._tcgd2Data[1], this._tcgd2Data[2], this._tcgd2Data[3], this._tcgd2Data[4], this._tcgd2Data[5], this._tcgd2Data[6], this._tcgd2Data[7] });
                     packet = new DataPacket(info.Command, tcgd2Text, MAC);
                     break;
                  }
                  case ProjectorCommand.Gamut:
                     packet = new DataPacket(info.Command, (int) this._gamutTable, MAC);
                     break;
                  case ProjectorCommand.FormatterPattern:
                  {
                     string[] valueNames = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                     packet = new DataPacket(info.Command, valueNames[(int) this._formatterPattern], MAC);
                     break;
                  }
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
                     packet = new DataPacket(info.Command, (int) this._edgeBlendBlending, MAC);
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
                     packet = new DataPacket(info.Command, (int) this._overScan, MAC);
                     break;
                  case ProjectorCommand.PipInput:
                     packet = new DataPacket(info.Command, (int) this._pipInput, MAC);
                     break;
                  case ProjectorCommand.PipMode:
                     packet = new DataPacket(info.Command, (int) this._pipMode, MAC);
                     break;
                  case ProjectorCommand.PipSize:
                     packet = new DataPacket(info.Command, (int) this._pipSize, MAC);
                     break;
                  case ProjectorCommand.PipPosition:
                     packet = new DataPacket(info.Command, (int) this._pipPosition, MAC);
                     break;
                  case ProjectorCommand.PipHPosition:
                     packet = new DataPacket(info.Command, this._pipHposition, MAC);
                     break;
                  case ProjectorCommand.PipVPosition:
                     packet = new DataPacket(info.Command, this._pipVposition, MAC);
                     break;
                  case ProjectorCommand.SystemConfig:
                     packet = new DataPacket(info.Command, (int) this._systemConfig, MAC);
                     break;
                  case ProjectorCommand.Detail:
                     packet = new DataPacket(info.Command, this._detail, MAC);
                     break;
                  case ProjectorCommand.LumaSharpness:
                     packet = new DataPacket(info.Command, (int) this._ltiLevel, MAC);
                     break;
                  case ProjectorCommand.ChromaSharpness:
                     packet = new DataPacket(info.Command, (int) this._ctiLevel, MAC);
                     break;
                  case ProjectorCommand.RecursiveNR:
                     packet = new DataPacket(info.Command, (int) this._trnrLevel, MAC);
                     break;
                  case ProjectorCommand.MosquitoNR:
                     packet = new DataPacket(info.Command, (int) this._mnrLevel, MAC);
                     break;
                  case ProjectorCommand.CCSEnabled:
                     // Sent as integer 1 or 0 to match the reply parsing, which treats only 1 as
                     // enabled.
                     packet = new DataPacket(info.Command, this._ccsEnabled ? 1 : 0, MAC);
                     break;
                  case ProjectorCommand.Latency:
                     packet = new DataPacket(info.Command, (int) this._displayMode, MAC);
                     break;
                  case ProjectorCommand.SCurvePower:
                     packet = new DataPacket(info.Command, this._scurvePower, MAC);
                     break;
                  case ProjectorCommand.SizePosEnable:
                     packet = new DataPacket(info.Command, this._sizeposEnable, MAC);
                     break;
                  case ProjectorCommand.SizePosScope:
                  {
                     string[] valueNames = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                     packet = new DataPacket(info.Command, valueNames[(int) this._sizePosScope], MAC);
                     break;
                  }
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
                     packet = new DataPacket(info.Command, this._irAddress, MAC);
                     break;
                  case ProjectorCommand.CompensationMode:
                  {
                     string[] valueNames = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                     // Compensation mode is written as text from its value table, while
                     // _compensation goes out as a plain number.
                     packet = new DataPacket(info.Command, valueNames[(int) this._compensationMode], MAC);
                     break;
                  }
                  case ProjectorCommand.Compensation:
                     packet = new DataPacket(info.Command, this._compensation, MAC);
                     break;
                  case ProjectorCommand.Conditioning:
                     packet = new DataPacket(info.Command, this._conditioning, MAC);
                     break;
                  case ProjectorCommand.VerticalMode:
                  {
                     string[] valueNames = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                     packet = new DataPacket(info.Command, valueNames[(int) this._verticalMode], MAC);
                     break;
                  }
                  case ProjectorCommand.ControlIP:
                     // Address strings are sent exactly as held; after ResetDefaults they are
                     // empty if never read or set.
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
                     string[] valueNames = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                     packet = new DataPacket(info.Command, valueNames[(int) this._warpInput], MAC);
                     break;
                  }
                  case ProjectorCommand.WarpFreeze:
                     packet = new DataPacket(info.Command, this._warpFreeze, MAC);
                     break;
                  case ProjectorCommand.WarpOverlay:
                     packet = new DataPacket(info.Command, this._warpOverlay, MAC);
                     break;
               }
               // A null packet here means the command had no case above.
               if (packet != null)
               {
                  list.Add(packet);
               }
            }
         }
         return list.ToArray();
      }

      /// <summary>
      /// Creates a ProjectorBackupFile for the given path and passes it this instance to save from.
      /// </summary>
      public override void SaveSettings(string fileName)
      {
         ProjectorBackupFile file = new ProjectorBackupFile(fileName);
         file.SaveSettings(this);
      }

      /// <summary>
      /// Creates a ProjectorBackupFile for the path and passes it this instance to restore into.
      /// </summary>
      public override void RestoreSettings(string fileName)
      {
         ProjectorBackupFile file = new ProjectorBackupFile(fileName);
         file.RestoreSettings(this);
      }

      /// <summary>
      /// Only power and shutter are taken from a status poll; all other fields stay as they are.
      /// </summary>
      protected override void GetStatusSettings(ProjectorStatus status)
      {
         this.Power = status.Power;
         this.Shutter = status.Shutter; 
      }

      /// <summary>
      /// Fixed capability answers for this model: 2D only, blanking supported, lamp compensation
      /// not supported.
      /// </summary>
      public override bool Is3DProjector => false;
      public override bool SupportsBlanking => true;
      public override bool SupportsLampCompensation => false;


      #region Properties

      /// <summary>
      /// Write-only property; the same field is also set from Indentify replies.
      /// </summary>
      public bool Identify { set => this._identify = value; }
      public bool Freeze { get => this._freeze; set => this._freeze = value; }
      public int LampMode { get => this._lampMode; set => this._lampMode = value; }
      /// <summary>
      /// Reads the lamp count from Information.Status. GetCategoryParameters instead uses
      /// Information.LampCount.
      /// </summary>
      public override int LampCount => this.Information.Status.LampCount;
      /// <summary>
      /// Serial numbers are empty strings until the matching Information reply arrives.
      /// </summary>
      public string Lamp1SerialNo => this._lamp1SerialNo;
      public string Lamp2SerialNo => this._lamp2SerialNo;
      public string Lamp3SerialNo => this._lamp3SerialNo;
      public string Lamp4SerialNo => this._lamp4SerialNo;
      public LampStage Lamp1Stage => this._lamp1Stage;
      public LampStage Lamp2Stage => this._lamp2Stage;
      public LampStage Lamp3Stage => this._lamp3Stage;
      public LampStage Lamp4Stage => this._lamp4Stage;
      public int LampPower { get => this._lampPower; set => this._lampPower = value; }
      public string Lamp1Hours => this._lamp1Hours;
      public string Lamp2Hours => this._lamp2Hours;
      public string Lamp3Hours => this._lamp3Hours;
      public string Lamp4Hours => this._lamp4Hours;
      /// <summary>
      /// The Starts properties expose the _lampNStrikes counters filled from the LampNStarts
      /// replies.
      /// </summary>
      public int Lamp1Starts => this._lamp1Strikes;
      public int Lamp2Starts => this._lamp2Strikes;
      public int Lamp3Starts => this._lamp3Strikes;
      public int Lamp4Starts => this._lamp4Strikes;      
      public FrameMultiplier3D FrameMultiplier3D { get => this._3dFrameMultiplier; set => this._3dFrameMultiplier = value; }
      public int SynchOffset3D { get => this._3dSynchOffset; set => this._3dSynchOffset = value; }
      public FormatterPattern FormatterPattern { get => this._formatterPattern; set => this._formatterPattern = value; }
      public BlackLevelOffset BlackLevelOffset { get => this._blackLevelOffset; set => this._blackLevelOffset = value; }
      public DigitalColorSpace DigitalColorSpace { get => this._digitalColorSpace; set => this._digitalColorSpace = value; }
      public DigitalRange DigitalRange { get => this._digitalRange; set => this._digitalRange = value; }
      public ComponentColorSpace ComponentColorSpace { get => this._componentColorSpace; set => this._componentColorSpace = value; }
      public ComponentSyncType ComponentSyncType { get => this._componentMode; set => this._componentMode = value; }
      public SynchPolarity3D SynchPolarity3D { get => this._3dSynchPolarity; set => this._3dSynchPolarity = value; }
      public Dominance3D Dominance3D { get => this._3dDominance; set => this._3dDominance = value; }
      public Format3D Format3D { get => this._3dFormat; set => this._3dFormat = value; }
      public DarkTime3D DarkTime3D { get => this._3dDarkTime; set => this._3dDarkTime = value; }
      public int Input { get => this._input; set => this._input = value; }
      public TestPattern TestPattern { get => this._testPattern; set => this._testPattern = value; }
      public ColorTemp ColorTemp { get => this._colorTemp; set => this._colorTemp = value; }
      public AspectRatio AspectRatio { get => this._aspectRatio; set => this._aspectRatio = value; }
      public Orientation Orientation { get => this._orientation; set => this._orientation = value; }
      public DviPort DviPort { get => this._dviPort; set => this._dviPort = value; }
      public Stream3GSDI Stream3GSDI { get => this._3gsdiStream; set => this._3gsdiStream = value; }
      /// <summary>
      /// Holds whatever the Gamut reply or the last group gamut or colour-temperature setter
      /// stored.
      /// </summary>
      public Gamut GamutTable { get => this._gamutTable; set => this._gamutTable = value; }
      public Point Corner4UL { get => this._4cornerUL; set => this._4cornerUL = value; }
      public Point Corner4UR { get => this._4cornerUR; set => this._4cornerUR = value; }
      public Point Corner4LL { get => this._4cornerLL; set => this._4cornerLL = value; }
      public Point Corner4LR { get => this._4cornerLR; set => this._4cornerLR = value; }
      public int Brightness { get => this._brightness; set => this._brightness = value; }
      public int Contrast { get => this._contrast; set => this._contrast = value; }
      public Gamma Gamma { get => this._gamma; set => this._gamma = value; }
      public int Hue { get => this._hue; set => this._hue = value; }
      public int Saturation { get => this._saturation; set => this._saturation = value; }
      public int Sharpness { get => this._sharpness; set => this._sharpness = value; }
      public int RedLift { get => this._redLift; set => this._redLift = value; }
      public int GreenLift { get => this._greenLift; set => this._greenLift = value; }
      public int BlueLift { get => this._blueLift; set => this._blueLift = value; }
      public int RedGain { get => this._redGain; set => this._redGain = value; }
      public int GreenGain { get => this._greenGain; set => this._greenGain = value; }
      public int BlueGain { get => this._blueGain; set => this._blueGain = value; }
      public int HorzPosition { get => this._horzPosition; set => this._horzPosition = value; }
      public int VertPosition { get => this._vertPosition; set => this._vertPosition = value; }
      public int HorzKeystone { get => this._horzKeystone; set => this._horzKeystone = value; }
      public int VertKeystone { get => this._vertKeystone; set => this._vertKeystone = value; }
      public int PinBarrel { get => this._pinBarrel; set => this._pinBarrel = value; }
      public int Rotation { get => this._rotation; set => this._rotation = value; }
      public WarpSlot WarpSlot { get => this._warpSlot; set => this._warpSlot = value; }
      public bool DviBoostEq { get => this._dviBoostEq; set => this._dviBoostEq = value; }
      public bool Enable3D { get => this._3dEnable; set => this._3dEnable = value; }
      public bool RedDMD { get => this._redDMD; set => this._redDMD = value; }
      public bool GreenDMD { get => this._greenDMD; set => this._greenDMD = value; }
      public bool BlueDMD { get => this._blueDMD; set => this._blueDMD = value; }
      /// <summary>
      /// The last temperature that parsed successfully, or 0 after a reset.
      /// </summary>
      public int InletTemp => this._inletTemp;      
      public int DmdTemp => this._dmdTemp;
      public string SoftwareVersion => this._swVersion;
      public string FirmwareVersion => this._fwVersion;
      public string FirmwareVersion3D => this._fwVersion3d;
      public string ROMVersion => this._romVersion;
      public string BoardID => this._boardID;
      public string BoardID3D => this._boardID3d;
      public string LensVersion => this._lensVersion;
      public string SequenceVersion => this._seqVersion;
      public Point EdgeBlendBluReducedTLXY1 { get => this._edgeBlendBluReducedTLXY1; set => this._edgeBlendBluReducedTLXY1 = value; }
      public Point EdgeBlendBluReducedTRXY2 { get => this._edgeBlendBluReducedTRXY2; set => this._edgeBlendBluReducedTRXY2 = value; }
      public Point EdgeBlendBluReducedBLXY3 { get => this._edgeBlendBluReducedBLXY3; set => this._edgeBlendBluReducedBLXY3 = value; }
      public Point EdgeBlendBluReducedBRXY4 { get => this._edgeBlendBluReducedBRXY4; set => this._edgeBlendBluReducedBRXY4 = value; }
      public int EdgeBlendT { get => this._edgeBlendT; set => this._edgeBlendT = value; }
      public int EdgeBlendB { get => this._edgeBlendB; set => this._edgeBlendB = value; }
      public int EdgeBlendL { get => this._edgeBlendL; set => this._edgeBlendL = value; }
      public int EdgeBlendR { get => this._edgeBlendR; set => this._edgeBlendR = value; }
      public int EdgeBlendBluT { get => this._edgeBlendBluT; set => this._edgeBlendBluT = value; }
      public int EdgeBlendBluTL { get => this._edgeBlendBluTL; set => this._edgeBlendBluTL = value; }
      public int EdgeBlendBluTR { get => this._edgeBlendBluTR; set => this._edgeBlendBluTR = value; }
      public int EdgeBlendBluB { get => this._edgeBlendBluB; set => this._edgeBlendBluB = value; }
      public int EdgeBlendBluBL { get => this._edgeBlendBluBL; set => this._edgeBlendBluBL = value; }
      public int EdgeBlendBluBR { get => this._edgeBlendBluBR; set => this._edgeBlendBluBR = value; }
      public int EdgeBlendBluUnblended { get => this._edgeBlendBluUnblended; set => this._edgeBlendBluUnblended = value; }
      public int EdgeBlendBluMiddleL { get => this._edgeBlendBluML; set => this._edgeBlendBluML = value; }
      public int EdgeBlendBluMiddleR { get => this._edgeBlendBluMR; set => this._edgeBlendBluMR = value; }
      public bool Segmentation { get => this._segmentation; set => this._segmentation = value; }
      public int ArrayHeight { get => this._arrayHeight; set => this._arrayHeight = value; }
      public int ArrayWidth { get => this._arrayWidth; set => this._arrayWidth = value; }
      public int ArrayHSet { get => this._arrayHSet; set => this._arrayHSet = value; }
      public int ArrayVSet { get => this._arrayVSet; set => this._arrayVSet = value; }
      /// <summary>
      /// Backed by _displayMode.
      /// </summary>
      public Latency Latency { get => this._displayMode; set => this._displayMode = value; }
      public EdgeBlendBlending EdgeBlendBlending { get => this._edgeBlendBlending; set => this._edgeBlendBlending = value; }
      public Overscan OverScan { get => this._overScan; set => this._overScan = value; }
      public PipInput PipInput { get => this._pipInput; set => this._pipInput = value; }
      public PipMode PipMode { get => this._pipMode; set => this._pipMode = value; }
      public PipSize PipSize { get => this._pipSize; set => this._pipSize = value; }
      public PipPosition PipPosition { get => this._pipPosition; set => this._pipPosition = value; }
      public int PipHposition { get => this._pipHposition; set => this._pipHposition = value; }
      public int PipVposition { get => this._pipVposition; set => this._pipVposition = value; }
      public SystemConfig SystemConfig { get => this._systemConfig; set => this._systemConfig = value; }
      public LumaSharpness LtiLevel { get => this._ltiLevel; set => this._ltiLevel = value; }
      public ChromaSharpness CtiLevel { get => this._ctiLevel; set => this._ctiLevel = value; }
      public RecursiveNR TrnrLevel { get => this._trnrLevel; set => this._trnrLevel = value; }
      public MosquitoNR MnrLevel { get => this._mnrLevel; set => this._mnrLevel = value; }
      public int VGASamples { get => this._vgaSamples; set => this._vgaSamples = value; }
      public int VGAPhase { get => this._vgaPhase; set => this._vgaPhase = value; }
      public int Detail { get => this._detail; set => this._detail = value; }
      public int ScurvePower { get => this._scurvePower; set => this._scurvePower = value; }
      public bool CcsEnabled { get => this._ccsEnabled; set => this._ccsEnabled = value; }
      /// <summary>
      /// Controls the SizePosEnable command; the name is kept as it stands.
      /// </summary>
      public bool SizePosistionEnable { get => this._sizeposEnable; set => this._sizeposEnable = value; }
      public SizePosScope SizePositionScope { get => this._sizePosScope; set => this._sizePosScope = value; }
      public bool SizePositionAspectLock { get => this._sizePosAspectLock; set => this._sizePosAspectLock = value; }
      public bool EnableBlanking { get => this._enableBlanking; set => this._enableBlanking = value; }
      public int HorzSize { get => this._horzSize; set => this._horzSize = value; }
      public int VertSize { get => this._vertSize; set => this._vertSize = value; }
      public int BlankingT { get => this._blankingT; set => this._blankingT = value; }
      public int BlankingB { get => this._blankingB; set => this._blankingB = value; }
      public int BlankingL { get => this._blankingL; set => this._blankingL = value; }
      public int BlankingR { get => this._blankingR; set => this._blankingR = value; }
      public int IrAddress { get => this._irAddress; set => this._irAddress = value; }
      public CompensationMode CompensationMode { get => this._compensationMode; set => this._compensationMode = value; }
      public int Compensation { get => this._compensation; set => this._compensation = value; }
      public bool Conditioning { get => this._conditioning; set => this._conditioning = value; }
      public VerticalMode VerticalMode { get => this._verticalMode; set => this._verticalMode = value; }
      public string ControlIP { get => this._controlIP; set => this._controlIP = value; }
      public string ControlSubnet { get => this._controlSubnet; set => this._controlSubnet = value; }
      public bool ControlDHCP { get => this._controlDHCP; set => this._controlDHCP = value; }
      /// <summary>
      /// LanIP also supplies the warp ConnectionIP, so changing it moves the warp link.
      /// </summary>
      public override string LanIP { get => this._lanIP; set => this._lanIP = value; }
      public override string LanSubnet { get => this._lanSubnet; set => this._lanSubnet = value; }
      public override bool LanDHCP { get => this._lanDHCP; set => this._lanDHCP = value; }
      /// <summary>
      /// Both slot IDs are the constant 0, whatever WarpSlot holds.
      /// </summary>
      public override int WarpSlotID => 0;
      public override int MaskSlotID => 0;
      /// <summary>
      /// Fixed network answers: the IP can be set over UDP, and no router is reported.
      /// </summary>
      public override bool CanSetIPByUDP => true;
      public override bool HasRouterInstalled => false;

      #endregion
   }
}
