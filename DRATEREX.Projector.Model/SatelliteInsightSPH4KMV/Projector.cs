/*
 * Keeps an in-memory copy of one projector head's settings and readings, and moves it to and from
 * the device as DataPacket commands. Incoming replies reach SetCommandValue through OnCommandSent,
 * which parses each packet into the matching property. Outgoing writes are built by
 * CreateWritePackets, which calls GetCommandValue to fill each packet from the same properties.
 * Enums read with GetEnum go back out as integers, and enums read with GetEnumValue go back out as
 * their names. The IGroupProjector members translate shared group enums into this model's own
 * enums and store them in the same properties, so group and per-command changes overwrite each
 * other.
 */
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4KMV
{
    /// <summary>
    /// Properties hold the last known device state. Fixed-size arrays carry the colour tables, and
    /// the three switch-based methods below are the only places that map command codes to
    /// properties.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
    {
        /// <summary>
        /// Length of CSCMatrix. It also caps how many parsed floats are copied in, and
        /// GetCommandValue formats exactly this many entries.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        /// <summary>
        /// Length of McgdData. It caps the copy from an incoming packet, and all eight entries are
        /// formatted on read.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of both TCGD arrays. The index swap in SetCommandValue runs only when a packet
        /// carries exactly this many values.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Number of integers read into each ColorTarget array from a packet.
        /// </summary>
        public const int COLTGT_TABLE_SIZE = 6;
        /// <summary>
        /// Number of integers read into ColorSensor, one per colour channel.
        /// </summary>
        public const int COLSEN_TABLE_SIZE = 3;

        /// <summary>
        /// Always reports one TCGD table, whatever the current state or the presence of Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get 
            { 
                return 1; 
            }
        }

        /// <summary>
        /// Set from Source packets through GetEnum and sent back as its integer value.
        /// </summary>
        public InputMLS360 Input { get; set; }
        /// <summary>
        /// Starts at Off until a FormatterPattern reply arrives. It is read with GetEnum and
        /// written back as an integer.
        /// </summary>
        public FormatterPatternMLS TestPattern { get; set; } = FormatterPatternMLS.Off;
        public int NumberOfMLS { get; set; } = 1;
        public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        /// <summary>
        /// Default of 10 matches the value the group setter stores for GroupGamma.G10. Group
        /// settings store plain numbers from 10 to 28.
        /// </summary>
        public int Gamma { get; set; } = 10;
        public int Hue { get; set; }
        public int Saturation { get; set; }
        /// <summary>
        /// Only this class or a subclass can replace the array. SetCommandValue copies into the
        /// existing instance, so references already handed out see the new values.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        /// <summary>
        /// Holds TCGD1 values after SetCommandValue has swapped positions 6 and 7 with 12 and 13.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        /// <summary>
        /// Written by both the GroupColorTemp and GroupGamut setters and by Gamut packets, so
        /// whichever runs last decides the value.
        /// </summary>
        public GamutMLS4k GamutTable { get; set; } = GamutMLS4k.Peak;
        public ColorSamplingFormat SamplingFormat { get; set; }
        public CSCPresetMLS CSCPreset { get; set; }
        /// <summary>
        /// GetCommandValue reads indices 0 to 11 without a length check, so any array assigned here
        /// must have at least twelve entries.
        /// </summary>
        public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];
        /// <summary>
        /// Filled by the plain ColorTarget command. ColorTarget1 to ColorTarget4 take the numbered
        /// commands.
        /// </summary>
        public int[] ColorTarget0 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget1 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget2 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget3 { get; set; } = new int[COLTGT_TABLE_SIZE];
        public int[] ColorTarget4 { get; set; } = new int[COLTGT_TABLE_SIZE];
        /// <summary>
        /// Three sensor readings, filled in place by ColorSensor packets.
        /// </summary>
        public int[] ColorSensor { get; set; } = new int[COLSEN_TABLE_SIZE];
        public string ColorSensorType { get; set; }
        public bool Identify { get; set; }
        public bool Freeze { get; set; }
        public FrameMultiplier3D FrameMultiplier3D { get; set; } = FrameMultiplier3D.X1;
        public int SynchOffset3D { get; set; }
        public bool SyncOutEnable3D { get; set; }
        public bool SyncInEnable3D { get; set; }
        public SyncPolarity3D SyncOutPolarity3D { get; set; }
        public SyncPolarity3D SyncInPolarity3D { get; set; }
        public Dominance3DMLS Dominance3D { get; set; } = Dominance3DMLS.left;
        public Format3DMLS Format3D { get; set; } = Format3DMLS.auto;
        public DarkTime3DMLS DarkTime3D { get; set; } = DarkTime3DMLS.t0ms;
        /// <summary>
        /// Reads and writes the base-class Power. Every assignment, whether from a packet,
        /// GetStatusSettings or direct code, also calls UpdateStatus with null afterwards.
        /// </summary>
        public bool Power 
        { 
            get
            {
                return base.Power;
            }
            set
            {
                base.Power = value;
                UpdateStatus(null);
            }
        }
        /// <summary>
        /// Starts true. It is the only flag that GetCommandValue writes with SetValueTF instead of
        /// SetValue.
        /// </summary>
        public bool FactoryProtect { get; set; } = true;
        
        public int RedLift { get; set; }
        public int GreenLift { get; set; }
        public int BlueLift { get; set; }
        /// <summary>
        /// True only when all three lift values are equal. For example, 5, 5, 5 gives true, while
        /// 5, 5, 6 gives false.
        /// </summary>
        public bool IsBrightnessEnabled
        {
            get { return RedLift == GreenLift && RedLift == BlueLift; }
        }
        public int RedGain { get; set; }
        public int GreenGain { get; set; }
        public int BlueGain { get; set; }
        /// <summary>
        /// Same rule for the gains. For example, 100, 100, 100 enables contrast, but 100, 99, 100
        /// does not.
        /// </summary>
        public bool IsContrastEnabled
        {
            get { return RedGain == GreenGain && RedGain == BlueGain; }
        }

        public bool Enable3D { get; set; }
        /// <summary>
        /// Private setter, so only SetCommandValue and InitVirtualProjector change it. The same
        /// holds for the other read-only version strings below.
        /// </summary>
        public string SoftwareVer { get; private set; } = string.Empty;
        public string FirmwareVer { get; private set; } = string.Empty;
        public string FactoryROM { get; private set; } = string.Empty;
        public string RouterVer { get; private set; } = string.Empty;
        public string BoardID { get; private set; } = string.Empty;
        public string LensVer { get; private set; } = string.Empty;
        public int LaserPower { get; set; }
        public string SeqsVer { get; private set; } = string.Empty;
        /// <summary>
        /// Counters and temperatures are kept as the raw strings received, with no numeric parsing.
        /// </summary>
        public string StandbyHours { get; set; } = string.Empty;
        public string InterlockStatus { get; set; } = string.Empty;
        public string PowerCycles { get; set; } = string.Empty;
        public string InletTemp { get; set; } = string.Empty;
        public string ExhaustTemp { get; set; } = string.Empty;
        public string DmdTemp { get; set; } = string.Empty;
        public bool Segmentation { get; set; }
        /// <summary>
        /// Array size starts at one by one, so a default array holds a single unit.
        /// </summary>
        public int ArrayHeight { get; set; } = 1;
        public int ArrayWidth { get; set; } = 1;
        public int ArrayHSet { get; set; }
        public int ArrayVSet { get; set; }
        public int ScurvePower { get; set; }
        public bool EnableBlanking { get; set; }
        public int BlankingT { get; set; }
        public int BlankingB { get; set; }
        public int BlankingL { get; set; }
        public int BlankingR { get; set; }
        public bool HighAltitude { get; set; }
        public bool IREnable { get; set; }
        public int IRAddress { get; set; }
        public int Compensation { get; set; }
        public bool Conditioning { get; set; }
        public string BlankingCoord { get; set; } = string.Empty;
        public bool ScalerEnabled { get; set; }
        public string ScalerCoord { get; set; } = string.Empty;
        public OSDMenuPositionMLS OSDMenuPosition { get; set; }
        public string VideoSoftwareVersion { get; set; } = string.Empty;
        /// <summary>
        /// Raised only from SetCommandValue after the new string is stored. Assigning
        /// VideoSoftwareVersion directly does not raise it.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        public delegate void VideoSoftwareVersionChangedEventHandler();
        public string VideoBoardId { get; set; } = string.Empty;
        /// <summary>
        /// Like VideoSoftwareVersionChanged, this fires only when a VideoBoardId packet is parsed,
        /// after the property already holds the new value.
        /// </summary>
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;
        public delegate void VideoBoardIdChangedEventHandler();

        /// <summary>
        /// Runs the base constructor first, then fixes the model type for this head.
        /// </summary>
        public Projector() : base()
        {
            // Perform common initialization...
            InitModel(ModelType.SatelliteInsightSPH4KMV);
        }

        /// <summary>
        /// Passes the supplied information to the base constructor before setting the model type,
        /// so InitModel runs after the base has taken that information.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // Perform common initialization...
            InitModel(ModelType.SatelliteInsightSPH4KMV);
        }

        /// <summary>
        /// Gives a projector that has no device fixed identity, counter, temperature and LAN
        /// values, so reads return non-empty text. VideoBoardId and VideoSoftwareVersion are
        /// assigned directly here, so neither change event fires.
        /// </summary>
        public override void InitVirtualProjector()
        {
            SoftwareVer   = "Version 49.43 sp6";
            FirmwareVer   = "D";
            FactoryROM    = "3";
            RouterVer     = "RV1";
            VideoBoardId  = "ICP60 Rev D (2B)";
            VideoSoftwareVersion = "DEV30.00(1)+";
            BoardID       = "20";
            LensVer       = "MR_NXP_E09";
            SeqsVer       = "0.01(5120)";
            StandbyHours  = "199";
            InterlockStatus = "1 opened";
            PowerCycles   = "100";
            InletTemp     = "28deg";
            ExhaustTemp   = "42deg";
            DmdTemp       = "43deg";
            // These three LAN properties belong to the base class. They are the same ones that
            // LanDHCP, LanIP and LanSubnet packets set and read.
            LanDHCP = true; 
            LanIP = "0.0.0.1"; 
            LanSubnet = "255.255.255.0";
        }

        #region =============== Group Controls ===============

        /// <summary>
        /// Only stores the flag. Sending it to the device is left to whatever writes packets from
        /// Enable3D.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool b)
        {
            Enable3D = b;
        }

        /// <summary>
        /// Group test patterns are accepted and ignored, so no state changes.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
        }

        /// <summary>
        /// -1 is the value every group getter here returns for a value it cannot map.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            return -1; // Not Supported
        }

        /// <summary>
        /// Group input selection is accepted and ignored. Input changes only through Source
        /// packets.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            return -1; // Not Supported
        }

        /// <summary>
        /// Each of the four group orientations maps to one Orientation1 value. Any other value
        /// leaves Orientation unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    Orientation = Orientation1.FrontTableTop;
                    break;
                case GroupOrientation.DesktopRear:
                    Orientation = Orientation1.RearTableTop;
                    break;
                case GroupOrientation.CeilingFront:
                    Orientation = Orientation1.FrontCeiling;
                    break;
                case GroupOrientation.CeilingRear:
                    Orientation = Orientation1.RearCeiling;
                    break;
            }
        }

        /// <summary>
        /// Returns the device code for the requested value, not the current Orientation. For
        /// example, CeilingRear always yields the integer of Orientation1.RearCeiling.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Orientation1.FrontTableTop;
                case GroupOrientation.DesktopRear:
                    return (int)Orientation1.RearTableTop;
                case GroupOrientation.CeilingFront:
                    return (int)Orientation1.FrontCeiling;
                case GroupOrientation.CeilingRear:
                    return (int)Orientation1.RearCeiling;
            }
            return -1;
        }

        /// <summary>
        /// Stores the gamma number itself. For example, G24 sets Gamma to 24, and unlisted values
        /// leave it as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch(parameter)
            {
                case GroupGamma.G10:
                    Gamma = 10;
                    break;
                case GroupGamma.G18:
                    Gamma = 18;
                    break;
                case GroupGamma.G20:
                    Gamma = 20;
                    break;
                case GroupGamma.G22:
                    Gamma = 22;
                    break;
                case GroupGamma.G24:
                    Gamma = 24;
                    break;
                case GroupGamma.G26:
                    Gamma = 26;
                    break;
                case GroupGamma.G28:
                    Gamma = 28;
                    break;
            }
        }

        /// <summary>
        /// Translation only, independent of the current Gamma. For example, G22 returns 22 even
        /// when Gamma holds 10.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: 
                    return 10;
                case GroupGamma.G18: 
                    return 18;
                case GroupGamma.G20: 
                    return 20;
                case GroupGamma.G22: 
                    return 22;
                case GroupGamma.G24: 
                    return 24;
                case GroupGamma.G26: 
                    return 26;
                case GroupGamma.G28: 
                    return 28;
            }
            return -1;
        }

        /// <summary>
        /// Colour temperatures are stored in GamutTable, the same property that the GroupGamut
        /// setter writes.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    GamutTable = GamutMLS4k.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    GamutTable = GamutMLS4k.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    GamutTable = GamutMLS4k.C6500K;
                    break;
                case GroupColorTemp.C8000K:
                    GamutTable = GamutMLS4k.C8000K;
                    break;
                case GroupColorTemp.C9000K:
                    GamutTable = GamutMLS4k.C9000K;
                    break;
            }

        }

        /// <summary>
        /// Gives the GamutMLS4k code for each of the five temperatures, and -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    return (int)GamutMLS4k.C3200K;
                case GroupColorTemp.C5400K:
                    return (int)GamutMLS4k.C5400K;
                case GroupColorTemp.C6500K:
                    return (int)GamutMLS4k.C6500K;
                case GroupColorTemp.C8000K:
                    return (int)GamutMLS4k.C8000K;
                case GroupColorTemp.C9000K:
                    return (int)GamutMLS4k.C9000K;
            }
            return -1;
        }

        /// <summary>
        /// Eight group gamuts have a GamutMLS4k counterpart. Those listed without one, and any
        /// value not listed, leave GamutTable unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak:
                    GamutTable = GamutMLS4k.Peak;
                    break;
                case GroupGamut.C3200K:
                    GamutTable = GamutMLS4k.C3200K;
                    break;
                case GroupGamut.C5400K:
                    GamutTable = GamutMLS4k.C5400K;
                    break;
                case GroupGamut.C6500K:
                    GamutTable = GamutMLS4k.C6500K;
                    break;
                case GroupGamut.C8000K:
                    GamutTable = GamutMLS4k.C8000K;
                    break;
                case GroupGamut.C9000K:
                    GamutTable = GamutMLS4k.C9000K;
                    break;
                case GroupGamut.REC601:
                    GamutTable = GamutMLS4k.Rec601;
                    break;
                case GroupGamut.REC709:
                    GamutTable = GamutMLS4k.Rec709;
                    break;

                // Values not found:
                case GroupGamut.SMPTE_C:
                    break;
                case GroupGamut.EBU:
                    break;
                case GroupGamut.HDTV:
                    break;
                case GroupGamut.SDTV:
                    break;
                case GroupGamut.C5500K:
                    break;
                case GroupGamut.C7500K:
                    break;
            }
        }

        /// <summary>
        /// The listed cases return the gamut code for the group value, not the current GamutTable.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak:
                    return (int)GamutMLS4k.Peak;
                case GroupGamut.C3200K:
                    return (int)GamutMLS4k.C3200K;
                case GroupGamut.C5400K:
                    return (int)GamutMLS4k.C5400K;
                case GroupGamut.C6500K:
                    return (int)GamutMLS4k.C6500K;
                case GroupGamut.C8000K:
                    return (int)GamutMLS4k.C8000K;
                case GroupGamut.C9000K:
                    return (int)GamutMLS4k.C9000K;
                case GroupGamut.REC601:
                    return (int)GamutMLS4k.Rec601;
                case GroupGamut.REC709:
                    return (int)GamutMLS4k.Rec709;
                // These listed cases, like any unlisted value, fall through to the -1 result.
                case GroupGamut.C5500K:
                    break;
                case GroupGamut.C7500K:
                    break;
                case GroupGamut.C9300K:
                    break;
                case GroupGamut.User1:
                    break;
                case GroupGamut.User2:
                    break;
            }
            return -1;
        }

        /// <summary>
        /// Maps the five group 3D formats to Format3DMLS. Other values keep the current Format3D.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch(parameter)
            {
                case GroupFormat3D.Auto:
                    Format3D = Format3DMLS.auto;
                    break;
                case GroupFormat3D.FramePack:
                    Format3D = Format3DMLS.fpack;
                    break;
                case GroupFormat3D.Sequential:
                    Format3D = Format3DMLS.seq;
                    break;
                case GroupFormat3D.SideBySide:
                    Format3D = Format3DMLS.sbs;
                    break;
                case GroupFormat3D.TopAndBottom:
                    Format3D = Format3DMLS.tab;
                    break;
            }
        }

        /// <summary>
        /// Returns the Format3DMLS integer for the requested format. GetCommandValue, by contrast,
        /// sends Format3D as its name.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: 
                    return (int)Format3DMLS.auto;
                case GroupFormat3D.FramePack: 
                    return (int)Format3DMLS.fpack;
                case GroupFormat3D.Sequential: 
                    return (int)Format3DMLS.seq;
                case GroupFormat3D.SideBySide: 
                    return (int)Format3DMLS.sbs;
                case GroupFormat3D.TopAndBottom: 
                    return (int)Format3DMLS.tab;
            }
            return -1;
        }

        /// <summary>
        /// Group frame rates map one to one onto FrameMultiplier3D values X1 to X3.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    FrameMultiplier3D = FrameMultiplier3D.X1;
                    break;
                case GroupFrameRate3D.X2:
                    FrameMultiplier3D = FrameMultiplier3D.X2;
                    break;
                case GroupFrameRate3D.X3:
                    FrameMultiplier3D = FrameMultiplier3D.X3;
                    break;
            }
        }

        /// <summary>
        /// Returns the integer of the matching multiplier, the same form GetCommandValue uses for
        /// FrameMultiplier3D.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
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
        /// Maps group dark times t0µs, t1000µs and t1500µs to t0ms, t1000ms and t1500ms in turn.
        /// Others leave DarkTime3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: 
                    DarkTime3D = DarkTime3DMLS.t0ms;
                    break;
                case GroupDarkTime3D.t1000µs:
                    DarkTime3D = DarkTime3DMLS.t1000ms;
                    break;
                case GroupDarkTime3D.t1500µs:
                    DarkTime3D = DarkTime3DMLS.t1500ms;
                    break;
            }
        }

        /// <summary>
        /// Gives the DarkTime3DMLS integer for the requested group value, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    return (int)DarkTime3DMLS.t0ms;
                case GroupDarkTime3D.t1000µs:
                    return (int)DarkTime3DMLS.t1000ms;
                case GroupDarkTime3D.t1500µs:
                    return (int)DarkTime3DMLS.t1500ms;
            }
            return -1;
        }

        /// <summary>
        /// Left and Right map to the two Dominance3DMLS values. Any other value keeps the current
        /// setting.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    Dominance3D = Dominance3DMLS.left;
                    break;
                case GroupDominance3D.Right:
                    Dominance3D = Dominance3DMLS.right;
                    break;
            }            
        }

        /// <summary>
        /// Returns the integer of the matching dominance, or -1 when the value is neither Left nor
        /// Right.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3DMLS.left;
                case GroupDominance3D.Right:
                    return (int)Dominance3DMLS.right;             
            }
            return -1;
        }

        #endregion ============== Group Controls ===============


        /// <summary>
        /// Parses one packet into the matching property and returns false only for a null packet or
        /// a non-action command with no case here. The value is read with the parser method suited
        /// to its type, and the return value does not report parse failures.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
            {
                return false;
            }
            // Runs once before the switch, so each packet is parsed from a reset state.
            dat.ResetParseError();
            // Stays true for every handled command and for action commands. Only the default
            // branch clears it.
            bool retVal = true;

            switch (dat.Command)
            {
                case ProjectorCommand.Source:
                    // Read with GetEnum, matching the integer form GetCommandValue sends for
                    // Source.
                    this.Input = (InputMLS360)dat.GetEnum(typeof(InputMLS360));
                    break;
                case ProjectorCommand.NumberOfMLS:
                    // NumberOfMLS changes only here and through direct assignment. Group calls do
                    // not touch it.
                    this.NumberOfMLS = (int)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Brightness:
                    this.Brightness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Contrast:
                    this.Contrast = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ColorTarget:
                    // The existing ColorTarget0 array is passed with its size, so the same
                    // instance is reused and not replaced.
                    dat.GetIntegerValues(ColorTarget0, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorTarget1:
                    dat.GetIntegerValues(ColorTarget1, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorTarget2:
                    dat.GetIntegerValues(ColorTarget2, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorTarget3:
                    dat.GetIntegerValues(ColorTarget3, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.ColorTarget4:
                    dat.GetIntegerValues(ColorTarget4, COLTGT_TABLE_SIZE);
                    break;
                case ProjectorCommand.Gamma:
                    Gamma = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Hue:
                    this.Hue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Saturation:
                    this.Saturation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RedLift:
                    this.RedLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenLift:
                    this.GreenLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueLift:
                    this.BlueLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RedGain:
                    this.RedGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenGain:
                    this.GreenGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueGain:
                    this.BlueGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ScalerEnabled:
                    this.ScalerEnabled = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    this.ScalerCoord = dat.GetStringValue();
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    this.BlankingCoord = dat.GetStringValue();
                    break;
                case ProjectorCommand.Enable3D:
                    Enable3D = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Format3D:
                    // GetEnumValue with false is used for the enums that GetCommandValue sends
                    // back by name via ToString.
                    Format3D = (Format3DMLS)dat.GetEnumValue(typeof(Format3DMLS), false);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    // GetEnum pairs with the integer form written for FrameMultiplier3D in
                    // GetCommandValue.
                    FrameMultiplier3D = (FrameMultiplier3D)dat.GetEnum(typeof(FrameMultiplier3D));
                    break;
                case ProjectorCommand.DarkTime3D:
                    DarkTime3D = (DarkTime3DMLS)dat.GetEnum(typeof(DarkTime3DMLS));
                    break;
                case ProjectorCommand.SynchOffset3D:
                    SynchOffset3D = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    SyncOutEnable3D = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    SyncInEnable3D = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SyncOutPolarity3D:
                    SyncOutPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false);
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    SyncInPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false);
                    break;
                case ProjectorCommand.Dominance3D:
                    Dominance3D = (Dominance3DMLS)dat.GetEnumValue(typeof(Dominance3DMLS), false);
                    break;
                case ProjectorCommand.Orientation:
                    this.Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1));
                    break;
                case ProjectorCommand.LaserPower:
                    this.LaserPower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HighAltitude:
                    this.HighAltitude = dat.GetBoolValue();
                    break;
                case ProjectorCommand.IREnable:
                    this.IREnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.IRAddress:
                    this.IRAddress = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Shutter:
                    // Shutter is a base-class property. Both setting and reading it go through the
                    // base.
                    Shutter = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    // Goes through this class's Power setter, so each Power packet also triggers
                    // UpdateStatus.
                    Power = dat.GetBoolValue();
                    break;
                case ProjectorCommand.FactoryProtect:
                    this.FactoryProtect = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SoftwareVersion:
                    // Version and identity strings arrive here. Their private setters leave this
                    // method and InitVirtualProjector as the only writers.
                    this.SoftwareVer = dat.GetStringValue();
                    break;
                case ProjectorCommand.BoardID:
                    this.BoardID = dat.GetStringValue();
                    break;
                case ProjectorCommand.FirmwareVersion:
                    this.FirmwareVer = dat.GetStringValue();
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    this.FactoryROM = dat.GetStringValue();
                    break;
                case ProjectorCommand.RouterVersion:
                    this.RouterVer = dat.GetStringValue();
                    break;
                case ProjectorCommand.LensVersion:
                    this.LensVer = dat.GetStringValue();
                    break;
                case ProjectorCommand.SequenceVersion:
                    this.SeqsVer = dat.GetStringValue();
                    break;
                case ProjectorCommand.StandbyHours:
                    this.StandbyHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.InterlockStatus:
                    this.InterlockStatus = dat.GetStringValue();
                    break;
                case ProjectorCommand.PowerCycles:
                    this.PowerCycles = dat.GetStringValue();
                    break;
                case ProjectorCommand.InLetTemp:
                    this.InletTemp = dat.GetStringValue();
                    break;
                case ProjectorCommand.ExhaustTemp:
                    this.ExhaustTemp = dat.GetStringValue();
                    break;
                case ProjectorCommand.DMDTemp:
                    this.DmdTemp = dat.GetStringValue();
                    break;
                case ProjectorCommand.ProjectorName:
                    // ProjectorName is a base-class property and is read back unchanged by
                    // GetCommandValue.
                    this.ProjectorName = dat.GetStringValue();
                    break;
                case ProjectorCommand.FormatterPattern:
                    this.TestPattern = (FormatterPatternMLS)dat.GetEnum(typeof(FormatterPatternMLS));
                    break;
                case ProjectorCommand.Gamut:
                    // Gamut packets write GamutTable directly, bypassing the group mappings, so
                    // any GamutMLS4k value can be stored.
                    this.GamutTable = (GamutMLS4k)dat.GetEnum(typeof(GamutMLS4k));
                    break;
                // SamplingFormat is the only enum parsed with true as the second argument of
                // GetEnumValue, and it is sent back as its name via ToString.
                case ProjectorCommand.ColorSamplingFormat:
                    SamplingFormat = (ColorSamplingFormat)dat.GetEnumValue(typeof(ColorSamplingFormat), true);
                    break;
                case ProjectorCommand.ColorspacePresets:
                    CSCPreset = (CSCPresetMLS) dat.GetEnumValue(typeof(CSCPresetMLS), false);
                    break;
                case ProjectorCommand.CSCMatrix:
                    // Copies at most twelve floats. If nine arrive, entries 0 to 8 are replaced
                    // and 9 to 11 keep their old values. If fifteen arrive, the last three are
                    // dropped.
                    Single[] mtx = dat.GetFloatValues(',');
                    Array.Copy(mtx, this.CSCMatrix, Math.Min(mtx.Length, CSC_TABLE_SIZE));
                    break;
                case ProjectorCommand.MCGDData:
                    Single[] mcgd = dat.GetFloatValues(',');
                    // Same bounded copy for the eight MCGD values. Shorter input updates only the
                    // leading entries.
                    Array.Copy(mcgd, this.McgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD1Data:  // 0,0.937,0,0.157,0,0,0,0,1,0.031,1.031,0
                    Single[] tcgd1 = dat.GetFloatValues(',');  // Need to reorder values.
                    // Positions are swapped only for a full fourteen-value table. Incoming values
                    // a6, a7, a12, a13 are stored as a12 and a13 at 6 and 7, and as a6 and a7 at
                    // 12 and 13.
                    if (tcgd1.Length == TCGD_TABLE_SIZE)
                    {
                        // Entries 6 and 7 are overwritten first, so their originals are held here
                        // before being moved to 12 and 13.
                        float u6 = tcgd1[6], u7 = tcgd1[7];
                        tcgd1[6] = tcgd1[12]; 
                        tcgd1[7] = tcgd1[13];  // Valid in SDR-EOTF but not in HDR-EOTF
                        tcgd1[12] = u6; 
                        tcgd1[13] = u7;  // Valid in SDR-EOTF but not in HDR-EOTF
                    }
                    // Any other length is copied unswapped, up to fourteen values, leaving later
                    // entries unchanged when fewer arrive.
                    Array.Copy(tcgd1, this.Tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD2Data:  // 0,0.937,0,0.157,0,0,0,0,1,0.031,1.031,0
                    Single[] tcgd2 = dat.GetFloatValues(',');  // Need to reorder values.
                    // Same fourteen-only swap as TCGD1, applied to the second table.
                    if (tcgd2.Length == TCGD_TABLE_SIZE)
                    {
                        float t6 = tcgd2[6], t7 = tcgd2[7];
                        tcgd2[6] = tcgd2[12]; 
                        tcgd2[7] = tcgd2[13];  // Valid in SDR-EOTF but not in HDR-EOTF
                        tcgd2[12] = t6; 
                        tcgd2[13] = t7;  // Valid in SDR-EOTF but not in HDR-EOTF
                    }
                    // Bounded copy into the existing Tcgd2Data array, as for TCGD1.
                    Array.Copy(tcgd2, this.Tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.Indentify:
                    // Identify has no case in GetCommandValue, so it is only ever written from
                    // packets or by direct assignment.
                    Identify = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Freeze:
                    Freeze = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ColorSensor:
                    dat.GetIntegerValues(ColorSensor, COLSEN_TABLE_SIZE);  // Red, Green, Blue
                    break;
                case ProjectorCommand.ColorSensorType:
                    ColorSensorType = dat.GetStringValue();
                    break;
                case ProjectorCommand.Segmentation:
                    this.Segmentation = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ArrayHeight:
                    this.ArrayHeight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayWidth:
                    this.ArrayWidth = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayHSet:
                    this.ArrayHSet = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayVSet:
                    this.ArrayVSet = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SCurvePower:
                    this.ScurvePower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingEnable:
                    this.EnableBlanking = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlankingT:
                    this.BlankingT = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingB:
                    this.BlankingB = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingL:
                    this.BlankingL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingR:
                    this.BlankingR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.OSDMenuPos:
                    this.OSDMenuPosition = (OSDMenuPositionMLS)dat.GetEnum(typeof(OSDMenuPositionMLS));
                    break;
                case ProjectorCommand.Compensation:
                    this.Compensation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Conditioning:
                    this.Conditioning = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanDHCP: 
                    // LAN settings land in base-class properties, the same ones
                    // InitVirtualProjector fills.
                    this.LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanIP:
                    this.LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    this.LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.VideoSoftwareVersion:
                    this.VideoSoftwareVersion = dat.GetStringValue();
                    // The event fires after the property is set, so handlers reading
                    // VideoSoftwareVersion get the new string. With no subscribers, nothing is
                    // raised.
                    VideoSoftwareVersionChanged?.Invoke();
                    break;
                case ProjectorCommand.VideoBoardId:  // ICP60 Rev D (2B)
                    this.VideoBoardId = dat.GetStringValue();
                    // Same order for the board id: store first, then notify any subscribers.
                    VideoBoardIdChanged?.Invoke();
                    break;
                default:
                    // Action commands carry no value, so they count as handled and change no
                    // state.
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;
                    }
                    // An unrecognised parameter command returns false, and nothing is changed.
                    retVal = false;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Writes the current value of the command's property into the packet, choosing the
        /// integer, bool, string or formatted list form that the device expects for that command.
        /// It returns false, and outside virtual mode marks the packet Unknown, when no case
        /// matches.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            // Holds the comma-separated text built for the matrix and table commands below.
            string formatStr;

            if (packet == null)
            {
                return false;
            }
            packet.ResetParseError();
            bool retVal = true;

            switch (packet.Command)
            {
                case ProjectorCommand.Source:
                    // Enums read with GetEnum in SetCommandValue are sent as integers. Source,
                    // FormatterPattern, FrameMultiplier3D, DarkTime3D, Orientation, Gamut and
                    // OSDMenuPos follow this form.
                    packet.SetValue((int)Input);
                    break;
                case ProjectorCommand.FormatterPattern:
                    packet.SetValue((int)TestPattern);
                    break;
                case ProjectorCommand.NumberOfMLS:
                    packet.SetValue(NumberOfMLS);
                    break;
                case ProjectorCommand.Brightness:
                    packet.SetValue(Brightness);
                    break;
                case ProjectorCommand.Contrast:
                    packet.SetValue(Contrast);
                    break;
                case ProjectorCommand.Gamma:
                    packet.SetValue(Gamma);
                    break;
                case ProjectorCommand.Hue:
                    packet.SetValue(Hue);
                    break;
                case ProjectorCommand.Saturation:
                    packet.SetValue(Saturation);
                    break;
                case ProjectorCommand.RedLift:
                    packet.SetValue(RedLift);
                    break;
                case ProjectorCommand.GreenLift:
                    packet.SetValue(GreenLift);
                    break;
                case ProjectorCommand.BlueLift:
                    packet.SetValue(BlueLift);
                    break;
                case ProjectorCommand.RedGain:
                    packet.SetValue(RedGain);
                    break;
                case ProjectorCommand.GreenGain:
                    packet.SetValue(GreenGain);
                    break;
                case ProjectorCommand.BlueGain:
                    packet.SetValue(BlueGain);
                    break;
                case ProjectorCommand.ColorTarget:
                    // The whole six-entry array is handed to the packet, matching the six values
                    // SetCommandValue reads back.
                    packet.SetValue(ColorTarget0);
                    break;
                case ProjectorCommand.ColorTarget1:
                    packet.SetValue(ColorTarget1);
                    break;
                case ProjectorCommand.ColorTarget2:
                    packet.SetValue(ColorTarget2);
                    break;
                case ProjectorCommand.ColorTarget3:
                    packet.SetValue(ColorTarget3);
                    break;
                case ProjectorCommand.ColorTarget4:
                    packet.SetValue(ColorTarget4);
                    break;
                case ProjectorCommand.ColorSensor:
                    packet.SetValue(ColorSensor);
                    break;
                case ProjectorCommand.ColorSensorType:
                    packet.SetValue(ColorSensorType);
                    break;
                case ProjectorCommand.ScalerEnabled:
                    packet.SetValue(ScalerEnabled);
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    packet.SetValue(ScalerCoord);
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    packet.SetValue(BlankingCoord);
                    break;
                case ProjectorCommand.Enable3D:
                    packet.SetValue(Enable3D);
                    break;
                case ProjectorCommand.Format3D:
                    // Sent by name, the counterpart of GetEnumValue parsing in SetCommandValue.
                    // The polarity, dominance, sampling-format and CSC-preset cases do the same.
                    packet.SetValue(Format3D.ToString());
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    packet.SetValue((int) FrameMultiplier3D);
                    break;
                case ProjectorCommand.DarkTime3D:
                    packet.SetValue((int)DarkTime3D);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    packet.SetValue(SynchOffset3D);
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    packet.SetValue(SyncOutEnable3D);
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    packet.SetValue(SyncInEnable3D);
                    break;
                case ProjectorCommand.SyncOutPolarity3D:
                    packet.SetValue(SyncOutPolarity3D.ToString());
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    packet.SetValue(SyncInPolarity3D.ToString());
                    break;
                case ProjectorCommand.Dominance3D:
                    packet.SetValue(Dominance3D.ToString());
                    break;
                case ProjectorCommand.Orientation:
                    packet.SetValue((int)Orientation);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(LaserPower);
                    break;
                case ProjectorCommand.HighAltitude:
                    packet.SetValue(HighAltitude);
                    break;
                case ProjectorCommand.IREnable:
                    packet.SetValue(IREnable);
                    break;
                case ProjectorCommand.IRAddress:
                    packet.SetValue(IRAddress);
                    break;
                case ProjectorCommand.Shutter:
                    packet.SetValue(Shutter);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue(Power);
                    break;
                case ProjectorCommand.FactoryProtect:
                    // The only flag sent through SetValueTF, so FactoryProtect has its own
                    // encoding on the wire.
                    packet.SetValueTF(FactoryProtect);
                    break;
                case ProjectorCommand.Gamut:
                    packet.SetValue((int)GamutTable);
                    break;
                case ProjectorCommand.ColorSamplingFormat:
                    packet.SetValue(SamplingFormat.ToString());
                    break;
                case ProjectorCommand.ColorspacePresets:
                    packet.SetValue(CSCPreset.ToString());
                    break;
                case ProjectorCommand.CSCMatrix:
                    // The invariant culture keeps the decimal point a dot, since a comma separates
                    // fields. The first nine entries get four decimals, for example 1.23456
                    // becomes 1.2346. The last three are rounded to whole numbers with
                    // Convert.ToInt32, which rounds halves to even, so 2.5 becomes 2 and 3.5
                    // becomes 4.
                    formatStr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                        CSCMatrix[0], CSCMatrix[1], CSCMatrix[2], CSCMatrix[3], CSCMatrix[4], CSCMatrix[5], CSCMatrix[6],
                        CSCMatrix[7], CSCMatrix[8], Convert.ToInt32(CSCMatrix[9]), Convert.ToInt32(CSCMatrix[10]), Convert.ToInt32(CSCMatrix[11]));
                    packet.SetValue(formatStr);
                    break;
                case ProjectorCommand.MCGDData:
                    // Eight MCGD values with three decimals each, for example 0.1567 becomes
                    // 0.157, in invariant culture.
                    formatStr = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        McgdData[0], McgdData[1], McgdData[2], McgdData[3], McgdData[4], McgdData[5], McgdData[6], McgdData[7]);
                    packet.SetValue(formatStr);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Formats entries 0 to 7 of the stored, already-swapped table with three
                    // decimals.
                    formatStr = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        Tcgd1Data[0], Tcgd1Data[1], Tcgd1Data[2], Tcgd1Data[3], Tcgd1Data[4], Tcgd1Data[5], Tcgd1Data[6], Tcgd1Data[7]);
                    packet.SetValue(formatStr);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // Same eight-value, three-decimal text for the second table.
                    formatStr = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        Tcgd2Data[0], Tcgd2Data[1], Tcgd2Data[2], Tcgd2Data[3], Tcgd2Data[4], Tcgd2Data[5], Tcgd2Data[6], Tcgd2Data[7]);
                    packet.SetValue(formatStr);
                    break;
                case ProjectorCommand.Freeze:
                    packet.SetValue(Freeze);
                    break;
                case ProjectorCommand.Segmentation:
                    packet.SetValue(Segmentation);
                    break;
                case ProjectorCommand.ArrayWidth:
                    packet.SetValue(ArrayWidth);
                    break;
                case ProjectorCommand.ArrayHeight:
                    packet.SetValue(ArrayHeight);
                    break;
                case ProjectorCommand.ArrayHSet:
                    packet.SetValue(ArrayHSet);
                    break;
                case ProjectorCommand.ArrayVSet:
                    packet.SetValue(ArrayVSet);
                    break;
                case ProjectorCommand.SCurvePower:
                    packet.SetValue(ScurvePower);
                    break;
                case ProjectorCommand.BlankingEnable:
                    packet.SetValue(EnableBlanking);
                    break;
                case ProjectorCommand.BlankingT:
                    packet.SetValue(BlankingT);
                    break;
                case ProjectorCommand.BlankingB:
                    packet.SetValue(BlankingB);
                    break;
                case ProjectorCommand.BlankingL:
                    packet.SetValue(BlankingL);
                    break;
                case ProjectorCommand.BlankingR:
                    packet.SetValue(BlankingR);
                    break;
                case ProjectorCommand.OSDMenuPos: 
                    packet.SetValue((int)OSDMenuPosition);
                    break;
                case ProjectorCommand.Compensation:
                    packet.SetValue(Compensation);
                    break;
                case ProjectorCommand.Conditioning:
                    packet.SetValue(Conditioning);
                    break;
                case ProjectorCommand.LanDHCP: 
                    packet.SetValue(LanDHCP);
                    break;
                case ProjectorCommand.LanIP: 
                    packet.SetValue(LanIP);
                    break;
                case ProjectorCommand.LanSubnet: 
                    packet.SetValue(LanSubnet);
                    break;
                case ProjectorCommand.ProjectorName:
                    packet.SetValue(ProjectorName); ;
                    break;
                case ProjectorCommand.ModelName:
                    // ModelName and SerialNo come from the base class. SetCommandValue has no case
                    // for either, so replies for them change nothing here.
                    packet.SetValue(ModelName);
                    break;
                case ProjectorCommand.SerialNumber:
                    packet.SetValue(SerialNo);
                    break;
                case ProjectorCommand.SoftwareVersion:
                    packet.SetValue(SoftwareVer);
                    break;
                case ProjectorCommand.FirmwareVersion:
                    packet.SetValue(FirmwareVer);
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    packet.SetValue(FactoryROM);
                    break;
                case ProjectorCommand.RouterVersion:
                    packet.SetValue(RouterVer);
                    break;
                case ProjectorCommand.VideoBoardId:  // ICP60 Rev D (2B)
                    packet.SetValue(VideoBoardId);
                    break;
                case ProjectorCommand.VideoSoftwareVersion:  // DEV30.00(1)+
                    packet.SetValue(VideoSoftwareVersion);
                    break;
                case ProjectorCommand.BoardID:
                    packet.SetValue(BoardID);
                    break;
                case ProjectorCommand.LensVersion:
                    packet.SetValue(LensVer);
                    break;
                case ProjectorCommand.SequenceVersion:
                    packet.SetValue(SeqsVer);
                    break;
                case ProjectorCommand.StandbyHours:
                    packet.SetValue(StandbyHours);
                    break;
                case ProjectorCommand.InterlockStatus:
                    packet.SetValue(InterlockStatus);
                    break;
                case ProjectorCommand.PowerCycles:
                    packet.SetValue(PowerCycles);
                    break;
                case ProjectorCommand.InLetTemp:
                    packet.SetValue(InletTemp);
                    break;
                case ProjectorCommand.ExhaustTemp:
                    packet.SetValue(ExhaustTemp);
                    break;
                case ProjectorCommand.DMDTemp:
                    packet.SetValue(DmdTemp);
                    break;
                default:
                    //Action commands don't have parameters
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }
                    // Check if this is an unknown parameter
                    if (!IsVirtualProjector)
                    {
                        // The assert only fires in debug builds. Setting Command to Unknown is
                        // what makes CreateWritePackets leave the packet out.
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Unknown;
                    }
                    // In virtual mode the command is left as it was, and the false result is the
                    // only sign of no match.
                    retVal = false;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Successful data replies are parsed into the properties before the base handler runs, so
        /// local state already reflects the device by then. Error replies and non-data responses
        /// are not parsed here.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                this.SetCommandValue(e.Response);
            }
            base.OnCommandSent(sender, e);
        }

        #region ======= USED BY GUI ======= 

        /// <summary>
        /// Every command this model knows, with its flags, comes from the shared
        /// ProjectorParameters table.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// VideoBoard gets a fixed two-command list built fresh on each call. Every other category
        /// is looked up in ProjectorParameters.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = null;
            switch (category)
            {
                case CommandCategory.VideoBoard:
                    list = new List<ProjectorCommand>(
                        new ProjectorCommand[] { 
                            ProjectorCommand.VideoSoftwareVersion,
                            ProjectorCommand.VideoBoardId
                        });
                    break;
                default:
                    list = ProjectorParameters.GetParameters(category);
                    break;
            }
            return list;
        }

        /// <summary>
        /// Flag filtering is left entirely to ProjectorParameters.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one value-less request packet per readable command, addressed to this head's MAC,
        /// in the input order with write-only commands left out.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packetList = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Uses the dictionary indexer, so a command missing from the table throws
                // KeyNotFoundException and no packets are returned.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Continue if the parameter is write-only.
                if (info.WriteOnly)
                {
                    continue;
                }
                DataPacket packet = new DataPacket(info.Command, MAC);
                packetList.Add(packet);
            }
            return packetList.ToArray();
        }

        /// <summary>
        /// Builds one packet per writable command, filled with the current property value, in input
        /// order.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packetList = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Assert if the parameter is read-only.
                if (info.ReadOnly)
                {
                    // Read-only commands trip a debug assert and are skipped, so the rest of the
                    // list is still written.
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
                    continue;
                }

                DataPacket packet = new DataPacket(info.Command, MAC);
                // Fills the packet from the matching property. Its return value is not used, and
                // the Command check below decides whether the packet is kept.
                GetCommandValue(packet); // Save parameter value in packet
                // Keeps packets GetCommandValue matched. Outside virtual mode an unmatched command
                // was turned into Unknown and is dropped here.
                if (packet.Command != ProjectorCommand.Unknown)
                {
                    packetList.Add(packet);
                }
            }
            return packetList.ToArray();
        }

        #endregion

        /// <summary>
        /// Hands this whole object to ProjectorBackupFile, which writes the settings to the named
        /// file.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile settingsFile = new ProjectorBackupFile(fileName);
            settingsFile.SaveSettings(this);
        }

        /// <summary>
        /// Reverses SaveSettings: ProjectorBackupFile reads the named file and applies it to this
        /// object.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile settingsFile = new ProjectorBackupFile(fileName);
            settingsFile.RestoreSettings(this);
        }

        /// <summary>
        /// Power goes through this class's setter, so applying a status also calls UpdateStatus
        /// with null. Shutter is copied directly.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        /// <summary>
        /// Returns the single-character head status that ProjectorStatusMLS derives from the
        /// current Power flag.
        /// </summary>
        public char GetStatus()
        {
            return ProjectorStatusMLS.GetHeadStatus(Power);
        }

        /// <summary>
        /// Fixed to true for this model, whatever the connection or settings.
        /// </summary>
        public override bool IsMLSHeadProjector
        {
            get { return true; }
        }

        /// <summary>
        /// Fixed at zero lamps for this model.
        /// </summary>
        public override int LampCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Reports a router as always present for this model. RouterVer holds its version string.
        /// </summary>
        public override bool HasRouterInstalled 
        {
            get { return true; }
        }
    }
}
