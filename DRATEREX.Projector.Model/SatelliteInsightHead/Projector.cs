/*
 * Keeps an in-memory copy of one projector head's settings and converts between those properties
 * and DataPacket commands. SetCommandValue reads a packet into the matching property, and
 * OnCommandSent calls it for every non-error data response. GetCommandValue writes a property back
 * into a packet, and CreateWritePackets uses it to fill outgoing packets; CreateReadPackets builds
 * query packets that carry only a command. The IGroupProjector members translate group-wide enum
 * values into this model's own enums and use -1 where no counterpart exists. Parameter lists come
 * from ProjectorParameters, and GetCategoryParameters trims the RGBColorAdjust list based on the
 * stored video board version and id.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Cmd = DRATEREX.Tools.ProjectorCommand;
using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    /// <summary>
    /// Represents a single projector and defines an interface for the communication and control with that projector.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
    {
        /// <summary>
        /// Length of CSCMatrix. GetCommandValue formats exactly twelve entries, the first nine as
        /// decimals and the last three as integers, so a new size means changing that format string
        /// too.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        /// <summary>
        /// Length of McgdData. The McgdData case in GetCommandValue reads indexes 0 to 7 directly,
        /// so this value and that format string must change together.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of both Tcgd arrays. Only Tcgd1Data is read or written by the command switches,
        /// and its format string in GetCommandValue also reads indexes 0 to 7 directly.
        /// </summary>
        public const int TCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Number of integers in each ColorTargetN array; SetCommandValue passes it along with the
        /// array to DataPacket.GetIntegerValues.
        /// </summary>
        public const int COLTGT_TABLE_SIZE = 6;
        /// <summary>
        /// Number of integers in ColorSensor, passed the same way as COLTGT_TABLE_SIZE.
        /// </summary>
        public const int COLSEN_TABLE_SIZE = 3;

        /// <summary>
        /// Returns a fixed count of one.
        /// </summary>
        public int TcgdCount { get { return 1; } }

        #region Public Member Variables (guaranteed to be synchronized with the projector)

        //************************************************************************************
        // All of these properties must contain values which exactly match the
        // values understood by the Controller's PJ command set and the projector.
        //
        // The variables don't have to contain the exact, final data type used by the
        // projector, but must be able to represent the projector values as exactly
        // as is practical and convenient. For example, return a TRUE/FALSE for those
        // commands which the projector reports ON/OFF. This makes it easier for
        // client software to parse.  Return a string if the projector returns a
        // string ("SXGA+") instead of trying to define a PowerDepot.DP_Enums() for that
        // type of data.
        //
        // All integer PJ ranges will be ZERO based!
        //
        // The GetCommandValue() method will always convert these to
        // strings when returning them in a DataPacket.
        //************************************************************************************

		
	//======================
		// SatelliteInsight projector
		//---------------------------

        public string ColorSensorType { get; set; }
        /// <summary>
        /// Written and read through Cmd.Offset3D. The stored integer is not range-checked here.
        /// </summary>
        public int SynchOffset3D { get; set; }
        /// <summary>
        /// Has no initializer, so it starts at zero until a Cmd.LaserPower response or set arrives.
        /// </summary>
        public int LaserPower { get; set; }
        #region MLSHead

        /// <summary>
        /// Hides the base Power with 'new' so that every assignment made through this type also
        /// calls UpdateStatus(null). Code that holds the object as the base Projector type reaches
        /// base.Power directly and skips that call.
        /// </summary>
        public new bool Power
        {
            get
            {
                // Reading simply forwards to the base value; this wrapper keeps no state of its
                // own.
                return base.Power;
            }
            set
            {
                // The base value is stored first, so the status update that follows runs after the
                // change is in place.
                base.Power = value;
                UpdateStatus(null);
            }
        }

        /// <summary>
        /// Defines the video board software version changed delegate type
        /// </summary>
        public delegate void VideoSoftwareVersionChangedEventHandler();

        /// <summary>
        /// occurs when the video board software version changed
        /// </summary>
        public event Projector.VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        /// <summary>
        /// Defines the video board id changed  delegate type
        /// </summary>
        public delegate void VideoBoardIdChangedEventHandler();
        /// <summary>
        /// occurs when the video board id changed
        /// </summary>
        public event Projector.VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        #endregion
		
        //
        // Input
        //
        public InputMLS InputSrc { get; set; } = InputMLS.HDMI; // 0

        /// <summary>
        /// Sent and received as the enum's integer value through Cmd.INP_TEST_PATTERN.
        /// </summary>
        public FormatterPatternMLS TestPattern { get; set; } = FormatterPatternMLS.Grid;

        /// <summary>
        /// Stored exactly as the integer the packet carries; no bounds are applied here.
        /// </summary>
        public int NumberOfMLS { get; set; } = 1; // 16 = 1..6
        

        //
        // Image Control
        //
        public Orientation1 Orientation { get; set; } = Orientation1.DesktopFront; // = 0..3

        /// <summary>
        /// Brightness, Contrast and the RGB gains take the packet integer as is; the ranges in the
        /// trailing comments are not enforced in this class.
        /// </summary>
        public int Brightness { get; set; } = 0; // = -50.. 50
        public int Contrast { get; set; } = 0; // = -50.. 50
        /// <summary>
        /// SetCommandValue stores any integer. The group setter, by contrast, only writes the seven
        /// listed values and ignores anything else.
        /// </summary>
        public int Gamma { get; set; } = 24; // = 10 18 20 22 24 26 28
        /// <summary>
        /// Read from a packet bool and sent back as a bool through Cmd.FreezeImage.
        /// </summary>
        public bool Freeze { get; set; } = false;//Freeze image OFF/ON


        //
        // RGB Color Adjustment
        //
        public int RedGain { get; set; } = 0;// = -50.. 50
        public int GreenGain { get; set; } = 0;// = -50.. 50
        public int BlueGain { get; set; } = 0;// = -50.. 50

        /// <summary>
        /// Changed by Cmd.GamutTable and by the group colour temperature and gamut setters. It
        /// travels as the enum's integer value.
        /// </summary>
        public GamutMLS GamutTable { get; set; } = GamutMLS.MCGD;

        //
        // Color Management
        //
        // 8 setting data (8 Float Values)
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE]; // Objects sending serial commands: ProjectorNetworking 5,165
        /// <summary>
        /// The setter is protected, and SetCommandValue copies into this existing array rather than
        /// replacing it, so the length stays MCGD_TABLE_SIZE. A short packet updates only the
        /// leading entries.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE]; // Objects sending serial commands: ProjectorNetworking 5,167
        /// <summary>
        /// Allocated at TCGD_TABLE_SIZE. Neither SetCommandValue nor GetCommandValue has a case for
        /// it.
        /// </summary>
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];


        /// <summary>
        /// Parsed with GetEnumValue(..., false) and sent back by enum name, unlike most other enums
        /// here, which go out as integers.
        /// </summary>
        public CSCPresetMLS CSCPreset { get; set; } = CSCPresetMLS.Off; // 0
        /// <summary>
        /// The setter is public, but GetCommandValue indexes entries 0 to 11 directly. Any array
        /// assigned here must have at least CSC_TABLE_SIZE entries, or formatting throws
        /// IndexOutOfRangeException.
        /// </summary>
        public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE]; // 12 float values //Objects sending serial commands: ProjectorNetworking 4,37


        //
        // Color Match ScreenControl 
        // 
        public int[] ColorTarget0 { get; set; } = new int[COLTGT_TABLE_SIZE]; // 6 Values 
        /// <summary>
        /// ColorTarget0 to ColorTarget4 are each filled in place by passing the existing array and
        /// COLTGT_TABLE_SIZE to GetIntegerValues. GetCommandValue returns the whole array.
        /// </summary>
        public int[] ColorTarget1 { get; set; } = new int[COLTGT_TABLE_SIZE]; // 6 Values 
        public int[] ColorTarget2 { get; set; } = new int[COLTGT_TABLE_SIZE]; // 6 Values 
        public int[] ColorTarget3 { get; set; } = new int[COLTGT_TABLE_SIZE]; // 6 Values 
        public int[] ColorTarget4 { get; set; } = new int[COLTGT_TABLE_SIZE]; // 6 Values 
        /// <summary>
        /// Filled in place the same way, limited to COLSEN_TABLE_SIZE values.
        /// </summary>
        public int[] ColorSensor { get; set; } = new int[COLSEN_TABLE_SIZE]; // 3 Values 


        /// <summary>
        /// The four edge values and BlankingCoord are separate commands. Setting one does not
        /// update the others, so the integers and the coordinate string can disagree.
        /// </summary>
        public int BlankingT { get; set; } = 0;
        public int BlankingB { get; set; } = 0;
        public int BlankingL { get; set; } = 0;
        public int BlankingR { get; set; } = 0;
        /// <summary>
        /// Free-form text passed through unparsed. InitVirtualProjector seeds it with a four-number
        /// comma list.
        /// </summary>
        public string BlankingCoord { get; set; } = string.Empty;
		
        /// <summary>
        /// For boards that fail the version check in GetCategoryParameters, ScalarEnable and
        /// ScalarCoord are removed from the RGBColorAdjust category list.
        /// </summary>
        public bool ScalarEnable { get; set; } = false;
        /// <summary>
        /// Kept as text exactly as received, like BlankingCoord.
        /// </summary>
        public string ScalarCoord { get; set; } = string.Empty;

        //
        // 3D 
        //
        public bool Enable3D { get; set; } = false; //= ture/false
        /// <summary>
        /// Format3D, Dominance3D and the two sync polarities are parsed with GetEnumValue(...,
        /// false) and returned by enum name. FrameMultiplier3D and DarkTime3D are parsed with
        /// GetEnum and returned as integers.
        /// </summary>
        public Format3DMLS Format3D { get; set; } = Format3DMLS.Auto; //= Auto, Sequential, Top&Bottom,Side by Side,Frame Pack
        public FrameMultiplier3D FrameMultiplier3D { get; set; } = FrameMultiplier3D.X1; // = x1 x2 x3
        public Dominance3DMLS Dominance3D { get; set; } = Dominance3DMLS.Left; // = Left / Right
        /// <summary>
        /// The group value t7500µs is mapped onto this model's t7000µs member in both directions.
        /// The group values t650µs and t1300µs have no counterpart.
        /// </summary>
        public DarkTime3DMLS DarkTime3D { get; set; } = DarkTime3DMLS.t0µs;
        public SyncPolarity3D SyncInPolarity3D { get; set; } = SyncPolarity3D.Positive; // = Positive / Negative
        public SyncPolarity3D SyncOutPolarity3D { get; set; } = SyncPolarity3D.Positive; //  = Positive / Negative

        /// <summary>
        /// The two sync enable flags are independent of the polarity settings and of Enable3D;
        /// nothing here ties them together.
        /// </summary>
        public bool SyncOutEnable3D { get; set; } = false;
        public bool SyncInEnable3D { get; set; } = false;


        //
        // Maintenance 
        //
        public bool HighAltitude { get; set; } = false; //= OFF/ON
        /// <summary>
        /// IREnable and IRAddress are separate commands, so the address is stored even while IR is
        /// disabled.
        /// </summary>
        public bool IREnable { get; set; } = false;
        /// <summary>
        /// Stored as received; the 0 to 3 range in the trailing comment is not checked here.
        /// </summary>
        public int IRAddress { get; set; } = 0;  //0 - 3



        //
        // System Settings
        // 
        public OSDMenuPositionMLS OSDMenuPosition { get; set; } = OSDMenuPositionMLS.Center; //=Center: Left: Right:

        /// <summary>
        /// The version, counter and temperature strings are kept verbatim as the projector reports
        /// them, including any units, and are never parsed in this class.
        /// </summary>
        public string SoftwareVer { get; set; } = string.Empty;
        public string FirmwareVer { get; set; } = string.Empty;
        public string FactoryROM { get; set; } = string.Empty;
        public string RouterVer { get; set; } = string.Empty;
        public string BoardId { get; set; } = string.Empty;
        public string LensVer { get; set; } = string.Empty;
        public string SeqsVer { get; set; } = string.Empty;
        /// <summary>
        /// Filled from Cmd.LampHourMeter and returned under that same command.
        /// </summary>
        public string StandbyHours { get; set; } = string.Empty;
        /// <summary>
        /// Filled from Cmd.InterlockOpenedCount, so it holds whatever text that command returns.
        /// </summary>
        public string InterlockStatus { get; set; } = string.Empty;
        public string PowerCycles { get; set; } = string.Empty;
        public string InletTemp { get; set; } = string.Empty;
        public string ExhaustTemp { get; set; } = string.Empty;
        public string DmdTemp { get; set; } = string.Empty;
        //
        // Set by virtual projector control to enable saving/restoring settings
        // Used for testing only
        //
        public bool FactoryProtect { get; set; } = true;
        /// <summary>
        /// When this is set through SetCommandValue, VideoSoftwareVersionChanged fires. A direct
        /// assignment, such as the one in InitVirtualProjector, raises no event.
        /// GetCategoryParameters reads it through CommonHelper.GetVideoSoftwareVersion.
        /// </summary>
        public string VideoSoftwareVersion { get; set; } = string.Empty;
        /// <summary>
        /// Follows the same pattern as VideoSoftwareVersion, but with VideoBoardIdChanged and
        /// CommonHelper.GetVideoBoardId.
        /// </summary>
        public string VideoBoardId { get; set; } = string.Empty;

        #endregion

        #region Database Interface Property Functions

        /// <summary>
        /// Both constructors tag the instance with ModelType.SatelliteInsightHead. The second
        /// passes the information object to the base constructor before InitModel runs.
        /// </summary>
        public Projector() { InitModel(ModelType.SatelliteInsightHead); }
        public Projector(ProjectorInformation information) : base(information) { InitModel(ModelType.SatelliteInsightHead); }

        #endregion

 /// <summary>
 /// Overwrites the text fields and LAN settings with fixed sample values so a virtual instance has
 /// something to report. Because it assigns properties directly, the video board change events are
 /// not raised.
 /// </summary>
 public override void InitVirtualProjector()
        {
            // Initialize any undefined parameter values
            BlankingCoord = "0,0,4095,2159";
            // Uses the same coordinate list as BlankingCoord above.
            ScalarCoord = "0,0,4095,2159";
            SoftwareVer = "Version 49.43 sp6";
            FirmwareVer = "D";
            FactoryROM = "3";
            RouterVer = "RV1";
            VideoBoardId = "ICP60 Rev D (2B)";
            VideoSoftwareVersion = "DEV30.00(1)+";
            BoardId = "20";
            LensVer = "MR_NXP_E09";
            SeqsVer = "0.01(5120)";
            StandbyHours = "199";
            InterlockStatus = "1 opened";
            PowerCycles = "100";
            InletTemp = "28deg";
            ExhaustTemp = "42deg";
            DmdTemp = "43deg";
            // LanDHCP, LanIP and LanSubnet are inherited, and SetCommandValue and GetCommandValue
            // reach them through the network commands.
            LanDHCP = true;
            LanIP = "0.0.0.1";
            LanSubnet = "255.255.255.0";

        }
        #region GroupProjector interface Functions

        /// <summary>
        /// Group 3D control only toggles Enable3D; format and sync settings are left as they are.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            Enable3D = enabled;
        }

        /// <summary>
        /// No test pattern values are mapped, so a group test pattern leaves TestPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
            default:
                break;
            }
        }

        /// <summary>
        /// Returns -1 for every test pattern value because the switch has no cases.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
            default:
                break;
            }
            return -1;
        }

        /// <summary>
        /// Group input selection has no effect on this model.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
        }

        /// <summary>
        /// Always returns -1, the same "no mapping" result the other group getters use.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
            default:
                break;
            }
            return -1;
        }


        /// <summary>
        /// One-to-one mapping onto Orientation1. A value not listed leaves Orientation unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: Orientation = Orientation1.DesktopFront; break;
                case GroupOrientation.DesktopRear: Orientation = Orientation1.DesktopRear; break;
                case GroupOrientation.CeilingFront: Orientation = Orientation1.CeilingFront; break;
                case GroupOrientation.CeilingRear: Orientation = Orientation1.CeilingRear; break;
            }
        }

        /// <summary>
        /// Returns the model's enum integer for the group value passed in, not the current
        /// Orientation. For example, GroupOrientation.CeilingRear always gives
        /// (int)Orientation1.CeilingRear.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation1.DesktopFront;
                case GroupOrientation.DesktopRear: return (int)Orientation1.DesktopRear;
                case GroupOrientation.CeilingFront: return (int)Orientation1.CeilingFront;
                case GroupOrientation.CeilingRear: return (int)Orientation1.CeilingRear;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// Each group gamma value maps to the number used by Gamma, for example GroupGamma.G22
        /// becomes 22. Unlisted values leave Gamma unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: Gamma = 10; break;
                case GroupGamma.G18: Gamma = 18; break;
                case GroupGamma.G20: Gamma = 20; break;
                case GroupGamma.G22: Gamma = 22; break;
                case GroupGamma.G24: Gamma = 24; break;
                case GroupGamma.G26: Gamma = 26; break;
                case GroupGamma.G28: Gamma = 28; break;
            }
        }

        /// <summary>
        /// Like the other group getters, this translates the argument and ignores the stored Gamma.
        /// GroupGamma.G26 returns 26 whatever Gamma holds.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return 10;
                case GroupGamma.G18: return 18;
                case GroupGamma.G20: return 20;
                case GroupGamma.G22: return 22;
                case GroupGamma.G24: return 24;
                case GroupGamma.G26: return 26;
                case GroupGamma.G28: return 28;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// The colour temperature presets are selected by switching GamutTable to a fixed table.
        /// Unmatched values leave the table as it is.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: GamutTable = GamutMLS.G32; break;
                case GroupColorTemp.C5400K: GamutTable = GamutMLS.G54; break;
                case GroupColorTemp.C6500K: GamutTable = GamutMLS.G65; break;
                case GroupColorTemp.C8000K: GamutTable = GamutMLS.G80; break;
                case GroupColorTemp.C9000K: GamutTable = GamutMLS.G90; break;
            }
        }

        /// <summary>
        /// Translates the argument into the matching GamutMLS integer. Temperatures with no table
        /// return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: return (int)GamutMLS.G32;
                case GroupColorTemp.C5400K: return (int)GamutMLS.G54;
                case GroupColorTemp.C6500K: return (int)GamutMLS.G65;
                case GroupColorTemp.C8000K: return (int)GamutMLS.G80;
                case GroupColorTemp.C9000K: return (int)GamutMLS.G90;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// REC601 and REC709 select the MLSHDF and HDC200 tables. SMPTE_C, EBU, HDTV, SDTV, C5500K,
        /// C7500K and any unlisted value leave GamutTable unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                // Peak selects TCGD when it is set, and GetGroupParameter returns TCGD for Peak.
                case GroupGamut.Peak: GamutTable = GamutMLS.TCGD; break;
                case GroupGamut.C3200K: GamutTable = GamutMLS.G32; break;
                case GroupGamut.C5400K: GamutTable = GamutMLS.G54; break;
                case GroupGamut.C6500K: GamutTable = GamutMLS.G65; break;
                case GroupGamut.C8000K: GamutTable = GamutMLS.G80; break;
                case GroupGamut.C9000K: GamutTable = GamutMLS.G90; break;
                case GroupGamut.REC601: GamutTable = GamutMLS.MLSHDF; break;
                case GroupGamut.REC709: GamutTable = GamutMLS.HDC200; break;
                case GroupGamut.SMPTE_C: break;
                case GroupGamut.EBU: break;
                case GroupGamut.HDTV: break;
                case GroupGamut.SDTV: break;
                case GroupGamut.C5500K: break;
                case GroupGamut.C7500K: break;
            }
        }

        /// <summary>
        /// Returns -1 for every gamut with no table here, including C5500K, C7500K, C9300K and both
        /// User entries.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak: return (int)GamutMLS.TCGD;
                case GroupGamut.C3200K: return (int)GamutMLS.G32;
                case GroupGamut.C5400K: return (int)GamutMLS.G54;
                case GroupGamut.C6500K: return (int)GamutMLS.G65;
                case GroupGamut.C8000K: return (int)GamutMLS.G80;
                case GroupGamut.C9000K: return (int)GamutMLS.G90;
                case GroupGamut.REC601: return (int)GamutMLS.MLSHDF;
                case GroupGamut.REC709: return (int)GamutMLS.HDC200;
                case GroupGamut.C5500K: break;
                case GroupGamut.C7500K: break;
                case GroupGamut.C9300K: break;
                case GroupGamut.User1: break;
                case GroupGamut.User2: break;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// Maps each group 3D format onto the matching Format3DMLS member, including FramePack to
        /// Framepack and TopAndBottom to Top_Bottom.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: Format3D = Format3DMLS.Auto; break;
                case GroupFormat3D.FramePack: Format3D = Format3DMLS.Framepack; break;
                case GroupFormat3D.Sequential: Format3D = Format3DMLS.Sequential; break;
                case GroupFormat3D.SideBySide: Format3D = Format3DMLS.SideBySide; break;
                case GroupFormat3D.TopAndBottom: Format3D = Format3DMLS.Top_Bottom; break;
            }
        }

        /// <summary>
        /// Returns the mapped Format3DMLS integer for the argument, or -1 if the value is not
        /// listed.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return (int)Format3DMLS.Auto;
                case GroupFormat3D.FramePack: return (int)Format3DMLS.Framepack;
                case GroupFormat3D.Sequential: return (int)Format3DMLS.Sequential;
                case GroupFormat3D.SideBySide: return (int)Format3DMLS.SideBySide;
                case GroupFormat3D.TopAndBottom: return (int)Format3DMLS.Top_Bottom;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// The group frame rate names match FrameMultiplier3D one for one; other values are
        /// ignored.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: FrameMultiplier3D = FrameMultiplier3D.X1; break;
                case GroupFrameRate3D.X2: FrameMultiplier3D = FrameMultiplier3D.X2; break;
                case GroupFrameRate3D.X3: FrameMultiplier3D = FrameMultiplier3D.X3; break;
            }
        }

        /// <summary>
        /// Returns the multiplier's integer value for X1, X2 or X3 and -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: return (int)FrameMultiplier3D.X1;
                case GroupFrameRate3D.X2: return (int)FrameMultiplier3D.X2;
                case GroupFrameRate3D.X3: return (int)FrameMultiplier3D.X3;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// Note the cross mapping: GroupDarkTime3D.t7500µs selects DarkTime3DMLS.t7000µs. The
        /// t650µs and t1300µs values are accepted but change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: DarkTime3D = DarkTime3DMLS.t0µs; break;
                case GroupDarkTime3D.t1000µs: DarkTime3D = DarkTime3DMLS.t1000µs; break;
                case GroupDarkTime3D.t1500µs: DarkTime3D = DarkTime3DMLS.t1500µs; break;
                case GroupDarkTime3D.t7500µs: DarkTime3D = DarkTime3DMLS.t7000µs; break;
                case GroupDarkTime3D.t650µs: break;
                case GroupDarkTime3D.t1300µs: break;
            }
        }

        /// <summary>
        /// Mirrors the setter: t7500µs reports t7000µs, and the unsupported durations report -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: return (int)DarkTime3DMLS.t0µs;
                case GroupDarkTime3D.t1000µs: return (int)DarkTime3DMLS.t1000µs;
                case GroupDarkTime3D.t1500µs: return (int)DarkTime3DMLS.t1500µs;
                case GroupDarkTime3D.t7500µs: return (int)DarkTime3DMLS.t7000µs;
                case GroupDarkTime3D.t650µs: break;
                case GroupDarkTime3D.t1300µs: break;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// Only Left and Right are mapped; any other value leaves Dominance3D as it is.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: Dominance3D = Dominance3DMLS.Left; break;
                case GroupDominance3D.Right: Dominance3D = Dominance3DMLS.Right; break;
            }
        }

        /// <summary>
        /// There is no default label, but control falls through to the -1 return for any value
        /// other than Left or Right.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)Dominance3DMLS.Left;
                case GroupDominance3D.Right: return (int)Dominance3DMLS.Right;
            }
            return -1;
        }


        #endregion
		

        /// <summary>
        /// Sets a single parameter value for this projector (and confirms a valid response is received)
        /// </summary>
        /// <param name="dat">Must contain a command and a data value to send to the projector</param>
        /// <returns></returns>
        public override bool SetCommandValue(DataPacket dat)
		{
			// A null packet is rejected before its parse state is touched.
			if (dat == null)
				return false;
			
			// Clears the packet's parse-error state before the Get* conversions below read from
			// it.
			dat.ResetParseError();
			
			// Stays true for every command with a case below. Only the default branch, for a
			// command that is not an action, sets it to false.
			bool result = true;

            // Each case converts the packet value and stores it in one property. Array cases fill
            // the existing arrays rather than replacing them.
            switch (dat.Command)
            {
                // Input

                case Cmd.SetInput:              InputSrc = (InputMLS)dat.GetEnum(typeof(InputMLS)); break;
                case Cmd.INP_TEST_PATTERN:      TestPattern = (FormatterPatternMLS)dat.GetEnum(typeof(FormatterPatternMLS)); break;
                // No range check; the integer from the packet is stored as is.
                case Cmd.NumberOfMLS:           NumberOfMLS = dat.GetIntegerValue(); break;
                

                // Image Control
                case Cmd.PROJ_BRIGHTNESS:       Brightness = dat.GetIntegerValue(); break;
                case Cmd.PROJ_CONTRAST:         Contrast = dat.GetIntegerValue(); break;
                // Unlike the group gamma setter, this stores any integer, not only the seven
                // listed values.
                case Cmd.PROJ_GAMMA:            Gamma = dat.GetIntegerValue(); break;
                case Cmd.FreezeImage:           Freeze = dat.GetBoolValue(); break;


                // Color Adjustment
                case Cmd.GamutTable:            GamutTable = (GamutMLS)dat.GetEnum(typeof(GamutMLS)); break;

                case Cmd.REDGAIN:               RedGain = dat.GetIntegerValue(); break;
                case Cmd.GREENGAIN:             GreenGain = dat.GetIntegerValue(); break;
                case Cmd.BLUEGAIN:              BlueGain = dat.GetIntegerValue(); break;

                //Color Management
                case Cmd.ColorTarget0:          dat.GetIntegerValues(ColorTarget0, COLTGT_TABLE_SIZE); break;
                // The array and the table size are both passed, so the call can fill the array in
                // place.
                case Cmd.ColorTarget1:          dat.GetIntegerValues(ColorTarget1, COLTGT_TABLE_SIZE); break;
                case Cmd.ColorTarget2:          dat.GetIntegerValues(ColorTarget2, COLTGT_TABLE_SIZE); break;
                case Cmd.ColorTarget3:          dat.GetIntegerValues(ColorTarget3, COLTGT_TABLE_SIZE); break;
                case Cmd.ColorTarget4:          dat.GetIntegerValues(ColorTarget4, COLTGT_TABLE_SIZE); break;
                // Uses COLSEN_TABLE_SIZE, not the colour target size.
                case Cmd.ColorSensor:           dat.GetIntegerValues(ColorSensor, COLSEN_TABLE_SIZE); break;
                case Cmd.ColorSensorType:       ColorSensorType = dat.GetStringValue(); break;
                
                // Each blanking edge is its own command and does not change BlankingCoord.
                case Cmd.Blanking_T:             BlankingT = dat.GetIntegerValue(); break;
                case Cmd.Blanking_B:             BlankingB = dat.GetIntegerValue(); break;
                case Cmd.Blanking_L:             BlankingL = dat.GetIntegerValue(); break;
                case Cmd.Blanking_R:             BlankingR = dat.GetIntegerValue(); break;
                case Cmd.Blanking_Coord:        BlankingCoord = dat.GetStringValue(); break;
				
				case Cmd.ScalarEnable:          ScalarEnable = dat.GetBoolValue(); break;
                case Cmd.ScalarCoord:           ScalarCoord = dat.GetStringValue(); break;



                // 
                // 3D 
                // 
                case Cmd.Enable3D:              Enable3D = dat.GetBoolValue(); break;
                // These 'map value exactly' enums use GetEnumValue(..., false). GetCommandValue
                // sends them back by name, not as integers.
                case Cmd.Format3D:              Format3D = (Format3DMLS)dat.GetEnumValue(typeof(Format3DMLS), false); break; // map value exactly!
                case Cmd.FrameMultiplier3D:     FrameMultiplier3D = (FrameMultiplier3D)dat.GetEnum(typeof(FrameMultiplier3D)); break;
                case Cmd.Dominance3D:           Dominance3D = (Dominance3DMLS)dat.GetEnumValue(typeof(Dominance3DMLS), false); break;
                // FrameMultiplier3D and DarkTime3D use GetEnum and are returned as integers by
                // GetCommandValue.
                case Cmd.DarkTime3D:            DarkTime3D = (DarkTime3DMLS)dat.GetEnum(typeof(DarkTime3DMLS)); break;
                case Cmd.Offset3D:              SynchOffset3D = dat.GetIntegerValue(); break;
                case Cmd.SyncInPolarity:        SyncInPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false); break; // map value exactly!
                case Cmd.SyncOutPolarity:       SyncOutPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false); break; // map value exactly!
                case Cmd.SyncInEnable:          SyncInEnable3D = dat.GetBoolValue(); break;
                case Cmd.SyncOutEnable:         SyncOutEnable3D = dat.GetBoolValue(); break;

	
				//******************* System Settings******************************
                case Cmd.OSDMenuPosition:       OSDMenuPosition = (OSDMenuPositionMLS)dat.GetEnum(typeof(OSDMenuPositionMLS)); break;

				//****************Network Setting ***********************************************
                case Cmd.NetworkLAN_DHCP:       LanDHCP = dat.GetBoolValue(); break;
                // The LAN address and subnet are stored as the packet's text, with no format
                // checks here.
                case Cmd.NetworkLAN_IP:         LanIP = dat.GetStringValue(); break;
                case Cmd.NetworkLAN_Subnet:     LanSubnet = dat.GetStringValue(); break;


                //********************Maintenance***************************
                case Cmd.Orientation:               Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1)); break;
                // LaserPower is only written here; nothing else in this class reads it.
                case Cmd.LaserPower:                 LaserPower = dat.GetIntegerValue(); break;
                case Cmd.HighAltitudeMode:           HighAltitude = dat.GetBoolValue(); break;
                case Cmd.IREnable:                   IREnable = dat.GetBoolValue(); break;
                case Cmd.IRAddress:                  IRAddress = dat.GetIntegerValue(); break;

				//*************************************************************
				
				
				case Cmd.ProjectorName:          ProjectorName = dat.GetStringValue(); break;
                // Version and diagnostic strings are copied verbatim. Cmd.ModelNumber and
                // Cmd.SerialNumber have no case here, so a packet for either falls through to the
                // default branch.
                case Cmd.SoftwareVersion:           SoftwareVer = dat.GetStringValue(); break;
                case Cmd.FirmwareVersion:           FirmwareVer = dat.GetStringValue(); break;
                case Cmd.UserROM:                   FactoryROM = dat.GetStringValue(); break;
                case Cmd.RouterSoftwareVer:         RouterVer = dat.GetStringValue(); break;
                case Cmd.ExtveraBoardID:            BoardId = dat.GetStringValue(); break;
                case Cmd.OptToe390_SoftwareVersion: LensVer = dat.GetStringValue(); break;
                case Cmd.SeqsVersion:               SeqsVer = dat.GetStringValue(); break;
                // The hour meter command fills StandbyHours.
                case Cmd.LampHourMeter:             StandbyHours = dat.GetStringValue(); break;
                case Cmd.InterlockOpenedCount:      InterlockStatus = dat.GetStringValue(); break;
                case Cmd.PowerCycles:               PowerCycles = dat.GetStringValue(); break;
                case Cmd.sTemp_INLET_V3:            InletTemp = dat.GetStringValue(); break;
                case Cmd.sTemp_EXHAUST_V3 :         ExhaustTemp = dat.GetStringValue(); break;
                case Cmd.sTemp_DMD_V3:              DmdTemp = dat.GetStringValue(); break;
				
				//*************************************************************
				
				

                case Cmd.ShutterSet:           Shutter = dat.GetBoolValue(); break;

                // Goes through the hiding Power property, so the assignment also calls
                // UpdateStatus(null).
                case Cmd.Pwr:             Power = dat.GetBoolValue();
					
					break;

                // GetCommandValue returns this flag with SetValueTF rather than SetValue.
                case Cmd.InstallationSetup:         FactoryProtect = dat.GetBoolValue(); break;

                case Cmd.McgdData:
                    // The packet text is split on commas into floats, and at most eight are copied
                    // into the existing array. For example, five values update indexes 0 to 4 and
                    // keep 5 to 7; ten values copy only the first eight.
                    float[] mcd = dat.GetFloatValues(',');
                    Array.Copy(mcd, McgdData, Math.Min(mcd.Length, McgdData.Length));
                    break;

                case Cmd.Tcgd1Data:
                    // Same bounded copy as McgdData, into Tcgd1Data.
                    float[] td1 = dat.GetFloatValues(',');
                    Array.Copy(td1, Tcgd1Data, Math.Min(td1.Length, Tcgd1Data.Length));
                    break;

                // Parsed by name with GetEnumValue(..., false), and returned by name in
                // GetCommandValue.
                case Cmd.CSCPreset:             CSCPreset = (CSCPresetMLS)dat.GetEnumValue(typeof(CSCPresetMLS), false); break; // map value exactly!
                case Cmd.CSCMatrix:
                    // Up to twelve comma-separated floats are copied. Fewer values leave the
                    // remaining matrix entries as they were.
                    float[] vals = dat.GetFloatValues(',');
                    Array.Copy(vals, CSCMatrix, Math.Min(vals.Length, CSCMatrix.Length));
                    break;

                // The value is stored before the event fires, so handlers that read
                // VideoSoftwareVersion see the new text. The null-conditional call does nothing
                // when there are no subscribers.
                case Cmd.VideoBoardVersion: VideoSoftwareVersion = dat.GetStringValue();
                    VideoSoftwareVersionChanged?.Invoke();
                    break;

                case Cmd.VideoBoardID:
                    // Same order as the software version case: store first, then raise
                    // VideoBoardIdChanged.
                    VideoBoardId = dat.GetStringValue();
                    VideoBoardIdChanged?.Invoke();
                    break;

                default:    // this should not happen unless a packet is not able to be parsed

                // Action commands carry no value to store, so they still count as success.
                if (ProjectorCommands.IsAction(dat.Command))
                {
                    break;
                }
				// Any other command with no case is reported as not handled.
				result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets the command value into a packet for a single command parameter
        /// </summary>
        /// <param name="packet">defines a single command to send to the projector (and returns the value)</param>
        /// <returns>true if a value was retrieved</returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet is rejected before its parse state is touched.
            if (packet == null)
                return false;

            // Clears the packet's parse-error state before a value is written into it.
            packet.ResetParseError();

            // Becomes false only in the default branch, for an unmatched command that is not an
            // action.
            bool result = true;

            switch (packet.Command)
            {
                //Input
		
                case Cmd.SetInput:          packet.SetValue((int)InputSrc); break;
                // Most enums go out as integers. Format3D, Dominance3D, both sync polarities and
                // CSCPreset go out as their enum names instead.
                case Cmd.INP_TEST_PATTERN:  packet.SetValue((int)TestPattern); break;
                case Cmd.NumberOfMLS:       packet.SetValue(NumberOfMLS); break;

                // Video Adjustments
                case Cmd.PROJ_BRIGHTNESS:   packet.SetValue(Brightness); break;
                case Cmd.PROJ_CONTRAST:     packet.SetValue(Contrast); break;
                case Cmd.PROJ_GAMMA:        packet.SetValue(Gamma); break;
                case Cmd.FreezeImage:       packet.SetValue(Freeze); break;

                // RGB Color Adjustment
                case Cmd.GamutTable:        packet.SetValue((int)GamutTable); break;

                case Cmd.REDGAIN:           packet.SetValue(RedGain); break;
                case Cmd.GREENGAIN:         packet.SetValue(GreenGain); break;
                case Cmd.BLUEGAIN:          packet.SetValue(BlueGain); break;

                // Color Match
                case Cmd.ColorTarget0:      packet.SetValue(ColorTarget0); break;
                case Cmd.ColorTarget1:      packet.SetValue(ColorTarget1); break;
                case Cmd.ColorTarget2:      packet.SetValue(ColorTarget2); break;
                case Cmd.ColorTarget3:      packet.SetValue(ColorTarget3); break;
                case Cmd.ColorTarget4:      packet.SetValue(ColorTarget4); break;
                case Cmd.ColorSensor:       packet.SetValue(ColorSensor); break;
                case Cmd.ColorSensorType:   packet.SetValue(ColorSensorType); break;
            
                // The four edge integers and BlankingCoord are returned independently of each
                // other.
                case Cmd.Blanking_T:         packet.SetValue(BlankingT); break;
                case Cmd.Blanking_B:         packet.SetValue(BlankingB); break;
                case Cmd.Blanking_L:         packet.SetValue(BlankingL); break;
                case Cmd.Blanking_R:         packet.SetValue(BlankingR); break;
                case Cmd.Blanking_Coord:    packet.SetValue(BlankingCoord); break;
							
                case Cmd.ScalarEnable:       packet.SetValue(ScalarEnable); break;
                case Cmd.ScalarCoord:       packet.SetValue(ScalarCoord); break;
					
                // 3D
                case Cmd.Enable3D:          packet.SetValue(Enable3D); break;
                // Sent as the enum name to match the GetEnumValue(..., false) parsing in
                // SetCommandValue.
                case Cmd.Format3D:          packet.SetValue(((Format3DMLS)Format3D).ToString()); break;
                case Cmd.FrameMultiplier3D: packet.SetValue((int)FrameMultiplier3D); break;
                case Cmd.Dominance3D:       packet.SetValue(((Dominance3DMLS)Dominance3D).ToString()); break;
                case Cmd.DarkTime3D:        packet.SetValue((int)DarkTime3D); break;
                case Cmd.Offset3D:              packet.SetValue(SynchOffset3D); break;
                case Cmd.SyncInPolarity:    packet.SetValue(((SyncPolarity3D)SyncInPolarity3D).ToString()); break;
                case Cmd.SyncOutPolarity:   packet.SetValue(((SyncPolarity3D)SyncOutPolarity3D).ToString()); break;
                case Cmd.SyncInEnable:      packet.SetValue(SyncInEnable3D); break;
                case Cmd.SyncOutEnable:     packet.SetValue(SyncOutEnable3D); break;
                
				//*******************Maintenance**********************************
                case Cmd.LaserPower:                packet.SetValue(LaserPower); break;
                case Cmd.Orientation:               packet.SetValue((int)Orientation); break;
                case Cmd.HighAltitudeMode:          packet.SetValue(HighAltitude); break;
                case Cmd.IREnable:                  packet.SetValue(IREnable); break;
                case Cmd.IRAddress:                 packet.SetValue(IRAddress); break;

				//*******************System Settings***********************************
                case Cmd.OSDMenuPosition:           packet.SetValue((int)OSDMenuPosition); break;
				
				//*******************Network Settings***********************************
                case Cmd.NetworkLAN_IP:             packet.SetValue(LanIP); break;
                case Cmd.NetworkLAN_Subnet:         packet.SetValue(LanSubnet); break;
                case Cmd.NetworkLAN_DHCP:           packet.SetValue(LanDHCP); break;
				//*******************Power******************************************
                case Cmd.ShutterSet:                packet.SetValue(Shutter); break;
                case Cmd.Pwr:                       packet.SetValue(Power); break;
				//*************************************************************
                case Cmd.InstallationSetup:         packet.SetValueTF(FactoryProtect); break;
				//*************************************************************
				
				
				case Cmd.ProjectorName:             packet.SetValue(ProjectorName); break;
                // ModelName and SerialNo come from the base class and can only be read through
                // this switch.
                case Cmd.ModelNumber:               packet.SetValue(ModelName); break;
                case Cmd.SerialNumber:              packet.SetValue(SerialNo); break;
                case Cmd.SoftwareVersion:           packet.SetValue(SoftwareVer); break;
                case Cmd.FirmwareVersion:           packet.SetValue(FirmwareVer); break;
                case Cmd.UserROM:                   packet.SetValue(FactoryROM); break;
                case Cmd.RouterSoftwareVer:         packet.SetValue(RouterVer); break;
                // The video board values can be read here; setting them happens only through
                // SetCommandValue.
                case Cmd.VideoBoardVersion:         packet.SetValue(VideoSoftwareVersion); break;
                case Cmd.VideoBoardID:              packet.SetValue(VideoBoardId); break;
                case Cmd.ExtveraBoardID:            packet.SetValue(BoardId); break;
                case Cmd.OptToe390_SoftwareVersion: packet.SetValue(LensVer); break;
                case Cmd.SeqsVersion:               packet.SetValue(SeqsVer); break;
                case Cmd.LampHourMeter:             packet.SetValue(StandbyHours); break;
                case Cmd.InterlockOpenedCount:      packet.SetValue(InterlockStatus); break;
                case Cmd.PowerCycles:               packet.SetValue(PowerCycles); break;
                case Cmd.sTemp_INLET_V3:            packet.SetValue(InletTemp); break;
                case Cmd.sTemp_EXHAUST_V3:          packet.SetValue(ExhaustTemp); break;
                case Cmd.sTemp_DMD_V3:              packet.SetValue(DmdTemp); break;

                case Cmd.McgdData:          // to file, float/int
                    // FormattableString.Invariant forces a '.' decimal separator, so the commas
                    // only ever separate values and SetCommandValue can split on ','. F3 rounds to
                    // three places, for example 1.23456 becomes "1.235".
                    string mcd = FormattableString.Invariant($"{McgdData[0]:F3},{McgdData[1]:F3},{McgdData[2]:F3},{McgdData[3]:F3},{McgdData[4]:F3},{McgdData[5]:F3},{McgdData[6]:F3},{McgdData[7]:F3}");
                    packet.SetValue(mcd); break; // map as a string since float not supported by DataPacket and !file representation is very different!

                case Cmd.Tcgd1Data:         // to file, float/int
                    // Same three-decimal, culture-invariant formatting as McgdData, for the eight
                    // Tcgd1Data entries.
                    string td1 = FormattableString.Invariant($"{Tcgd1Data[0]:F3},{Tcgd1Data[1]:F3},{Tcgd1Data[2]:F3},{Tcgd1Data[3]:F3},{Tcgd1Data[4]:F3},{Tcgd1Data[5]:F3},{Tcgd1Data[6]:F3},{Tcgd1Data[7]:F3}");
                    packet.SetValue(td1); break; // map as a string since float not supported by DataPacket and !file representation is very different!

                // Sent as the enum name to match the by-name parsing in SetCommandValue.
                case Cmd.CSCPreset:         packet.SetValue(((CSCPresetMLS)CSCPreset).ToString()); break;
                case Cmd.CSCMatrix:         // to file, float/int
                    // The first nine entries use four decimals. Entries 9 to 11 go through
                    // Convert.ToInt32, which rounds to the nearest integer with halves going to
                    // the even neighbour: 12.6 becomes 13, 2.5 becomes 2 and 3.5 becomes 4.
                    string csc = FormattableString.Invariant($"{CSCMatrix[0]:F4},{CSCMatrix[1]:F4},{CSCMatrix[2]:F4},{CSCMatrix[3]:F4},{CSCMatrix[4]:F4},{CSCMatrix[5]:F4},{CSCMatrix[6]:F4},{CSCMatrix[7]:F4},{CSCMatrix[8]:F4},{Convert.ToInt32(CSCMatrix[9])},{Convert.ToInt32(CSCMatrix[10])},{Convert.ToInt32(CSCMatrix[11])}");
                    packet.SetValue(csc); break; // map as a string since float not supported by DataPacket

                default: 

                // Actions have no stored value, so the packet is left as it is and counted as
                // success.
                if (ProjectorCommands.IsAction(packet.Command))
				{
				
                    break;
				}

                // For a real projector, an unmatched command asserts in debug builds and is
                // replaced by Cmd.unknown. CreateWritePackets uses that marker to drop the packet.
                // On a virtual projector the command stays in place.
                if (!IsVirtualProjector)
                {
                    System.Diagnostics.Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                    packet.Command = Cmd.unknown;
                }

                // Reached for any unmatched non-action command, whether the projector is virtual
                // or not.
                result = false;
                break;
            }

            return result;
        }


        #region Projector class implementation

        /// <summary>
        /// Non-error data responses are applied to the model before the base handler runs, so the
        /// properties already hold the reported values by then. Error and non-data responses change
        /// nothing here.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
                SetCommandValue(e.Response);

            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Gets or sets the dictionary of command/parameters defined by this projector model
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            // Every instance returns the same ProjectorParameters.Parameters dictionary.
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Starts from ProjectorParameters for each category and adjusts a few. RouterBoard gets a
        /// fixed list of the two video board commands, built on each call.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = null;
			
            switch (category)
            {
                case CommandCategory.RouterBoard:
                    list = new List<ProjectorCommand>(new ProjectorCommand[] { Cmd.VideoBoardVersion, Cmd.VideoBoardID });
                    break;
				
                case CommandCategory.Input:
					list = ProjectorParameters.GetParameters(category);
					// Add and Remove act on the list returned by
					// ProjectorParameters.GetParameters.
					list.Add(Cmd.SetInput);
					break;
	
                case CommandCategory.VideoAdjust:
					list = ProjectorParameters.GetParameters(category);
					// The three RGB gain commands are added to the VideoAdjust list.
					list.Add(Cmd.REDGAIN);
					list.Add(Cmd.GREENGAIN);
					list.Add(Cmd.BLUEGAIN);
					break;
	
				case CommandCategory.RGBColorAdjust:
				
					list = ProjectorParameters.GetParameters(category);

                // The scalar commands are removed only when both tests hold: version below 30 and
                // a board id that sorts before "D". For example, version 29 with id "C" removes
                // them, version 29 with id "D" keeps them, and version 30 keeps them whatever the
                // id.
                if (CommonHelper.GetVideoSoftwareVersion(VideoSoftwareVersion) < 30 &&
                            CommonHelper.GetVideoBoardId(VideoBoardId).CompareTo("D") < 0)
                {
                    list.Remove(Cmd.ScalarEnable);
                    list.Remove(Cmd.ScalarCoord);
                }
				
				break;

                default:
                    // All other categories use the shared parameter lists unchanged.
                    list = ProjectorParameters.GetParameters(category);
                    break;
            }

            return list;
        }

        /// <summary>
        /// Gets or sets the list of commands/parameters defined by this projector model
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Filtering by flags is handed entirely to ProjectorParameters.
            return ProjectorParameters.GetParameters(flags);
        }


        /// <summary>
        /// Creates a DataPacket command for every read parameter
        /// </summary>
        /// <param name="parameters">An optional list which defines the parameter list</param>
        /// <returns>A NEW command array to send</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one query packet, carrying only a command and the MAC, for each requested
            // parameter that is not write-only. A command missing from the dictionary makes the
            // indexer throw KeyNotFoundException.
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo p = ProjectorParameters.Parameters[parameters[i]];

				// Write-only parameters cannot be read back, so no query is created for them.
				if (!p.WriteOnly)
                    list.Add(new DataPacket(p.Command, MAC));
            }

            return list.ToArray();
        }

        /// <summary>
        /// Creates a packet using the current value for every write parameter
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Read-only parameters trigger a debug assertion and are skipped. Every other
            // parameter becomes a packet holding the current property value.
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo p = ProjectorParameters.Parameters[parameters[i]];

                if (p.ReadOnly)
                {
                    System.Diagnostics.Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + p.Command.ToString());
                }
                else
                {
                    DataPacket d = new DataPacket(p.Command, MAC);
					// Fills the packet from the matching property, using the same formatting rules
					// as any other GetCommandValue call.
					GetCommandValue(d);
					
					// Drops packets whose command GetCommandValue replaced with Cmd.unknown, which
					// happens only for a non-virtual projector.
					if(d.Command != Cmd.unknown)
					    list.Add(d);
                }
            }

            return list.ToArray();
        }

        public override void SaveSettings(string fileName)
        {
            // Saving is handed to a ProjectorBackupFile created for the given file name.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        public override void RestoreSettings(string fileName)
        {
            // Restoring is handed to a ProjectorBackupFile for the given file name, which receives
            // this instance.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Power is assigned through the hiding property, so UpdateStatus(null) runs before
            // Shutter is copied.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        public char GetStatus()
        {
            // The status character depends only on Power and is computed by
            // ProjectorStatusMLS.GetHeadStatus.
            return (ProjectorStatusMLS.GetHeadStatus(Power));
        }

        #endregion

        /// <summary>
        /// Gets whether the projector is a multiple light source head projector
        /// </summary>
        public override bool IsMLSHeadProjector { get { return true; } }
		
		/// <summary>
        /// Gets whether the projector contains the router card installed
        /// </summary>
        public override bool HasRouterInstalled { get { return true; } }

    }
}
