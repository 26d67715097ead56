/*
 * Mirrors the settings of one MLS head projector in memory and turns them into data packets and
 * back. SetCommandValue parses a packet into the matching property and runs on every non-error
 * data response in OnCommandSent. GetCommandValue serializes a property into a packet, and
 * CreateWritePackets calls it to build outgoing writes. CreateReadPackets and CreateWritePackets
 * look up each command in ProjectorParameters.Parameters and skip write-only or read-only entries.
 * The IGroupProjector members translate group-wide color temperature, gamut and 3D choices into
 * this model's enums. Defining DEBUG here keeps the Debug.Assert calls below compiled in whatever
 * the build configuration.
 */
#define DEBUG
using System.Diagnostics;
using System.IO.Ports;
using DRATEREX.Projector.Groups;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
     /// <summary>
    /// Represents a Satellite Insight MLS head projector.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
    {
        /// <summary>
        /// Length of CSCMatrix. GetCommandValue formats exactly twelve entries: nine as decimals
        /// and the last three as integers.
        /// </summary>
        const int CSC_TABLE_SIZE  = 12;
        /// <summary>
        /// Length of McgdData. GetCommandValue reads indexes 0 to 7 directly, so this must stay at
        /// least 8.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of Tcgd1Data and Tcgd2Data. The TCGD1Data branch of GetCommandValue reads indexes
        /// 0 to 7 directly.
        /// </summary>
        public const int TCGD_TABLE_SIZE = 8;
        public const int COLTGT_TABLE_SIZE = 6;
		public const int COLSEN_TABLE_SIZE = 3;


		#region Properties

        /// <summary>
        /// Fixed at 1. The command handlers below read and write only the TCGD1Data table.
        /// </summary>
        public int TcgdCount { get { return 1; } }

        /// <summary>
        /// Get or set the source input.
        /// </summary>
        public InputInsight8K InputSrc { get; set; } = InputInsight8K.HDMIA;

        /// <summary>
        /// Get or set the test pattern.
        /// </summary>
        public FormatterPatternMLS TestPattern { get; set; } = FormatterPatternMLS.Off;

        /// <summary>
        /// Get or set the number of mls.
        /// </summary>
        public int NumberOfMLS { get; set; } = 1;

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;

        /// <summary>
        /// Get or set the brightness.
        /// </summary>
        public int Brightness { get; set; } = 0;

        /// <summary>
        /// Get or set the contrast.
        /// </summary>
        public int Contrast { get; set; } = 0;

        /// <summary>
        /// Gets or sets the gamma.
        /// </summary>
        public int Gamma { get; set; } = 24;

        /// <summary>
        /// Get or set freeze.
        /// </summary>
        public bool Freeze { get; set; } = false;


        /// <summary>
        /// Gets or sets the red gain.
        /// </summary>
        public int RedGain { get; set; } = 0;

        /// <summary>
        /// Gets or sets the green gain.
        /// </summary>
        public int GreenGain { get; set; } = 0;

        /// <summary>
        /// Gets or sets the blue gain.
        /// </summary>
        public int BlueGain { get; set; } = 0;

        /// <summary>
        /// Gets or sets the gamut table.
        /// </summary>
        public GamutMLS GamutTable { get; set; } = GamutMLS.User;

        /// <summary>
        /// Parsed with GetEnumValue and sent back as its member name through ToString, not as an
        /// integer like InputSrc.
        /// </summary>
        public ColorSamplingFormat SamplingFormat { get; set; } = ColorSamplingFormat._auto;


		/// <summary>
        /// Gets the McGD data.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];


        /// <summary>
        /// Gets the TCGD1 data.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];


		/// <summary>
        /// Gets the TCGD2 data.
        /// </summary>
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        #region -- CSC

        /// <summary>
        /// Like SamplingFormat, travels as the enum member name: GetEnumValue on the way in and
        /// ToString on the way out.
        /// </summary>
        public CSCPresetMLS CSCPreset { get; set; } = CSCPresetMLS.Off;

        /// <summary>
        /// Gets or sets the color space parameters.
        /// </summary>
        public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];

        #endregion -- CSC

        /// <summary>
        /// The four edge values travel as plain integers, one command each. The combined
        /// coordinates travel separately as text in BlankingCoord.
        /// </summary>
        public int BlankingT { get; set; } = 0;
        public int BlankingB { get; set; } = 0;
        public int BlankingL { get; set; } = 0;
        public int BlankingR { get; set; } = 0;
        /// <summary>
        /// Kept as the raw comma-separated string from the packet and returned unchanged. Nothing
        /// here parses or validates it.
        /// </summary>
        public string BlankingCoord { get; set; } = String.Empty;

        /// <summary>
        /// For the Backup category, GetCategoryParameters may drop this and ScalarCoord, depending
        /// on the video software version and board id.
        /// </summary>
        public bool ScalarEnable { get; set; } = false;
        /// <summary>
        /// Raw comma-separated text, handled the same way as BlankingCoord.
        /// </summary>
        public string ScalarCoord { get; set; } = String.Empty;

        #region -- 3D --

        /// <summary>
        /// Gets or sets a flag indicating if the 3D sync is enable.
        /// </summary>
        public bool Enable3D { get; set; } = false;

        /// <summary>
        /// Gets or sets the 3D format.
        /// </summary>
        public Format3DMLS Format3D { get; set; } = Format3DMLS.auto;

        /// <summary>
        /// Gets or sets the multiplicative factor for 3D frame rate.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D { get; set; } = FrameMultiplier3D.X1;

        /// <summary>
        /// Gets or sets the 3D Dominance Setting.
        /// </summary>
        public Dominance3DMLS Dominance3D { get; set; } = Dominance3DMLS.left;

        /// <summary>
        /// Gets the dark time, in µs.
        /// </summary>
        public DarkTime3DMLS DarkTime3D { get; set; } = DarkTime3DMLS.t0ms;

        /// <summary>
        /// Gets or sets the timing synch offset within the frame.
        /// </summary>
        public int SynchOffset3D { get; set; } = 0;

        /// <summary>
        /// Gets or sets the external synch input polarity.
        /// </summary>
        public SyncPolarity3D SyncInPolarity3D { get; set; } = SyncPolarity3D.pos;

        /// <summary>
        /// Gets or sets the external synch output polarity.
        /// </summary>
        public SyncPolarity3D SyncOutPolarity3D { get; set; } = SyncPolarity3D.pos;

        /// <summary>
        /// Gets or sets the external synch output enable.
        /// </summary>
        /// <returns>
        /// True if the external synch output enable.
        /// </returns>
        public bool SyncOutEnable3D { get; set; }  = false;

        /// <summary>
        /// Gets or sets the external synch input enable.
        /// </summary>
        /// <returns>
        /// True if the external synch input enable.
        /// </returns>
        public bool SyncInEnable3D { get; set; } = false;

        #endregion -- 3D --

        /// <summary>
        /// Gets the laser power.
        /// </summary>
        public int LaserPower { get; set; }

        /// <summary>
        /// Gets or sets the power state and updates the status.
        /// </summary>
        public new bool Power
        {
            // Hides the base Power so that every assignment through this class also refreshes the
            // status.
            get
            {
                return base.Power;
            }
            set
            {
                // The base value is stored before UpdateStatus runs, so the refresh sees the new
                // state. Both the Power case of SetCommandValue and GetStatusSettings assign
                // through this setter.
                base.Power = value;
                UpdateStatus(null);
            }
        }

        /// <summary>
        /// Stored and returned as a plain boolean through the HighAltitude command.
        /// </summary>
        public bool HighAltitude { get; set; } = false;

        public bool IREnable { get; set; } = false;

        /// <summary>
        /// Carried as a plain integer. No range is enforced here.
        /// </summary>
        public int IRAddress { get; set; } = 0;

        #region -- OSD --

        /// <summary>
        /// OSD flags and values map one-to-one to OSD commands in both SetCommandValue and
        /// GetCommandValue.
        /// </summary>
        public bool OSDEnable { get; set; } = false;

        public OSDMenuPositionMLS OSDPosition { get; set; } = OSDMenuPositionMLS.MiddleMiddle;

        public int OSDTimeout { get; set; } = 0;

        public bool OSDNotifications { get; set; } = false;
        /// <summary>
        /// Carried by the EsaystartSettings command, not by an OSD-named command.
        /// </summary>
        public bool OSDInputSource { get; set; } = false;
        /// <summary>
        /// Carried by the Easystart command, read as a string.
        /// </summary>
        public string OSDVersion { get; set; } = String.Empty;
        public bool OSDZoom { get; set; } = false;

        /// <summary>
        /// Integer read and written through OSD_PIN. OSDPinEnable is a separate command.
        /// </summary>
        public int OSDPin { get; set; } = 0;

        public bool OSDPinEnable { get; set; } = false;

        #endregion -- OSD --

        /// <summary>
        /// Version and identity strings are stored as the projector reports them, without parsing.
        /// </summary>
        public string SoftwareVer { get; set; } = String.Empty;
        public string FirmwareVer { get; set; } = String.Empty;
        public string FactoryROM { get; set; } = String.Empty;

        public string RouterVer { get; set; } = String.Empty;

		public string BoardId { get; set; } = String.Empty;
        public string LensVer { get; set; } = String.Empty;
        public string SeqsVer { get; set; } = String.Empty;
        /// <summary>
        /// Kept as text as received, so callers must parse it if they need a number.
        /// </summary>
        public string StandbyHours { get; set; } = String.Empty;

        public string InterlockStatus { get; set; } = String.Empty;
        public string PowerCycles { get; set; } = String.Empty;

        /// <summary>
        /// Temperatures are text as reported; the virtual projector fills them with values such as
        /// "28deg".
        /// </summary>
        public string InletTemp { get; set; } = String.Empty;
        public string ExhaustTemp { get; set; } = String.Empty;
        public string DmdTemp { get; set; } = String.Empty;
        public string ICPTemp { get; set; } = String.Empty;

        /// <summary>
        /// Starts true. GetCommandValue writes it with SetValueTF, not SetValue, so its wire form
        /// differs from the other booleans.
        /// </summary>
        public bool FactoryProtect { get; set; } = true;

        /// <summary>
        /// Parsed by CommonHelper in GetCategoryParameters to decide whether scaler settings belong
        /// in a backup.
        /// </summary>
        public string VideoSoftwareVersion { get; set; } = String.Empty;
        public string VideoBoardId { get; set; } = String.Empty;

        /// <summary>
        /// Raised by SetCommandValue right after the matching property is stored, on every such
        /// packet, even when the value is unchanged.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        #endregion


        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the projector class
        /// </summary>
        public Projector() : base()
		{
            // Both constructors call InitModel with the same model type, so each instance is
            // tagged as this head model.
            InitModel( ModelType.SatelliteInsightHead8K120 );
		}

        /// <summary>
        /// Passes the supplied information to the base constructor before tagging the model type.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            InitModel(ModelType.SatelliteInsightHead8K120);
        }

		#endregion


		#region Method(s)

        #region -- Virtual Projector --

        /// <summary>
        /// Gives a simulated unit fixed identity, version, temperature and network strings, so
        /// reads and backups have values to return without hardware.
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Same comma-separated form that SetCommandValue stores from a BlankingCoordinates or
            // ScalerCoordinates packet.
            BlankingCoord = "0,0,4095,2159";
            ScalarCoord = "0,0,4095,2159";

            SoftwareVer = "Version 49.43 sp6";
            FirmwareVer = "D";
            FactoryROM = "3";
            RouterVer = "RV1";
            // These two video strings are what CommonHelper parses in the Backup branch of
            // GetCategoryParameters.
            VideoBoardId = "ICP60 Rev D (2B)";
            VideoSoftwareVersion = "DEV30.00(1)+";

            BoardId = "20";
            LensVer = "MR_NXP_E09";
            SeqsVer = "0.01(5120)";
            OSDVersion = "osd v1";
            StandbyHours = "199";
            InterlockStatus = "1 opened";
            PowerCycles = "100";
            InletTemp = "28deg";
            ExhaustTemp = "42deg";
            DmdTemp = "43deg";
            ICPTemp = "icp 43deg";

            // Network values go to properties from the base class, which SetCommandValue and
            // GetCommandValue also use for the Lan commands.
            LanDHCP = true;
            LanIP = "0.0.0.1";
            LanSubnet = "255.255.255.0";
        }

        #endregion


        #region -- IGroupProjector --

        /// <summary>
        /// Only the flag changes here. The other 3D settings keep their current values.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            Enable3D = enabled;
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                default: break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                default: break;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                default: break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                default: break;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                default: break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                default: break;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                default: break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// Color temperature and gamut both write GamutTable, so the group setting applied last
        /// wins. Unlisted values leave GamutTable unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: GamutTable = GamutMLS.C3200K; break;
                case GroupColorTemp.C5400K: GamutTable = GamutMLS.C5400K; break;
                case GroupColorTemp.C6500K: GamutTable = GamutMLS.C6500K; break;
                case GroupColorTemp.C8000K: GamutTable = GamutMLS.C8000K; break;
                case GroupColorTemp.C9000K: GamutTable = GamutMLS.C9000K; break;
                default: break;
            }
        }

        /// <summary>
        /// Returns the GamutMLS number for the requested group value, not the current GamutTable.
        /// For example, C6500K yields (int)GamutMLS.C6500K whatever is selected. Unmapped values
        /// return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: return (int)GamutMLS.C3200K;
                case GroupColorTemp.C5400K: return (int)GamutMLS.C5400K;
                case GroupColorTemp.C6500K: return (int)GamutMLS.C6500K;
                case GroupColorTemp.C8000K: return (int)GamutMLS.C8000K;
                case GroupColorTemp.C9000K: return (int)GamutMLS.C9000K;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// Eight group gamuts have a local equivalent. C5500K, C7500K, SMPTE_C, EBU, HDTV and SDTV
        /// are listed explicitly but change nothing.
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
                case GroupGamut.C5500K: { break; }
                case GroupGamut.C7500K: { break; }
                case GroupGamut.SMPTE_C: { break; }
                case GroupGamut.EBU:    { break; }
                case GroupGamut.HDTV:   { break; }
                case GroupGamut.SDTV:   { break; }
                default: break;
            }
        }

        /// <summary>
        /// Without a default label, any value not returned above, including C9300K, User1 and
        /// User2, falls through to -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak: return (int)GamutMLS.Peak;
                case GroupGamut.C3200K: return (int)GamutMLS.C3200K;
                case GroupGamut.C5400K: return (int)GamutMLS.C5400K;
                case GroupGamut.C6500K: return (int)GamutMLS.C6500K;
                case GroupGamut.C8000K: return (int)GamutMLS.C8000K;
                case GroupGamut.C9000K: return (int)GamutMLS.C9000K;
                case GroupGamut.REC601: return (int)GamutMLS.Rec601;
                case GroupGamut.REC709: return (int)GamutMLS.Rec709;
                case GroupGamut.C5500K: break;
                case GroupGamut.C7500K: break;
                case GroupGamut.C9300K: { break; }
                case GroupGamut.User1:  { break; }
                case GroupGamut.User2:  { break; }
            }
            return -1;
        }

        /// <summary>
        /// Each group 3D format maps to the local member of the same meaning. Unknown values leave
        /// Format3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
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

                default: break;
            }
        }

        /// <summary>
        /// Translates the group value to the local enum number without reading Format3D. Unmapped
        /// values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:          return (int)Format3DMLS.auto;
                case GroupFormat3D.FramePack:     return (int)Format3DMLS.fpack;
                case GroupFormat3D.Sequential:    return (int)Format3DMLS.seq;
                case GroupFormat3D.SideBySide:    return (int)Format3DMLS.sbs;
                case GroupFormat3D.TopAndBottom:  return (int)Format3DMLS.tab;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// Three multipliers map one-to-one. Any other group value is ignored.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: FrameMultiplier3D = FrameMultiplier3D.X1; break;
                case GroupFrameRate3D.X2: FrameMultiplier3D = FrameMultiplier3D.X2; break;
                case GroupFrameRate3D.X3: FrameMultiplier3D = FrameMultiplier3D.X3; break;
                default: break;
            }
        }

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
        /// Each GroupDarkTime3D value maps to the DarkTime3DMLS member carrying the same number: 0,
        /// 1000 or 1500.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:    DarkTime3D = DarkTime3DMLS.t0ms;    break;
                case GroupDarkTime3D.t1000µs: DarkTime3D = DarkTime3DMLS.t1000ms; break;
                case GroupDarkTime3D.t1500µs: DarkTime3D = DarkTime3DMLS.t1500ms; break;
                default: break;
            }
        }

        /// <summary>
        /// Returns the local enum number for the requested dark time, or -1 when there is no
        /// mapping.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:    return (int)DarkTime3DMLS.t0ms;
                case GroupDarkTime3D.t1000µs: return (int)DarkTime3DMLS.t1000ms;
                case GroupDarkTime3D.t1500µs: return (int)DarkTime3DMLS.t1500ms;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// Left and right map directly. Other values leave Dominance3D as it is.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:  Dominance3D = Dominance3DMLS.left;  break;
                case GroupDominance3D.Right: Dominance3D = Dominance3DMLS.right; break;
                default: break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:  return (int)Dominance3DMLS.left;
                case GroupDominance3D.Right: return (int)Dominance3DMLS.right;
                default: break;
            }
            return -1;
        }

        #endregion -- IGroupProjector --


        #region -- SetCommandValue --

        /// <summary>
        /// Sets the command value.
        /// </summary>
        /// <param name="dat">The data packet.</param>
        /// <returns>
        /// True if the value is set.
        /// </returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet is rejected before any state changes.
            if (dat == null) { return false; }

            // Clears the packet's parse-error state before the Get calls below read from it.
            dat.ResetParseError();
            // Only the default branch sets this to false, so every recognized command reports true
            // whatever value it parsed.
            bool rc = true;

        	switch (dat.Command)
            {
				#region -- Network --

				// Network settings are stored on base-class properties.
				case ProjectorCommand.LanDHCP       : LanDHCP   = dat.GetBoolValue();   break;
				case ProjectorCommand.LanIP               : LanIP     = dat.GetStringValue(); break;
				case ProjectorCommand.LanSubnet           : LanSubnet = dat.GetStringValue(); break;

				#endregion -- Network --


				#region -- AutoSetup / Signal --

                // Enums read with GetEnum go back out as integers in GetCommandValue. Those read
                // with GetEnumValue go back out as names. Keep each pair matched when adding a
                // command.
                case ProjectorCommand.Input               : InputSrc   = (InputInsight8K)dat.GetEnum( typeof( InputInsight8K ) );   break;
                case ProjectorCommand.FormatterPattern            : TestPattern= ( FormatterPatternMLS)dat.GetEnum( typeof( FormatterPatternMLS ) );break;
                case ProjectorCommand.NumberOfMLS                     : NumberOfMLS= dat.GetIntegerValue();            break;

                case ProjectorCommand.Brightness  : Brightness = dat.GetIntegerValue();            break;
                case ProjectorCommand.Contrast    : Contrast   = dat.GetIntegerValue();            break;
                case ProjectorCommand.Gamma       : Gamma      = dat.GetIntegerValue();            break;
                case ProjectorCommand.Freeze              : Freeze     = dat.GetBoolValue();               break;
                case ProjectorCommand.Gamut            : GamutTable = (GamutMLS)dat.GetEnum( typeof( GamutMLS ) ); break;

				// The only GetEnumValue call here that passes true. Every other one passes false.
				case ProjectorCommand.ColorSamplingFormat             : SamplingFormat = (ColorSamplingFormat)dat.GetEnumValue( typeof( ColorSamplingFormat ), true ); break;

				case ProjectorCommand.RedGain    : RedGain    = dat.GetIntegerValue();      break;
                case ProjectorCommand.GreenGain  : GreenGain  = dat.GetIntegerValue();      break;
                case ProjectorCommand.BlueGain   : BlueGain   = dat.GetIntegerValue();      break;

                #endregion -- AutoSetup / Signal --


                // Each blanking edge is a separate integer command that is stored directly.
                case ProjectorCommand.BlankingT        : BlankingT = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingB     : BlankingB = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingL       : BlankingL = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingR       : BlankingR = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingCoordinates: BlankingCoord = dat.GetStringValue(); break;

                // The scaler flag and coordinates mirror the blanking handling: a boolean plus raw
                // text.
                case ProjectorCommand.ScalerEnabled         : ScalarEnable = dat.GetBoolValue();  break;
                case ProjectorCommand.ScalerCoordinates    : ScalarCoord = dat.GetStringValue(); break;

				#region -- 3D --

                // 3D settings, with the same split between integer-coded enums (GetEnum) and
                // name-coded ones (GetEnumValue).
                case ProjectorCommand.Enable3D    : Enable3D          = dat.GetBoolValue();                                          break;
                case ProjectorCommand.Format3D                     : Format3D          = (Format3DMLS)dat.GetEnumValue( typeof( Format3DMLS ), false ); break;
                case ProjectorCommand.FrameMultiplier3D        : FrameMultiplier3D = (FrameMultiplier3D)dat.GetEnum( typeof( FrameMultiplier3D ) ); break;
                case ProjectorCommand.Dominance3D                  : Dominance3D       = (Dominance3DMLS)dat.GetEnumValue( typeof( Dominance3DMLS ), false ); break;
                case ProjectorCommand.DarkTime3D                   : DarkTime3D        = (DarkTime3DMLS)dat.GetEnum( typeof( DarkTime3DMLS ) );       break;
                case ProjectorCommand.SynchOffset3D                 : SynchOffset3D     = dat.GetIntegerValue();                                       break;
                case ProjectorCommand.SyncInPolarity3D             : SyncInPolarity3D  = (SyncPolarity3D)dat.GetEnumValue( typeof( SyncPolarity3D ), false ); break;
                case ProjectorCommand.SyncOutPolarity3D            : SyncOutPolarity3D = (SyncPolarity3D)dat.GetEnumValue( typeof( SyncPolarity3D ), false ); break;
                case ProjectorCommand.SyncInEnabled3D        : SyncInEnable3D    = dat.GetBoolValue(); break;
                case ProjectorCommand.SyncOutEnabled3D       : SyncOutEnable3D   = dat.GetBoolValue(); break;
                // Laser power is set only from packets. Nothing else in the shown code writes it.
                case ProjectorCommand.LaserPower                     : LaserPower = dat.GetIntegerValue(); break;

				#endregion -- 3D --

                case ProjectorCommand.OSDMenuDisplay                  : OSDEnable = dat.GetBoolValue(); break;
                case ProjectorCommand.OSDMenuPos                 : OSDPosition = (OSDMenuPositionMLS)dat.GetEnum( typeof( OSDMenuPositionMLS ) ); break;
                case ProjectorCommand.OSDTimer                  : OSDTimeout = dat.GetIntegerValue(); break;
                case ProjectorCommand.OSDMessageBox                : OSDNotifications = dat.GetBoolValue(); break;
                // EsaystartSettings and Easystart fill OSD properties. GetCommandValue uses the
                // same pairing in reverse.
                case ProjectorCommand.EsaystartSettings     : OSDInputSource = dat.GetBoolValue(); break;
                case ProjectorCommand.Easystart                      : OSDVersion = dat.GetStringValue(); break;
                case ProjectorCommand.DigtialZoomer                     : OSDZoom = dat.GetBoolValue(); break;
                case ProjectorCommand.OSD_PIN                      : OSDPin = dat.GetIntegerValue(); break;
                case ProjectorCommand.OSD_PIN_ENABLE                : OSDPinEnable = dat.GetBoolValue(); break;

                case ProjectorCommand.Orientation                     : Orientation = ( Orientation1)dat.GetEnum( typeof( Orientation1) ); break;
                case ProjectorCommand.HighAltitude                    : HighAltitude = dat.GetBoolValue(); break;
                case ProjectorCommand.IREnable      : IREnable = dat.GetBoolValue(); break;
                case ProjectorCommand.IRAddress            : IRAddress = dat.GetIntegerValue(); break;

                // ProjectorName is a base-class property. ModelName and SerialNumber have no case
                // here, so those packets reach the default branch.
                case ProjectorCommand.ProjectorName                   : ProjectorName = dat.GetStringValue(); break;
                case ProjectorCommand.SoftwareVersion                 : SoftwareVer = dat.GetStringValue(); break;
                case ProjectorCommand.FirmwareVersion                 : FirmwareVer= dat.GetStringValue(); break;
                case ProjectorCommand.FactoryROMVersion                      : FactoryROM = dat.GetStringValue(); break;
                case ProjectorCommand.RouterVersion                   : RouterVer = dat.GetStringValue(); break;
                case ProjectorCommand.BoardID                         : BoardId = dat.GetStringValue(); break;
                case ProjectorCommand.LensVersion                     : LensVer = dat.GetStringValue(); break;
                case ProjectorCommand.SequenceVersion             : SeqsVer = dat.GetStringValue(); break;
                case ProjectorCommand.StandbyHours                    : StandbyHours = dat.GetStringValue(); break;
                case ProjectorCommand.InterlockStatus                 : InterlockStatus = dat.GetStringValue(); break;
                case ProjectorCommand.PowerCycles                     : PowerCycles = dat.GetStringValue(); break;

                case ProjectorCommand.InLetTemp                 : InletTemp = dat.GetStringValue(); break;
                case ProjectorCommand.ExhaustTemp              : ExhaustTemp = dat.GetStringValue(); break;
                case ProjectorCommand.DMDTemp                  : DmdTemp = dat.GetStringValue(); break;
                case ProjectorCommand.ICPTemp                   : ICPTemp = dat.GetStringValue(); break;

                // Shutter is stored directly. Power goes through the overriding setter, which also
                // calls UpdateStatus.
                case ProjectorCommand.Shutter                  : Shutter = dat.GetBoolValue(); break;
                case ProjectorCommand.Power                     : Power = dat.GetBoolValue();   break;
                case ProjectorCommand.FactoryProtect    : FactoryProtect = dat.GetBoolValue(); break;
                // Parses comma-separated floats and copies them into the existing array, so the
                // reference never changes. With five values, entries 0 to 4 are replaced and 5 to
                // 7 keep their old values. Values beyond the eighth are dropped.
                case ProjectorCommand.MCGDData:
                {
                    float[] mcgdValues = dat.GetFloatValues(',');
                    Array.Copy(mcgdValues, McgdData, Math.Min(mcgdValues.Length, McgdData.Length));
                    break;
                }
                // Same copy rule as McgdData. A twelve-value packet fills all eight TCGD1 entries
                // and ignores the rest.
                case ProjectorCommand.TCGD1Data:
                {
                    float[] tcgd1Values = dat.GetFloatValues(',');
                    Array.Copy(tcgd1Values, Tcgd1Data, Math.Min(tcgd1Values.Length, Tcgd1Data.Length));
                    break;
                }
                case ProjectorCommand.ColorspacePresets                       : CSCPreset = (CSCPresetMLS)dat.GetEnumValue(typeof(CSCPresetMLS), false); break;
                // Up to twelve parsed values replace the leading entries of CSCMatrix. Entries not
                // supplied keep their previous contents.
                case ProjectorCommand.CSCMatrix:
                {
                    float[] cscValues = dat.GetFloatValues(',');
                    Array.Copy(cscValues, CSCMatrix, Math.Min(cscValues.Length, CSCMatrix.Length));
                    break;
                }

                // The string is stored before the event fires, so handlers that read
                // VideoSoftwareVersion see the new value. With no subscribers, the
                // null-conditional call does nothing.
                case ProjectorCommand.VideoSoftwareVersion            : { VideoSoftwareVersion = dat.GetStringValue(); VideoSoftwareVersionChanged?.Invoke(); } break;
                case ProjectorCommand.VideoBoardId                    : { VideoBoardId = dat.GetStringValue(); VideoBoardIdChanged?.Invoke(); } break;

                default:
                {
                    // Action commands carry no stored state and count as handled. Any other
                    // unknown command makes the method return false.
                    if (ProjectorCommands.IsAction(dat.Command)) { break; }
                    rc = false;
                    break;
                }
            }
            return rc;
        }

        #endregion -- SetCommandValue --


        #region -- GetCommandValue --

        /// <summary>
        /// Gets the command value.
        /// </summary>
        /// <param name="packet">The data packet.</param>
        /// <returns>
        /// True if the value is valid.
        /// </returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet is rejected before anything is written.
            if (packet == null) { return false; }

            // Clears earlier parse errors before SetValue fills the packet.
            packet.ResetParseError();
            bool rc = true;
            // These locals hold the formatted table strings for the three array commands below.
            string cscMatrix;
            string mcgdColTempTable;
            string tcgd1ColTempTable;

            switch (packet.Command)
			{
                // Integer-coded enums are cast to int, matching the GetEnum parsing in
                // SetCommandValue.
                case ProjectorCommand.Input                   : packet.SetValue((int)InputSrc); break;
                case ProjectorCommand.FormatterPattern                : packet.SetValue((int)TestPattern); break;
                case ProjectorCommand.NumberOfMLS                         : packet.SetValue(NumberOfMLS); break;
                case ProjectorCommand.Brightness      : packet.SetValue(Brightness); break;
                case ProjectorCommand.Contrast        : packet.SetValue(Contrast); break;
                case ProjectorCommand.Gamma           : packet.SetValue(Gamma); break;
                case ProjectorCommand.Freeze                  : packet.SetValue(Freeze); break;
                case ProjectorCommand.Gamut                : packet.SetValue((int)GamutTable); break;
                // Name-coded, matching the GetEnumValue parse in SetCommandValue.
                case ProjectorCommand.ColorSamplingFormat                 : packet.SetValue(SamplingFormat.ToString()); break;
                case ProjectorCommand.RedGain        : packet.SetValue(RedGain); break;
                case ProjectorCommand.GreenGain      : packet.SetValue(GreenGain); break;
                case ProjectorCommand.BlueGain       : packet.SetValue(BlueGain); break;

                case ProjectorCommand.BlankingT                   : packet.SetValue( BlankingT ); break;
                case ProjectorCommand.BlankingB                : packet.SetValue( BlankingB ); break;
                case ProjectorCommand.BlankingL                  : packet.SetValue( BlankingL ); break;
                case ProjectorCommand.BlankingR                  : packet.SetValue( BlankingR ); break;
                case ProjectorCommand.BlankingCoordinates           : packet.SetValue( BlankingCoord ); break;

                case ProjectorCommand.ScalerEnabled                    : packet.SetValue( ScalarEnable ); break;
                case ProjectorCommand.ScalerCoordinates               : packet.SetValue( ScalarCoord ); break;

                case ProjectorCommand.Enable3D          : packet.SetValue(Enable3D); break;
                // Format3D, Dominance3D and both sync polarities go out as member names.
                // FrameMultiplier3D and DarkTime3D go out as integers.
                case ProjectorCommand.Format3D                           : packet.SetValue(Format3D.ToString()); break;
                case ProjectorCommand.FrameMultiplier3D              : packet.SetValue((int)FrameMultiplier3D); break;
                case ProjectorCommand.Dominance3D                        : packet.SetValue(Dominance3D.ToString()); break;
                case ProjectorCommand.DarkTime3D                         : packet.SetValue( (int)DarkTime3D ); break;
                case ProjectorCommand.SynchOffset3D                       : packet.SetValue(SynchOffset3D); break;
                case ProjectorCommand.SyncInPolarity3D                   : packet.SetValue(SyncInPolarity3D.ToString()); break;
                case ProjectorCommand.SyncOutPolarity3D                  : packet.SetValue(SyncOutPolarity3D.ToString()); break;
                case ProjectorCommand.SyncInEnabled3D              : packet.SetValue(SyncInEnable3D); break;
                case ProjectorCommand.SyncOutEnabled3D             : packet.SetValue(SyncOutEnable3D); break;
                case ProjectorCommand.LaserPower                     : packet.SetValue(LaserPower); break;
                case ProjectorCommand.Orientation                         : packet.SetValue((int)Orientation); break;
                case ProjectorCommand.HighAltitude                        : packet.SetValue(HighAltitude); break;
                case ProjectorCommand.IREnable          : packet.SetValue(IREnable); break;
                case ProjectorCommand.IRAddress                : packet.SetValue(IRAddress); break;

                case ProjectorCommand.OSDMenuDisplay                      : packet.SetValue( OSDEnable ); break;
                case ProjectorCommand.OSDMenuPos                     : packet.SetValue( (int)OSDPosition ); break;
                case ProjectorCommand.OSDTimer                      : packet.SetValue( OSDTimeout ); break;
                case ProjectorCommand.OSDMessageBox                    : packet.SetValue( OSDNotifications ); break;
                case ProjectorCommand.EsaystartSettings         : packet.SetValue( OSDInputSource ); break;
                case ProjectorCommand.Easystart                          : packet.SetValue( OSDVersion ); break;
                case ProjectorCommand.DigtialZoomer                         : packet.SetValue( OSDZoom ); break;
                case ProjectorCommand.OSD_PIN                          : packet.SetValue( OSDPin ); break;
                case ProjectorCommand.OSD_PIN_ENABLE                    : packet.SetValue( OSDPinEnable ); break;

                case ProjectorCommand.LanDHCP                       : packet.SetValue( LanDHCP ); break;
                case ProjectorCommand.LanIP                               : packet.SetValue( LanIP ); break;
                case ProjectorCommand.LanSubnet                           : packet.SetValue( LanSubnet ); break;

                case ProjectorCommand.Shutter                      : packet.SetValue(Shutter); break;
                case ProjectorCommand.Power                         : packet.SetValue(Power); break;
                // Uses SetValueTF, unlike every other boolean here.
                case ProjectorCommand.FactoryProtect        : packet.SetValueTF(FactoryProtect); break;

                case ProjectorCommand.ProjectorName                       : packet.SetValue(ProjectorName); break;
                // Read-only in this class. SetCommandValue has no case that updates ModelName or
                // SerialNo.
                case ProjectorCommand.ModelName                               : packet.SetValue(ModelName); break;
                case ProjectorCommand.SerialNumber                        : packet.SetValue(SerialNo); break;
                case ProjectorCommand.SoftwareVersion                     : packet.SetValue(SoftwareVer); break;
                case ProjectorCommand.FirmwareVersion                     : packet.SetValue(FirmwareVer); break;
                case ProjectorCommand.FactoryROMVersion                          : packet.SetValue(FactoryROM); break;
                case ProjectorCommand.RouterVersion                       : packet.SetValue(RouterVer); break;

                case ProjectorCommand.VideoSoftwareVersion                : packet.SetValue(VideoSoftwareVersion); break;
                case ProjectorCommand.VideoBoardId                        : packet.SetValue(VideoBoardId); break;
                case ProjectorCommand.BoardID                             : packet.SetValue( BoardId ); break;
                case ProjectorCommand.LensVersion                         : packet.SetValue( LensVer ); break;
                case ProjectorCommand.SequenceVersion                 : packet.SetValue( SeqsVer ); break;
                case ProjectorCommand.StandbyHours                        : packet.SetValue(StandbyHours); break;
                case ProjectorCommand.InterlockStatus                     : packet.SetValue(InterlockStatus); break;
                case ProjectorCommand.PowerCycles                         : packet.SetValue(PowerCycles); break;
                case ProjectorCommand.InLetTemp                     : packet.SetValue(InletTemp); break;
                case ProjectorCommand.ExhaustTemp                  : packet.SetValue(ExhaustTemp); break;
                case ProjectorCommand.DMDTemp                      : packet.SetValue(DmdTemp); break;
                case ProjectorCommand.ICPTemp                       : packet.SetValue(ICPTemp); break;

                // Writes eight values with three decimals in invariant culture, so the decimal
                // mark is always a dot and never collides with the comma separator. For example,
                // 1.23456 followed by zeros becomes "1.235,0.000,…".
                case ProjectorCommand.MCGDData:
                    mcgdColTempTable = string.Format
                                        ( CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}"
                                        , McgdData[0], McgdData[1], McgdData[2], McgdData[3], McgdData[4], McgdData[5], McgdData[6], McgdData[7]
                                        );
                    packet.SetValue( mcgdColTempTable );
			        break;

                case ProjectorCommand.TCGD1Data:
                    // Same eight-value, three-decimal invariant format as the MCGD table, applied
                    // to Tcgd1Data.
                    tcgd1ColTempTable = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", Tcgd1Data[0], Tcgd1Data[1], Tcgd1Data[2], Tcgd1Data[3], Tcgd1Data[4], Tcgd1Data[5], Tcgd1Data[6], Tcgd1Data[7]);
                    packet.SetValue(tcgd1ColTempTable);
                    break;

                // The preset goes out as its member name, matching the GetEnumValue parse on the
                // set side.
                case ProjectorCommand.ColorspacePresets                           : packet.SetValue(CSCPreset.ToString()); break;

                // The first nine entries use four decimals. The last three pass through
                // Convert.ToInt32, which rounds half to even, so 16.5 becomes 16 and 17.5 becomes
                // 18. A value outside the int range throws OverflowException.
                case ProjectorCommand.CSCMatrix:
             	    cscMatrix = string.Format
                                ( CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}"
                                , CSCMatrix[0]
                                , CSCMatrix[1]
                                , CSCMatrix[2]
                                , CSCMatrix[3]
                                , CSCMatrix[4]
                                , CSCMatrix[5]
                                , CSCMatrix[6]
                                , CSCMatrix[7]
                                , CSCMatrix[8]
                                , Convert.ToInt32(CSCMatrix[9])
                                , Convert.ToInt32(CSCMatrix[10])
                                , Convert.ToInt32(CSCMatrix[11])
                                );
			        packet.SetValue(cscMatrix);
                    break;

                default:
                {
                    // Action commands carry no value but still return true.
                    if (ProjectorCommands.IsAction(packet.Command)) { break; }

                    // On a real projector an unmatched command is asserted and marked Invalid, so
                    // CreateWritePackets drops it. A virtual projector keeps the original command
                    // and only returns false.
                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Invalid;
                    }
                    rc = false;
                    break;
                }
            }
            return rc;
        }

        #endregion -- GetCommandValue --

        /// <summary>
        /// Non-error data responses update the matching property before base.OnCommandSent runs.
        /// SetCommandValue's return value is ignored here.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError) { SetCommandValue(e.Response); }
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Get the parameter dictionary.
        /// </summary>
        /// <returns>
        /// A dictionary with the parameter commands.
        /// </returns>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            // Returns the shared table that CreateReadPackets and CreateWritePackets also index by
            // command.
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Chooses which commands belong to a category. Only Network and Backup differ from the
        /// plain ProjectorParameters lookup.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                case CommandCategory.Network:
                {
                    // For Network this returns only the two video identity commands, in a new
                    // list.
                    parameters = new List<ProjectorCommand>() { ProjectorCommand.VideoSoftwareVersion, ProjectorCommand.VideoBoardId };
                    break;
                }
                case CommandCategory.Backup:
                {
                    parameters = ProjectorParameters.GetParameters(category);
                    decimal  videoSoftwareVersion = CommonHelper.GetVideoSoftwareVersion(this.VideoSoftwareVersion);
                    // The scaler commands are dropped only when both conditions hold. If
                    // CommonHelper yields 29.5 and "C", they are removed. If it yields 30.0, or a
                    // board id of "D" or later, they stay.
                    if (videoSoftwareVersion < (decimal)30.0 && CommonHelper.GetVideoBoardId(this.VideoBoardId).CompareTo("D") < 0)
                    {
                        parameters.Remove(ProjectorCommand.ScalerEnabled);
                        parameters.Remove(ProjectorCommand.ScalerCoordinates);
                    }
                    break;
                }
                default:
                    // Every other category is taken unchanged from ProjectorParameters.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            return parameters;
        }

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Filtering by flags is delegated entirely to ProjectorParameters.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one packet per readable command, addressed with MAC. A command missing from the
        /// dictionary makes the indexer throw KeyNotFoundException.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> readPackets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                if (!pi.WriteOnly) { readPackets.Add(new DataPacket(pi.Command, MAC)); }  // Only add readable parameters
            }
            return readPackets.ToArray();
        }

        /// <summary>
        /// Builds one packet per writable command, filled from the current properties by
        /// GetCommandValue.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)

        {
            List<DataPacket> writePackets = new List<DataPacket>();

            for ( int i = 0; i < parameters.Length; i++ )
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                // Read-only parameters are asserted and skipped instead of being sent.
                if (pi.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + pi.Command.ToString());
                    continue;
                }

                DataPacket dat = new DataPacket(pi.Command, MAC);
                // GetCommandValue fills the value. Its return value is ignored, so the Invalid
                // check below is the only filter.
                GetCommandValue(dat);
                // Packets that GetCommandValue marked Invalid are left out of the batch.
                if ( dat.Command != ProjectorCommand.Invalid ) { writePackets.Add( dat ); }
            }
            return writePackets.ToArray();
        }


        #region -- SaveSettings --

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        public override void SaveSettings(string fileName)
        {
            // The backup file object does the saving, reading the settings from this instance.
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.SaveSettings(this);
        }

        #endregion -- SaveSettings --


        #region -- RestoreSettings --

        /// <summary>
        /// Restores the settings.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        public override void RestoreSettings(string fileName)
        {
            // The backup file object writes the restored values back into this instance.
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.RestoreSettings(this);

        }
        #endregion -- RestoreSettings --



        #region -- GetStatusSettings --

        /// <summary>
        /// Copies the polled status in. The Power assignment goes through the overriding setter, so
        /// UpdateStatus runs again.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
        	Power   = status.Power;
            Shutter = status.Shutter;
        }

        #endregion -- GetStatusSettings --


        #region -- GetStatus --

        public char GetStatus()
        {
            // The head status character comes from ProjectorStatusMLS and depends only on the
            // current Power value.
            return ProjectorStatusMLS.GetHeadStatus(Power);
        }

        #endregion -- GetStatus --


        #endregion -- Method(s) --

        /// <summary>
        /// Always true for this model, marking it as an MLS head.
        /// </summary>
        public override bool IsMLSHeadProjector
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always true for this model. RouterVer holds the reported router version.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Parameterless delegates. Handlers read VideoBoardId or VideoSoftwareVersion, which are
        /// already updated when the events fire.
        /// </summary>
        public delegate void VideoBoardIdChangedEventHandler();
        public delegate void VideoSoftwareVersionChangedEventHandler();
    }
}
