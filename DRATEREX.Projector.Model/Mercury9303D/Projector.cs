/*
 * Keeps a local copy of every setting this projector model exposes and converts between that copy
 * and the network protocol. Replies reach OnCommandSent, which parses each successful data reply
 * into the field for that command. CreateReadPackets and CreateWritePackets turn lists of commands
 * into request packets, and the write side takes its values from those same fields. Properties and
 * the warp and group interface members only read or change the fields, so a change reaches the
 * projector when its command is next written. Init allocates the colour tables before
 * ResetDefaults clears them, and SaveSettings and RestoreSettings pass the whole object to
 * ProjectorBackupFile.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

#endregion

namespace DRATEREX.Projector.Model.Mercury9303D
{
    /// <summary>
    /// Every private field below plays two roles: it is the value CreateWritePackets sends and the
    /// value OnCommandSent overwrites when a reply arrives. The public properties therefore show
    /// the last value read or set, whichever happened last, and setting one sends nothing by
    /// itself.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        /// <summary>
        /// Number of floats kept for the MCGD table. A longer reply is cut to this many entries,
        /// and a shorter one fills only the front of the array. The write side always formats
        /// exactly these eight values, so changing the size also means changing the format string
        /// in CreateWritePackets.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table, written as 12 + 2, which gives 14. A reply of exactly this
        /// length is the only case in which OnCommandSent swaps entries 6/7 with 12/13, so changing
        /// this size also changes when that swap happens.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 12 + 2;
        /// <summary>
        /// Port number returned by IWarpProjector.ConnectionPort. It is paired with the LAN address
        /// that ConnectionIP returns, and WarpConnectionType.TcpIP is the connection type reported.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

        #region Private Member Fields

        /// <summary>
        /// Most enum settings travel as plain integers cast to and from the enum. Format3D,
        /// SynchPolarity3D, Dominance3D, FormatterPattern, VerticalMode and WarpInput go through
        /// the value list from ProjectorParameters.GetParameterValues in both directions, and so do
        /// SizePosScope and CompensationMode.
        /// </summary>
        private CompensationMode _compensationMode;
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs the ComponentSyncType property and command. Despite the field name there is no
        /// separate component mode setting.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency property and command. ResetDefaults starts it at Latency.LowLatency.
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
        private Gamut _gamutTable;
        private Gamma _gamma;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages are only ever filled from Lamp1Status to Lamp4Status replies.
        /// CreateWritePackets has no case for them, so they are never sent.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        // Version Info
        private string _swVersion;
        /// <summary>
        /// These version strings, together with _swVersion above, are filled only from replies and
        /// are never written back. ResetDefaults replaces them only while they are still null, so a
        /// reset keeps whatever was last read from the projector.
        /// </summary>
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;

        // Lamp Info
        private string _lamp1SerialNo;
        /// <summary>
        /// Serial numbers and hours are kept as the reply's raw string with no parsing, whereas
        /// starts are parsed to integers in the strike fields. Like the version strings, they
        /// survive ResetDefaults once they have been read.
        /// </summary>
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        // IP Addresses
        private string _controlIP;
        /// <summary>
        /// Address strings are stored and written exactly as given. This class does no format check
        /// in either direction, so whatever a caller assigns to ControlIP or LanIP is what the next
        /// write sends.
        /// </summary>
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        // 4 Corners
        private Point _4cornerUL;
        /// <summary>
        /// Each corner Point is built from two separate commands, one for X and one for Y. A read
        /// that delivers only one of the pair leaves a point with one fresh coordinate and one old
        /// one.
        /// </summary>
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        /// <summary>
        /// The four reduced points follow the same pattern as the corners. EdgeBlendBLUX1 and
        /// EdgeBlendBLUY1 fill the first point, and so on up to X4/Y4 for the fourth, each
        /// coordinate arriving in its own reply.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// The input is a bare number, not an enum. The group input mapping further down shows
        /// which GroupInput value gives which number, for example GroupInput.DVI gives 6. The same
        /// field is sent for both the Input2D and the Input3D command.
        /// </summary>
        private int _input;
        /// <summary>
        /// Filled from LampMode replies but written under Lamp2Mode or Lamp4Mode, whichever the
        /// Lamps category lists for the current lamp count.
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

        // VGA Adjust
        private int _vgaSamples;
        private int _vgaPhase;

        // PIP Input
        private int _pipHposition;
        private int _pipVposition;

        // Detail
        private int _detail;

        // SCurve
        private int _scurvePower;

        // Compensation Info
        private int _inletTemp;
        /// <summary>
        /// Both temperatures arrive as strings and are parsed in OnCommandSent. A reply that fails
        /// to parse leaves the previous number in place, and ResetDefaults puts both back to 0.
        /// </summary>
        private int _dmdTemp;
        /// <summary>
        /// Shared power level for all lamps. ResetDefaults sets it to 100, and it is written
        /// through the LampPower command.
        /// </summary>
        private int _lampPower;

        // Lamp Strikes
        private int _lamp1Strikes;
        /// <summary>
        /// Strike counters are read-only here: they are filled from the Lamp1Starts to Lamp4Starts
        /// replies and returned by the LampNStarts properties. CreateWritePackets never sends them.
        /// </summary>
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;

        // Edge Blend Values
        private int _edgeBlendT;
        /// <summary>
        /// Each edge-blend width and BLU level is one integer per command. No limits are applied in
        /// this class, so the range is whatever the projector accepts.
        /// </summary>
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

        // Array Dimensions
        private int _arrayWidth;
        /// <summary>
        /// The array size starts at 1 by 1 with both set indexes at 0 after ResetDefaults. These
        /// four values are appended to every edge-blend category list, so they are read and written
        /// together with the blend values.
        /// </summary>
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// Kept as a bool although it travels as an integer. A reply of 1 gives true and any other
        /// number gives false, and a write sends 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Changed only by Indentify replies and the set-only Identify property. CreateWritePackets
        /// sends it.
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
        /// Warp freeze, overlay and input are reachable only through the explicit
        /// IReonVXWarpProjector members, and each has its own read and write case.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        /// <summary>
        /// Exists only behind IWarpProjector.WarpEnabled. No command reads or writes it, and
        /// ResetDefaults does not touch it.
        /// </summary>
        private bool _warpEnabled;

        /// <summary>
        /// The three tables are allocated once in Init and never replaced. ResetDefaults clears
        /// them in place and replies copy into them, so the arrays handed out by McgdData,
        /// Tcgd1Data and Tcgd2Data stay current for whoever holds them.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Horizontal and vertical size start at 100 after ResetDefaults and travel as plain
        /// integers under HSize and VSize.
        /// </summary>
        private int _horzSize;
        private int _vertSize;

        /// <summary>
        /// The blanking edges and the blanking enable flag are not set by ResetDefaults, so after a
        /// reset they keep the last value read or assigned.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;

        /// <summary>
        /// The IR address and the compensation value are also left alone by ResetDefaults.
        /// </summary>
        private int _irAddress;
        private int _compensation;

        #endregion Private Member Fields

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public Projector()
        {
            // Both constructors end in Init, so the colour tables exist and every field has its
            // default before the object is used.
            this.Init();
        }

        /// <summary>
        /// Passes the information object to the base before Init runs. GetCategoryParameters later
        /// reads Information.LampCount from it.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            this.Init();
        }

        /// <summary>
        /// Called to initialize the object.
        /// </summary>
        private void Init()
        {
            // InitModel runs first so the base knows the model type before any defaults are
            // applied.
            this.InitModel(ModelType.Mercury9303D);

            // The tables must be allocated before ResetDefaults, because it calls Array.Clear on
            // them and Array.Clear throws on a null array.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            this.ResetDefaults();
        }

        /// <summary>
        /// Returns the number of TCGD tables.
        /// </summary>
        public int TcgdCount
        {
            // Fixed at two, matching the two table properties Tcgd1Data and Tcgd2Data.
            get { return 2; }
        }

        /// <summary>
        /// Returns the MCGD table data.
        /// </summary>
        public float[] McgdData
        {
            // Returns the live array, not a copy. A caller that edits it changes what the next
            // MCGDData write sends, and the next MCGDData reply overwrites the caller's view.
            get { return _mcgdData; }
        }

        /// <summary>
        /// Returns the TCGD1 table data.
        /// </summary>
        public float[] Tcgd1Data
        {
            // Live array, as with McgdData. If the last reply had exactly 14 values, entries 6/7
            // and 12/13 hold the swapped order described in OnCommandSent.
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Returns the TCGD2 table data.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        #endregion Constructor

        #region Protected Methods

        /// <summary>
        /// Called when a command is sent.
        /// </summary>
        /// <param name="sender">COnnection.</param>
        /// <param name="e">COnnection event args.</param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only successful data replies change local state. Error replies and packets that are
            // not data packets skip the switch entirely but still reach base.OnCommandSent at the
            // end.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // A command with no case here, such as Lamp2Mode or a write-only command, leaves
                // every field unchanged.
                switch (e.Response.Command)
                {
                    case ProjectorCommand.Input:
                        // One field serves both input commands, so a reply to Input is what the
                        // next Input2D or Input3D write sends back.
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
                        _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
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
                        // Each coordinate is set on the Point field directly. _4cornerUL is a
                        // field of struct type, so assigning .X modifies the stored value rather
                        // than a copy.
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
                        _warpSlot = (WarpSlot)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // GetEnumValue receives the same value list that CreateWritePackets
                        // indexes with the Format3D enum, so reading and writing this setting use
                        // one table, and the enum order must match that list.
                        _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity =
                            (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampMode:
                        // The reply command here is LampMode, while writes go out as Lamp2Mode or
                        // Lamp4Mode. All three use the one _lampMode field.
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Hours are kept as text exactly as received. Nothing here converts them
                        // to a number.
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
                    case ProjectorCommand.Shutter:
                        // Shutter and Power are assigned through the base properties rather than
                        // private fields, so any logic those setters carry runs on each reply.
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
                    case ProjectorCommand.MCGDData:
                        // The reply is split on commas into floats. Only min(length, 8) values are
                        // copied: with 5 values, entries 0 to 4 update and 5 to 7 keep their old
                        // contents, and with 10 values the last two are dropped.
                        float[] mcgdValues = e.Response.GetFloatValues(',');
                        Array.Copy(mcgdValues, _mcgdData, Math.Min(mcgdValues.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1Values = e.Response.GetFloatValues(',');
                        // The swap is done only for a reply of exactly 14 values. Given wire
                        // values w0..w13, the stored array ends with [6]=w12, [7]=w13, [12]=w6 and
                        // [13]=w7. Any other length is copied in wire order, up to 14 entries.
                        if (tcgd1Values.Length == TCGD_TABLE_SIZE)
                        {
                            // Swap entries 6/7 with 12/13
                            float tcgd1Value6 = tcgd1Values[6];
                            float tcgd1Value7 = tcgd1Values[7];
                            tcgd1Values[6] = tcgd1Values[12];
                            tcgd1Values[7] = tcgd1Values[13];
                            tcgd1Values[12] = tcgd1Value6;
                            tcgd1Values[13] = tcgd1Value7;
                        }
                        // After a swap the array is always exactly 14 long, so the Math.Min only
                        // limits the copy for replies of other lengths.
                        Array.Copy(tcgd1Values, _tcgd1Data, Math.Min(tcgd1Values.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2Values = e.Response.GetFloatValues(',');
                        // Same exact-length test and swap as TCGD1, applied to the second table.
                        if (tcgd2Values.Length == TCGD_TABLE_SIZE)
                        {
                            // Swap entries 6/7 with 12/13
                            float tcgd2Value6 = tcgd2Values[6];
                            float tcgd2Value7 = tcgd2Values[7];
                            tcgd2Values[6] = tcgd2Values[12];
                            tcgd2Values[7] = tcgd2Values[13];
                            tcgd2Values[12] = tcgd2Value6;
                            tcgd2Values[13] = tcgd2Value7;
                        }
                        // A reply shorter than 14 updates only the leading entries of _tcgd2Data
                        // and leaves the rest as they were.
                        Array.Copy(tcgd2Values, _tcgd2Data, Math.Min(tcgd2Values.Length, TCGD_TABLE_SIZE));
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
                        // The temperature text is cut at the first '?', if there is one, before
                        // parsing. For example "42?" gives 42. If '?' is the first character, the
                        // empty remainder makes int.Parse throw.
                        string inlet = e.Response.GetStringValue();
                        int inletIndex = inlet.IndexOf('?');
                        // Any parse failure, including empty or non-numeric text, is caught and
                        // ignored, so _inletTemp keeps its previous value.
                        try
                        {
                            if (inletIndex >= 0)
                                _inletTemp = int.Parse(inlet.Substring(0, inletIndex));
                            else
                                _inletTemp = int.Parse(inlet);
                        }
                        catch
                        {
                        }
                        break;
                    case ProjectorCommand.DMDTemp:
                        // Same handling as the inlet reading: cut at the first '?', parse the
                        // rest, and keep the old value if parsing throws.
                        string dmd = e.Response.GetStringValue();
                        int dmdIndex = dmd.IndexOf('?');
                        try
                        {
                            if (dmdIndex >= 0)
                                _dmdTemp = int.Parse(dmd.Substring(0, dmdIndex));
                            else
                                _dmdTemp = int.Parse(dmd);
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
                        // Any reply other than 1, including 0 or a negative number, is stored as
                        // false.
                        _ccsEnabled = e.Response.GetIntegerValue() == 1 ? true : false;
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
                        // Read through the VerticalMode value list, the same list
                        // CreateWritePackets indexes with the enum.
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;

                    #region IP ADDRESSES

                    case ProjectorCommand.ControlIP:
                        // Address and subnet replies are stored verbatim as text. The DHCP flags
                        // are parsed as booleans.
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

                    #endregion IP ADDRESSES

                    #region WARP

                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
                        // The warp input uses the WarpInput value list in both directions, the
                        // same as the 3D format and polarity settings.
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;

                        #endregion WARP
                }
            }
            // The base handler runs for every packet, after the cached field has been updated, so
            // whatever it does with the event sees the new value.
            base.OnCommandSent(sender, e);
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Called to restore the defaults.
        /// </summary>
        public void ResetDefaults()
        {
            // Every field assigned below returns to a fixed default. Not assigned here are the
            // compensation mode, compensation value, conditioning, blanking flag and edges, IR
            // address, both DHCP flags, the warp state, identify and freeze, which all keep their
            // current values.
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
            _gamma = Gamma.G10;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            _verticalMode = VerticalMode.Vertical;

            // Point.Empty is (0, 0), so all four corners and all four reduced points reset to the
            // origin.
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

            // The PIP position starts at 50 in each direction rather than 0, unlike most integer
            // settings here.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power resets to 100 and every lamp stage resets to LampStage.Off. Hours,
            // serials and strikes are handled differently: the strike counters go to 0 while the
            // string fields are kept.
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
            // A 1 by 1 array with set indexes 0 is the default, so the edge-blend categories
            // always send a usable array size.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags reset to true, the only boolean settings besides the aspect lock
            // whose default is on.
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
            // The aspect lock defaults to true, and both sizes start at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Version Info
            if (_swVersion == null) _swVersion = string.Empty;
            // Each string is replaced by an empty string only while it is still null. The first
            // call from Init leaves none of them null, and later calls keep values already read
            // from the projector.
            if (_fwVersion == null) _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null) _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null) _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null) _seqVersion = string.Empty;

            // Lamp Info
            if (_lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
            if (_lamp1Hours == null) _lamp1Hours = string.Empty;
            if (_lamp2Hours == null) _lamp2Hours = string.Empty;
            if (_lamp3Hours == null) _lamp3Hours = string.Empty;
            if (_lamp4Hours == null) _lamp4Hours = string.Empty;

            // IP Addresses
            if (_controlIP == null) _controlIP = string.Empty;
            if (_controlSubnet == null) _controlSubnet = string.Empty;
            if (_lanIP == null) _lanIP = string.Empty;
            if (_lanSubnet == null) _lanSubnet = string.Empty;

            // The tables are cleared in place rather than reallocated, so the arrays returned by
            // McgdData, Tcgd1Data and Tcgd2Data are zeroed for every holder.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Gets a list of parameters for the command category.
        /// </summary>
        /// <param name="category">Command Category.</param>
        /// <returns>List of commands.</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Each case builds its list differently. Some build a new list here, and others start
            // from ProjectorParameters.GetParameters and then add or remove entries.
            List<ProjectorCommand> commands = null;

            switch (category)
            {
                case CommandCategory.SystemConfig:
                    // The system configuration category contains only the SystemConfig command.
                    commands = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig });
                    break;

                case CommandCategory.Lamps:
                    // The lamp count comes from Information.LampCount here, whereas the LampCount
                    // property reads Information.Status.LampCount. A count of 0 or 1 gives the
                    // one-lamp list, 2 gives two lamps, and 3 or more gives the full four-lamp
                    // list.
                    if (this.Information.LampCount <= 1)
                    {
                        // Even the one-lamp list writes the mode through Lamp2Mode. It reads
                        // hours, starts and serial for lamp 1 only.
                        commands = new List<ProjectorCommand>(new[]
                        { 
                            ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, 
                            ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp1Serial
                        });
                    }
                    else if (this.Information.LampCount <= 2)
                    {
                        // Two lamps: lamp 1 and lamp 2 hours, starts and serials, with the mode
                        // again sent as Lamp2Mode.
                        commands = new List<ProjectorCommand>(new[]
                        { 
                            ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial
                        });
                    }
                    else
                    {
                        // Three or more lamps all use this list, which asks for all four lamps and
                        // sends the mode as Lamp4Mode. A three-lamp unit is therefore also asked
                        // for lamp 4 data.
                        commands = new List<ProjectorCommand>(new[]
                        { 
                            ProjectorCommand.Lamp4Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp3Hours,
                            ProjectorCommand.Lamp4Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp3Starts,
                            ProjectorCommand.Lamp4Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial,
                            ProjectorCommand.Lamp4Serial
                        });
                    }
                    break;

                case CommandCategory.Input:
                    // Is3DProjector always returns true for this class, so the Input category
                    // always contains Input3D and TestPattern.
                    if (!this.Is3DProjector)
                    {
                        commands = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input2D, ProjectorCommand.TestPattern });
                    }
                    else
                    {
                        commands = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input3D, ProjectorCommand.TestPattern });
                    }
                    break;

                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // All three edge-blend categories start from the shared list for that category
                    // and then get the four array commands appended, so array size and set indexes
                    // are read and written with the blend values.
                    commands = ProjectorParameters.GetParameters(category);
                    commands.Add(ProjectorCommand.ArrayWidth);
                    commands.Add(ProjectorCommand.ArrayHeight);
                    commands.Add(ProjectorCommand.ArrayVSet);
                    commands.Add(ProjectorCommand.ArrayHSet);
                    break;

                case CommandCategory.Information:
                    commands = ProjectorParameters.GetParameters(category);
                    // The serial list is trimmed by lamp count. With 3 lamps, Lamp4Serial is
                    // removed; with 2, Lamp3Serial too; with 1, Lamp2Serial as well. List.Remove
                    // does nothing if the command is absent.
                    if (this.Information.LampCount < 4)
                    {
                        commands.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (this.Information.LampCount < 3)
                    {
                        commands.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (this.Information.LampCount < 2)
                        commands.Remove(ProjectorCommand.Lamp2Serial);
                    break;
                default:
                    // All other categories use the shared list as returned, with no model-specific
                    // changes.
                    commands = ProjectorParameters.GetParameters(category);
                    break;
            }
            return commands;
        }

        /// <summary>
        /// Called to get a list of the parameters which match the flags.
        /// </summary>
        /// <param name="flags">ParameterFlags.</param>
        /// <returns>List of parameters.</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flag lookups are not adjusted for this model. The shared table answers directly.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Called to create the set of low level packets to read these commands.
        /// </summary>
        /// <param name="parameters">List of commands.</param>
        /// <returns>Array of data packets.</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one request per readable command, in the order given. Duplicates in the input
            // produce duplicate packets.
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Each command is looked up in ProjectorParameters.Parameters, and the packet uses
                // info.Command from that entry rather than the input value itself. This is how
                // Input2D and Input3D can map to one wire command.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Write-only commands are skipped, so the returned array can be shorter than the
                // input and is empty if every command is write-only.
                if (!info.WriteOnly)
                {
                    // A read request carries only the command and this.MAC, with no value.
                    packets.Add(new DataPacket(info.Command, this.MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Called to create the set of low level packets to write/send these commands.
        /// </summary>
        /// <param name="parameters">List of commands.</param>
        /// <returns>Array of data packets.</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Builds one packet per writable command that has a case below, with each value taken
            // from the matching field at the moment of the call.
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Read-only commands are skipped before the switch, so status values such as lamp
                // hours or temperatures never produce a write packet.
                if (!info.ReadOnly)
                {
                    // Starts as null so that a writable command with no case below adds nothing to
                    // the result.
                    DataPacket packet = null;

                    switch (parameters[i])
                    {
                        // Both input commands send the same _input number. Which command is used
                        // depends on the Input category, which here always chooses Input3D.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(info.Command, _input, this.MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            packet = new DataPacket(info.Command, (int)_testPattern, this.MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(info.Command, _brightness, this.MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(info.Command, _contrast, this.MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(info.Command, (int)_gamma, this.MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(info.Command, _hue, this.MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(info.Command, _saturation, this.MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(info.Command, (int)_blackLevelOffset, this.MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(info.Command, _sharpness, this.MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(info.Command, (int)_colorTemp, this.MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(info.Command, _redLift, this.MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(info.Command, _greenLift, this.MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(info.Command, _blueLift, this.MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(info.Command, _redGain, this.MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(info.Command, _greenGain, this.MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(info.Command, _blueGain, this.MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(info.Command, (int)_aspectRatio, this.MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(info.Command, _horzPosition, this.MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(info.Command, _vertPosition, this.MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(info.Command, (int)_geometryEngine, this.MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(info.Command, _horzKeystone, this.MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(info.Command, _vertKeystone, this.MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(info.Command, _pinBarrel, this.MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket(info.Command, _4cornerUL.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(info.Command, _4cornerUL.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(info.Command, _4cornerUR.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(info.Command, _4cornerUR.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(info.Command, _4cornerLL.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(info.Command, _4cornerLL.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(info.Command, _4cornerLR.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(info.Command, _4cornerLR.Y, this.MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(info.Command, _rotation, this.MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(info.Command, (int)_warpSlot, this.MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            packet = new DataPacket(info.Command, _3dEnable, this.MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, this.MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            // The enum is used as an index into the value list, so a Format3D
                            // value outside that list throws IndexOutOfRangeException when the
                            // packet is built.
                            string[] format3dValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(info.Command, format3dValues[(int)_3dFormat], this.MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(info.Command, (int)_3dDarkTime, this.MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(info.Command, _3dSynchOffset, this.MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            // The polarity is sent as a string from the value list, not as its
                            // number, at the position given by the enum value.
                            string[] polarities = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(info.Command, polarities[(int)_3dSynchPolarity], this.MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(info.Command, dominance[(int)_3dDominance], this.MAC);
                            break;
                        case ProjectorCommand.Lamp2Mode:
                        // Both lamp mode commands send the one _lampMode field. The Lamps category
                        // decides which command is used.
                        case ProjectorCommand.Lamp4Mode:
                            packet = new DataPacket(info.Command, _lampMode, this.MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(info.Command, _lampPower, this.MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(info.Command, (int)_orientation, this.MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(info.Command, _dviBoostEq, this.MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(info.Command, (int)_digitalColorSpace, this.MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(info.Command, (int)_digitalRange, this.MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(info.Command, (int)_dviPort, this.MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(info.Command, (int)_componentColorSpace, this.MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(info.Command, (int)_componentMode, this.MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(info.Command, (int)_3gsdiStream, this.MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // Shutter and Power are sent from the base properties, which
                            // GetStatusSettings and replies keep up to date.
                            packet = new DataPacket(info.Command, Shutter, this.MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(info.Command, this.Power, this.MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(info.Command, _redDMD, this.MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(info.Command, _greenDMD, this.MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(info.Command, _blueDMD, this.MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // Sends all eight MCGD entries as one comma-separated string with
                            // three decimals each, for example 0.5 becomes "0.500".
                            string mcgdData = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4],
                                _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(info.Command, mcgdData, this.MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            // Only entries 0 to 7 of the 14-entry table are sent. After a 14-value
                            // read, entries 6 and 7 hold what arrived at wire positions 12 and 13,
                            // so those are the values sent in the seventh and eighth slots.
                            string tcgd1Data = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4],
                                _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(info.Command, tcgd1Data, this.MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            // Formatted the same way as TCGD1: the first eight entries,
                            // comma-separated, three decimals each.
                            string tcgd2Data = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4],
                                _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(info.Command, tcgd2Data, this.MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(info.Command, (int)_gamutTable, this.MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            // The formatter pattern is sent as its string from the value list, the
                            // same list used by OnCommandSent when reading it back.
                            string[] patterns = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            packet = new DataPacket(info.Command, patterns[(int)_formatterPattern], this.MAC);
                            break;
                        case ProjectorCommand.Indentify:
                            packet = new DataPacket(info.Command, _identify, this.MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(info.Command, _freeze, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(info.Command, _edgeBlendL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(info.Command, _edgeBlendT, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(info.Command, _edgeBlendR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(info.Command, _edgeBlendB, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(info.Command, _edgeBlendBluT, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluTL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluTR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(info.Command, _edgeBlendBluUnblended, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluML, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluMR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(info.Command, _edgeBlendBluB, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluBL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluBR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(info.Command, (int)_edgeBlendBlending, this.MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(info.Command, _segmentation, this.MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(info.Command, _arrayWidth, this.MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(info.Command, _arrayHeight, this.MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(info.Command, _arrayHSet, this.MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(info.Command, _arrayVSet, this.MAC);
                            break;
                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(info.Command, _vgaSamples, this.MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(info.Command, _vgaPhase, this.MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(info.Command, (int)_overScan, this.MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(info.Command, (int)_pipInput, this.MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(info.Command, (int)_pipMode, this.MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(info.Command, (int)_pipSize, this.MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(info.Command, (int)_pipPosition, this.MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(info.Command, _pipHposition, this.MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(info.Command, _pipVposition, this.MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(info.Command, (int)_systemConfig, this.MAC);
                            break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket(info.Command, _detail, this.MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(info.Command, (int)_ltiLevel, this.MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(info.Command, (int)_ctiLevel, this.MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(info.Command, (int)_trnrLevel, this.MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(info.Command, (int)_mnrLevel, this.MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // The bool is turned back into the integer form the reply uses: true
                            // sends 1, false sends 0.
                            packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, this.MAC);
                            break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket(info.Command, (int)_displayMode, this.MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(info.Command, _scurvePower, this.MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(info.Command, _sizeposEnable, this.MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            // The scope is written and read back as a string from the value list.
                            string[] sizeScope = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            packet = new DataPacket(info.Command, sizeScope[(int)_sizePosScope], this.MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(info.Command, _sizePosAspectLock, this.MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(info.Command, _horzSize, this.MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(info.Command, _vertSize, this.MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(info.Command, _enableBlanking, this.MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(info.Command, _blankingT, this.MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(info.Command, _blankingB, this.MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(info.Command, _blankingL, this.MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(info.Command, _blankingR, this.MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(info.Command, _irAddress, this.MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            string[] comModes = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Written as a string from the list at the index given by the enum,
                            // and read back in OnCommandSent through the same list.
                            packet = new DataPacket(info.Command, comModes[(int)_compensationMode], this.MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(info.Command, _compensation, this.MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(info.Command, _conditioning, this.MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            string[] verticals = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            // Vertical mode uses its value list for both reading and writing.
                            packet = new DataPacket(info.Command, verticals[(int)_verticalMode], this.MAC);
                            break;
                        case ProjectorCommand.ControlIP:
                            // Address strings go out exactly as stored. An empty string from
                            // ResetDefaults is sent as an empty value.
                            packet = new DataPacket(info.Command, _controlIP, this.MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(info.Command, _controlSubnet, this.MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(info.Command, _controlDHCP, this.MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(info.Command, _lanIP, this.MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(info.Command, _lanSubnet, this.MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(info.Command, _lanDHCP, this.MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            string[] winputs =
                                ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // The warp input string comes from the same list GetEnumValue uses
                            // when the setting is read.
                            packet = new DataPacket(info.Command, winputs[(int)_warpInput], this.MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(info.Command, _warpFreeze, this.MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(info.Command, _warpOverlay, this.MAC);
                            break;
                    }
                    // Commands that passed the ReadOnly test but have no case above, such as
                    // identify, are left out of the result.
                    if (packet != null)
                        packets.Add(packet);
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Called to save the projector settings to a file.
        /// </summary>
        /// <param name="fileName">File Name.</param>
        public override void SaveSettings(string fileName)
        {
            // ProjectorBackupFile is given this whole object and the file name. What it writes is
            // decided by that class, not here.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Called to restore the projector settings.
        /// </summary>
        /// <param name="fileName">File Name.</param>
        public override void RestoreSettings(string fileName)
        {
            // Restoring passes this object to ProjectorBackupFile, which sets values on it. Those
            // values reach the projector only when the matching commands are written.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Updates status settings.
        /// </summary>
        /// <param name="status">Projector status object.</param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Only power and shutter are taken from a status object. Every other field changes
            // only through replies, properties or ResetDefaults.
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Returns true if this is a 3D projector.
        /// </summary>
        public override bool Is3DProjector
        {
            // Always true for this model. GetCategoryParameters therefore always picks Input3D for
            // the Input category.
            get { return true; }
        }

        /// <summary>
        /// Returns true if the projector supports blanking.
        /// </summary>
        public override bool SupportsBlanking
        {
            get { return true; }
        }


        /// <summary>
        /// Returns true if the projector supports Lamp Compensation.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            // Reports false whatever CompensationMode, Compensation or Conditioning hold. Those
            // settings are still in the Lamps category list.
            get { return false; }
        }


        /// <summary>
        /// Sets the Identify setting.
        /// </summary>
        public bool Identify
        {
            // Set-only. The value is kept locally and changed by Indentify replies, and
            // CreateWritePackets sends it.
            set { _identify = value; }
        }

        /// <summary>
        /// Gets or sets whether the Freeze is enabled.
        /// </summary>
        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        /// <summary>
        /// Gets or sets the LampMode setting.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Returns the number of lamps.
        /// </summary>
        public override int LampCount
        {
            // Reads Information.Status.LampCount, a different source from the
            // Information.LampCount used to build the lamp and information category lists.
            get { return this.Information.Status.LampCount; }
        }

        /// <summary>
        /// Returns the serial number for lamp 1.
        /// </summary>
        public string Lamp1SerialNo
        {
            get { return _lamp1SerialNo; }
        }

        /// <summary>
        /// Returns the serial number for lamp 2.
        /// </summary>
        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        /// <summary>
        /// Returns the serial number for lamp 3.
        /// </summary>
        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        /// <summary>
        /// Returns the serial number for lamp 4.
        /// </summary>
        public string Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Returns the stage of operation for lamp 1.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get { return _lamp1Stage; }
        }

        /// <summary>
        /// Returns the stage of operation for lamp 2.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        /// <summary>
        /// Returns the stage of operation for lamp 3.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        /// <summary>
        /// Returns the stage of operation for lamp 4.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        /// <summary>
        /// Returns the lamp power for all operating lamps in a multiple lamp projector.
        /// </summary>
        public int LampPower
        {
            // Setting this changes the cached value only. The LampPower command sends it on the
            // next write that includes that command.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Returns the number of hours the lamp has been on.
        /// </summary>
        public string Lamp1Hours
        {
            // Returns the raw hours text from the last Lamp1Hours reply, or an empty string if
            // none has arrived.
            get { return _lamp1Hours; }
        }

        /// <summary>
        /// Returns the number of hours the lamp has been on.
        /// </summary>
        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        /// <summary>
        /// Returns the number of hours the lamp has been on.
        /// </summary>
        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        /// <summary>
        /// Returns the number of hours the lamp has been on.
        /// </summary>
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Returns the nubmer of starts.
        /// </summary>
        public int Lamp1Starts
        {
            // Backed by the strike counter filled from Lamp1Starts replies, which starts at 0
            // after ResetDefaults.
            get { return _lamp1Strikes; }
        }

        /// <summary>
        /// Returns the nubmer of starts.
        /// </summary>
        public int Lamp2Starts
        {
            get { return _lamp2Strikes; }
        }

        /// <summary>
        /// Returns the nubmer of starts.
        /// </summary>
        public int Lamp3Starts
        {
            get { return _lamp3Strikes; }
        }

        /// <summary>
        /// Returns the nubmer of starts.
        /// </summary>
        public int Lamp4Starts
        {
            get { return _lamp4Strikes; }
        }

        /// <summary>
        /// Gets or sets the FrameMultiplier setting.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Gets or sets the Offset value.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Gets or sets the Formatter Pattern value.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Gets or sets the BlackLevelOffset setting.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Gets or sets the DigitalColorSpace setting.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the DigitalRange setting.
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets or sets the ComponentColorSpace setting.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the ComponentSyncType setting.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Gets or sets the SynchPolarity setting.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Gets or sets the Dominance setting.
        /// </summary>
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Gets or sets the Format setting.
        /// </summary>
        public Format3D Format3D
        {
            // The value set here is used as an index into the Format3D value list when written, so
            // it must fall within that list.
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Gets or sets the DarkTime setting.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Gets or sets the Input setting.
        /// </summary>
        public int Input
        {
            // This raw number is sent under Input2D or Input3D. The group input mapping below
            // lists the numbers this class uses.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Gets or sets the TestPattern setting.
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Gets or sets the ColorTemp setting.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Gets or sets the AspectRatio setting.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Gets or sets the ProjectorPosition setting.
        /// </summary>
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Gets or sets the DviPort setting.
        /// </summary>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// Gets or sets the Stream3GSDI setting.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Gets or sets the Gamut setting.
        /// </summary>
        public Gamut GamutTable
        {
            // Group colour temperature and group gamut calls both change this same field.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner upper left setting.
        /// </summary>
        public Point Corner4UL
        {
            // Setting the whole point changes both coordinates at once, but they are still written
            // as two separate commands, Corner4ULX and Corner4ULY.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner upper right setting.
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner lower left setting.
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner lower right setting.
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Gets or sets the Brightness setting.
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Gets or sets the Contrast setting.
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gets or sets the Gamma setting.
        /// </summary>
        public Gamma Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        /// <summary>
        /// Gets or sets the Hue setting.
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Gets or sets the Saturation setting.
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Gets or sets the Sharpness setting.
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Gets or sets the RedLift setting.
        /// </summary>
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// Gets or sets the GreenLift setting.
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Gets or sets the BlueLift setting.
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Gets or sets the RedGain setting.
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// Gets or sets the GreenGain setting.
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// Gets or sets the BlueGain setting.
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Gets or sets the HorzPosition setting.
        /// </summary>
        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// Gets or sets the VertPosition setting.
        /// </summary>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Gets or sets the HorzKeystone setting.
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the VertKeystone setting.
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the PinBarrel setting.
        /// </summary>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Gets or sets the Rotation setting.
        /// </summary>
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Gets or sets the GeometryEngine setting.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// Gets or sets the WarpSlot setting.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Gets or sets the DviBoostEq setting.
        /// </summary>
        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Gets or sets the Enable3D setting.
        /// </summary>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// Gets or sets the RedDMD setting.
        /// </summary>
        public bool RedDMD
        {
            // The three DMD flags default to true and each travels as a boolean under its own
            // command.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary>
        /// Gets or sets the GreenDMD setting.
        /// </summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary>
        /// Gets or sets the BlueDMD setting.
        /// </summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Gets the InletTemp setting.
        /// </summary>
        public int InletTemp
        {
            // Read-only. The value is the last reply that parsed, cut at any '?', and 0 after a
            // reset.
            get { return _inletTemp; }
        }

        /// <summary>
        /// Gets the DmdTemp setting.
        /// </summary>
        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Gets the software version setting.
        /// </summary>
        public string SoftwareVersion
        {
            get { return _swVersion; }
        }

        /// <summary>
        /// Gets the firmware version setting.
        /// </summary>
        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// Gets the 3D firmware version setting.
        /// </summary>
        public string FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }

        /// <summary>
        /// Gets the ROM version setting.
        /// </summary>
        public string ROMVersion
        {
            get { return _romVersion; }
        }

        /// <summary>
        /// Gets the Board ID setting.
        /// </summary>
        public string BoardID
        {
            get { return _boardID; }
        }

        /// <summary>
        /// Gets the 3D Board ID setting.
        /// </summary>
        public string BoardID3D
        {
            get { return _boardID3d; }
        }

        /// <summary>
        /// Gets the Lens version setting.
        /// </summary>
        public string LensVersion
        {
            get { return _lensVersion; }
        }

        /// <summary>
        /// Gets the Sequence version setting.
        /// </summary>
        public string SequenceVersion
        {
            get { return _seqVersion; }
        }

        /// <summary>
        /// Gets or sets the EdgeBlendBluReducedTLXY1 setting.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary>
        /// Gets or sets the EdgeBlendBluReducedTRXY2 setting.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary>
        /// Gets or sets the EdgeBlendBluReducedBLXY3 setting.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        /// <summary>
        /// Gets or sets the EdgeBlendBluReducedBRXY4 setting.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend T setting.
        /// </summary>
        public int EdgeBlendT
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend B setting.
        /// </summary>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend L setting.
        /// </summary>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend R setting.
        /// </summary>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend T setting.
        /// </summary>
        public int EdgeBlendBluT
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend TL setting.
        /// </summary>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend TR setting.
        /// </summary>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend B setting.
        /// </summary>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend BL setting.
        /// </summary>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend BR setting.
        /// </summary>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }


        /// <summary>
        /// Gets or sets the Edge Blend UnBlended setting.
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend Middle Left setting.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            // The property name uses MiddleL, but it reads and writes the same field as the
            // EdgeBlendBLUMiddleLeft command.
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        /// <summary>
        /// Gets or sets the Edge Blend Middle Right setting.
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        /// Gets or sets the Segmentation setting.
        /// </summary>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// Gets or sets the ArrayHeight.
        /// </summary>
        public int ArrayHeight
        {
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        /// <summary>
        /// Gets or sets the ArrayWidth.
        /// </summary>
        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Gets or sets the ArrayHSet.
        /// </summary>
        public int ArrayHSet
        {
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        /// <summary>
        /// Gets or sets the ArrayVSet.
        /// </summary>
        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// Gets or sets the DisplayMode setting.
        /// </summary>
        public Latency Latency
        {
            // Backed by _displayMode and sent as an integer under the Latency command.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// Gets or sets the EdgeBlendBlending setting.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Gets or sets the Overscan setting.
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// Gets or sets the PipInput setting.
        /// </summary>
        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        /// <summary>
        /// Gets or sets the PipMode setting.
        /// </summary>
        public PipMode PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        /// <summary>
        /// Gets or sets the PipSize setting.
        /// </summary>
        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        /// <summary>
        /// Gets or sets the PipPosition setting.
        /// </summary>
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        /// <summary>
        /// Gets or sets the PipHposition setting.
        /// </summary>
        public int PipHposition
        {
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        /// <summary>
        /// Gets or sets the PipVposition setting.
        /// </summary>
        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        /// <summary>
        /// Gets or sets the SystemConfig setting.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// Gets or sets the LtiLevel.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the CtiLevel.
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the TrnrLevel.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets the MnrLevel.
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets the VGASamples.
        /// </summary>
        public int VGASamples
        {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary>
        /// Gets or sets the VGAPhase.
        /// </summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Gets or sets the Detail.
        /// </summary>
        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// Gets or sets the ScurvePower.
        /// </summary>
        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// Gets or sets the CcsEnabled.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the SizePosistionEnable.
        /// </summary>
        public bool SizePosistionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Gets or sets the Size Position Scope.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            // The value must be a valid position in the SizePosScope value list, because
            // CreateWritePackets uses it as an index.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        /// <summary>
        /// Gets or sets the SizePositionAspectLock.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Gets or sets the EnableBlanking.
        /// </summary>
        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// Gets or sets the HorzSize.
        /// </summary>
        public int HorzSize
        {
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        /// <summary>
        /// Gets or sets the VertSize.
        /// </summary>
        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        /// <summary>
        /// Gets or sets the BlankingT.
        /// </summary>
        public int BlankingT
        {
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        /// <summary>
        /// Gets or sets the BlankingB.
        /// </summary>
        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        /// <summary>
        /// Gets or sets the BlankingL.
        /// </summary>
        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        /// <summary>
        /// Gets or sets the BlankingR.
        /// </summary>
        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary>
        /// Gets or sets the IrAddress.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Gets or sets the CompensationMode.
        /// </summary>
        public CompensationMode CompensationMode
        {
            // Also used as an index into its value list on write, and replies are read through
            // the same list.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        /// <summary>
        /// Gets or sets the Compensation.
        /// </summary>
        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }

        /// <summary>
        /// Gets or sets the Conditioning.
        /// </summary>
        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// Gets or sets the VerricalMode.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Gets or sets the ControlIP.
        /// </summary>
        public string ControlIP
        {
            // Stored verbatim, so no format check happens in the setter.
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        /// <summary>
        /// Gets or sets the ControlSubnet.
        /// </summary>
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        /// <summary>
        /// Gets or sets the ControlDHCP.
        /// </summary>
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Gets or sets the LanIP.
        /// </summary>
        public override string LanIP
        {
            // LanIP also serves as the warp connection address through
            // IWarpProjector.ConnectionIP.
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        /// <summary>
        /// Gets or sets the LanSubnet.
        /// </summary>
        public override string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gets or sets the LanDHCP.
        /// </summary>
        public override bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Returns the warp slot ID.
        /// </summary>
        public override int WarpSlotID
        {
            // This model always reports slot 0 for warp, and MaskSlotID below does the same for
            // masks.
            get { return 0; }
        }

        /// <summary>
        /// Returns the mask slot ID.
        /// </summary>
        public override int MaskSlotID
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns true if the IP address can be set by UDP.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            // Fixed capability flags: IP setting over UDP is reported as supported, and a router
            // is reported as not installed.
            get { return true; }
        }

        /// <summary>
        /// Returns true if a router is installed.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return false; }
        }

        #endregion Public Properties

        #region IWarpProjector Interface

        /// <summary>
        /// Gets or sets whether warping is enabled.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            // Local flag only. No command reads or writes it.
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        WarpProcessor IWarpProjector.Processor
        {
            // Reports the warp processor and a TCP/IP connection. The address and port come from
            // _lanIP and WARP_IP_PORTNO.
            get { return WarpProcessor.ReonVX; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        bool IWarpProjector.SupportsOverlay
        {
            // Always false through IWarpProjector, even though the explicit
            // IReonVXWarpProjector.WarpOverlay member still reads and writes _warpOverlay.
            get { return false; }
        }

        string IWarpProjector.ConnectionIP
        {
            // Returns the LAN address last read or set. It is empty until a LanIP reply arrives or
            // a value is assigned.
            get { return _lanIP; }
        }

        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        string IWarpProjector.ComPort
        {
            // There is no serial port for this connection: the getter always returns an empty
            // string and the setter discards its value.
            get { return string.Empty; }
            set { }
        }

        #endregion IWarpProjector Interface

        #region IReonVXWarpProjector Interface

        /// <summary>
        /// Gets or sets the WarpInput setting.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput
        {
            // The explicit ReonVX members change the same fields the WarpInput, WarpOverlay and
            // WarpFreeze commands read and write.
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

        #endregion IReonVXWarpProjector Interface

        #region Group Interface

        /// <summary>
        /// Sets the parameter.
        /// </summary>
        /// <param name="enabled">Enabled setting.</param>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Changes the cached flag only. The projector sees it when Enable3D is next written.
            _3dEnable = enabled;
        }

        /// <summary>
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // Maps shared test patterns onto this model's own values, for example ColourBar to
            // TestPattern.SMPTE. A value with no case leaves _testPattern unchanged.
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
        /// Called to get the group pattern parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <returns>Projector enum value.</returns>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            // Pure translation with no change to state. It returns the same model value the
            // matching Set would store, and -1 for any pattern this model does not map.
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
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            // Group inputs map to fixed input numbers, for example CVBS1 to 0 and DualPipe to 11.
            // An unmapped value leaves _input as it was.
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
        /// Called to get the group input parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <returns>Projector enum value.</returns>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            // Must return the same number SetGroupParameter(GroupInput) stores for each case,
            // since the two switches are kept separately. An unmapped input gives -1.
            switch (parameter)
            {
                case GroupInput.Component1:
                    return 3;
                case GroupInput.CVBS1:
                    return 0;
                case GroupInput.CVBS2:
                    return 1;
                case GroupInput.DVI:
                    return 6;
                case GroupInput.HDMI1:
                    return 7;
                case GroupInput.SDI3G:
                    return 5;
                case GroupInput.SVideo:
                    return 2;
                case GroupInput.TestPattern:
                    return 8;
                case GroupInput.VGA:
                    return 4;
                case GroupInput.MainDVI:
                    return 9;
                case GroupInput.SubHDMI:
                    return 10;
                case GroupInput.DualPipe:
                    return 11;
            }
            return -1;
        }

        /// <summary>
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // The four shared orientations map one-to-one onto the model's Orientation values.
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
        /// Called to get the group orientation parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <returns>Projector enum value.</returns>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            // Returns the orientation value as an int, or -1 if the group value is not one of the
            // four mapped cases.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Orientation.DesktopFront;
                case GroupOrientation.DesktopRear:
                    return (int)Orientation.DesktopRear;
                case GroupOrientation.CeilingFront:
                    return (int)Orientation.CeilingFront;
                case GroupOrientation.CeilingRear:
                    return (int)Orientation.CeilingRear;
            }
            return -1;
        }

        /// <summary>
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // Seven shared gamma values map to the model's Gamma values of the same name. Anything
            // else leaves _gamma unchanged.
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
        /// Called to get the group gamma parameter.
        /// </summary>
        /// <param name="parameter">parameter type.</param>
        /// <returns>integer value.</returns>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            // Returns the Gamma value as an int, or -1 when the group gamma has no case here.
            switch (parameter)
            {
                case GroupGamma.G10:
                    return (int)Gamma.G10;
                case GroupGamma.G18:
                    return (int)Gamma.G18;
                case GroupGamma.G20:
                    return (int)Gamma.G20;
                case GroupGamma.G22:
                    return (int)Gamma.G22;
                case GroupGamma.G24:
                    return (int)Gamma.G24;
                case GroupGamma.G26:
                    return (int)Gamma.G26;
                case GroupGamma.G28:
                    return (int)Gamma.G28;
            }
            return -1;
        }

        /// <summary>
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // Group colour temperatures change the gamut table, not _colorTemp, so this call and
            // the GroupGamut overload overlap for the five temperature values.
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
        /// Called to get the group color temp parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <returns>Integer value.</returns>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            // Returns Gamut values, not ColorTemp values, matching what the setter above stores.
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
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // Covers the five temperatures plus HDTV, Peak, SDTV and two user tables. An unmapped
            // group value leaves _gamutTable unchanged.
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
        /// Called to get the group Gamut parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <returns>Integer value.</returns>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // Mirrors the gamut setter case by case and returns -1 for any group gamut without a
            // case.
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
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            // The five shared 3D formats map to Format3D values of the same name. The result is
            // later used as an index into the Format3D value list when written.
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
        /// Called to get the format 3D group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <returns>Integer value.</returns>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            // Returns the Format3D value as an int, or -1 when the group format has no case.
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
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            // Only the X1, X2 and X3 multipliers are mapped. Anything else keeps the current
            // multiplier, which ResetDefaults sets to X2.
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
        /// Called to get the 3D Frame multilier group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <returns>Integer value.</returns>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // Returns the multiplier as an int, or -1 for an unmapped group rate.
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
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            // Group dark-time names written with µ map to model names written with "us", for
            // example t650µs to t650us.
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
        /// Called to get the dark time 3D group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <returns>Integer value.</returns>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            // Returns the dark time as an int, or -1 when the group value has no case here.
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
        /// Called to set the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            // Only Left and Right are mapped. The result is written as a string from the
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

        /// <summary>
        /// Called to get the Group parameter.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <returns>Projector enum value.</returns>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            // Returns the dominance as an int, or -1 for a group value other than Left or Right.
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
            }
            return -1;
        }


        #endregion Group Interface
    }
}
