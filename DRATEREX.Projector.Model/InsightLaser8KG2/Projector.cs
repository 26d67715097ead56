/*
 * Keeps a local mirror of one projector model's settings and status, and converts between that
 * mirror and the DataPacket objects exchanged with the device. Replies come in through
 * OnCommandSent, which hands each non-error data packet to SetCommandValue. That switch picks a
 * property from the packet's Command and decodes the value as an enum, integer, bool, string or P7
 * float. Going out, CreateReadPackets builds query packets with no value, while CreateWritePackets
 * builds a packet for each writable parameter and fills it through GetCommandValue, the mirror
 * image of SetCommandValue. ProjectorParameters supplies the parameter lists and the ReadOnly and
 * WriteOnly flags that both builders filter on, and the IGroupProjector members translate shared
 * group enums into this model's input and orientation values.
 */
namespace DRATEREX.Projector.Model.InsightLaser8KG2
{
	using DRATEREX.Projector.Groups;
	using DRATEREX.Tools;
	using DRATEREX.Tools.Comms;
	using System.Collections.Generic;
	using System.Diagnostics;


	/// <summary>
	/// The Insight Laser 8K Projector Binary Control Protocol information.
	/// </summary>
	public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
	{
		#region Constants

		/// <summary>
		/// Private, so its only use is the McgdData allocation below; code outside the class learns
		/// the table length from McgdData.Length.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Public, unlike the MCGD size, so other code can read the per-table length. It sizes both
		/// Tcgd1Data and Tcgd2Data, so changing it changes both arrays at once.
		/// </summary>
		public const int TCGD_TABLE_SIZE = 14;

		#endregion

		#region IGroupProjectors Interface

		/// <summary>
		/// These members are explicit interface implementations, so callers reach them only through
		/// an IGroupProjector reference, never through a plain Projector variable.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
		}

		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			return -1;
		}

		/// <summary>
		/// Only three group inputs have a mapping; any other GroupInput value falls through the
		/// switch and leaves InputSrc as it was. For example, GroupInput.HDMI1 sets InputSrc to
		/// Input8k.HDMI. Only the local property changes here, and the new value reaches the device
		/// when a write packet for ProjectorCommand.Input is later filled by GetCommandValue.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.SDI3G:
					InputSrc = Input8k.SDI;
					break;

				case GroupInput.DisplayPort1:
					InputSrc = Input8k.DisplayPort;
					break;

				case GroupInput.HDMI1:
					InputSrc = Input8k.HDMI;
					break;
			}
		}

		/// <summary>
		/// Returns the Input8k number that the given group value maps to, not the value currently
		/// held in InputSrc. For example, GroupInput.DisplayPort1 returns (int)Input8k.DisplayPort
		/// whatever the input is set to, and any unmapped group value returns -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.SDI3G:
					return (int)Input8k.SDI;

				case GroupInput.DisplayPort1:
					return (int)Input8k.DisplayPort;

				case GroupInput.HDMI1:
					return (int)Input8k.HDMI;
			}

			return -1;
		}

		/// <summary>
		/// Translates the four group orientations one to one into Orientation1 values, for example
		/// CeilingRear to Orientation1.RearCeiling. An unmapped value leaves Orientation unchanged,
		/// and as with the input setter nothing is sent here.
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
		/// Uses the same pairs as the setter above, so the number returned for a group orientation
		/// is the Orientation1 value that the setter would store. Any other value returns -1.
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

		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
		}

		/// <summary>
		/// Maps the group eye to its Dominance3D value. Any other value returns -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
					return (int)Dominance3D.Left;

				case GroupDominance3D.Right:
					return (int)Dominance3D.Right;
			}

			return -1;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Get the TCGD table count.
		/// </summary>
		public int TcgdCount
		{
			// A constant: the count does not look at the contents or length of Tcgd1Data or
			// Tcgd2Data.
			get { return 1; }
		}

		/// <summary>
		/// These start values hold until a value is read from the projector.
		/// </summary>
		public Input8k InputSrc { get; set; } = Input8k.Auto;
		public InputFormat InputFormat { get; set; } = InputFormat.Auto;
		public InputTransFormat InputTransFormat { get; set; } = InputTransFormat.Auto;
		public RGBRange RGBRange { get; set; } = RGBRange.Auto;
		public OnOff UpConvert { get; set; } = OnOff.Off;
		public PatternIF PatternIF { get; set; } = PatternIF.Off;
		public TestPattern8K TestPatternIF2 { get; set; } = TestPattern8K.Off;
		public bool LensLock { get; set; } = false;
		public bool DynamicBlackOn { get; set; } = false;
		public bool Freeze { get; set; } = false;
		public bool P8Enable { get; set; } = false;
		public GammaSel GammaSel { get; set; } = GammaSel.Auto;
		public GammaSDR GammaSDR { get; set; } = GammaSDR.GSDR_20;
		public GammaHDREOTF GammaHDREOTF { get; set; } = GammaHDREOTF.HLG;
		public GammaHLG GammaHLG { get; set; } = GammaHLG.GHLG_0;
		public GammaHDRRange GammaHDRRange { get; set; } = GammaHDRRange.Auto;
		public bool KneeOn { get; set; } = false;
		/// <summary>
		/// KneePoint starts at 95 while the other knee values start at 0, so a read from the device
		/// is needed before these values reflect its state.
		/// </summary>
		public int KneePoint { get; set; } = 95;
		public int KneeSlope { get; set; } = 0;
		public int KneeSmooth { get; set; } = 0;
		public int Brightness { get; set; } = 0;
		/// <summary>
		/// Contrast, Saturation and Hue start at 100 and Brightness at 0; they are plain ints, and
		/// neither this class nor SetCommandValue applies any range check to them.
		/// </summary>
		public int Contrast { get; set; } = 100;
		public int Saturation { get; set; } = 100;
		public int Hue { get; set; } = 100;
		public int Sharpness { get; set; } = 0;
		public ColorSpace2 ColorSpace { get; set; } = ColorSpace2.Auto;
		public ColorTemp ColorTemp { get; set; } = ColorTemp.C6500K;
		public ColorMode2 ColorMode { get; set; } = ColorMode2.ColorMax;
		public ColorMax3 ColorMax { get; set; } = ColorMax3.REC709;
		/// <summary>
		/// Lift and gain values all start at 100 and are sent back unchanged by GetCommandValue, so
		/// whatever number is stored here is the number written.
		/// </summary>
		public int RedLift { get; set; } = 100;
		public int GreenLift { get; set; } = 100;
		public int BlueLift { get; set; } = 100;
		public int RedGain { get; set; } = 100;
		public int GreenGain { get; set; } = 100;
		public int BlueGain { get; set; } = 100;
		/// <summary>
		/// The HSG hue values start at 100, while the saturation, gain and white balance values
		/// below start at 50.
		/// </summary>
		public int HSGHueRed { get; set; } = 100;
		public int HSGHueGreen { get; set; } = 100;
		public int HSGHueBlue { get; set; } = 100;
		public int HSGHueCyan { get; set; } = 100;
		public int HSGHueMagenta { get; set; } = 100;
		public int HSGHueYellow { get; set; } = 100;
		public int HSGSaturationRed { get; set; } = 50;
		public int HSGSaturationGreen { get; set; } = 50;
		public int HSGSaturationBlue { get; set; } = 50;
		public int HSGSaturationCyan { get; set; } = 50;
		public int HSGSaturationMagenta { get; set; } = 50;
		public int HSGSaturationYellow { get; set; } = 50;
		public int HSGGainRed { get; set; } = 50;
		public int HSGGainGreen { get; set; } = 50;
		public int HSGGainBlue { get; set; } = 50;
		public int HSGGainCyan { get; set; } = 50;
		public int HSGGainMagenta { get; set; } = 50;
		public int HSGGainYellow { get; set; } = 50;
		public int HSGWhiteBalanceRed { get; set; } = 50;
		public int HSGWhiteBalanceGreen { get; set; } = 50;
		public int HSGWhiteBalanceBlue { get; set; } = 50;
		/// <summary>
		/// The four blanking edges start at 0 and, like the other ints, are copied verbatim to and
		/// from packets.
		/// </summary>
		public int BlankingT { get; set; } = 0;
		public int BlankingB { get; set; } = 0;
		public int BlankingL { get; set; } = 0;
		public int BlankingR { get; set; } = 0;
		public LaserMode LaserMode { get; set; } = LaserMode.Normal;
		public int LaserPower { get; set; } = 80;
		/// <summary>
		/// Hour counters are kept as the text the device sends, read with GetStringValue, and are
		/// not parsed into numbers anywhere in this class.
		/// </summary>
		public string LaserHours { get; set; } = string.Empty;
		public string FilterHours { get; set; } = string.Empty;
		public Altitude1 HighAltitude { get; set; } = Altitude1.Auto;
		public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;
		public bool AutoPowerOff { get; set; } = false;
		public bool AutoPowerOn { get; set; } = false;
		public bool StartupLogo { get; set; } = true;
		public BlankScreen1 BlankScreen { get; set; } = BlankScreen1.Black;
		public bool IREnable { get; set; } = true;
		public OSDMenuPosition OSDMenuPosition { get; set; } = OSDMenuPosition.Center;
		public OSDTransparency OSDTransparency { get; set; } = OSDTransparency.P00;
		public OSDTimer OSDTimer { get; set; } = OSDTimer.T30;
		public string LanMac { get; set; } = string.Empty;
		public bool LanAmxControl { get; set; } = true;
		/// <summary>
		/// These status strings start empty and change only when a matching reply passes through
		/// SetCommandValue; the class stores the text without interpreting it.
		/// </summary>
		public string SoftwareVersion { get; set; } = string.Empty;
		public string Signal { get; set; } = string.Empty;
		public string InputChStatus { get; set; } = string.Empty;
		public string AtmosAltitude { get; set; } = string.Empty;
		public string PowerInTemperature { get; set; } = string.Empty;
		public string DmdTemp { get; set; } = string.Empty;
		public string LaserTempInfo { get; set; } = string.Empty;
		public string WheelSpeedInfo { get; set; } = string.Empty;
		public string FansSpeedInfo { get; set; } = string.Empty;
		public string Pump1Speed { get; set; } = string.Empty;
		public string Pump2Speed { get; set; } = string.Empty;
		public string Pump3Speed { get; set; } = string.Empty;
		public string Pump4Speed { get; set; } = string.Empty;
		public string Pump5Speed { get; set; } = string.Empty;
		public string TotalHours { get; set; } = string.Empty;
		/// <summary>
		/// ErrorStatus stays None until an ErrorStatus reply is decoded, so None does not prove
		/// that the device was queried.
		/// </summary>
		public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.None;
		public string ErrorCode { get; set; } = string.Empty;
		/// <summary>
		/// There are eight MCGD entries, indexed 0 to 7 by McgdData1 to McgdData8. The array
		/// length must stay equal to MCGD_TABLE_SIZE, or those cases will index past the end.
		/// </summary>
		public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
		/// <summary>
		/// Each TCGD table has 14 entries, indexed 0 to 13 by Tcgd1Data1 to Tcgd1Data14.
		/// Tcgd2Data1 to Tcgd2Data14 fill the second array in the same way.
		/// </summary>
		public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
		public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public Projector()
			: base()
		{
			// Runs after the base constructor has finished, so InitModel sees an object the base
			// class has already set up. Both constructors make the same call.
			InitModel(ModelType.InsightLaser8KG2);
		}

		public Projector(ProjectorInformation information)
			: base(information)
		{
			// Same model setup as the parameterless constructor; the only difference is that the
			// ProjectorInformation instance is handed to the base constructor first.
			InitModel(ModelType.InsightLaser8KG2);
		}

		#region Methods

		/// <summary>
		/// Decodes a reply packet into the matching property. It returns false for a null packet or
		/// for a command with no case that is not an action, and true otherwise. The result reports
		/// only whether the command was recognised; the value read by the Get call is stored as
		/// returned.
		/// </summary>
		public override bool SetCommandValue(DataPacket dat)
		{
			if (dat == null)
				return false;

			// Clears the packet's parse-error state before any Get call below reads a value from
			// it.
			dat.ResetParseError();
			bool bRet = true;

			switch (dat.Command)
			{
				// In each enum case the Type passed to GetEnum and the cast on the left name the
				// same enum; keep the two paired when adding or changing a command.
				case ProjectorCommand.Input: InputSrc = (Input8k)dat.GetEnum(typeof(Input8k)); break;
				case ProjectorCommand.InputFormat: InputFormat = (InputFormat)dat.GetEnum(typeof(InputFormat)); break;
				case ProjectorCommand.InputTransFormat: InputTransFormat = (InputTransFormat)dat.GetEnum(typeof(InputTransFormat)); break;
				case ProjectorCommand.DigitalRange: RGBRange = (RGBRange)dat.GetEnum(typeof(RGBRange)); break;
				case ProjectorCommand.UpConvert: UpConvert = (OnOff)dat.GetEnum(typeof(OnOff)); break;
				case ProjectorCommand.TestPatternIF: PatternIF = (PatternIF)dat.GetEnum(typeof(PatternIF)); break;
				case ProjectorCommand.PatternIF2: TestPatternIF2 = (TestPattern8K)dat.GetEnum(typeof(TestPattern8K)); break;
				// Integer settings are taken from GetIntegerValue and stored directly, with no
				// clamping, so any number the packet carries ends up in the property.
				case ProjectorCommand.Brightness: Brightness = dat.GetIntegerValue(); break;
				case ProjectorCommand.Contrast: Contrast = dat.GetIntegerValue(); break;
				case ProjectorCommand.Saturation: Saturation = dat.GetIntegerValue(); break;
				case ProjectorCommand.Hue: Hue = dat.GetIntegerValue(); break;
				case ProjectorCommand.Sharpness: Sharpness = dat.GetIntegerValue(); break;
				case ProjectorCommand.GammaSel: GammaSel = (GammaSel)dat.GetEnum(typeof(GammaSel)); break;
				case ProjectorCommand.GammaSDR: GammaSDR = (GammaSDR)dat.GetEnum(typeof(GammaSDR)); break;
				case ProjectorCommand.GammaHdrEOTF: GammaHDREOTF = (GammaHDREOTF)dat.GetEnum(typeof(GammaHDREOTF)); break;
				case ProjectorCommand.GammaHlg: GammaHLG = (GammaHLG)dat.GetEnum(typeof(GammaHLG)); break;
				case ProjectorCommand.GammaHdrRange: GammaHDRRange = (GammaHDRRange)dat.GetEnum(typeof(GammaHDRRange)); break;
				// Flag settings are read with GetBoolValue; on the write side GetCommandValue
				// packs most of these same flags with SetValue01.
				case ProjectorCommand.DynamicBlack: DynamicBlackOn = dat.GetBoolValue(); break;
				case ProjectorCommand.Freeze: Freeze = dat.GetBoolValue(); break;
				case ProjectorCommand.P8Enable: P8Enable = dat.GetBoolValue(); break;
				case ProjectorCommand.KneeOn: KneeOn = dat.GetBoolValue(); break;
				case ProjectorCommand.KneePoint: KneePoint = dat.GetIntegerValue(); break;
				case ProjectorCommand.KneeSlope: KneeSlope = dat.GetIntegerValue(); break;
				case ProjectorCommand.KneeSmooth: KneeSmooth = dat.GetIntegerValue(); break;
				case ProjectorCommand.LensLock: LensLock = dat.GetBoolValue(); break;
				case ProjectorCommand.RedLift: RedLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.GreenLift: GreenLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlueLift: BlueLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.RedGain: RedGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.GreenGain: GreenGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlueGain: BlueGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.ColorSpace: ColorSpace = (ColorSpace2)dat.GetEnum(typeof(ColorSpace2)); break;
				case ProjectorCommand.ColorTemp: ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp)); break;
				case ProjectorCommand.ColorMode: ColorMode = (ColorMode2)dat.GetEnum(typeof(ColorMode2)); break;
				case ProjectorCommand.ColorMax: ColorMax = (ColorMax3)dat.GetEnum(typeof(ColorMax3)); break;
				// The array index is the command's number minus one: McgdData1 writes index 0 and
				// McgdData8 writes index 7. Values come from GetValueP7 as floats, and
				// GetCommandValue writes them back with SetValueP7.
				case ProjectorCommand.McgdData1: McgdData[0] = dat.GetValueP7(); break;
				case ProjectorCommand.McgdData2: McgdData[1] = dat.GetValueP7(); break;
				case ProjectorCommand.McgdData3: McgdData[2] = dat.GetValueP7(); break;
				case ProjectorCommand.McgdData4: McgdData[3] = dat.GetValueP7(); break;
				case ProjectorCommand.McgdData5: McgdData[4] = dat.GetValueP7(); break;
				case ProjectorCommand.McgdData6: McgdData[5] = dat.GetValueP7(); break;
				case ProjectorCommand.McgdData7: McgdData[6] = dat.GetValueP7(); break;
				case ProjectorCommand.McgdData8: McgdData[7] = dat.GetValueP7(); break;
				// Same numbering for the first TCGD table: Tcgd1Data1 goes to index 0 and
				// Tcgd1Data14 to index 13, the last slot of a TCGD_TABLE_SIZE array.
				case ProjectorCommand.Tcgd1Data1: Tcgd1Data[0] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data2: Tcgd1Data[1] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data3: Tcgd1Data[2] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data4: Tcgd1Data[3] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data5: Tcgd1Data[4] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data6: Tcgd1Data[5] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data7: Tcgd1Data[6] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data8: Tcgd1Data[7] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data9: Tcgd1Data[8] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data10: Tcgd1Data[9] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data11: Tcgd1Data[10] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data12: Tcgd1Data[11] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data13: Tcgd1Data[12] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd1Data14: Tcgd1Data[13] = dat.GetValueP7(); break;
				// The second TCGD table follows the same scheme in its own array, so Tcgd2Data5
				// stores into Tcgd2Data[4] and leaves Tcgd1Data untouched.
				case ProjectorCommand.Tcgd2Data1: Tcgd2Data[0] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data2: Tcgd2Data[1] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data3: Tcgd2Data[2] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data4: Tcgd2Data[3] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data5: Tcgd2Data[4] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data6: Tcgd2Data[5] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data7: Tcgd2Data[6] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data8: Tcgd2Data[7] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data9: Tcgd2Data[8] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data10: Tcgd2Data[9] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data11: Tcgd2Data[10] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data12: Tcgd2Data[11] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data13: Tcgd2Data[12] = dat.GetValueP7(); break;
				case ProjectorCommand.Tcgd2Data14: Tcgd2Data[13] = dat.GetValueP7(); break;
				// The HSG values are plain integers per colour; each command updates only its own
				// property.
				case ProjectorCommand.HSGHueRed: HSGHueRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueGreen: HSGHueGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueBlue: HSGHueBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueCyan: HSGHueCyan = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueMagenta: HSGHueMagenta = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueYellow: HSGHueYellow = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationRed: HSGSaturationRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationGreen: HSGSaturationGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationBlue: HSGSaturationBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationCyan: HSGSaturationCyan = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationMagenta: HSGSaturationMagenta = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationYellow: HSGSaturationYellow = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainRed: HSGGainRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainGreen: HSGGainGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainBlue: HSGGainBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainCyan: HSGGainCyan = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainMagenta: HSGGainMagenta = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainYellow: HSGGainYellow = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGWhiteBalanceRed: HSGWhiteBalanceRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGWhiteBalanceGreen: HSGWhiteBalanceGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGWhiteBalanceBlue: HSGWhiteBalanceBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingT: BlankingT = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingB: BlankingB = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingL: BlankingL = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingR: BlankingR = dat.GetIntegerValue(); break;
				// LaserMode is decoded as an enum, while LaserPower is a plain integer and the
				// hour counters that follow are kept as strings.
				case ProjectorCommand.LaserMode: LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
				case ProjectorCommand.LaserPower: LaserPower = dat.GetIntegerValue(); break;
				case ProjectorCommand.LaserHours: LaserHours = dat.GetStringValue(); break;
				case ProjectorCommand.FilterHours: FilterHours = dat.GetStringValue(); break;
				case ProjectorCommand.Orientation: Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1)); break;
				case ProjectorCommand.HighAltitude: HighAltitude = (Altitude1)dat.GetEnum(typeof(Altitude1)); break;
				case ProjectorCommand.AutoPowerOff: AutoPowerOff = dat.GetBoolValue(); break;
				case ProjectorCommand.AutoPowerOn: AutoPowerOn = dat.GetBoolValue(); break;
				case ProjectorCommand.StartupLogo: StartupLogo = dat.GetBoolValue(); break;
				case ProjectorCommand.BlankScreen: BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1)); break;
				case ProjectorCommand.IREnable: IREnable = dat.GetBoolValue(); break;
				case ProjectorCommand.OSDMenuPos: OSDMenuPosition = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
				case ProjectorCommand.OSDTransparency: OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency)); break;
				case ProjectorCommand.OSDTimer: OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
				// These five LAN commands write into inherited properties, while LanMac and
				// LanAmxControl below use properties declared in this class.
				case ProjectorCommand.LanDHCP: LanDHCP = dat.GetBoolValue(); break;
				case ProjectorCommand.LanIP: LanIP = dat.GetStringValue(); break;
				case ProjectorCommand.LanSubnet: LanSubnet = dat.GetStringValue(); break;
				case ProjectorCommand.LanGateway: LanGateway = dat.GetStringValue(); break;
				case ProjectorCommand.LanDNS: LanDNS = dat.GetStringValue(); break;
				case ProjectorCommand.LanMac: LanMac = dat.GetStringValue(); break;
				case ProjectorCommand.LanAmxControl: LanAmxControl = dat.GetBoolValue(); break;
				case ProjectorCommand.SoftwareVersion: SoftwareVersion = dat.GetStringValue(); break;
				case ProjectorCommand.Signal: Signal = dat.GetStringValue(); break;
				case ProjectorCommand.InputStatus: InputChStatus = dat.GetStringValue(); break;
				case ProjectorCommand.AtmosphereAltitude: AtmosAltitude = dat.GetStringValue(); break;
				case ProjectorCommand.PowerInTemperature: PowerInTemperature = dat.GetStringValue(); break;
				case ProjectorCommand.DmdTemperature: DmdTemp = dat.GetStringValue(); break;
				case ProjectorCommand.LaserTemp: LaserTempInfo = dat.GetStringValue(); break;
				case ProjectorCommand.WheelSpeed: WheelSpeedInfo = dat.GetStringValue(); break;
				case ProjectorCommand.FanSpeed: FansSpeedInfo = dat.GetStringValue(); break;
				// The unnumbered WaterPumpSpeed command fills Pump1Speed, and WaterPumpSpeed2 to
				// WaterPumpSpeed5 fill Pump2Speed to Pump5Speed.
				case ProjectorCommand.WaterPumpSpeed: Pump1Speed = dat.GetStringValue(); break;
				case ProjectorCommand.WaterPumpSpeed2: Pump2Speed = dat.GetStringValue(); break;
				case ProjectorCommand.WaterPumpSpeed3: Pump3Speed = dat.GetStringValue(); break;
				case ProjectorCommand.WaterPumpSpeed4: Pump4Speed = dat.GetStringValue(); break;
				case ProjectorCommand.WaterPumpSpeed5: Pump5Speed = dat.GetStringValue(); break;
				// PowerState and Shutter share one case. Both update the Shutter flag.
				case ProjectorCommand.PowerState:
				case ProjectorCommand.Shutter: Shutter = dat.GetBoolValue(); break;
				// Power is inherited, like Shutter; both are also overwritten from a status object
				// by GetStatusSettings.
				case ProjectorCommand.PowerOnOff: Power = dat.GetBoolValue(); break;
				case ProjectorCommand.TotalHours: TotalHours = dat.GetStringValue(); break;
				case ProjectorCommand.ErrorStatus: ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus)); break;
				case ProjectorCommand.ErrorCode: ErrorCode = dat.GetStringValue(); break;

				// Action commands still return true even though no property changes. ModelName and
				// SerialNumber have cases only in GetCommandValue, so a reply carrying either of
				// them lands here.
				default:
					{
						if (!ProjectorCommands.IsAction(dat.Command))
						{
							bRet = false;
						}
					}
					break;
			}

			return bRet;
		}

		/// <summary>
		/// Fills the value of a packet whose Command is already set, reading from the current
		/// properties; the packet is changed in place. It returns true when a value was written or
		/// the command is an action, and false for null or for a command with no case.
		/// </summary>
		public override bool GetCommandValue(DataPacket packet)
		{
			if (packet == null)
				return false;

			packet.ResetParseError();
			bool bRet = true;

			switch (packet.Command)
			{
				// Enums go out as their integer value through an int cast, so the number on the
				// wire is the enum member's underlying value, the same value SetCommandValue
				// expects when decoding.
				case ProjectorCommand.Input: packet.SetValue((int)InputSrc); break;
				case ProjectorCommand.InputFormat: packet.SetValue((int)InputFormat); break;
				case ProjectorCommand.InputTransFormat: packet.SetValue((int)InputTransFormat); break;
				case ProjectorCommand.DigitalRange: packet.SetValue((int)RGBRange); break;
				case ProjectorCommand.UpConvert: packet.SetValue((int)UpConvert); break;
				case ProjectorCommand.TestPatternIF: packet.SetValue((int)PatternIF); break;
				case ProjectorCommand.PatternIF2: packet.SetValue((int)TestPatternIF2); break;
				// These flags are packed with SetValue01, the counterpart of GetBoolValue on the
				// read path.
				case ProjectorCommand.LensLock: packet.SetValue01(LensLock); break;
				case ProjectorCommand.DynamicBlack: packet.SetValue01(DynamicBlackOn); break;
				case ProjectorCommand.Freeze: packet.SetValue01(Freeze); break;
				case ProjectorCommand.P8Enable: packet.SetValue01(P8Enable); break;
				case ProjectorCommand.GammaSel: packet.SetValue((int)GammaSel); break;
				case ProjectorCommand.GammaSDR: packet.SetValue((int)GammaSDR); break;
				case ProjectorCommand.GammaHdrEOTF: packet.SetValue((int)GammaHDREOTF); break;
				case ProjectorCommand.GammaHlg: packet.SetValue((int)GammaHLG); break;
				case ProjectorCommand.GammaHdrRange: packet.SetValue((int)GammaHDRRange); break;
				case ProjectorCommand.KneeOn: packet.SetValue01(KneeOn); break;
				// The knee settings are sent as plain ints exactly as stored, with no range check
				// in this method.
				case ProjectorCommand.KneePoint: packet.SetValue(KneePoint); break;
				case ProjectorCommand.KneeSlope: packet.SetValue(KneeSlope); break;
				case ProjectorCommand.KneeSmooth: packet.SetValue(KneeSmooth); break;
				case ProjectorCommand.Brightness: packet.SetValue(Brightness); break;
				case ProjectorCommand.Contrast: packet.SetValue(Contrast); break;
				case ProjectorCommand.Saturation: packet.SetValue(Saturation); break;
				case ProjectorCommand.Hue: packet.SetValue(Hue); break;
				case ProjectorCommand.Sharpness: packet.SetValue(Sharpness); break;
				case ProjectorCommand.RedLift: packet.SetValue(RedLift); break;
				case ProjectorCommand.GreenLift: packet.SetValue(GreenLift); break;
				case ProjectorCommand.BlueLift: packet.SetValue(BlueLift); break;
				case ProjectorCommand.RedGain: packet.SetValue(RedGain); break;
				case ProjectorCommand.GreenGain: packet.SetValue(GreenGain); break;
				case ProjectorCommand.BlueGain: packet.SetValue(BlueGain); break;
				case ProjectorCommand.ColorSpace: packet.SetValue((int)ColorSpace); break;
				case ProjectorCommand.ColorTemp: packet.SetValue((int)ColorTemp); break;
				case ProjectorCommand.ColorMode: packet.SetValue((int)ColorMode); break;
				case ProjectorCommand.ColorMax: packet.SetValue((int)ColorMax); break;
				// Reads from the same array indexes SetCommandValue writes to, so McgdData1 to
				// McgdData8 send McgdData[0] to McgdData[7] as P7 values.
				case ProjectorCommand.McgdData1: packet.SetValueP7(McgdData[0]); break;
				case ProjectorCommand.McgdData2: packet.SetValueP7(McgdData[1]); break;
				case ProjectorCommand.McgdData3: packet.SetValueP7(McgdData[2]); break;
				case ProjectorCommand.McgdData4: packet.SetValueP7(McgdData[3]); break;
				case ProjectorCommand.McgdData5: packet.SetValueP7(McgdData[4]); break;
				case ProjectorCommand.McgdData6: packet.SetValueP7(McgdData[5]); break;
				case ProjectorCommand.McgdData7: packet.SetValueP7(McgdData[6]); break;
				case ProjectorCommand.McgdData8: packet.SetValueP7(McgdData[7]); break;
				// The TCGD tables use the same one-to-one index scheme, Tcgd1Data1 sending index 0
				// and Tcgd2Data14 sending Tcgd2Data[13].
				case ProjectorCommand.Tcgd1Data1: packet.SetValueP7(Tcgd1Data[0]); break;
				case ProjectorCommand.Tcgd1Data2: packet.SetValueP7(Tcgd1Data[1]); break;
				case ProjectorCommand.Tcgd1Data3: packet.SetValueP7(Tcgd1Data[2]); break;
				case ProjectorCommand.Tcgd1Data4: packet.SetValueP7(Tcgd1Data[3]); break;
				case ProjectorCommand.Tcgd1Data5: packet.SetValueP7(Tcgd1Data[4]); break;
				case ProjectorCommand.Tcgd1Data6: packet.SetValueP7(Tcgd1Data[5]); break;
				case ProjectorCommand.Tcgd1Data7: packet.SetValueP7(Tcgd1Data[6]); break;
				case ProjectorCommand.Tcgd1Data8: packet.SetValueP7(Tcgd1Data[7]); break;
				case ProjectorCommand.Tcgd1Data9: packet.SetValueP7(Tcgd1Data[8]); break;
				case ProjectorCommand.Tcgd1Data10: packet.SetValueP7(Tcgd1Data[9]); break;
				case ProjectorCommand.Tcgd1Data11: packet.SetValueP7(Tcgd1Data[10]); break;
				case ProjectorCommand.Tcgd1Data12: packet.SetValueP7(Tcgd1Data[11]); break;
				case ProjectorCommand.Tcgd1Data13: packet.SetValueP7(Tcgd1Data[12]); break;
				case ProjectorCommand.Tcgd1Data14: packet.SetValueP7(Tcgd1Data[13]); break;
				case ProjectorCommand.Tcgd2Data1: packet.SetValueP7(Tcgd2Data[0]); break;
				case ProjectorCommand.Tcgd2Data2: packet.SetValueP7(Tcgd2Data[1]); break;
				case ProjectorCommand.Tcgd2Data3: packet.SetValueP7(Tcgd2Data[2]); break;
				case ProjectorCommand.Tcgd2Data4: packet.SetValueP7(Tcgd2Data[3]); break;
				case ProjectorCommand.Tcgd2Data5: packet.SetValueP7(Tcgd2Data[4]); break;
				case ProjectorCommand.Tcgd2Data6: packet.SetValueP7(Tcgd2Data[5]); break;
				case ProjectorCommand.Tcgd2Data7: packet.SetValueP7(Tcgd2Data[6]); break;
				case ProjectorCommand.Tcgd2Data8: packet.SetValueP7(Tcgd2Data[7]); break;
				case ProjectorCommand.Tcgd2Data9: packet.SetValueP7(Tcgd2Data[8]); break;
				case ProjectorCommand.Tcgd2Data10: packet.SetValueP7(Tcgd2Data[9]); break;
				case ProjectorCommand.Tcgd2Data11: packet.SetValueP7(Tcgd2Data[10]); break;
				case ProjectorCommand.Tcgd2Data12: packet.SetValueP7(Tcgd2Data[11]); break;
				case ProjectorCommand.Tcgd2Data13: packet.SetValueP7(Tcgd2Data[12]); break;
				case ProjectorCommand.Tcgd2Data14: packet.SetValueP7(Tcgd2Data[13]); break;
				case ProjectorCommand.HSGHueRed: packet.SetValue(HSGHueRed); break;
				case ProjectorCommand.HSGHueGreen: packet.SetValue(HSGHueGreen); break;
				case ProjectorCommand.HSGHueBlue: packet.SetValue(HSGHueBlue); break;
				case ProjectorCommand.HSGHueCyan: packet.SetValue(HSGHueCyan); break;
				case ProjectorCommand.HSGHueMagenta: packet.SetValue(HSGHueMagenta); break;
				case ProjectorCommand.HSGHueYellow: packet.SetValue(HSGHueYellow); break;
				case ProjectorCommand.HSGSaturationRed: packet.SetValue(HSGSaturationRed); break;
				case ProjectorCommand.HSGSaturationGreen: packet.SetValue(HSGSaturationGreen); break;
				case ProjectorCommand.HSGSaturationBlue: packet.SetValue(HSGSaturationBlue); break;
				case ProjectorCommand.HSGSaturationCyan: packet.SetValue(HSGSaturationCyan); break;
				case ProjectorCommand.HSGSaturationMagenta: packet.SetValue(HSGSaturationMagenta); break;
				case ProjectorCommand.HSGSaturationYellow: packet.SetValue(HSGSaturationYellow); break;
				case ProjectorCommand.HSGGainRed: packet.SetValue(HSGGainRed); break;
				case ProjectorCommand.HSGGainGreen: packet.SetValue(HSGGainGreen); break;
				case ProjectorCommand.HSGGainBlue: packet.SetValue(HSGGainBlue); break;
				case ProjectorCommand.HSGGainCyan: packet.SetValue(HSGGainCyan); break;
				case ProjectorCommand.HSGGainMagenta: packet.SetValue(HSGGainMagenta); break;
				case ProjectorCommand.HSGGainYellow: packet.SetValue(HSGGainYellow); break;
				case ProjectorCommand.HSGWhiteBalanceRed: packet.SetValue(HSGWhiteBalanceRed); break;
				case ProjectorCommand.HSGWhiteBalanceGreen: packet.SetValue(HSGWhiteBalanceGreen); break;
				case ProjectorCommand.HSGWhiteBalanceBlue: packet.SetValue(HSGWhiteBalanceBlue); break;
				case ProjectorCommand.BlankingT: packet.SetValue(BlankingT); break;
				case ProjectorCommand.BlankingB: packet.SetValue(BlankingB); break;
				case ProjectorCommand.BlankingL: packet.SetValue(BlankingL); break;
				case ProjectorCommand.BlankingR: packet.SetValue(BlankingR); break;
				case ProjectorCommand.LaserMode: packet.SetValue((int)LaserMode); break;
				case ProjectorCommand.LaserPower: packet.SetValue(LaserPower); break;
				// The hour counters are sent back as the strings last received, not as numbers.
				case ProjectorCommand.LaserHours: packet.SetValue(LaserHours); break;
				case ProjectorCommand.FilterHours: packet.SetValue(FilterHours); break;
				case ProjectorCommand.HighAltitude: packet.SetValue((int)HighAltitude); break;
				case ProjectorCommand.Orientation: packet.SetValue((int)Orientation); break;
				case ProjectorCommand.AutoPowerOff: packet.SetValue01(AutoPowerOff); break;
				case ProjectorCommand.AutoPowerOn: packet.SetValue01(AutoPowerOn); break;
				case ProjectorCommand.StartupLogo: packet.SetValue01(StartupLogo); break;
				case ProjectorCommand.BlankScreen: packet.SetValue((int)BlankScreen); break;
				case ProjectorCommand.IREnable: packet.SetValue01(IREnable); break;
				case ProjectorCommand.OSDMenuPos: packet.SetValue((int)OSDMenuPosition); break;
				case ProjectorCommand.OSDTransparency: packet.SetValue((int)OSDTransparency); break;
				case ProjectorCommand.OSDTimer: packet.SetValue((int)OSDTimer); break;
				// The LAN address values are sent as the stored strings, and the DHCP and AMX
				// control flags are packed with SetValue01.
				case ProjectorCommand.LanDHCP: packet.SetValue01(LanDHCP); break;
				case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
				case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
				case ProjectorCommand.LanGateway: packet.SetValue(LanGateway); break;
				case ProjectorCommand.LanDNS: packet.SetValue(LanDNS); break;
				case ProjectorCommand.LanMac: packet.SetValue(LanMac); break;
				case ProjectorCommand.LanAmxControl: packet.SetValue01(LanAmxControl); break;
				// ModelName and SerialNo come from inherited members and have no case in
				// SetCommandValue, so replies for them are not stored by that method.
				case ProjectorCommand.ModelName: packet.SetValue(ModelName); break;
				case ProjectorCommand.SerialNumber: packet.SetValue(SerialNo); break;
				case ProjectorCommand.SoftwareVersion: packet.SetValue(SoftwareVersion); break;
				case ProjectorCommand.Signal: packet.SetValue(Signal); break;
				case ProjectorCommand.InputStatus: packet.SetValue(InputChStatus); break;
				case ProjectorCommand.AtmosphereAltitude: packet.SetValue(AtmosAltitude); break;
				case ProjectorCommand.PowerInTemperature: packet.SetValue(PowerInTemperature); break;
				case ProjectorCommand.DmdTemperature: packet.SetValue(DmdTemp); break;
				case ProjectorCommand.LaserTemp: packet.SetValue(LaserTempInfo); break;
				case ProjectorCommand.WheelSpeed: packet.SetValue(WheelSpeedInfo); break;
				case ProjectorCommand.FanSpeed: packet.SetValue(FansSpeedInfo); break;
				case ProjectorCommand.WaterPumpSpeed: packet.SetValue(Pump1Speed); break;
				case ProjectorCommand.WaterPumpSpeed2: packet.SetValue(Pump2Speed); break;
				case ProjectorCommand.WaterPumpSpeed3: packet.SetValue(Pump3Speed); break;
				case ProjectorCommand.WaterPumpSpeed4: packet.SetValue(Pump4Speed); break;
				case ProjectorCommand.WaterPumpSpeed5: packet.SetValue(Pump5Speed); break;
				case ProjectorCommand.TotalHours: packet.SetValue(TotalHours); break;
				// PowerState and Shutter share one case here too, matching the read side.
				case ProjectorCommand.PowerState:
				case ProjectorCommand.Shutter: packet.SetValue(Shutter); break;
				// Power is sent with SetValue, whereas most other flags in this method use
				// SetValue01.
				case ProjectorCommand.PowerOnOff: packet.SetValue(Power); break;
				case ProjectorCommand.ErrorCode: packet.SetValue(ErrorCode); break;
				case ProjectorCommand.ErrorStatus: packet.SetValue((int)ErrorStatus); break;

				// Action commands return true without any value being set. For any other unmatched
				// command on a real projector, Debug.Assert fires in debug builds and the packet's
				// command is changed to Invalid; on a virtual projector the command is left
				// unchanged and only false comes back.
				default:
					{
						if (!ProjectorCommands.IsAction(packet.Command))
						{
							if (!IsVirtualProjector)
							{
								Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
								// This change to the caller's packet is the signal that
								// CreateWritePackets checks after filling it.
								packet.Command = ProjectorCommand.Invalid;
							}

							bRet = false;
						}
					}
					break;
			}

			return bRet;
		}

		/// <summary>
		/// Runs once a command has been sent and answered. A reply that is a data packet and not an
		/// error is decoded into the properties before the base handler runs, so anything the base
		/// handler does already sees the updated values. SetCommandValue's result is ignored, so a
		/// reply whose command has no case is dropped silently.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				SetCommandValue(e.Response);
			}

			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Get a category parameter list.
		/// </summary>
		/// <param name="category">The category type</param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			// Starts from the shared list for the category. Only ColorManagement is changed: the
			// three gains and then the three lifts are appended after the shared entries, and
			// every other category is returned as ProjectorParameters gave it.
			List<ProjectorCommand> parms = ProjectorParameters.GetParameters(category);

			switch (category)
			{
				case CommandCategory.ColorManagement:
					{
						parms.Add(ProjectorCommand.RedGain);
						parms.Add(ProjectorCommand.GreenGain);
						parms.Add(ProjectorCommand.BlueGain);
						parms.Add(ProjectorCommand.RedLift);
						parms.Add(ProjectorCommand.GreenLift);
						parms.Add(ProjectorCommand.BlueLift);
					}
					break;
			}

			return parms;
		}

		/// <summary>
		/// Get a flag parameter list.
		/// </summary>
		/// <param name="flags">The parameter flags</param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Passes the flags straight through with no model-specific additions, unlike
			// GetCategoryParameters.
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one query packet for each requested parameter that is not flagged WriteOnly, in
		/// the input order and addressed with MAC, without setting a value. For example, three
		/// commands of which one is WriteOnly give an array of two packets.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; ++i)
			{
				// The command placed in the packet is taken from the ParameterInfo entry rather
				// than from the input array.
				ParameterInfo cpi = ProjectorParameters.Parameters[parameters[i]];
				if (!cpi.WriteOnly)
				{
					packets.Add(new DataPacket(cpi.Command, MAC));
				}
			}

			return packets.ToArray();
		}

		/// <summary>
		/// For each parameter not flagged ReadOnly, a packet is built and filled from this object's
		/// current properties through GetCommandValue, so the properties must hold the wanted
		/// values before this is called.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; ++i)
			{
				ParameterInfo cpi = ProjectorParameters.Parameters[parameters[i]];
				if (!cpi.ReadOnly)
				{
					DataPacket dat = new DataPacket(cpi.Command, MAC);
					// GetCommandValue sets the packet's command to Invalid when a real projector has
					// no mapping for it. This check is what drops such packets, so only values
					// this class can supply go on the wire.
					GetCommandValue(dat);
					// An action command, or an unmatched command on a virtual projector, keeps its
					// command and is still added, because only the real-projector branch of
					// GetCommandValue sets Invalid.
					if (dat.Command != ProjectorCommand.Invalid)
						packets.Add(dat);
				}
			}

			return packets.ToArray();
		}

		/// <summary>
		/// Hands this whole object to a ProjectorBackupFile bound to the given file name, which
		/// does the writing.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile bf = new ProjectorBackupFile(fileName);
			bf.SaveSettings(this);
		}

		/// <summary>
		/// Restores through a ProjectorBackupFile bound to the given file name, with this object as
		/// the target of the restored values.
		/// </summary>
		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile bf = new ProjectorBackupFile(fileName);
			bf.RestoreSettings(this);
		}

		/// <summary>
		/// Take the power and shutter state from the status.
		/// </summary>
		/// <param name="status"></param>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			// Only power and shutter are copied here; no other member of the status object is read
			// by this method.
			Power = status.Power;
			Shutter = status.Shutter;
		}

		/// <summary>
		/// A fixed answer for this model, not read from the device.
		/// </summary>
		public override bool HasRouterInstalled => true;
		#endregion
	}
}
