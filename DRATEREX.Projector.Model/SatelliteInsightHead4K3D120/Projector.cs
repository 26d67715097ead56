/*
 * Keeps a local copy of one projector head model's settings and status, and converts between that
 * copy and command data packets in both directions. SetCommandValue parses an incoming packet into
 * the matching property, and GetCommandValue writes a property back into a packet. OnCommandSent
 * passes every non-error data response through SetCommandValue. CreateWritePackets uses
 * GetCommandValue to fill outgoing packets. Group-control calls arrive through the explicit
 * IGroupProjector methods, which translate group enums into this model's enums. Parameter metadata
 * comes from the shared ProjectorParameters table, and a virtual instance gets fixed sample values
 * from InitVirtualProjector.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D120
{
    using DRATEREX.Projector.Groups;
    using DRATEREX.Tools;
    using DRATEREX.Tools.Comms;
    /// <summary>
    /// Class provides communication and control with the projector.
    /// </summary>
    public class Projector
        : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
    {
        #region Constants
        // Constants
        private const int CSC_TABLE_SIZE = 12; // Size of projector CSC table array
        /// <summary>
        /// GetCommandValue formats exactly indices 0 to 7 of McgdData, so this size and that format
        /// string have to change together.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8; // Size of projector MCGD table array
        /// <summary>
        /// Sizes both TCGD arrays; GetCommandValue formats exactly eight entries of Tcgd1Data, so
        /// this value and that format string have to agree.
        /// </summary>
        public const int TCGD_TABLE_SIZE = 8; // Size of projector TCGD table array

        public const int COLTGT_TABLE_SIZE = 6;
        public const int COLSEN_TABLE_SIZE = 3;
        #endregion
        #region Delegates
        /// <summary>
        /// Both handler types take no arguments, so a listener must read VideoBoardId or
        /// VideoSoftwareVersion itself after the event fires.
        /// </summary>
        public delegate void VideoBoardIdChangedEventHandler();
        public delegate void VideoSoftwareVersionChangedEventHandler();
        #endregion
        #region Properties
        /// <summary>
        /// Count of the 3D T-Cgd lookup tables that this projector has
        /// </summary>
        public int TcgdCount { get { return 1; } }
        #endregion
        #region IGamutData Members
        // IGamutData Members
        public InputMLS InputSrc { get; set; } = InputMLS.HDMIA;

        public FormatterPatternMLS TestPattern { get; set; } = FormatterPatternMLS.Off;

        /// <summary>
        /// Holds the raw integer from the NumberOfMLS command; starts at 1 until a packet arrives.
        /// </summary>
        public int NumberOfMLS { get; set; } = 1;

        public int Brightness { get; set; } = 0;

        public int Contrast { get; set; } = 0;

        /// <summary>
        /// Stored and reported as the plain integer carried by the Gamma command; 24 is only the
        /// starting value before any packet arrives.
        /// </summary>
        public int Gamma { get; set; } = 24;

        public bool Freeze { get; set; } = false;

        public int RedGain { get; set; } = 0;

        public int GreenGain { get; set; } = 0;

        public int BlueGain { get; set; } = 0;

        /// <summary>
        /// Written by the Gamut command and by both the colour-temperature and gamut group setters,
        /// so whichever of these runs last decides the value.
        /// </summary>
        public GamutMLS GamutTable { get; set; } = GamutMLS.Native;

        /// <summary>
        /// Parsed with GetEnumValue and a true flag, but GetCommandValue reports it by enum name
        /// through ToString rather than as an integer.
        /// </summary>
        public ColorSamplingFormat SamplingFormat { get; set; } = ColorSamplingFormat._auto;

        /// <summary>
        /// The protected setter stops outside code from replacing the array, though its entries
        /// stay writable. SetCommandValue copies into the existing array instead of assigning a new
        /// one, so anyone holding this reference sees the updates.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE]; // length = MCGD_TABLE_SIZE

        /// <summary>
        /// Filled by the TCGD1Data command, using the same bounded copy as McgdData.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE]; // length = TCGD_TABLE_SIZE

        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE]; // length = TCGD_TABLE_SIZE

        public CSCPresetMLS CSCPreset { get; set; } = CSCPresetMLS.Off;

        /// <summary>
        /// Twelve entries, and the setter is public. GetCommandValue reads indices 0 to 11 with no
        /// length check, so any replacement array needs at least twelve elements. The first nine
        /// are sent as four-decimal floats and the last three as integers.
        /// </summary>
        public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];
        #endregion
        #region IGifProjector Members
        // IGifProjector Members
        public int BlankingT { get; set; } = 0; // Blanking at the Top
        /// <summary>
        /// Bottom, left and right blanking below follow the same pattern: each is a plain integer
        /// set and read by its own command, with no cross-check against BlankingCoord.
        /// </summary>
        public int BlankingB { get; set; } = 0; // Blanking at the Bottom
        public int BlankingL { get; set; } = 0; // Blanking at the Left side
        public int BlankingR { get; set; } = 0; // Blanking at the Right side
        /// <summary>
        /// Passed through as an unparsed string in both directions; the virtual projector seeds it
        /// with four comma-separated numbers.
        /// </summary>
        public string BlankingCoord { get; set; } = string.Empty;

        public bool ScalarEnable { get; set; } = false;
        /// <summary>
        /// Handled the same way as BlankingCoord: stored and returned as text, never split into
        /// numbers here.
        /// </summary>
        public string ScalarCoord { get; set; } = string.Empty;
        #endregion
        #region 3D
        // Scheduler Members
        public bool Enable3D { get; set; } = false; //(v) 3DMODE
        /// <summary>
        /// Read by name through GetEnumValue with a false flag and reported by name through
        /// ToString. FrameMultiplier3D and DarkTime3D, by contrast, go through GetEnum and are
        /// reported as integers.
        /// </summary>
        public Format3DMLS Format3D { get; set; } = Format3DMLS.auto; //(/) 3DFORMAT

        /// <summary>
        /// Travels as an integer in both directions, unlike Format3D and Dominance3D, which travel
        /// by name.
        /// </summary>
        public FrameMultiplier3D_1 FrameMultiplier3D { get; set; } = FrameMultiplier3D_1.X1; //(v) 3DFR (LDT)
        public Dominance3DMLS Dominance3D { get; set; } = Dominance3DMLS.left; //(v) 3DDOM
        public DarkTime3DMLS DarkTime3D { get; set; } = DarkTime3DMLS.t0ms; //(v) 3DDARK
        public int SynchOffset3D { get; set; } = 0; //(v) 3DSOFF (LDT)
        /// <summary>
        /// Both polarities are parsed by name and reported by name, so the packet text must match a
        /// SyncPolarity3D member name.
        /// </summary>
        public SyncPolarity3D SyncInPolarity3D { get; set; } = SyncPolarity3D.neg; //(v) 3DINVRT
        public SyncPolarity3D SyncOutPolarity3D { get; set; } = SyncPolarity3D.neg; //(v) 3DOUTPO
        public bool SyncOutEnable3D { get; set; } = false; //(v) 3DOUTEN
        public bool SyncInEnable3D { get; set; } = false; //(v) 3DINVRTEN

        /// <summary>
        /// Has no initializer, so it reads 0 until the LaserPower command is received.
        /// </summary>
        public int LaserPower { get; set; } // set value fot LaserPower
        #endregion
        #region Setup Projector Members
        // Setup Projector Members
        public bool HighAltitude { get; set; } = false;

        public bool IREnable { get; set; } = false;
        /// <summary>
        /// Plain integer with no range check here; whatever the packet carries is stored.
        /// </summary>
        public int IRAddress { get; set; } = 0;

        /// <summary>
        /// Raised only from SetCommandValue, after VideoSoftwareVersion has been assigned, so
        /// handlers see the new string.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged = null;
        /// <summary>
        /// Raised only from SetCommandValue, after VideoBoardId has been assigned.
        /// </summary>
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged = null;

        public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;
        #endregion
        #region OSD
        public bool OSDEnable { get; set; } = false;
        public OSDMenuPositionMLS OSDPosition { get; set; } = OSDMenuPositionMLS.UpperLeft;
        /// <summary>
        /// Raw integer timeout from the OSDTimer command; no unit conversion is applied here.
        /// </summary>
        public int OSDTimeout { get; set; } = 0;
        public bool OSDNotifications { get; set; } = false;
        public bool OSDInputSource { get; set; } = false;
        /// <summary>
        /// Filled by the command named Easystart in both SetCommandValue and GetCommandValue, which
        /// keeps the two directions paired.
        /// </summary>
        public string OSDVersion { get; set; } = string.Empty;
        public bool OSDZoom { get; set; } = false;
        /// <summary>
        /// Stored and reported as a plain integer from the OSD_PIN command.
        /// </summary>
        public int OSDPin { get; set; } = 0;
        public bool OSDPinEnable { get; set; } = false;
        #endregion
        #region ProjectorSettings
        // Info Members
        public string SoftwareVer { get; set; } = string.Empty;
        /// <summary>
        /// Like the other info strings in this region, it is stored verbatim from the packet and
        /// only changes when the matching read command is answered.
        /// </summary>
        public string FirmwareVer { get; set; } = string.Empty;
        public string FactoryROM { get; set; } = string.Empty;
        public string RouterVer { get; set; } = string.Empty;
        public string BoardId { get; set; } = string.Empty;
        public string LensVer { get; set; } = string.Empty;
        public string SeqsVer { get; set; } = string.Empty;
        /// <summary>
        /// Counters and temperatures in this region are kept as strings, so no numeric parsing or
        /// unit handling happens in this class.
        /// </summary>
        public string StandbyHours { get; set; } = string.Empty;
        public string InterlockStatus { get; set; } = string.Empty;
        public string PowerCycles { get; set; } = string.Empty;
        public string InletTemp { get; set; } = string.Empty;
        public string ExhaustTemp { get; set; } = string.Empty;
        public string DmdTemp { get; set; } = string.Empty;
        public string ICPTemp { get; set; } = string.Empty;

        /// <summary>
        /// Unlike the other booleans, GetCommandValue reports this one through SetValueTF rather
        /// than SetValue.
        /// </summary>
        public bool FactoryProtect { get; set; } = true;  // Set default value to true to prevent accidentally setting FACTORYTOVR to false and enter servicemode
        /// <summary>
        /// SetCommandValue raises VideoSoftwareVersionChanged each time this is set from a packet;
        /// direct assignment does not raise it.
        /// </summary>
        public string VideoSoftwareVersion { get; set; } = string.Empty;
        public string VideoBoardId { get; set; } = string.Empty;
        /// <summary>
        /// Set and reported through the PicMute command as a boolean.
        /// </summary>
        public bool PicMute { get; set; } = false; //(v) PICMUTEOSD

        /// <summary>
        /// Declared with new, so this setter only runs when Power is reached through this type; a
        /// call through a base-class reference goes straight to base.Power and skips the status
        /// refresh.
        /// </summary>
        public new bool Power
        {
            get => base.Power;
            set
            {
                base.Power = value;
                // Runs after the base value is stored, on every assignment made through this type,
                // including those from SetCommandValue and GetStatusSettings.
                UpdateStatus(null);
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Virtual Projector Constructor
        /// </summary>
        public Projector()
        {
            // The model type is set before anything else so that base-class logic depending on it
            // sees this model.
            InitModel(ModelType.SatelliteInsightHead4K3D120);
        }

        /// <summary>
        /// Standard constructor using information.
        /// </summary>
        /// <param name="information"></param>
        public Projector(ProjectorInformation information) : base(information)
        {
            // The base constructor consumes the information first, and then the model type is set,
            // the same way as in the virtual constructor.
            InitModel(ModelType.SatelliteInsightHead4K3D120);
        }
        #endregion
        #region Methods
        // Methods
        public override void InitVirtualProjector()
        {
            // Gives a virtual projector fixed sample strings and network settings so it has values
            // to report. Enum and numeric properties keep their initializer defaults, and ICPTemp
            // is not set here, so it stays empty.
            BlankingCoord = "0,0,4095,2159";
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
            // LanDHCP, LanIP and LanSubnet belong to the base class; both command handlers read
            // and write them by name.
            LanDHCP = true;
            LanIP = "0.0.0.1";
            LanSubnet = "255.255.255.0";
        }
        #endregion
        #region IGroupProjector implementation
        // IGroupProjector Members

        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Sets the same property the Enable3D command writes, so a group call and a later
            // packet overwrite each other.
            Enable3D = enabled;
        }

        /// <summary>
        /// Test pattern, input, orientation and gamma group settings are accepted and ignored;
        /// their matching getters all return -1.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // No implementation
        }

        /// <summary>
        /// The discard arm is the only arm, so every argument gives -1, the same sentinel the other
        /// getters return for values they do not map.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter) => parameter switch
        {
            _ => -1,
        };

        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            // No implementation
        }

        /// <summary>
        /// Only a discard arm, so every input value yields -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter) => parameter switch
        {
            _ => -1,
        };

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // No implementation
        }

        /// <summary>
        /// Only a discard arm, so every orientation yields -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter) => parameter switch
        {
            _ => -1,
        };

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // No implementation
        }

        /// <summary>
        /// Only a discard arm, so every gamma value yields -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter) => parameter switch
        {
            _ => -1,
        };

        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // Any value outside the five listed temperatures falls through the switch and leaves
            // GamutTable unchanged.
            switch (parameter)
            {
                case GroupColorTemp.C3200K: GamutTable = GamutMLS.C3200K; break;
                case GroupColorTemp.C5400K: GamutTable = GamutMLS.C5400K; break;
                case GroupColorTemp.C6500K: GamutTable = GamutMLS.C6500K; break;
                case GroupColorTemp.C8000K: GamutTable = GamutMLS.C8000K; break;
                case GroupColorTemp.C9000K: GamutTable = GamutMLS.C9000K; break;
            }
        }

        /// <summary>
        /// Translates the argument, not the stored state. For example, C6500K always gives
        /// (int)GamutMLS.C6500K, whatever GamutTable currently holds. Unlisted values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter) => parameter switch
        {
            GroupColorTemp.C3200K => (int)GamutMLS.C3200K,
            GroupColorTemp.C5400K => (int)GamutMLS.C5400K,
            GroupColorTemp.C6500K => (int)GamutMLS.C6500K,
            GroupColorTemp.C8000K => (int)GamutMLS.C8000K,
            GroupColorTemp.C9000K => (int)GamutMLS.C9000K,
            _ => -1,
        };

        /// <summary>
        /// Covers Peak and the two Rec standards in addition to the temperatures; any other group
        /// value leaves GamutTable as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak: GamutTable = GamutMLS.Peak; break;
                case GroupGamut.C3200K: GamutTable = GamutMLS.C3200K; break;
                case GroupGamut.C5400K: GamutTable = GamutMLS.C5400K; break;
                case GroupGamut.C6500K: GamutTable = GamutMLS.C6500K; break;
                case GroupGamut.C8000K: GamutTable = GamutMLS.C8000K; break;
                case GroupGamut.C9000K: GamutTable = GamutMLS.C9000K; break;
                case GroupGamut.REC601: GamutTable = GamutMLS.Rec601; break;
                case GroupGamut.REC709: GamutTable = GamutMLS.Rec709; break;
            }
        }

        /// <summary>
        /// Each gamut the setter maps is mapped the same way when reading.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter) => parameter switch
        {
            GroupGamut.Peak => (int)GamutMLS.Peak,
            GroupGamut.C3200K => (int)GamutMLS.C3200K,
            GroupGamut.C5400K => (int)GamutMLS.C5400K,
            GroupGamut.C6500K => (int)GamutMLS.C6500K,
            GroupGamut.C8000K => (int)GamutMLS.C8000K,
            GroupGamut.C9000K => (int)GamutMLS.C9000K,
            GroupGamut.REC601 => (int)GamutMLS.Rec601,
            GroupGamut.REC709 => (int)GamutMLS.Rec709,
            _ => -1,
        };

        /// <summary>
        /// Maps each group 3D format onto this model's enum member; unlisted values leave Format3D
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: Format3D = Format3DMLS.auto; break;
                case GroupFormat3D.FramePack: Format3D = Format3DMLS.fpack; break;
                case GroupFormat3D.Sequential: Format3D = Format3DMLS.seq; break;
                case GroupFormat3D.SideBySide: Format3D = Format3DMLS.sbs; break;
                case GroupFormat3D.TopAndBottom: Format3D = Format3DMLS.tab; break;
            }
        }

        /// <summary>
        /// Like the other getters, this returns the model value for the argument rather than
        /// reading Format3D; for example, SideBySide yields (int)Format3DMLS.sbs.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter) => parameter switch
        {
            GroupFormat3D.Auto => (int)Format3DMLS.auto,
            GroupFormat3D.FramePack => (int)Format3DMLS.fpack,
            GroupFormat3D.Sequential => (int)Format3DMLS.seq,
            GroupFormat3D.SideBySide => (int)Format3DMLS.sbs,
            GroupFormat3D.TopAndBottom => (int)Format3DMLS.tab,
            _ => -1,
        };

        /// <summary>
        /// Only X1 to X3 are mapped; any other group rate leaves FrameMultiplier3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: FrameMultiplier3D = FrameMultiplier3D_1.X1; break;
                case GroupFrameRate3D.X2: FrameMultiplier3D = FrameMultiplier3D_1.X2; break;
                case GroupFrameRate3D.X3: FrameMultiplier3D = FrameMultiplier3D_1.X3; break;
            }
        }

        /// <summary>
        /// Returns the integer of the matching FrameMultiplier3D_1 member, or -1 for values outside
        /// X1 to X3.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter) => parameter switch
        {
            GroupFrameRate3D.X1 => (int)FrameMultiplier3D_1.X1,
            GroupFrameRate3D.X2 => (int)FrameMultiplier3D_1.X2,
            GroupFrameRate3D.X3 => (int)FrameMultiplier3D_1.X3,
            _ => -1,
        };

        /// <summary>
        /// The members are paired by position across the two enums, for example t1000µs to t1000ms;
        /// any other value leaves DarkTime3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: DarkTime3D = DarkTime3DMLS.t0ms; break;
                case GroupDarkTime3D.t1000µs: DarkTime3D = DarkTime3DMLS.t1000ms; break;
                case GroupDarkTime3D.t1500µs: DarkTime3D = DarkTime3DMLS.t1500ms; break;
            }
        }

        /// <summary>
        /// Returns the integer of the paired DarkTime3DMLS member, or -1 for an unmapped value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter) => parameter switch
        {
            GroupDarkTime3D.t0µs => (int)DarkTime3DMLS.t0ms,
            GroupDarkTime3D.t1000µs => (int)DarkTime3DMLS.t1000ms,
            GroupDarkTime3D.t1500µs => (int)DarkTime3DMLS.t1500ms,
            _ => -1,
        };

        /// <summary>
        /// Only Left and Right are mapped; any other value keeps the current Dominance3D.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: Dominance3D = Dominance3DMLS.left; break;
                case GroupDominance3D.Right: Dominance3D = Dominance3DMLS.right; break;
            }
        }

        /// <summary>
        /// Returns the integer of the matching Dominance3DMLS member, or -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter) => parameter switch
        {
            GroupDominance3D.Left => (int)Dominance3DMLS.left,
            GroupDominance3D.Right => (int)Dominance3DMLS.right,
            _ => -1,
        };
        #endregion
        #region Public Method for command
        /// <summary>
        /// Retrieves the value data from the command packet and store it into class the corresponding member parameters.
        /// </summary>
        /// <param name="dat">Projector data packet.</param>
        /// <returns>True if command was handled. False otherwise.</returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet counts as unhandled, and nothing is reset or assigned.
            if (dat == null) return false;
            // Parse errors are cleared before any value is read, so errors left from an earlier
            // parse of the same packet do not carry over.
            dat.ResetParseError(); // Clear values from last parse
            // Continue
            var handled = true; // assmome by default handled the command
            // Each case reads the value with the accessor matching the property type and assigns
            // it. The result does not depend on which properties actually changed.
            switch (dat.Command)
            {
                // Control parameters
                case ProjectorCommand.Input: InputSrc = (InputMLS)dat.GetEnum(typeof(InputMLS)); break;
                // GetEnum is used for enums that GetCommandValue reports as integers; enums
                // reported by name use GetEnumValue instead.
                case ProjectorCommand.FormatterPattern: TestPattern = (FormatterPatternMLS)dat.GetEnum(typeof(FormatterPatternMLS)); break;
                // Status parameters
                case ProjectorCommand.NumberOfMLS: NumberOfMLS = dat.GetIntegerValue(); break;
                case ProjectorCommand.Brightness: Brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Contrast: Contrast = dat.GetIntegerValue(); break;
                case ProjectorCommand.Gamma: Gamma = dat.GetIntegerValue(); break;
                case ProjectorCommand.Freeze: Freeze = dat.GetBoolValue(); break;
                case ProjectorCommand.Gamut: GamutTable = (GamutMLS)dat.GetEnum(typeof(GamutMLS)); break;
                // The only enum parsed with GetEnumValue and a true flag; every other GetEnumValue
                // call here passes false.
                case ProjectorCommand.ColorSamplingFormat: SamplingFormat = (ColorSamplingFormat)dat.GetEnumValue(typeof(ColorSamplingFormat), true); break;
                case ProjectorCommand.RedGain: RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain: GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain: BlueGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingT: BlankingT = dat.GetIntegerValue(); break; // Corresponds to BLANKING parameter
                case ProjectorCommand.BlankingB: BlankingB = dat.GetIntegerValue(); break; // Corresponds to BLANKING parameter
                case ProjectorCommand.BlankingL: BlankingL = dat.GetIntegerValue(); break; // Corresponds to BLANKING parameter
                case ProjectorCommand.BlankingR: BlankingR = dat.GetIntegerValue(); break; // Corresponds to BLANKING parameter
                case ProjectorCommand.BlankingCoordinates: BlankingCoord = dat.GetStringValue(); break; // Corresponds to BLANKING parameter
                case ProjectorCommand.ScalerEnabled: ScalarEnable = dat.GetBoolValue(); break;
                case ProjectorCommand.ScalerCoordinates: ScalarCoord = dat.GetStringValue(); break;
                case ProjectorCommand.Enable3D: Enable3D = dat.GetBoolValue(); break;
                // Parsed by name with a false flag, matching the ToString form that
                // GetCommandValue writes back.
                case ProjectorCommand.Format3D: Format3D = (Format3DMLS)dat.GetEnumValue(typeof(Format3DMLS), false); break;
                case ProjectorCommand.FrameMultiplier3D: FrameMultiplier3D = (FrameMultiplier3D_1)dat.GetEnum(typeof(FrameMultiplier3D_1)); break;
                case ProjectorCommand.Dominance3D: Dominance3D = (Dominance3DMLS)dat.GetEnumValue(typeof(Dominance3DMLS), false); break;
                case ProjectorCommand.DarkTime3D: DarkTime3D = (DarkTime3DMLS)dat.GetEnum(typeof(DarkTime3DMLS)); break;
                // Integer offset stored without a range check.
                case ProjectorCommand.SynchOffset3D: SynchOffset3D = dat.GetIntegerValue(); break; // Corresponds to the LDT command SynchOffset
                case ProjectorCommand.SyncInPolarity3D: SyncInPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false); break;
                case ProjectorCommand.SyncOutPolarity3D: SyncOutPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false); break;
                case ProjectorCommand.SyncInEnabled3D: SyncInEnable3D = dat.GetBoolValue(); break;
                case ProjectorCommand.SyncOutEnabled3D: SyncOutEnable3D = dat.GetBoolValue(); break;
                // Plain integer with no clamping; GetCommandValue returns it unchanged.
                case ProjectorCommand.LaserPower: LaserPower = dat.GetIntegerValue(); break;
                // OSD projector Command
                case ProjectorCommand.OSDMenuDisplay: OSDEnable = dat.GetBoolValue(); break;
                case ProjectorCommand.OSDMenuPos: OSDPosition = (OSDMenuPositionMLS)dat.GetEnum(typeof(OSDMenuPositionMLS)); break;
                case ProjectorCommand.OSDTimer: OSDTimeout = dat.GetIntegerValue(); break;
                case ProjectorCommand.OSDMessageBox: OSDNotifications = dat.GetBoolValue(); break;
                // EsaystartSettings feeds OSDInputSource and Easystart feeds OSDVersion.
                // GetCommandValue uses the same pairing, so a round trip through both methods
                // returns the same value.
                case ProjectorCommand.EsaystartSettings: OSDInputSource = dat.GetBoolValue(); break;
                case ProjectorCommand.Easystart: OSDVersion = dat.GetStringValue(); break;
                case ProjectorCommand.DigtialZoomer: OSDZoom = dat.GetBoolValue(); break;
                case ProjectorCommand.OSD_PIN: OSDPin = dat.GetIntegerValue(); break;
                case ProjectorCommand.OSD_PIN_ENABLE: OSDPinEnable = dat.GetBoolValue(); break;
                // Network Setting
                case ProjectorCommand.LanDHCP: LanDHCP = dat.GetBoolValue(); break;
                // The address is stored as text, and nothing here validates its format.
                case ProjectorCommand.LanIP: LanIP = dat.GetStringValue(); break;
                case ProjectorCommand.LanSubnet: LanSubnet = dat.GetStringValue(); break;
                // Setup Projector command
                case ProjectorCommand.Orientation: Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1)); break; // Corresponds to ORIENTATION parameter
                case ProjectorCommand.HighAltitude: HighAltitude = dat.GetBoolValue(); break;
                case ProjectorCommand.IREnable: IREnable = dat.GetBoolValue(); break;
                // Stored as received; nothing here checks the address against IREnable.
                case ProjectorCommand.IRAddress: IRAddress = dat.GetIntegerValue(); break;
                // Info Message Center
                case ProjectorCommand.ProjectorName: ProjectorName = dat.GetStringValue(); break;
                // Info values from here on are plain strings copied from the packet; none of them
                // has a write case in GetCommandValue that differs from this form.
                case ProjectorCommand.SoftwareVersion: SoftwareVer = dat.GetStringValue(); break;
                case ProjectorCommand.FirmwareVersion: FirmwareVer = dat.GetStringValue(); break;
                case ProjectorCommand.FactoryROMVersion: FactoryROM = dat.GetStringValue(); break;
                case ProjectorCommand.RouterVersion: RouterVer = dat.GetStringValue(); break;
                case ProjectorCommand.BoardID: BoardId = dat.GetStringValue(); break;
                case ProjectorCommand.LensVersion: LensVer = dat.GetStringValue(); break;
                case ProjectorCommand.SequenceVersion: SeqsVer = dat.GetStringValue(); break;
                case ProjectorCommand.StandbyHours: StandbyHours = dat.GetStringValue(); break;
                case ProjectorCommand.InterlockStatus: InterlockStatus = dat.GetStringValue(); break;
                case ProjectorCommand.PowerCycles: PowerCycles = dat.GetStringValue(); break;
                case ProjectorCommand.InLetTemp: InletTemp = dat.GetStringValue(); break;
                case ProjectorCommand.ExhaustTemp: ExhaustTemp = dat.GetStringValue(); break;
                case ProjectorCommand.DMDTemp: DmdTemp = dat.GetStringValue(); break;
                case ProjectorCommand.ICPTemp: ICPTemp = dat.GetStringValue(); break;
                // Picture Basic
                case ProjectorCommand.PicMute: PicMute = dat.GetBoolValue(); break;
                // Power/Shutter
                case ProjectorCommand.Power: Power = dat.GetBoolValue(); break;
                // Factory Service
                case ProjectorCommand.FactoryProtect: FactoryProtect = dat.GetBoolValue(); break;
                // Architectural Correction
                case ProjectorCommand.MCGDData: // Corresponds to GAMUT in writing
                    // At most eight values are copied. A shorter list overwrites only the leading
                    // entries and keeps the rest; for example, five values replace indices 0 to 4
                    // and leave 5 to 7. A longer list is cut at eight.
                    var mcgdData = dat.GetFloatValues(',');
                    Array.Copy(mcgdData, McgdData, Math.Min(mcgdData.Length, McgdData.Length));
                    break;
                case ProjectorCommand.TCGD1Data: // Corresponds to TCGD in writing
                    // Uses the same bounded copy as MCGD, so only the first eight values are used
                    // and missing ones keep their old entries.
                    var tcgd1Table = dat.GetFloatValues(',');
                    Array.Copy(tcgd1Table, Tcgd1Data, Math.Min(tcgd1Table.Length, Tcgd1Data.Length));
                    break;
                case ProjectorCommand.ColorspacePresets: CSCPreset = (CSCPresetMLS)dat.GetEnumValue(typeof(CSCPresetMLS), false); break;
                case ProjectorCommand.CSCMatrix:
                    // Copies up to twelve values into the existing matrix. With nine values,
                    // indices 9 to 11 keep their previous contents.
                    var csc = dat.GetFloatValues(',');
                    Array.Copy(csc, CSCMatrix, Math.Min(csc.Length, CSCMatrix.Length));
                    break;
                case ProjectorCommand.VideoSoftwareVersion:
                    VideoSoftwareVersion = dat.GetStringValue();
                    // The event is raised after the property is assigned, and only if a handler is
                    // attached.
                    VideoSoftwareVersionChanged?.Invoke();
                    break;
                case ProjectorCommand.VideoBoardId:
                    VideoBoardId = dat.GetStringValue();
                    // Raised after VideoBoardId is assigned, and only if a handler is attached.
                    VideoBoardIdChanged?.Invoke();
                    break;
                // Other commands
                default:
                    // Action commands carry no stored state, yet they still report as handled.
                    if (ProjectorCommands.IsAction(dat.Command)) break;
                    // Any other unknown command returns false and leaves every property untouched.
                    handled = false;
                    break;
            }
            return handled;
        }

        /// <summary>
        /// Gets state from the saved local values for the corresponding command parameter.
        /// </summary>
        /// <param name="packet">Data packet containing the projector command.</param>
        /// <returns>True if command handled. False otherwise.</returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet is rejected before anything is touched.
            if (packet == null) return false;
            // Stale parse state is cleared before the packet is filled with a value.
            packet.ResetParseError(); // clear parse values
            var handled = true; // assmome by default handled the command
            // Each case puts one property into the packet, in the same integer, boolean, string or
            // name form that SetCommandValue expects back.
            switch (packet.Command)
            {
                // Control parameters
                case ProjectorCommand.Input: packet.SetValue((int)InputSrc); break;
                // Enums read with GetEnum are written back as integers, which keeps the two
                // directions symmetric.
                case ProjectorCommand.FormatterPattern: packet.SetValue((int)TestPattern); break;
                // Status parameters
                case ProjectorCommand.NumberOfMLS: packet.SetValue(NumberOfMLS); break;
                case ProjectorCommand.Brightness: packet.SetValue(Brightness); break;
                case ProjectorCommand.Contrast: packet.SetValue(Contrast); break;
                case ProjectorCommand.Gamma: packet.SetValue(Gamma); break;
                case ProjectorCommand.Freeze: packet.SetValue(Freeze); break;
                case ProjectorCommand.Gamut: packet.SetValue((int)GamutTable); break;
                // Written by name, matching the GetEnumValue parse in SetCommandValue.
                case ProjectorCommand.ColorSamplingFormat: packet.SetValue(SamplingFormat.ToString()); break;
                case ProjectorCommand.RedGain: packet.SetValue(RedGain); break;
                case ProjectorCommand.GreenGain: packet.SetValue(GreenGain); break;
                case ProjectorCommand.BlueGain: packet.SetValue(BlueGain); break;
                case ProjectorCommand.BlankingT: packet.SetValue(BlankingT); break; // Corresponds to BLANKING command
                case ProjectorCommand.BlankingB: packet.SetValue(BlankingB); break; // Corresponds to BLANKING command
                case ProjectorCommand.BlankingL: packet.SetValue(BlankingL); break; // Corresponds to BLANKING command
                case ProjectorCommand.BlankingR: packet.SetValue(BlankingR); break; // Corresponds to BLANKING command
                case ProjectorCommand.BlankingCoordinates: packet.SetValue(BlankingCoord); break; // Corresponds to BLANKING command
                case ProjectorCommand.ScalerEnabled: packet.SetValue(ScalarEnable); break;
                case ProjectorCommand.ScalerCoordinates: packet.SetValue(ScalarCoord); break;

                case ProjectorCommand.Enable3D: packet.SetValue(Enable3D); break;
                // Format3D, Dominance3D and the sync polarities go out by name; FrameMultiplier3D
                // and DarkTime3D go out as integers.
                case ProjectorCommand.Format3D: packet.SetValue(Format3D.ToString()); break;
                case ProjectorCommand.FrameMultiplier3D: packet.SetValue((int)FrameMultiplier3D); break;
                case ProjectorCommand.Dominance3D: packet.SetValue(Dominance3D.ToString()); break;
                case ProjectorCommand.DarkTime3D: packet.SetValue((int)DarkTime3D); break;
                case ProjectorCommand.SynchOffset3D: packet.SetValue(SynchOffset3D); break; // Corresponds to the LDT command SynchOffset
                case ProjectorCommand.SyncInPolarity3D: packet.SetValue(SyncInPolarity3D.ToString()); break;
                case ProjectorCommand.SyncOutPolarity3D: packet.SetValue(SyncOutPolarity3D.ToString()); break;
                case ProjectorCommand.SyncInEnabled3D: packet.SetValue(SyncInEnable3D); break;
                case ProjectorCommand.SyncOutEnabled3D: packet.SetValue(SyncOutEnable3D); break;
                // Reports whatever integer was last stored, 0 if none.
                case ProjectorCommand.LaserPower: packet.SetValue(LaserPower); break;
                // Setup Projector
                case ProjectorCommand.Orientation: packet.SetValue((int)Orientation); break;
                case ProjectorCommand.HighAltitude: packet.SetValue(HighAltitude); break;
                case ProjectorCommand.IREnable: packet.SetValue(IREnable); break;
                case ProjectorCommand.IRAddress: packet.SetValue(IRAddress); break;
                // OSD projector Command
                case ProjectorCommand.OSDMenuDisplay: packet.SetValue(OSDEnable); break;
                case ProjectorCommand.OSDMenuPos: packet.SetValue((int)OSDPosition); break;
                case ProjectorCommand.OSDTimer: packet.SetValue(OSDTimeout); break;
                case ProjectorCommand.OSDMessageBox: packet.SetValue(OSDNotifications); break;
                case ProjectorCommand.EsaystartSettings: packet.SetValue(OSDInputSource); break;
                case ProjectorCommand.Easystart: packet.SetValue(OSDVersion); break;
                case ProjectorCommand.DigtialZoomer: packet.SetValue(OSDZoom); break;
                case ProjectorCommand.OSD_PIN: packet.SetValue(OSDPin); break;
                case ProjectorCommand.OSD_PIN_ENABLE: packet.SetValue(OSDPinEnable); break;
                // Network Setting
                case ProjectorCommand.LanDHCP: packet.SetValue(LanDHCP); break;
                case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
                case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
                // Picture Basic
                case ProjectorCommand.PicMute: packet.SetValue(PicMute); break;
                // Power/Shutter
                case ProjectorCommand.Power: packet.SetValue(Power); break; // Corresponds to POWERSTATE parameter
                // Factory Service
                case ProjectorCommand.FactoryProtect: packet.SetValueTF(FactoryProtect); break;
                // Info Message Center
                case ProjectorCommand.ProjectorName: packet.SetValue(ProjectorName); break;
                // ModelName and SerialNo come from the base class and have no case in
                // SetCommandValue, so here they are only reported.
                case ProjectorCommand.ModelName: packet.SetValue(ModelName); break;
                case ProjectorCommand.SerialNumber: packet.SetValue(SerialNo); break;
                case ProjectorCommand.SoftwareVersion: packet.SetValue(SoftwareVer); break;   // Corresponds to SOFTWAREVER parameter
                case ProjectorCommand.FirmwareVersion: packet.SetValue(FirmwareVer); break;   // Corresponds to FIRMWARE parameter
                case ProjectorCommand.FactoryROMVersion: packet.SetValue(FactoryROM); break;   // Corresponds to FROM parameter
                case ProjectorCommand.RouterVersion: packet.SetValue(RouterVer); break;   // Corresponds to ROUTERVER parameter
                case ProjectorCommand.VideoSoftwareVersion: packet.SetValue(VideoSoftwareVersion); break;   // Corresponds to OSD_VIDEO_SOFTWAREVER parameter
                case ProjectorCommand.VideoBoardId: packet.SetValue(VideoBoardId); break;   // Corresponds to OSD_VIDEO_BOARDID parameter
                case ProjectorCommand.BoardID: packet.SetValue(BoardId); break;   // Corresponds to BOARDID parameter
                case ProjectorCommand.LensVersion: packet.SetValue(LensVer); break;   // Corresponds to LENSVER parameter
                case ProjectorCommand.SequenceVersion: packet.SetValue(SeqsVer); break;   // Corresponds to SEQSVER parameter
                case ProjectorCommand.StandbyHours: packet.SetValue(StandbyHours); break;   // Corresponds to STANDBYHOURS parameter
                case ProjectorCommand.InterlockStatus: packet.SetValue(InterlockStatus); break;   // Corresponds to INTERLOCKSTATUS parameter
                case ProjectorCommand.PowerCycles: packet.SetValue(PowerCycles); break;   // Corresponds to POWERCYCLES parameter
                case ProjectorCommand.InLetTemp: packet.SetValue(InletTemp); break;   // Corresponds to INLETTEMP parameter
                case ProjectorCommand.ExhaustTemp: packet.SetValue(ExhaustTemp); break;   // Corresponds to EXHAUSTTEMP parameter
                case ProjectorCommand.DMDTemp: packet.SetValue(DmdTemp); break;   // Corresponds to DMDTEMP parameter
                case ProjectorCommand.ICPTemp: packet.SetValue(ICPTemp); break;   // Corresponds to ICPTEMP parameter
                // Architectural Correction
                case ProjectorCommand.MCGDData: // Corresponds to GAMUT in writing
                    // Invariant culture keeps the decimal separator a period whatever the locale,
                    // so the commas between values stay unambiguous. Each value gets three
                    // decimals; for example, 0.5 becomes 0.500.
                    var mcgdvalues = FormattableString.Invariant($"{McgdData[0]:F3},{McgdData[1]:F3},{McgdData[2]:F3},{McgdData[3]:F3},{McgdData[4]:F3},{McgdData[5]:F3},{McgdData[6]:F3},{McgdData[7]:F3}");
                    packet.SetValue(mcgdvalues);
                    break;
                case ProjectorCommand.TCGD1Data: // Corresponds to TCGD in writing
                    // Only Tcgd1Data is formatted, with the same eight three-decimal values as the
                    // MCGD table.
                    var tcgdvalues = FormattableString.Invariant($"{Tcgd1Data[0]:F3},{Tcgd1Data[1]:F3},{Tcgd1Data[2]:F3},{Tcgd1Data[3]:F3},{Tcgd1Data[4]:F3},{Tcgd1Data[5]:F3},{Tcgd1Data[6]:F3},{Tcgd1Data[7]:F3}");
                    packet.SetValue(tcgdvalues);
                    break;
                case ProjectorCommand.ColorspacePresets: packet.SetValue(CSCPreset.ToString()); break;
                case ProjectorCommand.CSCMatrix:
                    // The first nine entries get four decimals. The last three go through
                    // Convert.ToInt32, which rounds to nearest with ties to even, so 3.6 becomes 4
                    // and 2.5 becomes 2.
                    var cscvalues = FormattableString.Invariant($"{CSCMatrix[0]:F4},{CSCMatrix[1]:F4},{CSCMatrix[2]:F4},{CSCMatrix[3]:F4},{CSCMatrix[4]:F4},{CSCMatrix[5]:F4},{CSCMatrix[6]:F4},{CSCMatrix[7]:F4},{CSCMatrix[8]:F4},{System.Convert.ToInt32(CSCMatrix[9])},{System.Convert.ToInt32(CSCMatrix[10])},{System.Convert.ToInt32(CSCMatrix[11])}");
                    packet.SetValue(cscvalues);
                    break;
                // Other commands
                default:
                    // Action commands count as handled and leave the packet as it is.
                    if (ProjectorCommands.IsAction(packet.Command)) break;
                    // For a real projector an unknown command trips a debug assert and is set to
                    // NONE, which tells CreateWritePackets to drop the packet. A virtual projector
                    // keeps the original command.
                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command);
                        packet.Command = ProjectorCommand.NONE;
                    }
                    // Unknown commands always return false, virtual or not.
                    handled = false;
                    break;
            }
            return handled;

        }
        #endregion
        #region IMLSHeadProjector Members
        // IMLSHead Members
        /// <summary>
        /// Handles response from the control mode and status messages. Override as Necessary.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">Event arguments</param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only error-free data responses update the local copy, and this happens before the
            // base handler runs.
            if (e.Response.IsDataPacket && !e.Response.IsError) SetCommandValue(e.Response);
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Gets all the parameter list for this projector model
        /// </summary>
        /// <returns>List of all the parameter list for this model</returns>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            // Returns the same ProjectorParameters.Parameters table that the packet builders below
            // index by command.
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Returns list of parameters for a given category.
        /// </summary>
        /// <param name="category">Category flag to get</param>
        /// <returns>List of parameter commands in given category</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Starts as null, but every switch branch assigns it before the return.
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                // Factory Service
                case CommandCategory.FactoryService: parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.VideoSoftwareVersion, ProjectorCommand.VideoBoardId }); break;
                // Color takes the same lookup as the default branch.
                case CommandCategory.Color: parameters = ProjectorParameters.GetParameters(category); break;
                default: parameters = ProjectorParameters.GetParameters(category); break;
            }
            return parameters;
        }

        /// <summary>
        /// Gets parameter list by group type.
        /// </summary>
        /// <param name="flags">Flags indicating which sets of parameters to include in list</param>
        /// <returns>List of parameters matching specified group flags</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Delegates entirely to the shared parameter table; no model-specific filtering
            // happens here.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Creates the packets for the read parameters.
        /// </summary>
        /// <param name="parameters">Parameter commands for which packets will be generated</param>
        /// <returns>Array of packets of the generated from parameters</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Packets keep the order of the input array.
            var packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // The dictionary indexer throws KeyNotFoundException if a command has no entry in
                // the table.
                var info = ProjectorParameters.Parameters[parameters[i]];
                // Write-only parameters are skipped, so the result can be shorter than the input.
                // Each packet carries only the command and MAC, with no value.
                if (!info.WriteOnly) packets.Add(new DataPacket(info.Command, MAC));
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Creates the packets for the write parameters.
        /// </summary>
        /// <param name="parameters">Parameter commands for which packets will be generated</param>
        /// <returns>Array of packets of the generated from parameters</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Packets keep the order of the input array, minus the ones skipped or dropped below.
            var packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                var info = ProjectorParameters.Parameters[parameters[i]];
                // Read-only parameters trip a debug assert and are skipped, so in a release build
                // they simply drop out.
                if (info.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
                    continue;
                }
                var packet = new DataPacket(info.Command, MAC);
                // Fills the packet from the local copy. For a real projector an unknown command
                // comes back as NONE.
                GetCommandValue(packet);
                // Packets turned into NONE are dropped. Those from a virtual projector keep their
                // command, so they are still added.
                if (packet.Command != ProjectorCommand.NONE) packets.Add(packet);
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Saves projector settings to filename file.
        /// </summary>
        /// <param name="fileName"></param>
        public override void SaveSettings(string fileName)
        {
            // All saving is delegated to the backup file object, which receives this whole
            // projector.
            var file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restores projector settings from filename file in to this projector.
        /// </summary>
        /// <param name="fileName">filename</param>
        public override void RestoreSettings(string fileName)
        {
            // The backup file writes the restored values back into this instance.
            var file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Gets the subset of parameters from projector status.
        /// </summary>
        /// <param name="status">Projector satus values</param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Assigning Power through this class's setter also triggers UpdateStatus. Shutter is
            // assigned after that call.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        /// <summary>
        /// Returns the 1 character status from Projector.
        /// </summary>
        /// <returns></returns>
        public char GetStatus()
        {

            // The status character depends only on Power; Shutter and the other state play no
            // part.
            return ProjectorStatusMLS.GetHeadStatus(Power);
        }

        // Indicates whether the projector is a MLSHead projector
        public override bool IsMLSHeadProjector
        {
            // Always true for this model.
            get { return true; }
        }

        // Indicates whether the projector has a router installed
        public override bool HasRouterInstalled { get => true; }

        #endregion
    }
}
