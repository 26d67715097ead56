/*
 * Keeps an in-memory copy of one projector's settings and moves values between that copy and
 * DataPacket commands. GetCommandValue copies a property into a packet, and SetCommandValue parses
 * a packet back into the matching property. OnCommandSent sends each reply that is a data packet
 * and not an error through SetCommandValue, so the copy follows the device. CreateWritePackets
 * fills outgoing packets by calling GetCommandValue, while CreateReadPackets only names the
 * commands to query. The IGroupProjector members translate group-wide enums into this model's
 * enums, and the warp and edge-blend members expose connection details and a filtered parameter
 * table.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.EVision13000WU {
	/// <summary>
	/// Adds the group, gamut, warp and edge-blend interfaces to the base projector. The settings
	/// are auto-properties declared after the command methods. The two large switches in
	/// GetCommandValue and SetCommandValue move those values in and out of packets, so a new
	/// setting needs a case in both.
	/// </summary>
	public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IWarpProjector, IEdgeBlendData {
		/// <summary>
		/// These sizes match the index ranges used by the command switches. McgdData uses indices 0
		/// to 7, and each TCGD table uses indices 0 to 13.
		/// </summary>
		const int MCGD_TABLE_SIZE = 8;
		const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// This count of 2 matches the two TCGD tables, Tcgd1Data and Tcgd2Data, that the command
		/// switches read and write.
		/// </summary>
		public int TcgdCount {
			get {
				return 2;
			}
		}
		/// <summary>
		/// The command switches fix the index layout by command name. Indices 0/1 hold green X/Y,
		/// 2/3 red, 4/5 blue and 6/7 white. For example, UserMCGDBY reads and writes index 5.
		/// </summary>
		public float[] McgdData { get; protected set; }
		/// <summary>
		/// The first eight slots follow the same layout as McgdData. Indices 8/9 hold the M pair,
		/// 10/11 the Y pair and 12/13 the C pair. For example, UserTCGDYX maps to index 10 and
		/// UserTCGDCY maps to index 13.
		/// </summary>
		public float[] Tcgd1Data { get; protected set; }
		/// <summary>
		/// Uses the same fourteen-slot layout as Tcgd1Data, but is addressed by the commands whose
		/// names end in 2. For example, UserTCGDMX2 maps to index 8.
		/// </summary>
		public float[] Tcgd2Data { get; protected set; }

		/// <summary>
		/// IWarpProjector.ConnectionPort returns this port, paired with LanIP as the host. The warp
		/// connection therefore follows whatever address the LAN settings currently hold.
		/// </summary>
		const int WARP_IP_PORTNO = 8000;

		/// <summary>
		/// The Keystone sections of the command switches read and write these three warp filter
		/// settings. WarpFilter travels as an enum cast to int, and the H and V filters travel as
		/// plain ints.
		/// </summary>
		public WarpFilter WarpFilter { get; set; }
		public int WarpHFilter { get; set; }
		public int WarpVFilter { get; set; }
		/// <summary>
		/// GetCommandValue sends this setting as an int. SetCommandValue parses it back with
		/// GetEnum against the NoSignalLightOff enum type.
		/// </summary>
		public NoSignalLightOff NoSignalLightOff { get; set; }

		/// <summary>
		/// The corners are kept as Point fields rather than auto-properties because the command
		/// switches assign .X and .Y one at a time. Point is a struct, so changing X on a value
		/// returned by a property would only touch a copy and does not compile. On a field, the
		/// assignment changes the stored corner.
		/// </summary>
		System.Drawing.Point _4cornerUL;
		System.Drawing.Point _4cornerUR;
		System.Drawing.Point _4cornerLL;
		System.Drawing.Point _4cornerLR;

		/// <summary>
		/// Both constructors call Init after the base constructor, so the model type is registered
		/// whichever path creates the object.
		/// </summary>
		public Projector() : base() {
			Init();
		}

		/// <summary>
		/// Passes the information record to the base class. SerialNumber replies and LampCount read
		/// from it later through Information.
		/// </summary>
		public Projector(ProjectorInformation information) : base(information) {
			Init();
		}

		/// <summary>
		/// Initialises the model table with ModelType.EVision13000WU.
		/// </summary>
		private void Init() {
			InitModel(ModelType.EVision13000WU);
		}

		/// <summary>
		/// Gives the status properties fixed values. Many of them have private setters and
		/// otherwise change only through SetCommandValue or ExeCommandOnly. The strings go out
		/// unchanged through the string overload of SetValue when GetCommandValue is asked for
		/// them.
		/// </summary>
		public override void InitVirtualProjector() {
			SoftVersion = "Version 49.43 sp6";
			ActiveSource = "ASource";
			Signal = "signal";
			HRefresh = "HR";
			VRefresh = "VR";
			PixelClock = "pixelclock";
			AtmosAltitude = "20";
			AtmosPressure = "0.01(5120)";
			ACVoltage = "30";
			TiltDegree = 10;
			PortraitDegree = 20;
			PowerInTemp = 28;
			DMDTemp = 43;
			LaserBank1Temp = 10;
			LaserBank2Temp = 11;
			WaterPumpSpeed = 99;
			FanSpeed1_3 = "fs13";
			FanSpeed4_6 = "fs46";
			FanSpeed7_9 = "fs79";
			FanSpeed10_12 = "fs1012";
			FanSpeed13_15 = "fs1315";
			FanSpeed16_18 = "fs1618";
			LanIP = "1.2.3.4";
			LanSubnet = "1.0.0.0";
			LanGateway = "4.3.2.1";
			LanDNS = "1.1.1.1";
			TotalHours = 56789;
			LaserHours = "1hr 1min 1sec";

			// This is a direct assignment, so the ErrorCode reset in SetCommandValue does not run
			// here. ErrorCode keeps whatever value it already had.
			ErrorStatus = DRATEREX.Tools.ErrorStatus.Error;
			// With Power false, GetPowerStatus returns false, so GetCategoryParameters(PowerOn)
			// returns null until a Power packet or status update sets it to true.
			Power = false;
		}

		/// <summary>
		/// Select whether to I display as a 2D projector or a 3D projector
		/// </summary>
		/// <param name="enabled">true to use 3D features, false otherwise</param>
		void IGroupProjector.SetGroup3DEnable(bool enabled) {
			// Enabling 3D picks automatic format detection rather than any particular layout.
			// Disabling it turns the 3D format off.
			Format3D = enabled ? DRATEREX.Tools.Format3D.Auto : DRATEREX.Tools.Format3D.Off;
		}

		/// <summary>
		/// Sets a test pattern using a group test pattern
		/// </summary>
		/// <param name="parameter">Group test pattern to show</param>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter) {
			// CheckerBoard and AlignmentGrid both map to Crosshatch, so the projector shows the
			// same pattern for either. A group pattern with no case leaves TestPattern unchanged
			// instead of throwing.
			switch (parameter) {
			case GroupTestPattern.Black:
				TestPattern = DRATEREX.Tools.TestPattern2.Black;
				break;

			case GroupTestPattern.CheckerBoard:
				TestPattern = DRATEREX.Tools.TestPattern2.Crosshatch;
				break;

			case GroupTestPattern.ColourBar:
				TestPattern = DRATEREX.Tools.TestPattern2.ColorBar;
				break;

			case GroupTestPattern.White:
				TestPattern = DRATEREX.Tools.TestPattern2.White;
				break;

			case GroupTestPattern.Off:
				TestPattern = DRATEREX.Tools.TestPattern2.Off;
				break;

			case GroupTestPattern.AlignmentGrid:
				TestPattern = DRATEREX.Tools.TestPattern2.Crosshatch;
				break;
			}
		}

		/// <summary>
		/// This helper method converts the given group test pattern to the test pattern value
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter) {
			// Mirrors the setter's mapping but returns the int value of the enum, or -1 when there
			// is no case. CheckerBoard and AlignmentGrid return the same number, so a caller
			// cannot tell them apart from the result.
			switch (parameter) {
			case GroupTestPattern.Black:
				return (int)DRATEREX.Tools.TestPattern2.Black;

			case GroupTestPattern.CheckerBoard:
				return (int)DRATEREX.Tools.TestPattern2.Crosshatch;

			case GroupTestPattern.ColourBar:
				return (int)DRATEREX.Tools.TestPattern2.ColorBar;

			case GroupTestPattern.White:
				return (int)DRATEREX.Tools.TestPattern2.White;

			case GroupTestPattern.Off:
				return (int)DRATEREX.Tools.TestPattern2.Off;

			case GroupTestPattern.AlignmentGrid:
				return (int)DRATEREX.Tools.TestPattern2.Crosshatch;

			default:
				return -1;
			}
		}

		/// <summary>
		/// Switches to the specified input using a group input parameter
		/// </summary>
		/// <param name="parameter">Group input to use</param>
		void IGroupProjector.SetGroupParameter(GroupInput parameter) {
			// Several group names differ from this model's names. Component1 maps to Component,
			// SDI3G to ThreeGSDI and DisplayPort1 to DisplayPort. Any other group input matches no
			// case and leaves Input unchanged.
			switch (parameter) {
			case GroupInput.HDMI1:
			Input = InputEV.HDMI1;
				break;

			case GroupInput.HDMI2:
				Input = InputEV.HDMI2;
				break;

			case GroupInput.HDBaseT:
				Input = InputEV.HDBaseT;
				break;

			case GroupInput.VGA:
				Input = InputEV.VGA;
				break;

			case GroupInput.Component1:
				Input = InputEV.Component;
				break;

			case GroupInput.DVI:
				Input = InputEV.DVI;
				break;

			case GroupInput.SDI3G:
				Input = InputEV.ThreeGSDI;
				break;

			case GroupInput.DisplayPort1:
				Input = InputEV.DisplayPort;
				break;
			}
		}

		/// <summary>
		/// This helper method converts the given group input to the input value
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter) {
			// Uses the same mapping as the input setter, returning the InputEV value as an int.
			// Any group input without a case returns -1, which callers can treat as unsupported on
			// this model.
			switch (parameter) {
			case GroupInput.HDMI1:
				return (int)InputEV.HDMI1;

			case GroupInput.HDMI2:
				return (int)InputEV.HDMI2;

			case GroupInput.HDBaseT:
				return (int)InputEV.HDBaseT;

			case GroupInput.VGA:
				return (int)InputEV.VGA;

			case GroupInput.Component1:
				return (int)InputEV.Component;

			case GroupInput.DVI:
				return (int)InputEV.DVI;

			case GroupInput.SDI3G:
				return (int)InputEV.ThreeGSDI;

			case GroupInput.DisplayPort1:
				return (int)InputEV.DisplayPort;

			default:
				return -1;
			}
		}

		/// <summary>
		/// This helper method sets the orientation using the given group orientation
		/// </summary>
		/// <param name="parameter">Group orientation to use</param>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter) {
			// The Desktop names map to this model's TableTop values, and the Ceiling names map
			// directly. An unlisted orientation leaves the current Orientation unchanged.
			switch (parameter) {
			case GroupOrientation.DesktopFront:
				Orientation = DRATEREX.Tools.Orientation.FrontTableTop;
				break;

			case GroupOrientation.DesktopRear:
				Orientation = DRATEREX.Tools.Orientation.RearTableTop;
				break;

			case GroupOrientation.CeilingFront:
				Orientation = DRATEREX.Tools.Orientation.FrontCeiling;
				break;

			case GroupOrientation.CeilingRear:
				Orientation = DRATEREX.Tools.Orientation.RearCeiling;
				break;
			}
		}

		/// <summary>
		/// This helper method converts the given group orientation to the orientation value
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter) {
			// Returns the int of the mapped Orientation, or -1 for any group orientation outside
			// the four handled cases.
			switch (parameter) {
			case GroupOrientation.DesktopFront:
				return (int)DRATEREX.Tools.Orientation.FrontTableTop;

			case GroupOrientation.DesktopRear:
				return (int)DRATEREX.Tools.Orientation.RearTableTop;

			case GroupOrientation.CeilingFront:
				return (int)DRATEREX.Tools.Orientation.FrontCeiling;

			case GroupOrientation.CeilingRear:
				return (int)DRATEREX.Tools.Orientation.RearCeiling;

			default:
				return -1;
			}
		}

		/// <summary>
		/// This helper method sets the gamma using the given group gamma
		/// </summary>
		/// <param name="parameter">Gamma to use</param>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter) {
			// Each group gamma maps to the Gamma value of the same name. A group gamma with no
			// case leaves Gamma untouched.
			switch (parameter) {
			case GroupGamma.G10:
				Gamma = DRATEREX.Tools.Gamma.G10;
				break;

			case GroupGamma.G18:
				Gamma = DRATEREX.Tools.Gamma.G18;
				break;

			case GroupGamma.G20:
				Gamma = DRATEREX.Tools.Gamma.G20;
				break;

			case GroupGamma.G22:
				Gamma = DRATEREX.Tools.Gamma.G22;
				break;

			case GroupGamma.G235:
				Gamma = DRATEREX.Tools.Gamma.G235;
				break;

			case GroupGamma.G25:
				Gamma = DRATEREX.Tools.Gamma.G25;
				break;

			case GroupGamma.SCurve:
				Gamma = DRATEREX.Tools.Gamma.SCurve;
				break;
			}
		}

		/// <summary>
		/// This helper method converts the given group gamma to the gamma value
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter) {
			// Returns the int of the Gamma value of the same name, or -1 when the group gamma has
			// no counterpart here.
			switch (parameter) {
			case GroupGamma.G10:
				return (int)DRATEREX.Tools.Gamma.G10;

			case GroupGamma.G18:
				return (int)DRATEREX.Tools.Gamma.G18;

			case GroupGamma.G20:
				return (int)DRATEREX.Tools.Gamma.G20;

			case GroupGamma.G22:
				return (int)DRATEREX.Tools.Gamma.G22;

			case GroupGamma.G235:
				return (int)DRATEREX.Tools.Gamma.G235;

			case GroupGamma.G25:
				return (int)DRATEREX.Tools.Gamma.G25;

			case GroupGamma.SCurve:
				return (int)DRATEREX.Tools.Gamma.SCurve;

			default:
				return -1;
			}
		}

		/// <summary>
		/// This helper method sets the color temperature using the given group color temperature
		/// </summary>
		/// <param name="parameter">color temperature to use</param>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter) {
			// Every case also sets ColorMode to ColorTemperature, so the chosen temperature is
			// paired with that mode. ColorMode is assigned before ColorTemp in each case. An
			// unlisted temperature changes neither property.
			switch (parameter) {
			case GroupColorTemp.Native:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.Native;
				break;

			case GroupColorTemp.C3200K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C3200K;
				break;

			case GroupColorTemp.C5400K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C5400K;
				break;

			case GroupColorTemp.C6500K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C6500K;
				break;

			case GroupColorTemp.C7500K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C7500K;
				break;

			case GroupColorTemp.C9300K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C9300K;
				break;
			}
		}

		/// <summary>
		/// This helper method converts the given group color temperature to the color temperature value
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter) {
			// Returns only the ColorTemp part of what the setter applies. The ColorMode change the
			// setter makes is not reflected in the returned number.
			switch (parameter) {
			case GroupColorTemp.Native:
				return (int)(DRATEREX.Tools.ColorTemp.Native);

			case GroupColorTemp.C3200K:
				return (int)(DRATEREX.Tools.ColorTemp.C3200K);

			case GroupColorTemp.C5400K:
				return (int)(DRATEREX.Tools.ColorTemp.C5400K);

			case GroupColorTemp.C6500K:
				return (int)(DRATEREX.Tools.ColorTemp.C6500K);

			case GroupColorTemp.C7500K:
				return (int)(DRATEREX.Tools.ColorTemp.C7500K);

			case GroupColorTemp.C9300K:
				return (int)(DRATEREX.Tools.ColorTemp.C9300K);

			default:
				return -1;
			}
		}

		/// <summary>
		/// This helper method sets the color gamut using the given group color gamut
		/// </summary>
		/// <param name="parameter">Gamut to use</param>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter) {
			// The setter follows one of three routes. Auto changes only ColorSpace and leaves
			// ColorMode as it was. Native and the Kelvin entries set ColorMode to ColorTemperature
			// plus a ColorTemp. HDTV, Peak, User1 and User2 set ColorMode to ColorMax plus a
			// ColorMax. C5500K, C8000K and C9000K have no case, so they change nothing.
			switch (parameter) {
			case GroupGamut.Auto:
				ColorSpace = DRATEREX.Tools.ColorSpace.Auto;
				break;

			case GroupGamut.Native:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.Native;
				break;

			case GroupGamut.HDTV:
				ColorMode = DRATEREX.Tools.ColorMode.ColorMax;
				ColorMax = DRATEREX.Tools.ColorMax.HDTV;
				break;

			case GroupGamut.Peak:
				ColorMode = DRATEREX.Tools.ColorMode.ColorMax;
				ColorMax = DRATEREX.Tools.ColorMax.Peak;
				break;

			case GroupGamut.User1:
				ColorMode = DRATEREX.Tools.ColorMode.ColorMax;
				ColorMax = DRATEREX.Tools.ColorMax.User1;
				break;

			case GroupGamut.User2:
				ColorMode = DRATEREX.Tools.ColorMode.ColorMax;
				ColorMax = DRATEREX.Tools.ColorMax.User2;
				break;

			case GroupGamut.C3200K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C3200K;
				break;

			case GroupGamut.C5400K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C5400K;
				break;

			case GroupGamut.C6500K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C6500K;
				break;

			case GroupGamut.C7500K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C7500K;
				break;

			case GroupGamut.C9300K:
				ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
				ColorTemp = DRATEREX.Tools.ColorTemp.C9300K;
				break;
			}
		}

		/// <summary>
		/// This helper method converts the given group gamut to the color temperature value
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter) {
			// Only the temperature entries and Native produce a value, as ColorTemp ints. Auto and
			// the ColorMax entries return -1 even though the setter applies them. For example,
			// GroupGamut.HDTV returns -1 while setting it selects ColorMax.HDTV.
			switch (parameter) {
			case GroupGamut.C3200K:
				return (int)DRATEREX.Tools.ColorTemp.C3200K;

			case GroupGamut.C5400K:
				return (int)DRATEREX.Tools.ColorTemp.C5400K;

			case GroupGamut.C6500K:
				return (int)DRATEREX.Tools.ColorTemp.C6500K;

			case GroupGamut.C7500K:
				return (int)DRATEREX.Tools.ColorTemp.C7500K;

			case GroupGamut.C9300K:
				return (int)DRATEREX.Tools.ColorTemp.C9300K;

			case GroupGamut.Native:
				return (int)(DRATEREX.Tools.ColorTemp.Native);

			// These three temperatures are listed only to break out to the shared -1 below, so
			// they behave exactly like the default branch.
			case GroupGamut.C5500K:
			case GroupGamut.C8000K:
			case GroupGamut.C9000K:
				break;

			default:
				break;

			}

			return -1;

		}

		/// <summary>
		/// This helper method sets the 3D format using the given group 3D format
		/// </summary>
		/// <param name="parameter">Group 3D format to use</param>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter) {
			// Sequential maps to FrameSequential, and the other formats map by identical name. An
			// unlisted group format leaves Format3D unchanged.
			switch (parameter) {
			case GroupFormat3D.Auto:
				Format3D = DRATEREX.Tools.Format3D.Auto;
				break;

			case GroupFormat3D.SideBySide:
				Format3D = DRATEREX.Tools.Format3D.SideBySide;
				break;

			case GroupFormat3D.TopAndBottom:
				Format3D = DRATEREX.Tools.Format3D.TopAndBottom;
				break;

			case GroupFormat3D.DualPipe:
				Format3D = DRATEREX.Tools.Format3D.DualPipe;
				break;

			case GroupFormat3D.Sequential:
				Format3D = DRATEREX.Tools.Format3D.FrameSequential;
				break;
			}
		}

		/// <summary>
		/// This helper method converts the given group 3D format to the 3D format value
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter) {
			// Returns the int of the mapped Format3D, or -1 for a group format with no case.
			switch (parameter) {
			case GroupFormat3D.Auto:
				return (int)DRATEREX.Tools.Format3D.Auto;

			case GroupFormat3D.SideBySide:
				return (int)DRATEREX.Tools.Format3D.SideBySide;

			case GroupFormat3D.TopAndBottom:
				return (int)DRATEREX.Tools.Format3D.TopAndBottom;

			case GroupFormat3D.DualPipe:
				return (int)DRATEREX.Tools.Format3D.DualPipe;

			case GroupFormat3D.Sequential:
				return (int)DRATEREX.Tools.Format3D.FrameSequential;

			default:
				return -1;
			}
		}

		/// <summary>
		/// The 3D frame rate is not supported; this does nothing
		/// </summary>
		/// <param name="parameter">3d Frame Rate to use</param>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter) {
		}

		/// <summary>
		/// The 3D frame rate is not supported; always returns -1
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter) {
			return -1;
		}

		/// <summary>
		/// This helper method sets the 3D Dark Time using the given group 3D Dark Time
		/// </summary>
		/// <param name="parameter">3D Dark Time to use</param>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter) {
			// The group names use the µ sign and the model names spell it us. Otherwise the three
			// dark times map one to one, and any other value leaves DarkTime3D unchanged.
			switch (parameter) {
			case GroupDarkTime3D.t650µs:
				DarkTime3D = DRATEREX.Tools.DarkTime3D.t650us;
				break;

			case GroupDarkTime3D.t1300µs:
				DarkTime3D = DRATEREX.Tools.DarkTime3D.t1300us;
				break;

			case GroupDarkTime3D.t1950µs:
				DarkTime3D = DRATEREX.Tools.DarkTime3D.t1950us;
				break;
			}
		}

		/// <summary>
		/// This helper method converts the given group 3D Dark Time to the 3D Dark Time value
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter) {
			// Returns the int of the matching DarkTime3D, or -1 when no case matches.
			switch (parameter) {
			case GroupDarkTime3D.t650µs:
				return (int)DRATEREX.Tools.DarkTime3D.t650us;

			case GroupDarkTime3D.t1300µs:
				return (int)DRATEREX.Tools.DarkTime3D.t1300us;

			case GroupDarkTime3D.t1950µs:
				return (int)DRATEREX.Tools.DarkTime3D.t1950us;

			default:
				return -1;
			}
		}

		/// <summary>
		/// This helper method sets the 3D dominance using the given group dominance
		/// </summary>
		/// <param name="parameter">dominance to use</param>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter) {
			// Only Left and Right are mapped. Any other group dominance leaves Dominance3D as it
			// was.
			switch (parameter) {
			case GroupDominance3D.Left:
				Dominance3D = DRATEREX.Tools.Dominance3D.Left;
				break;

			case GroupDominance3D.Right:
				Dominance3D = DRATEREX.Tools.Dominance3D.Right;
				break;
			}
		}

		/// <summary>
		/// This helper method converts the given group dominance to the dominance value
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter) {
			// With no default branch, any value outside Left and Right falls through to the -1
			// after the switch.
			switch (parameter) {
			case GroupDominance3D.Left:
				return (int)DRATEREX.Tools.Dominance3D.Left;

			case GroupDominance3D.Right:
				return (int)DRATEREX.Tools.Dominance3D.Right;
			}

			return -1;
		}

		#region Properties
		/// <summary>
		/// Each access builds a new dictionary from the Monitors category's parameter info, keeping
		/// only the eighteen edge-blend commands listed in the switch. Every other command is
		/// skipped. Any exception ends the scan quietly, and the dictionary is returned holding
		/// whatever was added before the failure, which may be nothing.
		/// </summary>
		public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable {
			get {
				Dictionary<ProjectorCommand, ParameterInfo> Dict = new Dictionary<ProjectorCommand, ParameterInfo>();

				try {
					var parameterList = ProjectorParameters.GetParameterInfo(CommandCategory.Monitors);
					// The default branch resets command and isValid on every unmatched item, so a
					// match from an earlier iteration cannot be added again under the wrong entry.
					ProjectorCommand command = 0;
					bool isValid = false;

					foreach (ParameterInfo parameterInfo in parameterList) {
						switch (parameterInfo.Command) {
						case ProjectorCommand.EdgeBlendStatus:
							command = ProjectorCommand.EdgeBlendStatus;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendAlignPattern:
							command = ProjectorCommand.EdgeBlendAlignPattern;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBottom:
							command = ProjectorCommand.EdgeBlendBottom;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendLeft:
							command = ProjectorCommand.EdgeBlendLeft;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendRight:
							command = ProjectorCommand.EdgeBlendRight;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendTop:
							command = ProjectorCommand.EdgeBlendTop;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBLUTop:
							command = ProjectorCommand.EdgeBlendBLUTop;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBLUBottom:
							command = ProjectorCommand.EdgeBlendBLUBottom;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBLULeft:
							command = ProjectorCommand.EdgeBlendBLULeft;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBLURight:
							command = ProjectorCommand.EdgeBlendBLURight;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBluRed:
							command = ProjectorCommand.EdgeBlendBluRed;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBluGreen:
							command = ProjectorCommand.EdgeBlendBluGreen;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBluBlue:
							command = ProjectorCommand.EdgeBlendBluBlue;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBluAll:
							command = ProjectorCommand.EdgeBlendBluAll;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendLeftStart:
							command = ProjectorCommand.EdgeBlendLeftStart;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendRightStart:
							command = ProjectorCommand.EdgeBlendRightStart;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendTopStart:
							command = ProjectorCommand.EdgeBlendTopStart;
							isValid = true;
							break;

						case ProjectorCommand.EdgeBlendBottomStart:
							command = ProjectorCommand.EdgeBlendBottomStart;
							isValid = true;
							break;

						default:
							command = 0;
							isValid = false;
							break;
						}
						if (isValid) {
							// This uses the indexer rather than Add, so a command that appears
							// twice in the list keeps the last ParameterInfo instead of throwing a
							// duplicate-key exception.
							Dict[command] = parameterInfo;
						}
					}
				}
				catch (Exception) {
				}
				return Dict;
			}
		}
		#endregion

		#region IWarpProjector
		/// <summary>
		/// Enable or disable the warping engine
		/// </summary>
		bool IWarpProjector.WarpEnabled { get; set; }
		/// <summary>
		/// This model reports a DPIChips warp processor reached over TCP/IP with no overlay
		/// support. These values are constants and do not depend on any setting.
		/// </summary>
		WarpProcessor IWarpProjector.Processor {
			get {
				return WarpProcessor.DPIChips;
			}
		}
		WarpConnectionType IWarpProjector.ConnectionType {
			get { return WarpConnectionType.TcpIP; }
		}
		bool IWarpProjector.SupportsOverlay { get { return false; } }
		/// <summary>
		/// Reads LanIP each time, so an update to LanIP through SetCommandValue changes the host
		/// the warp connection targets.
		/// </summary>
		string IWarpProjector.ConnectionIP {
			get { return LanIP; }
		}
		int IWarpProjector.ConnectionPort {
			get { return WARP_IP_PORTNO; }
		}
		string IWarpProjector.ComPort {
			get;
			set;
		}
		#endregion

		/// <summary>
		/// Fills the packet with the current value of the property named by packet.Command. A null
		/// packet returns false without side effects. ResetParseError clears state left from
		/// earlier use before anything is written. Every listed case leaves handled true, and only
		/// the default branch can return false.
		/// </summary>
		public override bool GetCommandValue(DataPacket packet) {
			if (packet == null)
				return false;
			packet.ResetParseError();

			bool handled = true;

			switch (packet.Command) {
				#region Input
			// Enum-backed settings are written as their int value. Boolean settings go through
			// SetValue01 and plain ints through SetValue, and SetCommandValue reverses each
			// conversion.
			case ProjectorCommand.Source:
				packet.SetValue((int)Input);
				break;

			case ProjectorCommand.TestPattern:
				packet.SetValue((int)TestPattern);
				break;

			case ProjectorCommand.LensLock:
				packet.SetValue01(LensLock);
				break;

			case ProjectorCommand.LensType:
				packet.SetValue((int)LensType);
				break;

				#endregion

				#region Image Settings
			// Image settings are plain ints except Gamma and PictureMode, which are enums cast to
			// int. Freeze and DynamicBlack are booleans written with SetValue01.
			case ProjectorCommand.Brightness:
				packet.SetValue(Brightness);
				break;

			case ProjectorCommand.Contrast:
				packet.SetValue(Contrast);
				break;

			case ProjectorCommand.Gamma:
				packet.SetValue((int)Gamma);
				break;

			case ProjectorCommand.Hue:
				packet.SetValue(Hue);
				break;

			case ProjectorCommand.Saturation:
				packet.SetValue(Saturation);
				break;

			case ProjectorCommand.Freeze:
				packet.SetValue01(Freeze);
				break;

			case ProjectorCommand.PictureMode:
				packet.SetValue((int)PictureMode);
				break;

			case ProjectorCommand.DynamicBlack:
				packet.SetValue01(DynamicBlack);
				break;

			case ProjectorCommand.LightOffTimer:
				packet.SetValue((int)LightOffTimer);
				break;

			case ProjectorCommand.NoSignalLightOff:
				packet.SetValue((int)NoSignalLightOff);
				break;

				#endregion

				#region Monitors
			// ColorSpace, ColorTemp, ColorMode and ColorMax are sent as separate commands. A
			// reader therefore needs ColorMode to know whether ColorTemp or ColorMax is the one in
			// effect.
			case ProjectorCommand.ColorSpace:
				packet.SetValue((int)ColorSpace);
				break;

			case ProjectorCommand.ColorTemp:
				packet.SetValue((int)ColorTemp);
				break;

			case ProjectorCommand.ColorMode:
				packet.SetValue((int)ColorMode);
				break;

			case ProjectorCommand.ColorMax:
				packet.SetValue((int)ColorMax);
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

			case ProjectorCommand.AutoTestPattern:
				packet.SetValue01(AutoTestPattern);
				break;

			#endregion

			#region MCGD

			// Gamut coordinates are floats written with SetValueP7, taking the index from the
			// layout described on McgdData. UserMCGDGX reads index 0 and UserMCGDWY reads index 7.
			case ProjectorCommand.UserMCGDGX:
				packet.SetValueP7(McgdData[0]);
				break;

			case ProjectorCommand.UserMCGDGY:
				packet.SetValueP7(McgdData[1]);
				break;

			case ProjectorCommand.UserMCGDRX:
				packet.SetValueP7(McgdData[2]);
				break;

			case ProjectorCommand.UserMCGDRY:
				packet.SetValueP7(McgdData[3]);
				break;

			case ProjectorCommand.UserMCGDBX:
				packet.SetValueP7(McgdData[4]);
				break;

			case ProjectorCommand.UserMCGDBY:
				packet.SetValueP7(McgdData[5]);
				break;

			case ProjectorCommand.UserMCGDWX:
				packet.SetValueP7(McgdData[6]);
				break;

			case ProjectorCommand.UserMCGDWY:
				packet.SetValueP7(McgdData[7]);
				break;

			#endregion //MCGD

			#region TCGD1

			// The first TCGD table uses the fourteen-slot layout. The extra M, Y and C pairs
			// occupy indices 8 to 13 after the shared green, red, blue and white pairs.
			case ProjectorCommand.UserTCGDGX:
				packet.SetValueP7(Tcgd1Data[0]);
				break;

			case ProjectorCommand.UserTCGDGY:
				packet.SetValueP7(Tcgd1Data[1]);
				break;

			case ProjectorCommand.UserTCGDRX:
				packet.SetValueP7(Tcgd1Data[2]);
				break;

			case ProjectorCommand.UserTCGDRY:
				packet.SetValueP7(Tcgd1Data[3]);
				break;

			case ProjectorCommand.UserTCGDBX:
				packet.SetValueP7(Tcgd1Data[4]);
				break;

			case ProjectorCommand.UserTCGDBY:
				packet.SetValueP7(Tcgd1Data[5]);
				break;

			case ProjectorCommand.UserTCGDWX:
				packet.SetValueP7(Tcgd1Data[6]);
				break;

			case ProjectorCommand.UserTCGDWY:
				packet.SetValueP7(Tcgd1Data[7]);
				break;

			case ProjectorCommand.UserTCGDMX:
				packet.SetValueP7(Tcgd1Data[8]);
				break;

			case ProjectorCommand.UserTCGDMY:
				packet.SetValueP7(Tcgd1Data[9]);
				break;

			case ProjectorCommand.UserTCGDYX:
				packet.SetValueP7(Tcgd1Data[10]);
				break;

			case ProjectorCommand.UserTCGDYY:
				packet.SetValueP7(Tcgd1Data[11]);
				break;

			case ProjectorCommand.UserTCGDCX:
				packet.SetValueP7(Tcgd1Data[12]);
				break;

			case ProjectorCommand.UserTCGDCY:
				packet.SetValueP7(Tcgd1Data[13]);
				break;
			#endregion //TCGD1

			#region TCGD2

			// These cases use the same indices as the first TCGD block but read Tcgd2Data.
			// UserTCGDGX2 reads index 0 of the second table.
			case ProjectorCommand.UserTCGDGX2:
				packet.SetValueP7(Tcgd2Data[0]);
				break;

			case ProjectorCommand.UserTCGDGY2:
				packet.SetValueP7(Tcgd2Data[1]);
				break;

			case ProjectorCommand.UserTCGDRX2:
				packet.SetValueP7(Tcgd2Data[2]);
				break;

			case ProjectorCommand.UserTCGDRY2:
				packet.SetValueP7(Tcgd2Data[3]);
				break;

			case ProjectorCommand.UserTCGDBX2:
				packet.SetValueP7(Tcgd2Data[4]);
				break;

			case ProjectorCommand.UserTCGDBY2:
				packet.SetValueP7(Tcgd2Data[5]);
				break;

			case ProjectorCommand.UserTCGDWX2:
				packet.SetValueP7(Tcgd2Data[6]);
				break;

			case ProjectorCommand.UserTCGDWY2:
				packet.SetValueP7(Tcgd2Data[7]);
				break;

			case ProjectorCommand.UserTCGDMX2:
				packet.SetValueP7(Tcgd2Data[8]);
				break;

			case ProjectorCommand.UserTCGDMY2:
				packet.SetValueP7(Tcgd2Data[9]);
				break;

			case ProjectorCommand.UserTCGDYX2:
				packet.SetValueP7(Tcgd2Data[10]);
				break;

			case ProjectorCommand.UserTCGDYY2:
				packet.SetValueP7(Tcgd2Data[11]);
				break;

			case ProjectorCommand.UserTCGDCX2:
				packet.SetValueP7(Tcgd2Data[12]);
				break;

			case ProjectorCommand.UserTCGDCY2:
				packet.SetValueP7(Tcgd2Data[13]);
				break;
			#endregion //TCGD2

			#region HSG
			// Each hue, saturation, gain and white-balance channel is a separate int command, with
			// six colours for the first three groups and three for white balance.
			case ProjectorCommand.HSGHueRed:
				packet.SetValue(HSGHueRed);
				break;

			case ProjectorCommand.HSGHueGreen:
				packet.SetValue(HSGHueGreen);
				break;

			case ProjectorCommand.HSGHueBlue:
				packet.SetValue(HSGHueBlue);
				break;

			case ProjectorCommand.HSGHueCyan:
				packet.SetValue(HSGHueCyan);
				break;

			case ProjectorCommand.HSGHueMagenta:
				packet.SetValue(HSGHueMagenta);
				break;

			case ProjectorCommand.HSGHueYellow:
				packet.SetValue(HSGHueYellow);
				break;

			case ProjectorCommand.HSGSaturationRed:
				packet.SetValue(HSGSaturationRed);
				break;

			case ProjectorCommand.HSGSaturationGreen:
				packet.SetValue(HSGSaturationGreen);
				break;

			case ProjectorCommand.HSGSaturationBlue:
				packet.SetValue(HSGSaturationBlue);
				break;

			case ProjectorCommand.HSGSaturationCyan:
				packet.SetValue(HSGSaturationCyan);
				break;

			case ProjectorCommand.HSGSaturationMagenta:
				packet.SetValue(HSGSaturationMagenta);
				break;

			case ProjectorCommand.HSGSaturationYellow:
				packet.SetValue(HSGSaturationYellow);
				break;

			case ProjectorCommand.HSGGainRed:
				packet.SetValue(HSGGainRed);
				break;

			case ProjectorCommand.HSGGainGreen:
				packet.SetValue(HSGGainGreen);
				break;

			case ProjectorCommand.HSGGainBlue:
				packet.SetValue(HSGGainBlue);
				break;

			case ProjectorCommand.HSGGainCyan:
				packet.SetValue(HSGGainCyan);
				break;

			case ProjectorCommand.HSGGainMagenta:
				packet.SetValue(HSGGainMagenta);
				break;

			case ProjectorCommand.HSGGainYellow:
				packet.SetValue(HSGGainYellow);
				break;

			case ProjectorCommand.HSGWhiteBalanceRed:
				packet.SetValue(HSGWhiteBalanceRed);
				break;

			case ProjectorCommand.HSGWhiteBalanceGreen:
				packet.SetValue(HSGWhiteBalanceGreen);
				break;

			case ProjectorCommand.HSGWhiteBalanceBlue:
				packet.SetValue(HSGWhiteBalanceBlue);
				break;
			#endregion // HSG


			#region Screen Format

			case ProjectorCommand.AspectRatio:
				packet.SetValue((int)AspectRatio);
				break;

			case ProjectorCommand.Overscan:
				packet.SetValue((int)OverScan);
				break;

			case ProjectorCommand.DigitalZoom:
				packet.SetValue(DigitalZoom);
				break;

			case ProjectorCommand.DigitalZoomPan:
				packet.SetValue(DigitalZoomPan);
				break;

			case ProjectorCommand.DigitalZoomScan:
				packet.SetValue(DigitalZoomScan);
				break;
			#endregion

			#region Keystone
			// ActiveWarp is an enum sent as an int. The keystone, pin-barrel and rotation amounts
			// that follow are plain ints.
			case ProjectorCommand.ActiveWarp:
				packet.SetValue((int)ActiveWarp);
				break;

			case ProjectorCommand.HorzKeystone:
				packet.SetValue(HorzKeystone);
				break;

			case ProjectorCommand.VertKeystone:
				packet.SetValue(VertKeystone);
				break;

			case ProjectorCommand.HorzPinBarrel:
				packet.SetValue(HorzPinBarrel);
				break;

			case ProjectorCommand.VertPinBarrel:
				packet.SetValue(VertPinBarrel);
				break;

			case ProjectorCommand.Rotation:
				packet.SetValue(Rotation);
				break;

			// Each corner is split into separate X and Y commands read straight from the Point
			// fields. Moving one corner fully therefore takes two packets.
			case ProjectorCommand.Corner4ULX:
				packet.SetValue(_4cornerUL.X);
				break;

			case ProjectorCommand.Corner4ULY:
				packet.SetValue(_4cornerUL.Y);
				break;

			case ProjectorCommand.Corner4URX:
				packet.SetValue(_4cornerUR.X);
				break;

			case ProjectorCommand.Corner4URY:
				packet.SetValue(_4cornerUR.Y);
				break;

			case ProjectorCommand.Corner4LLX:
				packet.SetValue(_4cornerLL.X);
				break;

			case ProjectorCommand.Corner4LLY:
				packet.SetValue(_4cornerLL.Y);
				break;

			case ProjectorCommand.Corner4LRX:
				packet.SetValue(_4cornerLR.X);
				break;

			case ProjectorCommand.Corner4LRY:
				packet.SetValue(_4cornerLR.Y);
				break;

			case ProjectorCommand.ArcTop:
				packet.SetValue(ArcTop);
				break;

			case ProjectorCommand.ArcBottom:
				packet.SetValue(ArcBottom);
				break;

			case ProjectorCommand.ArcLeft:
				packet.SetValue(ArcLeft);
				break;

			case ProjectorCommand.ArcRight:
				packet.SetValue(ArcRight);
				break;

			// WarpFilter is an enum sent as an int. The horizontal and vertical filter values are
			// plain ints.
			case ProjectorCommand.WarpFilter:
				packet.SetValue((int)WarpFilter);
				break;

			case ProjectorCommand.WarpHFilter:
				packet.SetValue(WarpHFilter);
				break;

			case ProjectorCommand.WarpVFilter:
				packet.SetValue(WarpVFilter);
				break;
			#endregion // Keystone

			#region Image Adjustment
			case ProjectorCommand.Sharpness:
				packet.SetValue(Sharpness);
				break;

			case ProjectorCommand.NoiseReduction:
				packet.SetValue(NoiseReduction);
				break;
			#endregion

			#region PositionImage
			case ProjectorCommand.HPosition:
				packet.SetValue(HorzPosition);
				break;

			case ProjectorCommand.VPosition:
				packet.SetValue(VertPosition);
				break;
			#endregion

			#region 3D

			case ProjectorCommand.Format3D:
				packet.SetValue((int)Format3D);
				break;

			case ProjectorCommand.DarkTime3D:
				packet.SetValue((int)DarkTime3D);
				break;

			case ProjectorCommand.SynchOffset3D:
				packet.SetValue(SynchOffset3D);
				break;

			case ProjectorCommand.Dominance3D:
				packet.SetValue((int)Dominance3D);
				break;

			case ProjectorCommand.SyncRef3D:
				packet.SetValue((int)SyncRef3D);
				break;

			case ProjectorCommand.DLPlink3D:
				packet.SetValue01(DLPlink3D);
				break;
			#endregion // 3D

			#region LampLaser
			// The lamp commands are served from the laser properties. LampPower reads LaserPower,
			// and LampHours reads the LaserHours string rather than a number.
			case ProjectorCommand.LaserMode:
				packet.SetValue((int)LaserMode);
				break;

			case ProjectorCommand.LampPower:
				packet.SetValue(LaserPower);
				break;

			case ProjectorCommand.LampHours:
				packet.SetValue(LaserHours);
				break;

			case ProjectorCommand.ConstantBrightness:
				packet.SetValue01(ConstantBrightness);
				break;

			#endregion

			#region Edge-Blending
			// Status and AlignPattern are booleans written with SetValue01. Every other edge-blend
			// value, including the BLU and start values, is a plain int.
			case ProjectorCommand.EdgeBlendStatus:
				packet.SetValue01(EdgeBlendStatus);
				break;

			case ProjectorCommand.EdgeBlendAlignPattern:
				packet.SetValue01(EdgeBlendAlignPattern);
				break;

			case ProjectorCommand.EdgeBlendLeft:
				packet.SetValue(EdgeBlendLeft);
				break;

			case ProjectorCommand.EdgeBlendTop:
				packet.SetValue(EdgeBlendTop);
				break;

			case ProjectorCommand.EdgeBlendRight:
				packet.SetValue(EdgeBlendRight);
				break;

			case ProjectorCommand.EdgeBlendBottom:
				packet.SetValue(EdgeBlendBottom);
				break;

			case ProjectorCommand.EdgeBlendBLUTop:
				packet.SetValue(EdgeBlendBluTop);
				break;

			case ProjectorCommand.EdgeBlendBLUBottom:
				packet.SetValue(EdgeBlendBluBottom);
				break;

			case ProjectorCommand.EdgeBlendBLULeft:
				packet.SetValue(EdgeBlendBluLeft);
				break;

			case ProjectorCommand.EdgeBlendBLURight:
				packet.SetValue(EdgeBlendBluRight);
				break;

			case ProjectorCommand.EdgeBlendBluRed:
				packet.SetValue(EdgeBlendBluRed);
				break;

			case ProjectorCommand.EdgeBlendBluGreen:
				packet.SetValue(EdgeBlendBluGreen);
				break;

			case ProjectorCommand.EdgeBlendBluBlue:
				packet.SetValue(EdgeBlendBluBlue);
				break;

			case ProjectorCommand.EdgeBlendBluAll:
				packet.SetValue(EdgeBlendBluAll);
				break;

			case ProjectorCommand.EdgeBlendLeftStart:
				packet.SetValue(EdgeBlendLeftStart);
				break;

			case ProjectorCommand.EdgeBlendRightStart:
				packet.SetValue(EdgeBlendRightStart);
				break;

			case ProjectorCommand.EdgeBlendTopStart:
				packet.SetValue(EdgeBlendTopStart);
				break;

			case ProjectorCommand.EdgeBlendBottomStart:
				packet.SetValue(EdgeBlendBottomStart);
				break;

			#endregion

			#region System

			// Shutter and ShutterActive are two commands answered from the same Shutter property,
			// so both always report the same state.
			case ProjectorCommand.Shutter:
			case ProjectorCommand.ShutterActive:
				packet.SetValue01(Shutter);
				break;

			case ProjectorCommand.Power:
				packet.SetValue01(Power);
				break;

			// ActiveSource, TotalHours and SoftVersion have private setters. Outside code can
			// change them only through SetCommandValue, which is how replies from the device
			// update them.
			case ProjectorCommand.ActiveSource:
				packet.SetValue(ActiveSource);
				break;

			case ProjectorCommand.TotalHours:
				packet.SetValue(TotalHours);
				break;
			case ProjectorCommand.SoftwareVersion:
				packet.SetValue(SoftVersion);
				break;

			#endregion

			#region HDMI

			// The signal timing fields are strings passed through as they were received or seeded,
			// with no parsing into numbers.
			case ProjectorCommand.Signal:
				packet.SetValue(Signal);
				break;

			case ProjectorCommand.HRefresh:
				packet.SetValue(HRefresh);
				break;

			case ProjectorCommand.VRefresh:
				packet.SetValue(VRefresh);
				break;

			case ProjectorCommand.PixelClock:
				packet.SetValue(PixelClock);
				break;

			#endregion // HDMI

			#region VGA
			// These VGA commands are served from properties with VGA-prefixed names. For example,
			// Tracking reads VGATracking and Phase reads VGAPhase.
			case ProjectorCommand.Tracking:
				packet.SetValue(VGATracking);
				break;

			case ProjectorCommand.VGASyncLevel:
				packet.SetValue(VGASyncLevel);
				break;

			case ProjectorCommand.Phase:
				packet.SetValue(VGAPhase);
				break;
			#endregion // VGA

			#region Blanking

			case ProjectorCommand.BlankingTop:
				packet.SetValue(BlankingTop);
				break;

			case ProjectorCommand.BlankingBottom:
				packet.SetValue(BlankingBottom);
				break;

			case ProjectorCommand.BlankingLeft:
				packet.SetValue(BlankingLeft);
				break;

			case ProjectorCommand.BlankingRight:
				packet.SetValue(BlankingRight);
				break;

			#endregion

			#region Installation
			// Installation settings are all enums cast to int except AutoSource, which is a
			// boolean written with SetValue01.
			case ProjectorCommand.Orientation:
				packet.SetValue((int)Orientation);
				break;

			case ProjectorCommand.StartupLogo:
				packet.SetValue((int)StartupLogo);
				break;

			case ProjectorCommand.BlankScreen:
				packet.SetValue((int)BlankScreen);
				break;

			case ProjectorCommand.StandbyMode:
				packet.SetValue((int)StandbyMode);
				break;

			case ProjectorCommand.Latency:
				packet.SetValue((int)ImageLatency);
				break;

			case ProjectorCommand.Trigger1:
				packet.SetValue((int)Trigger1);
				break;

			case ProjectorCommand.AutoSource:
				packet.SetValue01(AutoSource);
				break;

			case ProjectorCommand.WarpCustomMode:
				packet.SetValue((int)WarpCustomMode);
				break;

			case ProjectorCommand.ScreenSetting:
				packet.SetValue((int)ScreenSetting);
				break;

			case ProjectorCommand.HighAltitude:
				packet.SetValue((int)HighAltitude);
				break;

			case ProjectorCommand.PicMuteConfig:
				packet.SetValue((int)PicMuteConfig);
				break;

			case ProjectorCommand.RecallPreset:
				packet.SetValue((int)RecallPreset);
				break;

			// SavePreset has a private getter, so this switch is one of the few places that can
			// read it back. SetCommandValue has no case for it.
			case ProjectorCommand.SavePreset:
				packet.SetValue((int)SavePreset);
				break;

			#endregion

			#region OSD
			case ProjectorCommand.OSDLanguage:
				packet.SetValue((int)OSDLanguage);
				break;

			case ProjectorCommand.OSDMenuPos:
				packet.SetValue((int)OSDMenuPos);
				break;

			case ProjectorCommand.OSDTransparency:
				packet.SetValue((int)OSDTransparency);
				break;

			case ProjectorCommand.OSDTimer:
				packet.SetValue((int)OSDTimer);
				break;

			case ProjectorCommand.OSDMessageBox:
				packet.SetValue01(OSDMessageBox);
				break;

					#endregion

			#region LAN
			case ProjectorCommand.NetworkMode:
				packet.SetValue((int)NetworkMode);
				break;

			case ProjectorCommand.LanDHCP:
				packet.SetValue01(LanDHCP);
				break;

			// The address strings pass through unchanged. LanIP also feeds
			// IWarpProjector.ConnectionIP.
			case ProjectorCommand.LanIP:
				packet.SetValue(LanIP);
				break;

			case ProjectorCommand.LanSubnet:
				packet.SetValue(LanSubnet);
				break;

			case ProjectorCommand.LanGateway:
				packet.SetValue(LanGateway);
				break;

			case ProjectorCommand.LanDNS:
				packet.SetValue(LanDNS);
				break;

			case ProjectorCommand.LanAmxControl:
				packet.SetValue01(LanAmxControl);
				break;

			// The MAC sent here is the same value used as the address when CreateReadPackets and
			// CreateWritePackets build packets.
			case ProjectorCommand.LanMac:
				packet.SetValue(MAC);
				break;

			#endregion

			#region IR
			case ProjectorCommand.IREnable:
				packet.SetValue01(IREnable);
				break;

			case ProjectorCommand.IRCode:
				packet.SetValue(IRCode);
				break;
			#endregion

			#region PIP
			case ProjectorCommand.PipMode:
				packet.SetValue01(PipMode);
				break;

			case ProjectorCommand.PipSource:
				packet.SetValue((int)PipInput);
				break;

			case ProjectorCommand.PipPosition:
				packet.SetValue((int)PipPosition);
				break;

			#endregion

			#region Installation Status
			// Installation status values mix strings for voltage, altitude and pressure with ints
			// for the degree readings. Tilt is an enum sent as an int.
			case ProjectorCommand.ACVoltage:
				packet.SetValue(ACVoltage);
				break;

			case ProjectorCommand.AtmosphereAltitude:
				packet.SetValue(AtmosAltitude);
				break;

			case ProjectorCommand.AtmospherePressure:
				packet.SetValue(AtmosPressure);
				break;

			case ProjectorCommand.TiltDegree:
				packet.SetValue(TiltDegree);
				break;

			case ProjectorCommand.PortraitDegree:
				packet.SetValue(PortraitDegree);
				break;

			case ProjectorCommand.Tilt:
				packet.SetValue((int)Tilt);
				break;

			#endregion

			#region LampLaserStatus

			// AltitudeInfo is an enum cast to int. The temperatures and pump speed are ints, and
			// all fan speed readings are strings.
			case ProjectorCommand.AltitudeInfo:
				packet.SetValue((int)AltitudeInfo);
				break;

			case ProjectorCommand.LaserPowerInfo:
				packet.SetValue(LaserPowerInfo);
				break;

			case ProjectorCommand.PowerInTemperature:
				packet.SetValue(PowerInTemp);
				break;

			case ProjectorCommand.DMDTemp:
				packet.SetValue(DMDTemp);
				break;

			case ProjectorCommand.LaserBank1Temperature:
				packet.SetValue(LaserBank1Temp);
				break;

			case ProjectorCommand.LaserBank2Temperature:
				packet.SetValue(LaserBank2Temp);
				break;

			case ProjectorCommand.WaterPumpSpeed:
				packet.SetValue(WaterPumpSpeed);
				break;

			case ProjectorCommand.FanSpeedInfo:
				packet.SetValue(FanSpeedInfo);
				break;

			case ProjectorCommand.FanSpeed1_3:
				packet.SetValue(FanSpeed1_3);
				break;

			case ProjectorCommand.FanSpeed4_6:
				packet.SetValue(FanSpeed4_6);
				break;

			case ProjectorCommand.FanSpeed7_9:
				packet.SetValue(FanSpeed7_9);
				break;

			case ProjectorCommand.FanSpeed10_12:
				packet.SetValue(FanSpeed10_12);
				break;

			case ProjectorCommand.FanSpeed13_15:
				packet.SetValue(FanSpeed13_15);
				break;

			case ProjectorCommand.FanSpeed16_18:
				packet.SetValue(FanSpeed16_18);
				break;

			#endregion

			#region Scheduler
			// The schedule flags are booleans. The day, time and date fields use SetDaysValue,
			// SetTimeValue and SetDateValue, which take the stored strings.
			case ProjectorCommand.AutoPowerOn:
				packet.SetValue01(AutoPowerOn);
				break;

			case ProjectorCommand.AutoPowerOff:
				packet.SetValue01(AutoPowerOff);
				break;

			case ProjectorCommand.SchedulePower:
				packet.SetValue01(SchedulePower);
				break;

			case ProjectorCommand.Schedule1OnDay:
				packet.SetDaysValue(Schedule1OnDay);
				break;

			case ProjectorCommand.Schedule1OnTime:
				packet.SetTimeValue(Schedule1OnTime);
				break;

			case ProjectorCommand.Schedule1OffDay:
				packet.SetDaysValue(Schedule1OffDay);
				break;

			case ProjectorCommand.Schedule1OffTime:
				packet.SetTimeValue(Schedule1OffTime);
				break;

			case ProjectorCommand.Schedule2OnDay:
				packet.SetDaysValue(Schedule2OnDay);
				break;

			case ProjectorCommand.Schedule2OnTime:
				packet.SetTimeValue(Schedule2OnTime);
				break;

			case ProjectorCommand.Schedule2OffDay:
				packet.SetDaysValue(Schedule2OffDay);
				break;

			case ProjectorCommand.Schedule2OffTime:
				packet.SetTimeValue(Schedule2OffTime);
				break;

			case ProjectorCommand.Date:
				packet.SetDateValue(Date);
				break;

			case ProjectorCommand.Time:
				packet.SetTimeValue(Time);
				break;

			case ProjectorCommand.TimeZone:
				packet.SetValue(TimeZone);
				break;
			#endregion

			#region Error

			case ProjectorCommand.ErrorStatus:
				packet.SetValue((int)ErrorStatus);
				break;

			case ProjectorCommand.ProjectorName:
				packet.SetValue(ProjectorName);
				break;

			// The serial number comes from the Information record passed to the constructor, not
			// from a property of this class.
			case ProjectorCommand.SerialNumber:
				packet.SetValue(Information.SerialNo);
				break;

			case ProjectorCommand.ConstantBrightnessState:
				packet.SetValue(ConstantBrightnessState);
				break;

			// ErrorCode is readable here. GetCategoryParameters leaves it out of the System list,
			// so it is only fetched when asked for directly.
			case ProjectorCommand.ErrorCode:
				packet.SetValue(ErrorCode);
				break;
			#endregion

			default:
				// Action commands carry no value, so they count as handled without touching the
				// packet.
				if (ProjectorCommands.IsAction(packet.Command)) {
					break;
				}
				// For a real projector, an unknown command fails a debug assertion and is marked
				// Invalid, which makes CreateWritePackets drop the packet. A virtual projector
				// keeps the original command, and the method still returns false.
				if (!IsVirtualProjector) {
					System.Diagnostics.Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
					packet.Command = ProjectorCommand.Invalid;
				}
				handled = false;
				break;
			}

			return handled;
		}

		/// <summary>
		/// Reverses GetCommandValue by parsing the packet's value into the property named by its
		/// command. Enums are parsed with GetEnum against the target enum type and then cast.
		/// Booleans, ints and strings use their matching getters. A null packet returns false, and
		/// ResetParseError runs first so this parse starts from a clean state.
		/// </summary>
		public override bool SetCommandValue(DataPacket dat) {
			if (dat == null)
				return false;
			dat.ResetParseError();
			bool handled = true;
			switch (dat.Command) {
				#region Input
			case ProjectorCommand.Source:
				// Passing typeof(InputEV) tells GetEnum which enum to parse into. The cast then
				// turns the returned object into that type.
				Input = (DRATEREX.Tools.InputEV)dat.GetEnum(typeof(DRATEREX.Tools.InputEV));
				break;

			case ProjectorCommand.TestPattern:
				TestPattern = (DRATEREX.Tools.TestPattern2)dat.GetEnum(typeof(DRATEREX.Tools.TestPattern2));
				break;

			case ProjectorCommand.LensLock:
				LensLock = dat.GetBoolValue();
				break;

			case ProjectorCommand.LensType:
				LensType = (DRATEREX.Tools.LensTypeEV)dat.GetEnum(typeof(DRATEREX.Tools.LensTypeEV));
				break;
				#endregion

				#region Monitors
			case ProjectorCommand.ColorSpace:
				ColorSpace = (DRATEREX.Tools.ColorSpace)dat.GetEnum(typeof(DRATEREX.Tools.ColorSpace));
				break;

			case ProjectorCommand.ColorTemp:
				ColorTemp = (DRATEREX.Tools.ColorTemp)dat.GetEnum(typeof(DRATEREX.Tools.ColorTemp));
				break;

			case ProjectorCommand.ColorMode:
				ColorMode = (DRATEREX.Tools.ColorMode)dat.GetEnum(typeof(DRATEREX.Tools.ColorMode));
				break;

			case ProjectorCommand.ColorMax:
				ColorMax = (DRATEREX.Tools.ColorMax)dat.GetEnum(typeof(DRATEREX.Tools.ColorMax));
				break;


			// The gain and lift cases are ordered differently from GetCommandValue. Each case
			// stands alone, so the order has no effect.
			case ProjectorCommand.GreenGain:
				GreenGain = dat.GetIntegerValue();
				break;

			case ProjectorCommand.RedGain:
				RedGain = dat.GetIntegerValue();
				break;

			case ProjectorCommand.BlueGain:
				BlueGain = dat.GetIntegerValue();
				break;

			case ProjectorCommand.RedLift:
				RedLift = dat.GetIntegerValue();
				break;

			case ProjectorCommand.GreenLift:
				GreenLift = dat.GetIntegerValue();
				break;

			case ProjectorCommand.BlueLift:
				BlueLift = dat.GetIntegerValue();
				break;

			case ProjectorCommand.AutoTestPattern:
				AutoTestPattern = dat.GetBoolValue();
				break;

			#endregion //Monitors

			#region MCGD

			// Writes into the existing array at a fixed index rather than replacing it. Code that
			// read McgdData earlier through IGamutData holds the same array and sees the new
			// value.
			case ProjectorCommand.UserMCGDGX:
				McgdData[0] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserMCGDGY:
				McgdData[1] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserMCGDRX:
				McgdData[2] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserMCGDRY:
				McgdData[3] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserMCGDBX:
				McgdData[4] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserMCGDBY:
				McgdData[5] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserMCGDWX:
				McgdData[6] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserMCGDWY:
				McgdData[7] = dat.GetValueP7();
				break;

			#endregion //MCGD

			#region TCGD1

			// The first TCGD table uses the fourteen-slot index layout. Each packet updates
			// exactly one coordinate.
			case ProjectorCommand.UserTCGDGX:
				Tcgd1Data[0] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDGY:
				Tcgd1Data[1] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDRX:
				Tcgd1Data[2] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDRY:
				Tcgd1Data[3] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDBX:
				Tcgd1Data[4] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDBY:
				Tcgd1Data[5] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDWX:
				Tcgd1Data[6] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDWY:
				Tcgd1Data[7] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDMX:
				Tcgd1Data[8] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDMY:
				Tcgd1Data[9] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDYX:
				Tcgd1Data[10] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDYY:
				Tcgd1Data[11] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDCX:
				Tcgd1Data[12] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDCY:
				Tcgd1Data[13] = dat.GetValueP7();
				break;
			#endregion //TCGD1

			#region TCGD2

			// The second TCGD table uses the same indices as the first. For example, UserTCGDCY2
			// writes index 13 of Tcgd2Data.
			case ProjectorCommand.UserTCGDGX2:
				Tcgd2Data[0] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDGY2:
				Tcgd2Data[1] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDRX2:
				Tcgd2Data[2] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDRY2:
				Tcgd2Data[3] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDBX2:
				Tcgd2Data[4] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDBY2:
				Tcgd2Data[5] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDWX2:
				Tcgd2Data[6] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDWY2:
				Tcgd2Data[7] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDMX2:
				Tcgd2Data[8] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDMY2:
				Tcgd2Data[9] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDYX2:
				Tcgd2Data[10] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDYY2:
				Tcgd2Data[11] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDCX2:
				Tcgd2Data[12] = dat.GetValueP7();
				break;

			case ProjectorCommand.UserTCGDCY2:
				Tcgd2Data[13] = dat.GetValueP7();
				break;
			#endregion //TCGD2

			#region HSG
			// Each HSG channel is a plain int copied straight from the packet with no range check
			// in this method.
			case ProjectorCommand.HSGHueRed:
				HSGHueRed = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGHueGreen:
				HSGHueGreen = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGHueBlue:
				HSGHueBlue = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGHueCyan:
				HSGHueCyan = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGHueMagenta:
				HSGHueMagenta = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGHueYellow:
				HSGHueYellow = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGSaturationRed:
				HSGSaturationRed = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGSaturationGreen:
				HSGSaturationGreen = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGSaturationBlue:
				HSGSaturationBlue = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGSaturationCyan:
				HSGSaturationCyan = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGSaturationMagenta:
				HSGSaturationMagenta = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGSaturationYellow:
				HSGSaturationYellow = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGGainRed:
				HSGGainRed = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGGainGreen:
				HSGGainGreen = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGGainBlue:
				HSGGainBlue = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGGainCyan:
				HSGGainCyan = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGGainMagenta:
				HSGGainMagenta = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGGainYellow:
				HSGGainYellow = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGWhiteBalanceRed:
				HSGWhiteBalanceRed = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGWhiteBalanceGreen:
				HSGWhiteBalanceGreen = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HSGWhiteBalanceBlue:
				HSGWhiteBalanceBlue = dat.GetIntegerValue();
				break;

			#endregion // HSG

			#region Image Adjustment

			// Brightness, contrast, hue and saturation are taken as plain ints. Gamma is parsed as
			// an enum.
			case ProjectorCommand.Brightness:
				Brightness = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Contrast:
				Contrast = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Gamma:
				Gamma = (DRATEREX.Tools.Gamma)dat.GetEnum(typeof(DRATEREX.Tools.Gamma));
				break;

			case ProjectorCommand.Hue:
				Hue = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Saturation:
				Saturation = dat.GetIntegerValue();
				break;


			case ProjectorCommand.Freeze:
				Freeze = dat.GetBoolValue();
				break;


			case ProjectorCommand.PictureMode:
				PictureMode = (DRATEREX.Tools.PicMode)dat.GetEnum(typeof(DRATEREX.Tools.PicMode));
				break;

			case ProjectorCommand.DynamicBlack:
				DynamicBlack = dat.GetBoolValue();
				break;

			case ProjectorCommand.LightOffTimer:
				LightOffTimer = (DRATEREX.Tools.LightOffTimer)dat.GetEnum(typeof(DRATEREX.Tools.LightOffTimer));
				break;

			case ProjectorCommand.NoSignalLightOff:
				NoSignalLightOff = (DRATEREX.Tools.NoSignalLightOff)dat.GetEnum(typeof(DRATEREX.Tools.NoSignalLightOff));
				break;

			#endregion

			#region LampLaser
			// LampPower writes LaserPower and LampHours writes the LaserHours string, matching the
			// reverse mapping in GetCommandValue.
			case ProjectorCommand.LaserMode:
				LaserMode = (DRATEREX.Tools.LaserMode)dat.GetEnum(typeof(DRATEREX.Tools.LaserMode));
				break;

			case ProjectorCommand.LampPower:
				LaserPower = dat.GetIntegerValue();
				break;

			case ProjectorCommand.LampHours:
				LaserHours = dat.GetStringValue();
				break;

			case ProjectorCommand.ConstantBrightness:
				ConstantBrightness = dat.GetBoolValue();
				break;
			#endregion

			#region Screen Format

			case ProjectorCommand.Overscan:
				OverScan = (DRATEREX.Tools.Overscan)dat.GetEnum(typeof(DRATEREX.Tools.Overscan));
				break;

			case ProjectorCommand.AspectRatio:
				AspectRatio = (DRATEREX.Tools.AspectRatio)dat.GetEnum(typeof(DRATEREX.Tools.AspectRatio));
				break;

			case ProjectorCommand.DigitalZoom:
				DigitalZoom = dat.GetIntegerValue();
				break;

			case ProjectorCommand.DigitalZoomPan:
				DigitalZoomPan = dat.GetIntegerValue();
				break;

			// One packet carries both pan bounds, which GetDigiHighValue and GetDigiLowValue split
			// into two properties. GetCommandValue has no case for this command, so the bounds
			// only arrive and are never sent.
			case ProjectorCommand.DigitalPanBounds:
				DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
				DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
				break;

			case ProjectorCommand.DigitalZoomScan:
				DigitalZoomScan = dat.GetIntegerValue();
				break;

			// Scan bounds follow the same two-value split as the pan bounds above.
			case ProjectorCommand.DigitalScanBounds:
				DigitalZoomScanBoundsHigh = dat.GetDigiHighValue();
				DigitalZoomScanBoundsLow = dat.GetDigiLowValue();
				break;

			// The VGA cases and the two position cases are grouped here but behave like the
			// others, copying plain ints or a boolean.
			case ProjectorCommand.Tracking:
				VGATracking = dat.GetIntegerValue();
				break;

			case ProjectorCommand.VGASyncLevel:
				VGASyncLevel = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Phase:
				VGAPhase = dat.GetIntegerValue();
				break;

			case ProjectorCommand.AutoSource:
				AutoSource = dat.GetBoolValue();
				break;

			case ProjectorCommand.HPosition:
				HorzPosition = dat.GetIntegerValue();
				break;

			case ProjectorCommand.VPosition:
				VertPosition = dat.GetIntegerValue();
				break;

			#endregion

			#region Keystone
			case ProjectorCommand.ActiveWarp:
				ActiveWarp = (DRATEREX.Tools.WarpMode)dat.GetEnum(typeof(DRATEREX.Tools.WarpMode));
				break;

			case ProjectorCommand.HorzKeystone:
				HorzKeystone = dat.GetIntegerValue();
				break;

			case ProjectorCommand.VertKeystone:
				VertKeystone = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Rotation:
				Rotation = dat.GetIntegerValue();
				break;

			case ProjectorCommand.HorzPinBarrel:
				HorzPinBarrel = dat.GetIntegerValue();
				break;

			case ProjectorCommand.VertPinBarrel:
				VertPinBarrel = dat.GetIntegerValue();
				break;

			// Each corner coordinate is assigned straight into the Point field. The other
			// coordinate of the same corner stays as it was.
			case ProjectorCommand.Corner4ULX:
				_4cornerUL.X = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Corner4ULY:
				_4cornerUL.Y = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Corner4URX:
				_4cornerUR.X = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Corner4URY:
				_4cornerUR.Y = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Corner4LLX:
				_4cornerLL.X = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Corner4LLY:
				_4cornerLL.Y = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Corner4LRX:
				_4cornerLR.X = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Corner4LRY:
				_4cornerLR.Y = dat.GetIntegerValue();
				break;

			case ProjectorCommand.ArcTop:
				ArcTop = dat.GetIntegerValue();
				break;

			case ProjectorCommand.ArcBottom:
				ArcBottom = dat.GetIntegerValue();
				break;

			case ProjectorCommand.ArcLeft:
				ArcLeft = dat.GetIntegerValue();
				break;

			case ProjectorCommand.ArcRight:
				ArcRight = dat.GetIntegerValue();
				break;

			case ProjectorCommand.WarpFilter:
				WarpFilter = (DRATEREX.Tools.WarpFilter)dat.GetEnum(typeof(DRATEREX.Tools.WarpFilter));
				break;

			case ProjectorCommand.WarpHFilter:
				WarpHFilter = dat.GetIntegerValue();
				break;

			case ProjectorCommand.WarpVFilter:
				WarpVFilter = dat.GetIntegerValue();
				break;
			#endregion // Keystone

			#region 3D

			case ProjectorCommand.Format3D:
				Format3D = (DRATEREX.Tools.Format3D)dat.GetEnum(typeof(DRATEREX.Tools.Format3D));
				break;

			case ProjectorCommand.DarkTime3D:
				DarkTime3D = (DRATEREX.Tools.DarkTime3D)dat.GetEnum(typeof(DRATEREX.Tools.DarkTime3D));
				break;

			case ProjectorCommand.Dominance3D:
				Dominance3D = (DRATEREX.Tools.Dominance3D)dat.GetEnum(typeof(DRATEREX.Tools.Dominance3D));
				break;

			case ProjectorCommand.SynchOffset3D:
				SynchOffset3D = dat.GetIntegerValue();
				break;

			case ProjectorCommand.SyncRef3D:
				SyncRef3D = (DRATEREX.Tools.SyncRef3D)dat.GetEnum(typeof(DRATEREX.Tools.SyncRef3D));
				break;

			case ProjectorCommand.DLPlink3D:
				DLPlink3D = dat.GetBoolValue();
				break;

			#endregion // 3D

			#region Edge Blend
			// Edge-blend packets are parsed the same way they are written. Status and AlignPattern
			// are booleans, and every other edge-blend value is an int.
			case ProjectorCommand.EdgeBlendStatus:
				EdgeBlendStatus = dat.GetBoolValue();
				break;

			case ProjectorCommand.EdgeBlendAlignPattern:
				EdgeBlendAlignPattern = dat.GetBoolValue();
				break;

			case ProjectorCommand.EdgeBlendLeft:
				EdgeBlendLeft = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendTop:
				EdgeBlendTop = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendRight:
				EdgeBlendRight = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBottom:
				EdgeBlendBottom = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBLUTop:
				EdgeBlendBluTop = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBLUBottom:
				EdgeBlendBluBottom = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBLULeft:
				EdgeBlendBluLeft = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBLURight:
				EdgeBlendBluRight = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBluRed:
				EdgeBlendBluRed = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBluGreen:
				EdgeBlendBluGreen = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBluBlue:
				EdgeBlendBluBlue = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBluAll:
				EdgeBlendBluAll = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendLeftStart:
				EdgeBlendLeftStart = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendRightStart:
				EdgeBlendRightStart = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendTopStart:
				EdgeBlendTopStart = dat.GetIntegerValue();
				break;

			case ProjectorCommand.EdgeBlendBottomStart:
				EdgeBlendBottomStart = dat.GetIntegerValue();
				break;

			#endregion

			#region Image Adjustment

			case ProjectorCommand.Sharpness:
				Sharpness = dat.GetIntegerValue();
				break;

			case ProjectorCommand.NoiseReduction:
				NoiseReduction = dat.GetIntegerValue();
				break;

			#endregion

			#region Blanking

			case ProjectorCommand.BlankingTop:
				BlankingTop = dat.GetIntegerValue();
				break;

			case ProjectorCommand.BlankingBottom:
				BlankingBottom = dat.GetIntegerValue();
				break;

			case ProjectorCommand.BlankingLeft:
				BlankingLeft = dat.GetIntegerValue();
				break;

			case ProjectorCommand.BlankingRight:
				BlankingRight = dat.GetIntegerValue();
				break;

			#endregion

			#region Installation
			// Only RecallPreset is taken from a packet. SavePreset has no case here and falls to
			// the default branch.
			case ProjectorCommand.RecallPreset:
				RecallPreset = (DRATEREX.Tools.MemoryPreset)dat.GetEnum(typeof(DRATEREX.Tools.MemoryPreset));
				break;

			case ProjectorCommand.OSDLanguage:
				OSDLanguage = (DRATEREX.Tools.OSDLanguage)dat.GetEnum(typeof(DRATEREX.Tools.OSDLanguage));
				break;

			case ProjectorCommand.OSDMenuPos:
				OSDMenuPos = (DRATEREX.Tools.OSDMenuPosition)dat.GetEnum(typeof(DRATEREX.Tools.OSDMenuPosition));
				break;

			case ProjectorCommand.OSDTransparency:
				OSDTransparency = (DRATEREX.Tools.OSDTransparency)dat.GetEnum(typeof(DRATEREX.Tools.OSDTransparency));
				break;

			case ProjectorCommand.OSDTimer:
				OSDTimer = (DRATEREX.Tools.OSDTimer)dat.GetEnum(typeof(DRATEREX.Tools.OSDTimer));
				break;

			case ProjectorCommand.OSDMessageBox:
				OSDMessageBox = dat.GetBoolValue();
				break;

			case ProjectorCommand.Orientation:
				Orientation = (DRATEREX.Tools.Orientation)dat.GetEnum(typeof(DRATEREX.Tools.Orientation));
				break;

			case ProjectorCommand.StartupLogo:
				StartupLogo = (DRATEREX.Tools.StartupLogo)dat.GetEnum(typeof(DRATEREX.Tools.StartupLogo));
				break;

			case ProjectorCommand.BlankScreen:
				BlankScreen = (DRATEREX.Tools.BlankScreen)dat.GetEnum(typeof(DRATEREX.Tools.BlankScreen));
				break;

			case ProjectorCommand.StandbyMode:
				StandbyMode = (DRATEREX.Tools.StandbyModeEV)dat.GetEnum(typeof(DRATEREX.Tools.StandbyModeEV));
				break;

			case ProjectorCommand.Latency:
				ImageLatency = (DRATEREX.Tools.ImageLatency)dat.GetEnum(typeof(DRATEREX.Tools.ImageLatency));
				break;

			case ProjectorCommand.Trigger1:
				Trigger1 = (DRATEREX.Tools.Trigger)dat.GetEnum(typeof(DRATEREX.Tools.Trigger));
				break;

			case ProjectorCommand.WarpCustomMode:
				WarpCustomMode = (DRATEREX.Tools.WarpCustomMode2)dat.GetEnum(typeof(DRATEREX.Tools.WarpCustomMode2));
				break;

			case ProjectorCommand.ScreenSetting:
				ScreenSetting = (DRATEREX.Tools.ScreenSetting)dat.GetEnum(typeof(DRATEREX.Tools.ScreenSetting));
				break;

			case ProjectorCommand.HighAltitude:
				HighAltitude = (DRATEREX.Tools.Altitude)dat.GetEnum(typeof(DRATEREX.Tools.Altitude));
				break;

			case ProjectorCommand.PicMuteConfig:
				PicMuteConfig = (DRATEREX.Tools.PicMuteConfig)dat.GetEnum(typeof(DRATEREX.Tools.PicMuteConfig));
				break;
			#endregion

			#region LAN
			case ProjectorCommand.NetworkMode:
				NetworkMode = (DRATEREX.Tools.NetworkMode)dat.GetEnum(typeof(DRATEREX.Tools.NetworkMode));
				break;

			// Updating LanIP here also moves the warp connection, because
			// IWarpProjector.ConnectionIP reads this property.
			case ProjectorCommand.LanIP:
				LanIP = dat.GetStringValue();
				break;

			case ProjectorCommand.LanSubnet:
				LanSubnet = dat.GetStringValue();
				break;

			case ProjectorCommand.LanGateway:
				LanGateway = dat.GetStringValue();
				break;

			case ProjectorCommand.LanDNS:
				LanDNS = dat.GetStringValue();
				break;

			case ProjectorCommand.LanDHCP:
				LanDHCP = dat.GetBoolValue();
				break;

			case ProjectorCommand.LanAmxControl:
				LanAmxControl = dat.GetBoolValue();
				break;

			// The MAC reply is accepted and counted as handled, but MAC is not changed from the
			// packet.
			case ProjectorCommand.LanMac:
				break;

			#endregion

			#region Shutter

			// Either shutter command sets the same Shutter property.
			case ProjectorCommand.Shutter:
			case ProjectorCommand.ShutterActive:
				Shutter = dat.GetBoolValue();
				break;

			case ProjectorCommand.Power:
				Power = dat.GetBoolValue();
				break;

			// These status values have private setters, so replies arriving here are the main way
			// they change after construction.
			case ProjectorCommand.ActiveSource:
				ActiveSource = dat.GetStringValue();
				break;

			case ProjectorCommand.TotalHours:
				TotalHours = dat.GetIntegerValue();
				break;

			case ProjectorCommand.SoftwareVersion:
				SoftVersion = dat.GetStringValue();
				break;

			#endregion

			#region HDMI

			case ProjectorCommand.Signal:
				Signal = dat.GetStringValue();
				break;

			case ProjectorCommand.HRefresh:
				HRefresh = dat.GetStringValue();
				break;

			case ProjectorCommand.VRefresh:
				VRefresh = dat.GetStringValue();
				break;

			case ProjectorCommand.PixelClock:
				PixelClock = dat.GetStringValue();
				break;

			#endregion // HDMI

			#region Installation Status
			// The installation status strings are stored as received. TiltDegree and
			// PortraitDegree are parsed as ints, and Tilt as an enum.
			case ProjectorCommand.ACVoltage:
				ACVoltage = dat.GetStringValue();
				break;

			case ProjectorCommand.AtmosphereAltitude:
				AtmosAltitude = dat.GetStringValue();
				break;

			case ProjectorCommand.AtmospherePressure:
				AtmosPressure = dat.GetStringValue();
				break;

			case ProjectorCommand.TiltDegree:
				TiltDegree = dat.GetIntegerValue();
				break;

			case ProjectorCommand.PortraitDegree:
				PortraitDegree = dat.GetIntegerValue();
				break;

			case ProjectorCommand.Tilt:
				Tilt = (DRATEREX.Tools.Tilt)dat.GetEnum(typeof(DRATEREX.Tools.Tilt));
				break;

			#endregion

			#region LampLaserStatus

			// The laser status readings are stored as received. The fan speed strings are kept as
			// text and not converted to numbers.
			case ProjectorCommand.AltitudeInfo:
				AltitudeInfo = (DRATEREX.Tools.AltitudeInfo)dat.GetEnum(typeof(DRATEREX.Tools.AltitudeInfo));
				break;

			case ProjectorCommand.LaserPowerInfo:
				LaserPowerInfo = dat.GetIntegerValue();
				break;

			case ProjectorCommand.PowerInTemperature:
				PowerInTemp = dat.GetIntegerValue();
				break;

			case ProjectorCommand.DMDTemp:
				DMDTemp = dat.GetIntegerValue();
				break;

			case ProjectorCommand.LaserBank1Temperature:
				LaserBank1Temp = dat.GetIntegerValue();
				break;

			case ProjectorCommand.LaserBank2Temperature:
				LaserBank2Temp = dat.GetIntegerValue();
				break;

			case ProjectorCommand.WaterPumpSpeed:
				WaterPumpSpeed = dat.GetIntegerValue();
				break;

			case ProjectorCommand.FanSpeedInfo:
				FanSpeedInfo = dat.GetStringValue();
				break;

			case ProjectorCommand.FanSpeed1_3:
				FanSpeed1_3 = dat.GetStringValue();
				break;

			case ProjectorCommand.FanSpeed4_6:
				FanSpeed4_6 = dat.GetStringValue();
				break;

			case ProjectorCommand.FanSpeed7_9:
				FanSpeed7_9 = dat.GetStringValue();
				break;

			case ProjectorCommand.FanSpeed10_12:
				FanSpeed10_12 = dat.GetStringValue();
				break;

			case ProjectorCommand.FanSpeed13_15:
				FanSpeed13_15 = dat.GetStringValue();
				break;

			case ProjectorCommand.FanSpeed16_18:
				FanSpeed16_18 = dat.GetStringValue();
				break;

			#endregion

			#region Error
			// Any status other than Error clears ErrorCode to 0, so a leftover code does not
			// outlive the error. For example, a Warmup reply resets ErrorCode to 0, while an Error
			// reply keeps the code it had.
			case ProjectorCommand.ErrorStatus:
				ErrorStatus = (DRATEREX.Tools.ErrorStatus)dat.GetEnum(typeof(DRATEREX.Tools.ErrorStatus));
				if (ErrorStatus != DRATEREX.Tools.ErrorStatus.Error)
					ErrorCode = 0;
				break;

			case ProjectorCommand.ErrorCode:
				ErrorCode = dat.GetIntegerValue();
				break;

			#endregion

			#region IR
			case ProjectorCommand.IREnable:
				IREnable = dat.GetBoolValue();
				break;

			case ProjectorCommand.IRCode:
				IRCode = dat.GetIntegerValue();
				break;
			#endregion

			#region PIP

			case ProjectorCommand.PipMode:
				PipMode = dat.GetBoolValue();
				break;

			case ProjectorCommand.PipSource:
				PipInput = (DRATEREX.Tools.PipInputEV)dat.GetEnum(typeof(DRATEREX.Tools.PipInputEV));
				break;

			case ProjectorCommand.PipPosition:
				PipPosition = (DRATEREX.Tools.PipPosition)dat.GetEnum(typeof(DRATEREX.Tools.PipPosition));
				break;

			#endregion

			#region Scheduler

			case ProjectorCommand.AutoPowerOn:
				AutoPowerOn = dat.GetBoolValue();
				break;

			case ProjectorCommand.AutoPowerOff:
				AutoPowerOff = dat.GetBoolValue();
				break;

			case ProjectorCommand.SchedulePower:
				SchedulePower = dat.GetBoolValue();
				break;

			case ProjectorCommand.Schedule1OnDay:
				// When the day value cannot be produced, GetDaysValue returns null and the ??
				// keeps the previous value. The command still counts as handled.
				Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay;
				break;

			case ProjectorCommand.Schedule1OnTime:
				Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime;
				break;

			case ProjectorCommand.Schedule1OffDay:
				Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay;
				break;

			case ProjectorCommand.Schedule1OffTime:
				Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime;
				break;

			case ProjectorCommand.Schedule2OnDay:
				Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay;
				break;

			case ProjectorCommand.Schedule2OnTime:
				Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime;
				break;

			case ProjectorCommand.Schedule2OffDay:
				Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay;
				break;

			case ProjectorCommand.Schedule2OffTime:
				Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime;
				break;

			// Date and Time use the same rule, where a null parse leaves the stored string
			// unchanged.
			case ProjectorCommand.Date:
				Date = dat.GetDateValue() ?? Date;
				break;

			case ProjectorCommand.Time:
				Time = dat.GetTimeValue() ?? Time;
				break;

			case ProjectorCommand.TimeZone:
				TimeZone = dat.GetIntegerValue();
				break;

			case ProjectorCommand.ConstantBrightnessState:
				ConstantBrightnessState = dat.GetIntegerValue();
				break;
			#endregion

			// As in GetCommandValue, actions count as handled. Any other unmatched command returns
			// false, with no assertion and no change to the packet.
			default:
				if (ProjectorCommands.IsAction(dat.Command)) {
					break;
				}
				handled = false;
				break;
			}
			return handled;
		}

		/// <summary>
		/// ExeCommandOnly is a function to handle a command that has no value in response.
		/// Ex) Reset, Empty HDMI Memory, reload DMDTable, Show alignment grid, ...
		/// </summary>
		public override bool ExeCommandOnly(DataPacket packet) {

			// Runs commands that carry no value. A null packet returns false, and any other packet
			// returns true whether or not its command is listed below.
			if (packet == null)
				return false;

			packet.ResetParseError();
			bool handled = true;
			switch (packet.Command) {

			// A NoSignal command sets ErrorStatus to Error and a fixed Signal description. The
			// ErrorCode reset in SetCommandValue does not apply because ErrorStatus is assigned
			// directly.
			case ProjectorCommand.NoSignal:
				ErrorStatus = DRATEREX.Tools.ErrorStatus.Error;
				Signal = "1920x1200@60Hz RB";
				break;

			// A factory reset moves ErrorStatus to Warmup and empties Signal. No other setting is
			// returned to a default here.
			case ProjectorCommand.FactoryReset:
				ErrorStatus = DRATEREX.Tools.ErrorStatus.Warmup;
				Signal = string.Empty;
				break;
			}

			// Every executed command, listed or not, gets an empty string as its value.
			packet.SetValue(string.Empty);
			return handled;
		}

		/// <summary>
		/// Copies the reply into local state before the base handler runs, so anything
		/// base.OnCommandSent does already sees the updated properties. Error replies and non-data
		/// replies do not change state.
		/// </summary>
		protected override void OnCommandSent(object sender, DRATEREX.Tools.Comms.ConnectionDataEventArgs e) {
			if (e.Response.IsDataPacket && !e.Response.IsError) {
				SetCommandValue(e.Response);
			}

			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Returns the same dictionary that CreateReadPackets and CreateWritePackets index into, so
		/// a command missing from it cannot be packed.
		/// </summary>
		public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary() {
			return ProjectorParameters.Parameters;
		}

		/// <summary>
		/// Builds the command list to poll for a category, with a few categories adjusted for this
		/// model. PowerOn returns null while Power is false. The lists returned by GetParameters
		/// are changed in place with AddRange and Remove.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category) {
			List<ProjectorCommand> parameterList = null;

			if (category == CommandCategory.PowerOn) {
				if (GetPowerStatus()) {
					// With power on, only source, edge-blend status and 3D format are fetched.
					parameterList = new List<ProjectorCommand> { ProjectorCommand.Source, ProjectorCommand.EdgeBlendStatus, ProjectorCommand.Format3D };
				}
			} else if (category == CommandCategory.ImageSettings) {
				parameterList = ProjectorParameters.GetParameters(CommandCategory.ImageSettings);
			} else if (category == CommandCategory.ColorSettings) {
				// ColorSettings polls the image settings as well as the colour settings, with the
				// ImageSettings list first.
				parameterList = ProjectorParameters.GetParameters(CommandCategory.ImageSettings);
				parameterList.AddRange(ProjectorParameters.GetParameters(CommandCategory.ColorSettings));
			} else if (category == CommandCategory.Monitors) {
				parameterList = ProjectorParameters.GetParameters(CommandCategory.Monitors);
			} else if (category == CommandCategory.System) {
				parameterList = ProjectorParameters.GetParameters(CommandCategory.System);
				// ErrorCode is removed from the System poll, so it is only read when requested
				// directly.
				parameterList.Remove(ProjectorCommand.ErrorCode);
			} else if (category == CommandCategory.Input) {
				// Input is a fixed list of lens lock and lens type. Source is not included.
				parameterList = new List<ProjectorCommand> { ProjectorCommand.LensLock, ProjectorCommand.LensType };
			} else if (category == CommandCategory.MCGD) {
				// MCGD combines its own commands with the Monitors and Picture lists. AddRange
				// does not remove duplicates, so a command found in more than one category appears
				// more than once.
				parameterList = ProjectorParameters.GetParameters(CommandCategory.MCGD);
				parameterList.AddRange(ProjectorParameters.GetParameters(CommandCategory.Monitors));
				parameterList.AddRange(ProjectorParameters.GetParameters(CommandCategory.Picture));
			} else if (category == CommandCategory.BrighterSlot2) {
				parameterList = ProjectorParameters.GetParameters(CommandCategory.BrighterSlot2);
				// In Service network mode, DHCP and the AMX control are left out of this
				// category's list.
				if (NetworkMode == NetworkMode.Service) {
					parameterList.Remove(ProjectorCommand.LanAmxControl);
					parameterList.Remove(ProjectorCommand.LanDHCP);
				}

			} else
				parameterList = ProjectorParameters.GetParameters(category);
			return parameterList;
		}

		/// <summary>
		/// Returns a list of supported parameters from the given flags.
		/// </summary>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags) {
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Creates one empty packet per readable parameter, addressed with MAC. Write-only
		/// parameters are skipped. The dictionary indexer throws KeyNotFoundException for a command
		/// missing from ProjectorParameters.Parameters.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters) {
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++) {
				ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];
				if (!parameter.WriteOnly) {
					packets.Add(new DataPacket(parameter.Command, MAC));
				}
			}

			return packets.ToArray();
		}

		/// <summary>
		/// Creates packets that already hold the values to send. Read-only parameters fail a debug
		/// assertion, which Debug.Assert raises only in debug builds. In any build they are
		/// skipped.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters) {
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++) {
				ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];
				if (parameter.ReadOnly) {
					System.Diagnostics.Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + parameter.Command.ToString());
				}
				else {
					DataPacket packet = new DataPacket(parameter.Command, MAC);
					// The value comes from GetCommandValue. An unknown command on a real projector
					// comes back marked Invalid and is dropped by the check below.
					GetCommandValue(packet);
					if (packet.Command != ProjectorCommand.Invalid)
						packets.Add(packet);
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Saving and restoring both go through a ProjectorBackupFile bound to the given file name
		/// and pass this projector as the source or target.
		/// </summary>
		public override void SaveSettings(string fileName) {
			ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName) {
			ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.RestoreSettings(this);
		}

		/// <summary>
		/// Takes only the power state from the status record. All other settings arrive through
		/// command replies.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status) {
			Power = status.Power;
		}

		/// <summary>
		/// Used by GetCategoryParameters to decide whether the PowerOn category returns a list or
		/// null.
		/// </summary>
		public bool GetPowerStatus() {
			return Power;
		}

		/// <summary>
		/// The lamp count comes from the Information record's status rather than from a setting of
		/// this class.
		/// </summary>
		public override int LampCount {
			get {
				return Information.Status.LampCount;
			}
		}

		public LaserMode LaserMode { get; set; }
		public int LaserPower { get; set; }
		/// <summary>
		/// LaserHours is a string with a private setter, changed only by InitVirtualProjector and
		/// by LampHours replies in SetCommandValue.
		/// </summary>
		public string LaserHours { get; private set; }
		public bool ConstantBrightness { get; set; }

		public Dominance3D Dominance3D { get; set; }
		public Format3D Format3D { get; set; }
		public DarkTime3D DarkTime3D { get; set; }
		public SyncRef3D SyncRef3D { get; set; }
		public int SynchOffset3D { get; set; }
		public bool DLPlink3D { get; set; }

		/// <summary>
		/// These enum properties are what the group setters and the command switches write. The
		/// group getters never read them; they only convert enum values.
		/// </summary>
		public InputEV Input { get; set; }
		public TestPattern2 TestPattern { get; set; }
		public ColorSpace ColorSpace { get; set; }
		public ColorTemp ColorTemp { get; set; }
		public ColorMode ColorMode { get; set; }
		public ColorMax ColorMax { get; set; }

		public AspectRatio AspectRatio { get; set; }
		public Orientation Orientation { get; set; }

		/// <summary>
		/// The corner properties return and replace whole Points. Changing one coordinate from
		/// outside means reading the Point, changing it and assigning it back.
		/// </summary>
		public Point Corner4UL {
			get { return _4cornerUL; }
			set { _4cornerUL = value; }
		}

		public Point Corner4UR {
			get { return _4cornerUR; }
			set { _4cornerUR = value; }
		}

		public Point Corner4LL {
			get { return _4cornerLL; }
			set { _4cornerLL = value; }
		}

		public Point Corner4LR {
			get { return _4cornerLR; }
			set { _4cornerLR = value; }
		}

		public int Brightness { get; set; }
		public int Contrast { get; set; }
		public Gamma Gamma { get; set; }
		public int Hue { get; set; }
		public int Saturation { get; set; }
		public int Sharpness { get; set; }
		public bool Freeze { get; set; }

		public int RedLift { get; set; }
		public int GreenLift { get; set; }
		public int BlueLift { get; set; }

		public int RedGain { get; set; }
		public int GreenGain { get; set; }
		public int BlueGain { get; set; }

		public int HorzPosition { get; set; }
		public int VertPosition { get; set; }

		public int HorzKeystone { get; set; }
		public int VertKeystone { get; set; }
		public int HorzPinBarrel { get; set; }
		public int VertPinBarrel { get; set; }
		public int Rotation { get; set; }

		//Edge Blending
		public bool EdgeBlendStatus { get; set; }
		/// <summary>
		/// These booleans are written with SetValue01 by GetCommandValue and parsed with
		/// GetBoolValue by SetCommandValue.
		/// </summary>
		public bool EdgeBlendAlignPattern { get; set; }

		/// <summary>
		/// Each blend value here has its own command in both switches and is among the commands
		/// kept by EdgeBlendProjectorParameterInfoTable.
		/// </summary>
		public int EdgeBlendTop { get; set; }
		public int EdgeBlendBottom { get; set; }
		public int EdgeBlendLeft { get; set; }
		public int EdgeBlendRight { get; set; }

		public int EdgeBlendBluTop { get; set; }
		public int EdgeBlendBluBottom { get; set; }
		public int EdgeBlendBluLeft { get; set; }
		public int EdgeBlendBluRight { get; set; }

		public int EdgeBlendBluRed { get; set; }
		public int EdgeBlendBluBlue { get; set; }
		public int EdgeBlendBluGreen { get; set; }
		public int EdgeBlendBluAll { get; set; }

		public int EdgeBlendTopStart { get; set; }
		public int EdgeBlendBottomStart { get; set; }
		public int EdgeBlendLeftStart { get; set; }
		public int EdgeBlendRightStart { get; set; }

		public int EdgeBlendGammaAdjust { get; set; }
		public int EdgeBlendBluGammaAdjust { get; set; }

		public Overscan OverScan { get; set; }

		/// <summary> Gets or sets the blanking top value</summary>
		public int BlankingTop { get; set; }

		/// <summary>Gets or sets the blanking bottom value</summary>
		public int BlankingBottom { get; set; }

		/// <summary> Gets or sets the blanking left value</summary>
		public int BlankingLeft { get; set; }

		/// <summary> Gets or sets the blanking right value</summary>
		public int BlankingRight { get; set; }

		/// <summary> Gets or sets the auto phase/adjust button clock</summary>
		public int VGATracking { get; set; }

		/// <summary> Gets or sets the VGA sync level</summary>
		public int VGASyncLevel { get; set; }

		/// <summary> Gets or sets the VGA phase</summary>
		public int VGAPhase { get; set; }

		/// <summary> Gets or sets the high altitude setting</summary>
		public Altitude HighAltitude { get; set; }

		/// <summary>Gets or sets the blank screen color</summary>
		public BlankScreen BlankScreen { get; set; }

		/// <summary> Gets or sets the standby mode</summary>
		public StandbyModeEV StandbyMode { get; set; }

		/// <summary> Gets or sets the default startup logo</summary>
		public StartupLogo StartupLogo { get; set; }

		/// <summary>Gets or sets the reduce image latency value</summary>
		public ImageLatency ImageLatency { get; set; }

		/// <summary> Gets or sets the trigger 1 output value</summary>
		public Trigger Trigger1 { get; set; }

		/// <summary>Gets or sets the automatic source selection value</summary>
		public bool AutoSource { get; set; }

		/// <summary>Gets or sets the value defining if the IR is enabled/disabled</summary>
		public bool IREnable { get; set; }

		/// <summary>Gets or sets the IR code value</summary>
		public int IRCode { get; set; }

		/// <summary>Gets or sets the OSD language</summary>
		public OSDLanguage OSDLanguage { get; set; }

		/// <summary>Gets or sets the OSD menu position</summary>
		public OSDMenuPosition OSDMenuPos { get; set; }

		/// <summary>Gets or sets the OSD transparency value</summary>
		public OSDTransparency OSDTransparency { get; set; }

		/// <summary>Gets or sets the OSD timer</summary>
		public OSDTimer OSDTimer { get; set; }

		/// <summary>Gets or sets the OSD message box</summary>
		public bool OSDMessageBox { get; set; }

		/// <summary>Gets or sets the value defining if the LAN AMX control is enabled/disabled</summary>
		public bool LanAmxControl { get; set; }

		public MemoryPreset RecallPreset { get; set; }
		/// <summary>
		/// The getter is private, so outside code can set a preset slot but cannot read it back.
		/// GetCommandValue reads it inside the class.
		/// </summary>
		public MemoryPreset SavePreset { private get; set; }
		/// <summary>
		/// Outside code can read these status values but cannot set them. They change through
		/// SetCommandValue, ExeCommandOnly or InitVirtualProjector.
		/// </summary>
		public string ActiveSource { get; private set; }
		public string Signal { get; private set; }
		public string HRefresh { get; private set; }
		public string VRefresh { get; private set; }
		public string PixelClock { get; private set; }
		public int TotalHours { get; private set; }
		public string SoftVersion { get; private set; }
		public bool LensLock { get; set; }

		/// <summary> Gets or sets the auttest pattern value</summary>
		public bool AutoTestPattern { get; set; }

		public WarpMode ActiveWarp { get; set; }
		public WarpCustomMode2 WarpCustomMode { get; set; }
		/// <summary>
		/// The warp slot number is the int value of WarpCustomMode, so changing that mode changes
		/// the reported slot.
		/// </summary>
		public override int WarpSlotID { get { return (int)WarpCustomMode; } }

		public LensTypeEV LensType { get; set; }

		/// <summary>Gets or sets the pic mode value</summary>
		public PicMode PictureMode { get; set; }

		/// <summary>Gets or sets the dynamic black value</summary>
		public bool DynamicBlack { get; set; }

		/// <summary> Gets or sets the light off timer value</summary>
		public LightOffTimer LightOffTimer { get; set; }

		/// <summary>Gets or sets the noise reduction value</summary>
		public int NoiseReduction { get; set; }
		/// <summary>
		/// Travels as an enum cast to int in GetCommandValue and is parsed back with GetEnum in
		/// SetCommandValue.
		/// </summary>
		public ScreenSetting ScreenSetting { get; set; }

		/// <summary>Gets or sets the value defining if the PIP is enabled/disabled</summary>
		public bool PipMode { get; set; }

		/// <summary>Gets or sets the PIP port</summary>
		public PipInputEV PipInput { get; set; }

		/// <summary>Gets or sets the PIP position</summary>
		public PipPosition PipPosition { get; set; }

		/// <summary>Gets or sets the network mode</summary>
		public NetworkMode NetworkMode { get; set; }

		/// <summary> Gets or sets the AC voltag</summary>
		public string ACVoltage { get; set; }

		/// <summary>Gets or sets the atmosphere altitude</summary>
		public string AtmosAltitude { get; set; }

		/// <summary>Gets or sets the atmos pressure</summary>
		public string AtmosPressure { get; set; }

		/// <summary> Gets or sets the error status</summary>
		public ErrorStatus ErrorStatus { get; set; }

		/// <summary>Gets or sets the error code</summary>
		public int ErrorCode { get; set; }

		/// <summary>Gets or sets the tilt degree</summary>
		public int TiltDegree { get; set; }

		/// <summary>Gets or sets the portriat degree</summary>
		public int PortraitDegree { get; set; }

		/// <summary>Gets or sets the tilt setting</summary>
		public Tilt Tilt { get; set; }

		/// <summary> Gets or sets the atmosphere altitude</summary>
		public AltitudeInfo AltitudeInfo { get; set; }

		/// <summary>Gets or sets the laser power info</summary>
		public int LaserPowerInfo { get; set; }

		/// <summary> Gets the power in temperature</summary>
		public int PowerInTemp { get; private set; }

		/// <summary> Gets the DMD temperature</summary>
		public int DMDTemp { get; private set; }

		/// <summary>Gets the laser bank 1 temperature</summary>
		public int LaserBank1Temp { get; private set; }

		/// <summary>Gets the laser bank 2 temperature</summary>
		public int LaserBank2Temp { get; private set; }

		/// <summary>Gets the water pump speed</summary>
		public int WaterPumpSpeed { get; private set; }

		/// <summary>
		/// Each HSG property maps one to one to an HSG command in both switches.
		/// </summary>
		public int HSGHueRed { get; set; }

		public int HSGHueGreen { get; set; }

		public int HSGHueBlue { get; set; }

		public int HSGHueCyan { get; set; }

		public int HSGHueMagenta { get; set; }

		public int HSGHueYellow { get; set; }

		public int HSGSaturationRed { get; set; }

		public int HSGSaturationGreen { get; set; }

		public int HSGSaturationBlue { get; set; }

		public int HSGSaturationCyan { get; set; }

		public int HSGSaturationMagenta { get; set; }

		public int HSGSaturationYellow { get; set; }

		public int HSGGainRed { get; set; }

		public int HSGGainGreen { get; set; }

		public int HSGGainBlue { get; set; }

		public int HSGGainCyan { get; set; }

		public int HSGGainMagenta { get; set; }

		public int HSGGainYellow { get; set; }

		public int HSGWhiteBalanceRed { get; set; }

		public int HSGWhiteBalanceGreen { get; set; }

		public int HSGWhiteBalanceBlue { get; set; }


		/// <summary>
		/// The zoom, pan and scan amounts can be sent and received. The four bounds below are only
		/// filled from bound replies in SetCommandValue.
		/// </summary>
		public int DigitalZoom { get; set; }
		public int DigitalZoomPan { get; set; }
		public int DigitalZoomScan { get; set; }
		/// <summary>Gets or sets the Digital Zoom Pan Low bound</summary>
		public int DigitalZoomPanBoundsLow { get; set; }
		/// <summary>Gets or sets the Digital Zoom Pan High bound</summary>
		public int DigitalZoomPanBoundsHigh { get; set; }
		/// <summary>Gets or sets the Digital Zoom Scan Low bound</summary>
		public int DigitalZoomScanBoundsLow { get; set; }
		/// <summary>Gets or sets the Digital Zoom Scan High bound</summary>
		public int DigitalZoomScanBoundsHigh { get; set; }

		/// <summary>Gets or sets the date</summary>
		public string Date { get; set; }

		/// <summary>Gets or sets the time</summary>
		public string Time { get; set; }

		/// <summary>Gets or sets the time zone</summary>
		public int TimeZone { get; set; }

		/// <summary>Gets or sets the value whether to power on at power up</summary>
		public bool AutoPowerOn { get; set; }

		/// <summary>Gets or sets the value whether to power down at power down</summary>
		public bool AutoPowerOff { get; set; }

		/// <summary>Gets or sets the scheduled power value </summary>
		public bool SchedulePower { get; set; }

		/// <summary>Gets or sets the schedule 1 power up days</summary>
		public string Schedule1OnDay { get; set; }

		/// <summary>Gets or sets the schedule 1 power up time</summary>
		public string Schedule1OnTime { get; set; }

		/// <summary>Gets or sets the schedule 1 power down days</summary>
		public string Schedule1OffDay { get; set; }

		/// <summary>Gets or sets the schedule 1 power down time</summary>
		public string Schedule1OffTime { get; set; }

		/// <summary>Gets or sets the schedule 2 power up days</summary>
		public string Schedule2OnDay { get; set; }

		/// <summary> Gets or sets the schedule 2 power up time</summary>
		public string Schedule2OnTime { get; set; }

		/// <summary>Gets or sets the schedule 2 power down days</summary>
		public string Schedule2OffDay { get; set; }

		/// <summary>Gets or sets the schedule 2 power down time</summary>
		public string Schedule2OffTime { get; set; }

		/// <summary>Gets or sets the constant brightness value</summary>
		public int ConstantBrightnessState { get; set; }
		/// <summary>
		/// Always reports the WUXGA resolution format for DPI chip warping, independent of any
		/// setting.
		/// </summary>
		public ResFormat DPWarpType { get { return ResFormat.WUXGA; } }
		/// <summary>
		/// Exposes NetworkMode as an int. The setter casts any int into the enum without checking
		/// that it names a defined value.
		/// </summary>
		public int LanMode { get { return (int)NetworkMode; } set { NetworkMode = (NetworkMode)value; } }

		/// <summary> Get or set the ArcTop</summary>
		public int ArcTop { get; set; }

		/// <summary> Get or set the ArcBottom</summary>
		public int ArcBottom { get; set; }

		/// <summary> Get or set the ArcLeft</summary>
		public int ArcLeft { get; set; }

		/// <summary> Get or set the ArcRight</summary>
		public int ArcRight { get; set; }

		/// <summary>Gets or sets the pic mute config value</summary>
		public PicMuteConfig PicMuteConfig { get; set; }

		/// <summary> Gets the total fan speed</summary>
		public string FanSpeedInfo { get; private set; }

		/// <summary>Gets the fan speed 1-3</summary>
		public string FanSpeed1_3 { get; private set; }

		/// <summary>Gets the fan speed 4-6</summary>
		public string FanSpeed4_6 { get; private set; }

		/// <summary>Gets the fan speed 7-9</summary>
		public string FanSpeed7_9 { get; private set; }

		/// <summary>Gets the fan speed 10-12 </summary>
		public string FanSpeed10_12 { get; private set; }

		/// <summary>Gets the fan speed 13-15</summary>
		public string FanSpeed13_15 { get; private set; }

		/// <summary>Gets the fan speed 16-18</summary>
		public string FanSpeed16_18 { get; private set; }

		/// <summary>
		/// Reports that this model's IP address can be set by UDP.
		/// </summary>
		public override bool CanSetIPByUDP { get { return true; } }
	}
}
