/*
 * Keeps an in-memory copy of one SPH4K projector head's picture, 3D, on-screen menu, network and
 * status values, and converts between those values and DataPackets. SetCommandValue parses an
 * incoming packet into the matching property, and GetCommandValue writes a property back into a
 * packet. OnCommandSent feeds every successful data response through SetCommandValue, and
 * CreateWritePackets fills outgoing packets through GetCommandValue, dropping any that come back
 * marked Invalid. Which commands exist, and whether they are read-only or write-only, comes from
 * ProjectorParameters. The IGroupProjector members translate shared group enumerations into this
 * model's own enums and integer codes.
 */
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4K
{
	/// <summary>
	/// Projector Projector for SPH4K projectors.
	/// </summary>
	public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
	{
		#region Private Fields

		/// <summary>
		/// Length of CSCMatrix. GetCommandValue formats indices 0 to 8 as decimals and 9 to 11 as
		/// integers, so the outgoing text depends on the matrix holding exactly this many entries.
		/// </summary>
		private const int CSC_TABLE_SIZE = 12;
		/// <summary>
		/// Length of McgdData. GetCommandValue reads indices 0 to 7 by position, so the table must
		/// hold at least eight values.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Sizes both Tcgd1Data and Tcgd2Data. The packet methods read and write only Tcgd1Data,
		/// and GetCommandValue reads its eight entries by index.
		/// </summary>
		public const int TCGD_TABLE_SIZE = 8;
		public const int COLTGT_TABLE_SIZE = 6;
		public const int COLSEN_TABLE_SIZE = 3;

		#endregion Private Fields

		#region Public Fields

		/// <summary>
		/// Constant one, which matches the packet code: only the TCGD1Data command reads or writes
		/// a table.
		/// </summary>
		public int TcgdCount => 1;

		public InputMLS InputSrc { get; set; } = InputMLS.LED;
		public FormatterPatternMLS TestPattern { get; set; } = FormatterPatternMLS.Off;
		public int NumberOfMLS { get; set; } = 1;
		public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;
		public int Brightness { get; set; } = 0;
		public int Contrast { get; set; } = 0;
		public int Gamma { get; set; } = 24;
		public bool Freeze { get; set; } = false;
		public int RedGain { get; set; } = 0;
		public int GreenGain { get; set; } = 0;
		public int BlueGain { get; set; } = 0;
		public GamutMLS GamutTable { get; set; } = GamutMLS.Rec709;
		public ColorSamplingFormat SamplingFormat { get; set; } = ColorSamplingFormat._rgb;
		/// <summary>
		/// SetCommandValue fills this array in place with Array.Copy and never replaces it, so it
		/// always stays MCGD_TABLE_SIZE long.
		/// </summary>
		public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
		public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
		public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
		public CSCPresetMLS CSCPreset { get; set; } = CSCPresetMLS.user;
		/// <summary>
		/// Unlike the gamut tables, this array has a public setter. Any array assigned here needs
		/// at least CSC_TABLE_SIZE entries, because GetCommandValue indexes 0 to 11 directly and a
		/// shorter array throws IndexOutOfRangeException.
		/// </summary>
		public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];
		public int BlankingT { get; set; } = 0;
		public int BlankingB { get; set; } = 0;
		public int BlankingL { get; set; } = 0;
		public int BlankingR { get; set; } = 0;
		/// <summary>
		/// Stored exactly as text, both from packets and from InitVirtualProjector. This class
		/// never parses it into numbers.
		/// </summary>
		public string BlankingCoord { get; set; } = String.Empty;
		public bool ScalarEnable { get; set; } = false;
		public string ScalarCoord { get; set; } = String.Empty;
		
		// 3D Parameters
		public bool Enable3D { get; set; } = false;
		public Format3DMLS Format3D { get; set; } = Format3DMLS.auto;
		public FrameMultiplier3D_1 FrameMultiplier3D { get; set; } = FrameMultiplier3D_1.X1;
		public Dominance3DMLS Dominance3D { get; set; } = Dominance3DMLS.left;
		public DarkTime3DMLS DarkTime3D { get; set; } = DarkTime3DMLS.t0ms;
		public int SynchOffset3D { get; set; }
		public SyncPolarity3D SyncInPolarity3D { get; set; } = SyncPolarity3D.pos;
		public SyncPolarity3D SyncOutPolarity3D { get; set; } = SyncPolarity3D.pos;
		public bool SyncOutEnable3D { get; set; } = false;
		public bool SyncInEnable3D { get; set; } = false;
		public int LaserPower { get; set; }

		// Settings
		public bool HighAltitude { get; set; } = false;
		public bool IREnable { get; set; } = false;
		public int IRAddress { get; set; } = 0;
		public bool OSDEnable { get; set; } = false;
		public OSDMenuPositionMLS OSDPosition { get; set; } = OSDMenuPositionMLS.LowerMiddle;
		public int OSDTimeout { get; set; } = 0;
		public bool OSDNotifications { get; set; } = false;
		public bool OSDInputSource { get; set; } = false;
		public String OSDVersion { get; set; } = String.Empty;
		public bool OSDZoom { get; set; } = false;
		public int OSDPin { get; set; } = 0;
		public bool OSDPinEnable { get; set; } = false;

		// Status
		public string SoftwareVer { get; set; } = String.Empty;
		public string FirmwareVer { get; set; } = String.Empty;
		public string FactoryROM { get; set; } = String.Empty;
		public string RouterVer { get; set; } = String.Empty;
		public string BoardId { get; set; } = String.Empty;
		public string LensVer { get; set; } = String.Empty;
		public string SeqsVer { get; set; } = String.Empty;
		public string StandbyHours { get; set; } = String.Empty;
		public string InterlockStatus { get; set; } = String.Empty;
		public string PowerCycles { get; set; } = String.Empty;
		public string InletTemp { get; set; } = String.Empty;
		public string ExhaustTemp { get; set; } = String.Empty;
		public string DmdTemp { get; set; } = String.Empty;
		public string ICPTemp { get; set; } = String.Empty;
		public bool FactoryProtect { get; set; } = true;
		public string VideoSoftwareVersion { get; set; } = String.Empty;
		public string VideoBoardId { get; set; } = String.Empty;
		/// <summary>
		/// Declared without override, so it hides the base member. Assignments made through a
		/// reference of this class go to base.Power and then always call UpdateStatus(null),
		/// including those from SetCommandValue and GetStatusSettings. Code holding the object as
		/// the base type reaches base.Power directly and skips that call.
		/// </summary>
		public bool Power
		{
			get => base.Power;
			set
			{
				base.Power = value;
				UpdateStatus(null);
			}
		}
		public bool PicMute { get; set; } = false;

		// events
		public delegate void VideoSoftwareVersionChangedEventHandler();
		/// <summary>
		/// Raised by SetCommandValue only after VideoSoftwareVersion has been stored. The delegate
		/// carries no arguments, so handlers read the property to get the new value.
		/// </summary>
		public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
		public delegate void VideoBoardIdChangedEventHandler();
		/// <summary>
		/// Raised by SetCommandValue after VideoBoardId has been stored. Like the event above, it
		/// passes no arguments.
		/// </summary>
		public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

		#endregion Public Fields

		#region Public Constructors

		/// <summary>
		/// Both constructors end in the same InitModel call, so the model type is the same whether
		/// or not a ProjectorInformation is supplied.
		/// </summary>
		public Projector()
		{
			InitModel(ModelType.SatelliteInsightSPH4K);
		}
		public Projector(ProjectorInformation information)
			: base(information)
		{
			InitModel(ModelType.SatelliteInsightSPH4K);
		}
		/// <summary>
		/// Fills the status strings and the LAN settings with fixed sample text for a virtual
		/// projector. Picture, 3D and menu properties keep their initializer defaults. ICPTemp is
		/// not set here, so it stays empty.
		/// </summary>
		public override void InitVirtualProjector()
		{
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

			LanDHCP = true;
			LanIP = "0.0.0.1";
			LanSubnet = "255.255.255.0";
		}
		#endregion Public Constructors

		#region Public Methods

		#region IGroup member functions

		/// <summary>
		/// An explicit interface implementation, reachable only through an IGroupProjector
		/// reference. It changes only the model's Enable3D flag.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled) { Enable3D = enabled; }

		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				default:
					return -1;
			}
		}

		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
		}
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				default:
					return -1;
			}
		}

		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				default:
					return -1;
			}
		}

		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Maps each of the five group colour temperatures onto the GamutMLS value with the same
		/// name. Any other value leaves GamutTable unchanged.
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
			}
		}
		/// <summary>
		/// For the same temperature these codes match the GroupGamut getter below. For example,
		/// C6500K gives 5 through both interfaces.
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
		/// Peak, the five temperatures and both Rec standards each select one GamutMLS value.
		/// Unlisted values fall through without changing GamutTable.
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
		/// Every gamut that SetGroupParameter accepts, Peak included, has a number here.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			// The codes do not follow the case order. Trace: REC709 gives 1, REC601 gives 2,
			// C3200K gives 3. Unlisted values leave the switch and reach the -1 below it.
			switch (parameter)
			{
				case GroupGamut.Peak: return 0;
				case GroupGamut.C3200K: return 3;
				case GroupGamut.C5400K: return 4;
				case GroupGamut.C6500K: return 5;
				case GroupGamut.C8000K: return 6;
				case GroupGamut.C9000K: return 7;
				case GroupGamut.REC601: return 2;
				case GroupGamut.REC709: return 1;
			}
			return -1;
		}
		/// <summary>
		/// Each group format selects the Format3DMLS value with the matching short name. Values
		/// outside the five listed leave Format3D unchanged.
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
		/// The numbers are not in case order: Auto 1, Sequential 2, TopAndBottom 3, SideBySide 4,
		/// FramePack 5. Anything that compares these codes must use this table rather than the enum
		/// order.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: return 1;
				case GroupFormat3D.FramePack: return 5;
				case GroupFormat3D.Sequential: return 2;
				case GroupFormat3D.SideBySide: return 4;
				case GroupFormat3D.TopAndBottom: return 3;

				default: return -1;
			}
		}
		/// <summary>
		/// The three group multipliers map one to one onto FrameMultiplier3D_1. The getter below
		/// returns the multiplier as a plain number, for example X2 gives 2.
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

		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case GroupFrameRate3D.X1: return 1;
				case GroupFrameRate3D.X2: return 2;
				case GroupFrameRate3D.X3: return 3;

				default: return -1;
			}
		}
		/// <summary>
		/// The group names carry a µs suffix and the model names carry ms. The mapping pairs them
		/// by the number in the name, so t1000µs selects t1000ms.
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
		/// Returns the number written in the group enum name, for example t1500µs gives 1500.
		/// Unlisted values give -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs: return 0;
				case GroupDarkTime3D.t1000µs: return 1000;
				case GroupDarkTime3D.t1500µs: return 1500;

				default: return -1;
			}
		}
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: Dominance3D = Dominance3DMLS.left; break;
				case GroupDominance3D.Right: Dominance3D = Dominance3DMLS.right; break;
			}
		}

		/// <summary>
		/// Left gives 0 and Right gives 1. Any other value drops out of the switch and reaches the
		/// -1 after it.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: return 0;
				case GroupDominance3D.Right: return 1;
			}
			return -1;
		}

		#endregion IGroup member functions
		/// <summary>
		/// Each recognised command stores its value and the method returns true, even if the
		/// packet's value could not be parsed. Only commands with no case here that are also not
		/// actions return false. Action commands change nothing and still return true.
		/// </summary>
		public override bool SetCommandValue(DataPacket dat)
		{
			// nb - this function should never SET PROJECTOR STATE
			// - only change the appropriate Projector Projector parameter
			// relay on the Projector Controller to reset the projector to match
			// the Projector Projector via 'Set Command
			if (dat == null)
				return false;

			// Clears the packet's parse-error state before any Get call on it.
			dat.ResetParseError();
			bool bRes = true;

			switch (dat.Command)
			{
				// Command Status
				case ProjectorCommand.Input:
					// Enums read with GetEnum are written back by GetCommandValue as integer
					// casts. Enums read with GetEnumValue are written back with ToString. Each
					// pair of cases must keep the same form in both switches.
					InputSrc = (InputMLS)dat.GetEnum(typeof(InputMLS));
					break;

				case ProjectorCommand.TestPattern:
					TestPattern = (FormatterPatternMLS)dat.GetEnum(typeof(FormatterPatternMLS));
					break;

				case ProjectorCommand.NumberOfMLS:
					NumberOfMLS = dat.GetIntegerValue();
					break;
				case ProjectorCommand.Brightness:
					Brightness = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Contrast:
					Contrast = dat.GetIntegerValue();
					break;

				case ProjectorCommand.GAMMA:
					Gamma = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Freeze:
					Freeze = dat.GetBoolValue();
					break;

				case ProjectorCommand.Gamut:
					GamutTable = (GamutMLS)dat.GetEnum(typeof(GamutMLS));
					break;

				case ProjectorCommand.ColorSamplingFormat:
					// This is the only GetEnumValue call that passes true. The other GetEnumValue
					// reads pass false.
					SamplingFormat = (ColorSamplingFormat)dat.GetEnumValue(typeof(ColorSamplingFormat), true);
					break;

				case ProjectorCommand.RedGain:
					RedGain = dat.GetIntegerValue();
					break;
				case ProjectorCommand.GreenGain:
					GreenGain = dat.GetIntegerValue();
					break;
				case ProjectorCommand.BlueGain:
					BlueGain = dat.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingTop:
					BlankingT = dat.GetIntegerValue();
					break;
				case ProjectorCommand.BlankingBottom:
					BlankingB = dat.GetIntegerValue();
					break;
				case ProjectorCommand.BlankingLeft:
					BlankingL = dat.GetIntegerValue();
					break;
				case ProjectorCommand.BlankingRight:
					BlankingR = dat.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingCoordinates:
					BlankingCoord = dat.GetStringValue();
					break;

				case ProjectorCommand.ScalerEnabled:
					ScalarEnable = dat.GetBoolValue();
					break;

				case ProjectorCommand.ScalerCoordinates:
					ScalarCoord = dat.GetStringValue();
					break;

				// End Command Status

				// 3D Command Status
				case ProjectorCommand.Enable3D:
					Enable3D = dat.GetBoolValue();
					break;
				case ProjectorCommand.FORMAT_3D:
					Format3D = (Format3DMLS)dat.GetEnumValue(typeof(Format3DMLS), false);
					break;
				case ProjectorCommand.FRAME_RATE_3D:
					FrameMultiplier3D = (FrameMultiplier3D_1)dat.GetEnum(typeof(FrameMultiplier3D_1));
					break;
				case ProjectorCommand.DOMINANCE_3D:
					Dominance3D = (Dominance3DMLS)dat.GetEnumValue(typeof(Dominance3DMLS), false);
					break;
				case ProjectorCommand.DARK_TIME_3D:
					DarkTime3D = (DarkTime3DMLS)dat.GetEnum(typeof(DarkTime3DMLS));
					break;
				case ProjectorCommand.SynchOffset3D:
					SynchOffset3D = dat.GetIntegerValue();
					break;
				case ProjectorCommand.SyncInPolarity3D:
					SyncInPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false);
					break;
				case ProjectorCommand.SyncOutPolarity3D:
					SyncOutPolarity3D = (SyncPolarity3D)dat.GetEnumValue(typeof(SyncPolarity3D), false);
					break;
				case ProjectorCommand.SyncInEnabled3D:
					SyncInEnable3D = dat.GetBoolValue();
					break;
				case ProjectorCommand.SyncOutEnabled3D:
					SyncOutEnable3D = dat.GetBoolValue();
					break;

				// End 3D Command Status

				// Settings

				case ProjectorCommand.OSDMenuDisplay:
					OSDEnable = dat.GetBoolValue();
					break;

				case ProjectorCommand.OSDMenuPos:
					OSDPosition = (OSDMenuPositionMLS)dat.GetEnum(typeof(OSDMenuPositionMLS));
					break;

				case ProjectorCommand.OSDTimer:
					OSDTimeout = dat.GetIntegerValue();
					break;

				case ProjectorCommand.OSDMessageBox:
					OSDNotifications = dat.GetBoolValue();
					break;

				// The command names and property names do not line up here. EsaystartSettings
				// fills OSDInputSource and Easystart fills OSDVersion. GetCommandValue uses the
				// same pairings, so both switches must change together.
				case ProjectorCommand.EsaystartSettings:
					OSDInputSource = dat.GetBoolValue();
					break;

				case ProjectorCommand.Easystart:
					OSDVersion = dat.GetStringValue();
					break;

				case ProjectorCommand.DigtialZoomer:
					OSDZoom = dat.GetBoolValue();
					break;

				case ProjectorCommand.OSD_PIN:
					OSDPin = dat.GetIntegerValue();
					break;

				case ProjectorCommand.OSD_PIN_ENABLE:
					OSDPinEnable = dat.GetBoolValue();
					break;

				case ProjectorCommand.LanDHCP:
					LanDHCP = dat.GetBoolValue();
					break;

				case ProjectorCommand.LanIP:
					LanIP = dat.GetStringValue();
					break;

				case ProjectorCommand.LanSubnet:
					LanSubnet = dat.GetStringValue();
					break;

				case ProjectorCommand.Orientation:
					Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1));
					break;

				case ProjectorCommand.HighAltitude:
					HighAltitude = dat.GetBoolValue();
					break;

				case ProjectorCommand.IREnable:
					IREnable = dat.GetBoolValue();
					break;

				case ProjectorCommand.IRAddress:
					IRAddress = dat.GetIntegerValue();
					break;

				case ProjectorCommand.ProjectorName:
					// ProjectorName, like the LanDHCP, LanIP and LanSubnet values above, is a
					// base-class property. This switch only assigns it.
					ProjectorName = dat.GetStringValue();
					break;

				case ProjectorCommand.SoftwareVersion:
					SoftwareVer = dat.GetStringValue();
					break;

				case ProjectorCommand.FirmwareVersion:
					FirmwareVer = dat.GetStringValue();
					break;

				case ProjectorCommand.FactoryROMVersion:
					FactoryROM = dat.GetStringValue();
					break;

				case ProjectorCommand.RouterVersion:
					RouterVer = dat.GetStringValue();
					break;

				case ProjectorCommand.BoardID:
					BoardId = dat.GetStringValue();
					break;

				case ProjectorCommand.LensVersion:
					LensVer = dat.GetStringValue();
					break;

				case ProjectorCommand.SequenceVersion:
					SeqsVer = dat.GetStringValue();
					break;

				case ProjectorCommand.StandbyHours:
					StandbyHours = dat.GetStringValue();
					break;

				case ProjectorCommand.InterlockStatus:
					InterlockStatus = dat.GetStringValue();
					break;

				case ProjectorCommand.PowerCycles:
					PowerCycles = dat.GetStringValue();
					break;

				case ProjectorCommand.InLetTemp:
					InletTemp = dat.GetStringValue();
					break;

				case ProjectorCommand.ExhaustTemp:
					ExhaustTemp = dat.GetStringValue();
					break;

				case ProjectorCommand.DMDTemp:
					DmdTemp = dat.GetStringValue();
					break;

				case ProjectorCommand.ICPTemp:
					ICPTemp = dat.GetStringValue();
					break;

				case ProjectorCommand.PicMute:
					PicMute = dat.GetBoolValue();
					break;

				case ProjectorCommand.POWER:
					// Goes through the Power property above, so an incoming power value also
					// triggers UpdateStatus(null).
					Power = dat.GetBoolValue();
					break;

				case ProjectorCommand.FactoryProtect:
					FactoryProtect = dat.GetBoolValue();
					break;

				case ProjectorCommand.VideoSoftwareVersion:
					VideoSoftwareVersion = dat.GetStringValue();
					// The value is stored before the event fires, so handlers already see the new
					// version string.
					VideoSoftwareVersionChanged?.Invoke();
					break;

				case ProjectorCommand.VideoBoardId:
					VideoBoardId = dat.GetStringValue();
					VideoBoardIdChanged?.Invoke();
					break;

				case ProjectorCommand.MCGDData:
					// Replaces only as many leading entries as were received. Trace: five values
					// replace indices 0 to 4 and keep the old 5 to 7, ten values leave the last
					// two unused, and an empty list changes nothing.
					float[] mgValues = dat.GetFloatValues(',');
					Array.Copy(mgValues, McgdData, Math.Min(mgValues.Length, McgdData.Length));
					break;
				case ProjectorCommand.TCGD1Data:
					float[] tcgdValues = dat.GetFloatValues(',');
					// Same partial-copy rule as McgdData. Tcgd2Data is never touched by any
					// command.
					Array.Copy(tcgdValues, Tcgd1Data, Math.Min(tcgdValues.Length, Tcgd1Data.Length));
					break;
				case ProjectorCommand.ColorspacePresets:
					CSCPreset = (CSCPresetMLS)dat.GetEnumValue(typeof(CSCPresetMLS), false);
					break;

				case ProjectorCommand.CSCMatrix:
					{
						float[] values = dat.GetFloatValues(',');
						// A list shorter than 12 updates only the leading matrix entries. Extra
						// values beyond 12 are not copied.
						Array.Copy(values, CSCMatrix, Math.Min(values.Length, CSCMatrix.Length));
					}
					break;

				case ProjectorCommand.LaserPower:
					LaserPower = dat.GetIntegerValue();
					break;

				default:
					// Commands with no case fall here. ProjectorCommands.IsAction decides whether
					// that still counts as success.
					if (!ProjectorCommands.IsAction(dat.Command))
					{
						bRes = false;
					}
					break;
			}

			return bRes;
		}

		/// <summary>
		/// Fills the packet's value from the matching property and returns true. For a command that
		/// is neither listed nor an action, a real projector trips a debug assert and has its
		/// packet marked Invalid. A virtual projector only returns false.
		/// </summary>
		public override bool GetCommandValue(DataPacket packet)
		{
			// nb - Get the appropriate parameter value from the
			// projector Projector Classes
			if (packet == null)
				return false;

			packet.ResetParseError();
			bool bRes = true;

			switch (packet.Command)
			{
				case ProjectorCommand.Input:
					packet.SetValue((int)InputSrc);
					break;

				case ProjectorCommand.TestPattern:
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

				case ProjectorCommand.GAMMA:
					packet.SetValue(Gamma);
					break;

				case ProjectorCommand.Freeze:
					packet.SetValue(Freeze);
					break;

				case ProjectorCommand.Gamut:
					packet.SetValue((int)GamutTable);
					break;

				case ProjectorCommand.ColorSamplingFormat:
					// Written as the enum name, to match the GetEnumValue read in SetCommandValue.
					packet.SetValue(SamplingFormat.ToString());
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

				case ProjectorCommand.BlankingTop:
					packet.SetValue(BlankingT);
					break;
				case ProjectorCommand.BlankingBottom:
					packet.SetValue(BlankingB);
					break;
				case ProjectorCommand.BlankingLeft:
					packet.SetValue(BlankingL);
					break;
				case ProjectorCommand.BlankingRight:
					packet.SetValue(BlankingR);
					break;

				case ProjectorCommand.BlankingCoordinates:
					packet.SetValue(BlankingCoord);
					break;

				case ProjectorCommand.ScalerEnabled:
					packet.SetValue(ScalarEnable);
					break;

				case ProjectorCommand.ScalerCoordinates:
					packet.SetValue(ScalarCoord);
					break;

				// 3D Command Status
				case ProjectorCommand.Enable3D:
					packet.SetValue(Enable3D);
					break;
				case ProjectorCommand.FORMAT_3D:
					packet.SetValue(Format3D.ToString());
					break;
				case ProjectorCommand.FRAME_RATE_3D:
					// Written as an integer cast, to match the GetEnum read in SetCommandValue.
					// DarkTime3D below follows the same pattern.
					packet.SetValue((int)FrameMultiplier3D);
					break;
				case ProjectorCommand.DOMINANCE_3D:
					packet.SetValue(Dominance3D.ToString());
					break;
				case ProjectorCommand.DARK_TIME_3D:
					packet.SetValue((int)DarkTime3D);
					break;
				case ProjectorCommand.SynchOffset3D:
					packet.SetValue(SynchOffset3D);
					break;
				case ProjectorCommand.SyncInPolarity3D:
					packet.SetValue(SyncInPolarity3D.ToString());
					break;
				case ProjectorCommand.SyncOutPolarity3D:
					packet.SetValue(SyncOutPolarity3D.ToString());
					break;
				case ProjectorCommand.SyncInEnabled3D:
					packet.SetValue(SyncInEnable3D);
					break;
				case ProjectorCommand.SyncOutEnabled3D:
					packet.SetValue(SyncOutEnable3D);
					break;

				// End 3D Command Status

				// Hardware Settings.
				case ProjectorCommand.LaserPower:
					packet.SetValue(LaserPower);
					break;

				case ProjectorCommand.Orientation:
					packet.SetValue((int)Orientation);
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

				case ProjectorCommand.OSDMenuDisplay:
					packet.SetValue(OSDEnable);
					break;

				case ProjectorCommand.OSDMenuPos:
					packet.SetValue((int)OSDPosition);
					break;

				case ProjectorCommand.OSDTimer:
					packet.SetValue(OSDTimeout);
					break;

				case ProjectorCommand.OSDMessageBox:
					packet.SetValue(OSDNotifications);
					break;

				case ProjectorCommand.EsaystartSettings:
					packet.SetValue(OSDInputSource);
					break;

				case ProjectorCommand.Easystart:
					packet.SetValue(OSDVersion);
					break;

				case ProjectorCommand.DigtialZoomer:
					packet.SetValue(OSDZoom);
					break;

				case ProjectorCommand.OSD_PIN:
					packet.SetValue(OSDPin);
					break;

				case ProjectorCommand.OSD_PIN_ENABLE:
					packet.SetValue(OSDPinEnable);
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

				case ProjectorCommand.PicMute:
					packet.SetValue(PicMute);
					break;

				case ProjectorCommand.POWER:
					packet.SetValue(Power);
					break;

				case ProjectorCommand.FactoryProtect:
					// This is the only boolean written with SetValueTF. Every other boolean in
					// this switch uses SetValue.
					packet.SetValueTF(FactoryProtect);
					break;

				case ProjectorCommand.ProjectorName:
					packet.SetValue(ProjectorName);
					break;

				case ProjectorCommand.ModelName:
					// ModelName and SerialNo can be read out but have no case in SetCommandValue.
					// An incoming packet for them returns false there unless IsAction treats the
					// command as an action.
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

				case ProjectorCommand.VideoSoftwareVersion:
					packet.SetValue(VideoSoftwareVersion);
					break;

				case ProjectorCommand.VideoBoardId:
					packet.SetValue(VideoBoardId);
					break;

				case ProjectorCommand.BoardID:
					packet.SetValue(BoardId);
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

				case ProjectorCommand.ICPTemp:
					packet.SetValue(ICPTemp);
					break;

				case ProjectorCommand.MCGDData:
					{
						// Invariant culture keeps '.' as the decimal mark, so it cannot clash with
						// the comma separator. Each value is rounded to three places, for example
						// 1.23456 becomes "1.235".
						string values = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}"
							, McgdData[0], McgdData[1], McgdData[2], McgdData[3], McgdData[4], McgdData[5], McgdData[6], McgdData[7]);
						packet.SetValue(values);
					}
					break;

				case ProjectorCommand.TCGD1Data:
					{
						string tcdgValues = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}"
							, Tcgd1Data[0], Tcgd1Data[1], Tcgd1Data[2], Tcgd1Data[3], Tcgd1Data[4], Tcgd1Data[5], Tcgd1Data[6], Tcgd1Data[7]);
						packet.SetValue(tcdgValues);
					}
					break;

				case ProjectorCommand.ColorspacePresets:
					packet.SetValue(CSCPreset.ToString());
					break;

				case ProjectorCommand.CSCMatrix:
					{
						// Indices 0 to 8 go out with four decimals. Indices 9 to 11 go through
						// Convert.ToInt32, which rounds halves to even: 2.5 becomes "2" and 3.5
						// becomes "4".
						string values = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}"
							, CSCMatrix[0], CSCMatrix[1], CSCMatrix[2], CSCMatrix[3], CSCMatrix[4], CSCMatrix[5]
							, CSCMatrix[6], CSCMatrix[7], CSCMatrix[8], Convert.ToInt32(CSCMatrix[9])
							, Convert.ToInt32(CSCMatrix[10]), Convert.ToInt32(CSCMatrix[11]));
						packet.SetValue(values);
					}
					break;

				default:
					if (!ProjectorCommands.IsAction(packet.Command))
					{
						if (!IsVirtualProjector)
						{
							// Debug.Assert fires only in builds where DEBUG is defined. Release
							// builds go straight on to mark the packet.
							System.Diagnostics.Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
							// CreateWritePackets checks for Invalid and leaves such packets out of
							// the batch.
							packet.Command = ProjectorCommand.Invalid;
						}
						bRes = false;
					}
					break;
			}

			return bRes;
		}
		/// <summary>
		/// Only responses that are data packets and not errors reach SetCommandValue. The base
		/// handler runs afterwards, so it already sees the updated values.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				// Parse the data packet data and update the current
				// projector settings.
				SetCommandValue(e.Response);
			}
			base.OnCommandSent(sender, e);
		}
		public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
		{
			return ProjectorParameters.Parameters;
		}

		/// <summary>
		/// Versions gets a new list holding just the video software version and video board id.
		/// Every other category, InputSource included, comes from
		/// ProjectorParameters.GetParameters.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = null;
			switch (category)
			{
				case CommandCategory.Versions:
					parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.VideoSoftwareVersion, ProjectorCommand.VideoBoardId });
					break;

				case CommandCategory.InputSource:
					parameters = ProjectorParameters.GetParameters(category);
					break;

				default:
					parameters = ProjectorParameters.GetParameters(category);
					break;
			}
			return parameters;
		}
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}
		/// <summary>
		/// Builds one query packet per command, addressed to this projector's MAC, and skips
		/// write-only parameters. The dictionary lookup throws KeyNotFoundException for a command
		/// missing from ProjectorParameters.Parameters.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> list = new List<DataPacket>();

			for (int index = 0; index < parameters.Length; index++)
			{
				ParameterInfo p = ProjectorParameters.Parameters[parameters[index]];
				if (!p.WriteOnly)
				{
					list.Add(new DataPacket(p.Command, this.MAC));
				}
			}

			return list.ToArray();
		}

		/// <summary>
		/// Read-only parameters trip a debug assert and get no packet. Each remaining packet is
		/// filled by GetCommandValue, whose return value is ignored. Only a packet that
		/// GetCommandValue turned into Invalid is dropped, so on a virtual projector an unmatched
		/// command still gets a packet with no value set.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> list = new List<DataPacket>();
			int index = 0;
			while (index < parameters.Length)
			{
				ParameterInfo p = ProjectorParameters.Parameters[parameters[index]];
				if (p.ReadOnly)
				{
					System.Diagnostics.Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + p.Command.ToString());
				}
				else
				{
					// Create a set message with the value;
					DataPacket packet = new DataPacket(p.Command, this.MAC);
					GetCommandValue(packet);
					if (packet.Command != ProjectorCommand.Invalid)
						list.Add(packet);
				}
				index++;
			}

			return list.ToArray();
		}


		#endregion Public Methods

		#region Protected Methods

		/// <summary>
		/// ProjectorBackupFile, opened on the given file name, does the whole save from this
		/// object.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			DRATEREX.Projector.ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.SaveSettings(this);
		}

		/// <summary>
		/// Restoring also goes through ProjectorBackupFile, using the same file-name argument as
		/// SaveSettings.
		/// </summary>
		public override void RestoreSettings(string fileName)
		{
			DRATEREX.Projector.ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.RestoreSettings(this);
		}

		/// <summary>
		/// Copies only power and shutter from the status. Assigning Power here also calls
		/// UpdateStatus(null) through the property setter.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			Power = status.Power;
			Shutter = status.Shutter;
		}

		#endregion Protected Methods

		#region IMLSHead member functions
		/// <summary>
		/// The head status character depends only on Power. ProjectorStatusMLS.GetHeadStatus maps
		/// it to a character.
		/// </summary>
		public char GetStatus()
		{
			return ProjectorStatusMLS.GetHeadStatus(Power);
		}
		#endregion IMLSHead member functions

		#region Public Properties
		/// <summary>
		/// Both overrides are fixed at true for this model, whatever is connected.
		/// </summary>
		public override bool IsMLSHeadProjector => true;
		public override bool HasRouterInstalled => true;
		#endregion Public Properties
	}
}
