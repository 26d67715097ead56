/*
 * Models one projector type as an in-memory copy of its settings and readings, and converts
 * between those properties and the DataPacket messages exchanged with the device. Outgoing writes
 * start in CreateWritePackets, which builds one packet per writable command and has
 * GetCommandValue fill it from the matching property. Read requests come from CreateReadPackets,
 * and replies come back through OnCommandSent into SetCommandValue, which stores the parsed value.
 * The IGroupProjector members map shared group options onto this model's own enum values, and the
 * warp, blanking, gamut and edge-blend interfaces expose fixed capabilities alongside the stored
 * state. Both constructors run Init before any packet handling, because the gamut arrays it
 * allocates are indexed directly by the two switch methods.
 */
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.MVision18000WU
{
	/// <summary>
	/// Most commands have a case in both GetCommandValue and SetCommandValue, and both cases read
	/// or write the same property. A command handled in only one of them can be sent but not
	/// stored, or stored but not sent. Almost all properties are plain auto-properties with no
	/// range checks, so whatever value a packet parses is kept exactly as the parser returned it.
	/// </summary>
	public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IWarpProjector, IBlankingMask, IGrabHandle, IPicMuteProjector, IEdgeBlendData
	{
		/// <summary>
		/// Eight slots hold an x and a y for each of the green, red, blue and white points, in that
		/// order. This is the same index order the Mcgd cases use in GetCommandValue and
		/// SetCommandValue, so reordering one side means reordering the other.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;

		/// <summary>
		/// Fourteen slots hold an x and a y for green, red, blue, white, magenta, yellow and cyan,
		/// in that order. For example, magenta is point 4 counting from 0, so TCGD1MagentaY reads
		/// index 4*2+1 = 9. Both Tcgd1Data and Tcgd2Data are allocated at this size.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;

		/// <summary>
		/// This fixed port is returned as IWarpProjector.ConnectionPort. Only the host address
		/// follows the projector's network settings, because ConnectionIP reads LanIP.
		/// </summary>
		private const int WARP_IP_PORTNO = 8000;

		/// <summary>
		/// The four corners are fields rather than auto-properties because System.Drawing.Point is
		/// a struct. SetCommandValue updates X or Y in place on the field. The compiler would
		/// reject the same assignment through a property getter, because the getter returns a copy.
		/// </summary>
		private System.Drawing.Point _4cornerUL;

		private System.Drawing.Point _4cornerUR;

		private System.Drawing.Point _4cornerLL;

		private System.Drawing.Point _4cornerLR;

		/// <summary>
		/// Both constructors call Init, so every instance has its model type registered and its
		/// gamut arrays allocated before any packet is handled.
		/// </summary>
		public Projector()
		{
			Init();
		}

		/// <summary>
		/// The information goes to the base constructor first; then the same Init as the
		/// parameterless constructor runs.
		/// </summary>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			Init();
		}

		/// <summary>
		/// Registers the model type with the base, then allocates the three gamut tables at their
		/// fixed sizes; every slot starts at 0.0f. GetCommandValue and SetCommandValue index these
		/// arrays without null checks, so without Init any Mcgd or TCGD command would throw
		/// NullReferenceException.
		/// </summary>
		private void Init()
		{
			base.InitModel(ModelType.MVision18000WU);
			this.McgdData = new float[MCGD_TABLE_SIZE];
			this.Tcgd1Data = new float[TCGD_TABLE_SIZE];
			this.Tcgd2Data = new float[TCGD_TABLE_SIZE];
		}

		/// <summary>
		/// Fills the status and measurement properties with fixed values so a virtual projector has
		/// something to report when GetCommandValue is asked for them. Many of these properties
		/// have private setters, so this method and SetCommandValue are the only places in the
		/// class that assign them.
		/// </summary>
		public override void InitVirtualProjector()
		{
			this.SoftVersion = "Version 49.43 sp6";
			this.ActiveSource = "ASource";
			this.Signal = "signal";
			this.HRefresh = "HR";
			this.VRefresh = "VR";
			this.PixelClock = "pclock";
			this.AtmosAltitude = "30";
			this.AtmosPressure = "0.01(5120)";
			this.ACVoltage = "50";
			this.TiltDegree = 30;
			this.PortraitDegree = 40;
			this.PowerInTemp = 28;
			this.RadiatorInTemp = 42;
			this.DMDTemp = 43;
			this.LaserBank1Temp = 10;
			this.LaserBank2Temp = 11;
			this.WaterPumpSpeed = 99;
			this.WaterPumpSpeed2 = 100;
			this.FanSpeed1_4 = "fs1";
			this.FanSpeed5_8 = "fs5";
			this.FanSpeed9_12 = "fs9";
			this.FanSpeed13_16 = "fs13";
			this.FanSpeed17_20 = "fs17";
			this.FanSpeed21_24 = "fs21";
			this.DMDTempHot = "dmdhot";
			this.PWNbr1Temp = "pwn1";
			this.PWNbr2Temp = "pwn1";
			this.LanIP = "1.2.3.4";
			this.LanSubnet = "1.0.0.0";
			this.LanGateway = "4.3.2.1";
			this.LanDNS = "1.1.1.1";
			this.TotalHours = 12345;
			this.LaserHours = "1hr 1min 1sec";
			// ErrorStatus is set to Error while ErrorCode keeps its default of 0. SetCommandValue
			// is the only place in this class that clears or sets ErrorCode.
			this.ErrorStatus = ErrorStatus.Error;
		}

		/// <summary>
		/// Turning 3D on selects Format3D.Auto rather than a specific frame layout, and turning it
		/// off selects Off. Dark time, dominance and the other 3D settings are left as they are.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			// Only Format3D changes here. GetCommandValue will report the new value on the next
			// write-packet build.
			this.Format3D = (enabled ? Format3D.Auto : Format3D.Off);
		}

		/// <summary>
		/// Each Set overload for a group option assigns the matching model value to one property.
		/// An option this model has no counterpart for falls to default, changes nothing and
		/// reports no error to the caller.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.Black:
				{
					this.TestPattern = TestPattern2.Black;
					return;
				}
				case GroupTestPattern.White:
				{
					this.TestPattern = TestPattern2.White;
					return;
				}
				case GroupTestPattern.Off:
				{
					this.TestPattern = TestPattern2.Off;
					return;
				}
				case GroupTestPattern.CheckerBoard:
				{
					// The group checkerboard option maps to this model's ANSI checkerboard
					// pattern, and AlignmentGrid below maps to Crosshatch.
					this.TestPattern = TestPattern2.ANSICheckBoard;
					return;
				}
				case GroupTestPattern.ColourBar:
				{
					this.TestPattern = TestPattern2.ColorBar;
					return;
				}
				case GroupTestPattern.AlignmentGrid:
				{
					this.TestPattern = TestPattern2.Crosshatch;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		/// <summary>
		/// The Get overloads do not read the projector's current state. They only translate the
		/// group option into the integer value of this model's enum, or return -1 when there is no
		/// equivalent. For example, GroupTestPattern.AlignmentGrid gives
		/// (int)TestPattern2.Crosshatch whatever TestPattern currently holds.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.Black:
				{
					return (int)TestPattern2.Black;
				}
				case GroupTestPattern.White:
				{
					return (int)TestPattern2.White;
				}
				case GroupTestPattern.Off:
				{
					return (int)TestPattern2.Off;
				}
				case GroupTestPattern.CheckerBoard:
				{
					return (int)TestPattern2.ANSICheckBoard;
				}
				case GroupTestPattern.ColourBar:
				{
					return (int)TestPattern2.ColorBar;
				}
				case GroupTestPattern.AlignmentGrid:
				{
					return (int)TestPattern2.Crosshatch;
				}
				default:
				{
					// -1 marks an option with no mapping. Callers compare against it before using
					// the value.
					return -1;
				}
			}
		}

		/// <summary>
		/// Six group inputs are mapped. Inputs outside these leave Input unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1:
				{
					this.Input = InputMV.HDMI1;
					return;
				}
				case GroupInput.HDMI2:
				{
					this.Input = InputMV.HDMI2;
					return;
				}
				case GroupInput.DisplayPort1:
				{
					this.Input = InputMV.DisplayPort1;
					return;
				}
				case GroupInput.DisplayPort2:
				{
					this.Input = InputMV.DisplayPort2;
					return;
				}
				case GroupInput.HDBaseT:
				{
					this.Input = InputMV.HDBaseT;
					return;
				}
				case GroupInput.SDI3G:
				{
					// The group SDI3G option corresponds to InputMV.ThreeGSDI; the other five
					// share names with their InputMV values.
					this.Input = InputMV.ThreeGSDI;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		/// <summary>
		/// Returns the InputMV integer for the option, or -1 for anything but the six mapped
		/// inputs.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1:
				{
					return (int)InputMV.HDMI1;
				}
				case GroupInput.HDMI2:
				{
					return (int)InputMV.HDMI2;
				}
				case GroupInput.DisplayPort1:
				{
					return (int)InputMV.DisplayPort1;
				}
				case GroupInput.DisplayPort2:
				{
					return (int)InputMV.DisplayPort2;
				}
				case GroupInput.HDBaseT:
				{
					return (int)InputMV.HDBaseT;
				}
				case GroupInput.SDI3G:
				{
					return (int)InputMV.ThreeGSDI;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// The four group orientations map one-to-one onto the Orientation values in
		/// DRATEREX.Tools, pairing desktop with table-top.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
				{
					this.Orientation = DRATEREX.Tools.Orientation.FrontTableTop;
					return;
				}
				case GroupOrientation.DesktopRear:
				{
					this.Orientation = DRATEREX.Tools.Orientation.RearTableTop;
					return;
				}
				case GroupOrientation.CeilingFront:
				{
					this.Orientation = DRATEREX.Tools.Orientation.FrontCeiling;
					return;
				}
				case GroupOrientation.CeilingRear:
				{
					this.Orientation = DRATEREX.Tools.Orientation.RearCeiling;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		/// <summary>
		/// The mapping matches the setter. The cases are listed in a different order, which does
		/// not affect a switch on distinct constants.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
				{
					return (int)DRATEREX.Tools.Orientation.FrontTableTop;
				}
				case GroupOrientation.CeilingFront:
				{
					return (int)DRATEREX.Tools.Orientation.FrontCeiling;
				}
				case GroupOrientation.DesktopRear:
				{
					return (int)DRATEREX.Tools.Orientation.RearTableTop;
				}
				case GroupOrientation.CeilingRear:
				{
					return (int)DRATEREX.Tools.Orientation.RearCeiling;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Seven gamma curves are mapped by name. Any other group value leaves Gamma unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:
				{
					this.Gamma = DRATEREX.Tools.Gamma.G10;
					return;
				}
				case GroupGamma.G18:
				{
					this.Gamma = DRATEREX.Tools.Gamma.G18;
					return;
				}
				case GroupGamma.G20:
				{
					this.Gamma = DRATEREX.Tools.Gamma.G20;
					return;
				}
				case GroupGamma.G22:
				{
					this.Gamma = DRATEREX.Tools.Gamma.G22;
					return;
				}
				case GroupGamma.G235:
				{
					this.Gamma = DRATEREX.Tools.Gamma.G235;
					return;
				}
				case GroupGamma.G25:
				{
					this.Gamma = DRATEREX.Tools.Gamma.G25;
					return;
				}
				case GroupGamma.SCurve:
				{
					this.Gamma = DRATEREX.Tools.Gamma.SCurve;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		/// <summary>
		/// Returns the Gamma integer for each of the seven mapped curves, or -1 otherwise.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:
				{
					return (int)DRATEREX.Tools.Gamma.G10;
				}
				case GroupGamma.G18:
				{
					return (int)DRATEREX.Tools.Gamma.G18;
				}
				case GroupGamma.G20:
				{
					return (int)DRATEREX.Tools.Gamma.G20;
				}
				case GroupGamma.G22:
				{
					return (int)DRATEREX.Tools.Gamma.G22;
				}
				case GroupGamma.G235:
				{
					return (int)DRATEREX.Tools.Gamma.G235;
				}
				case GroupGamma.G25:
				{
					return (int)DRATEREX.Tools.Gamma.G25;
				}
				case GroupGamma.SCurve:
				{
					return (int)DRATEREX.Tools.Gamma.SCurve;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Every temperature choice also sets ColorMode to ColorTemperature. Picking a group
		/// temperature therefore switches the colour mode as well as the temperature value, even if
		/// the projector was in ColorMax mode.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.Native;
					return;
				}
				case GroupColorTemp.C3200K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C3200K;
					return;
				}
				case GroupColorTemp.C5400K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C5400K;
					return;
				}
				case GroupColorTemp.C6500K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C6500K;
					return;
				}
				case GroupColorTemp.C7500K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C7500K;
					return;
				}
				case GroupColorTemp.C9300K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C9300K;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		/// <summary>
		/// Returns the ColorTemp integer for the option. ColorMode is not part of the result.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native:
				{
					return (int)DRATEREX.Tools.ColorTemp.Native;
				}
				case GroupColorTemp.C3200K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C3200K;
				}
				case GroupColorTemp.C5400K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C5400K;
				}
				case GroupColorTemp.C6500K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C6500K;
				}
				case GroupColorTemp.C7500K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C7500K;
				}
				case GroupColorTemp.C9300K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C9300K;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Gamut options fall into three kinds. Auto changes only ColorSpace. HDTV, Peak, User1 and
		/// User2 switch ColorMode to ColorMax and set ColorMax. Native and the Kelvin entries
		/// switch ColorMode to ColorTemperature and set ColorTemp.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.Auto:
				{
					// Auto leaves ColorMode, ColorTemp and ColorMax as they were; only the colour
					// space changes.
					this.ColorSpace = DRATEREX.Tools.ColorSpace.Auto;
					return;
				}
				case GroupGamut.Native:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.Native;
					return;
				}
				case GroupGamut.HDTV:
				{
					// The ColorMax entries set the mode first and then the ColorMax value,
					// mirroring the ColorTemperature entries below.
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorMax;
					this.ColorMax = DRATEREX.Tools.ColorMax.HDTV;
					return;
				}
				case GroupGamut.Peak:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorMax;
					this.ColorMax = DRATEREX.Tools.ColorMax.Peak;
					return;
				}
				case GroupGamut.User1:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorMax;
					this.ColorMax = DRATEREX.Tools.ColorMax.User1;
					return;
				}
				case GroupGamut.User2:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorMax;
					this.ColorMax = DRATEREX.Tools.ColorMax.User2;
					return;
				}
				case GroupGamut.C3200K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C3200K;
					return;
				}
				case GroupGamut.C5400K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C5400K;
					return;
				}
				case GroupGamut.C6500K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C6500K;
					return;
				}
				case GroupGamut.C7500K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C7500K;
					return;
				}
				case GroupGamut.C9300K:
				{
					this.ColorMode = DRATEREX.Tools.ColorMode.ColorTemperature;
					this.ColorTemp = DRATEREX.Tools.ColorTemp.C9300K;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		/// <summary>
		/// Only Native and the Kelvin entries return a value, and that value is a ColorTemp
		/// integer. Auto, HDTV, Peak, User1 and User2 fall to default and return -1, so the result
		/// alone cannot tell those options apart.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.Native:
				{
					return (int)DRATEREX.Tools.ColorTemp.Native;
				}
				case GroupGamut.C3200K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C3200K;
				}
				case GroupGamut.C5400K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C5400K;
				}
				case GroupGamut.C6500K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C6500K;
				}
				case GroupGamut.C7500K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C7500K;
				}
				case GroupGamut.C9300K:
				{
					return (int)DRATEREX.Tools.ColorTemp.C9300K;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// GroupFormat3D.Sequential maps to FrameSequential. The other four share names with this
		/// model's Format3D values.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:
				{
					this.Format3D = DRATEREX.Tools.Format3D.Auto;
					return;
				}
				case GroupFormat3D.SideBySide:
				{
					this.Format3D = DRATEREX.Tools.Format3D.SideBySide;
					return;
				}
				case GroupFormat3D.TopAndBottom:
				{
					this.Format3D = DRATEREX.Tools.Format3D.TopAndBottom;
					return;
				}
				case GroupFormat3D.DualPipe:
				{
					this.Format3D = DRATEREX.Tools.Format3D.DualPipe;
					return;
				}
				case GroupFormat3D.Sequential:
				{
					this.Format3D = DRATEREX.Tools.Format3D.FrameSequential;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		/// <summary>
		/// Returns the Format3D integer for the option, or -1 for any other group value.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:
				{
					return (int)DRATEREX.Tools.Format3D.Auto;
				}
				case GroupFormat3D.SideBySide:
				{
					return (int)DRATEREX.Tools.Format3D.SideBySide;
				}
				case GroupFormat3D.TopAndBottom:
				{
					return (int)DRATEREX.Tools.Format3D.TopAndBottom;
				}
				case GroupFormat3D.DualPipe:
				{
					return (int)DRATEREX.Tools.Format3D.DualPipe;
				}
				case GroupFormat3D.Sequential:
				{
					return (int)DRATEREX.Tools.Format3D.FrameSequential;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// This model has no 3D frame-rate setting. The setter does nothing and the getter below
		/// always returns -1.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
		}

		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			return -1;
		}

		/// <summary>
		/// Maps the group dark-time values, spelled with µs, onto DarkTime3D values spelled with
		/// us. Other values are ignored.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t650µs:
				{
					this.DarkTime3D = DRATEREX.Tools.DarkTime3D.t650us;
					return;
				}
				case GroupDarkTime3D.t1300µs:
				{
					this.DarkTime3D = DRATEREX.Tools.DarkTime3D.t1300us;
					return;
				}
				case GroupDarkTime3D.t1950µs:
				{
					this.DarkTime3D = DRATEREX.Tools.DarkTime3D.t1950us;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t650µs:
				{
					return (int)DRATEREX.Tools.DarkTime3D.t650us;
				}
				case GroupDarkTime3D.t1300µs:
				{
					return (int)DRATEREX.Tools.DarkTime3D.t1300us;
				}
				case GroupDarkTime3D.t1950µs:
				{
					return (int)DRATEREX.Tools.DarkTime3D.t1950us;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Only left and right dominance exist. Anything else leaves Dominance3D unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
				{
					this.Dominance3D = DRATEREX.Tools.Dominance3D.Left;
					return;
				}
				case GroupDominance3D.Right:
				{
					this.Dominance3D = DRATEREX.Tools.Dominance3D.Right;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
				{
					return (int)DRATEREX.Tools.Dominance3D.Left;
				}
				case GroupDominance3D.Right:
				{
					return (int)DRATEREX.Tools.Dominance3D.Right;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Builds a new dictionary on every read, so each caller gets its own instance and editing
		/// it does not affect the projector. It asks ProjectorParameters for the EdgeBlend category
		/// and keeps only the commands listed in the switch below.
		/// </summary>
		public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
		{
			get
			{
				Dictionary<ProjectorCommand, ParameterInfo> commands = new Dictionary<ProjectorCommand, ParameterInfo>();
				try
				{
					// The category list can contain entries the switch does not name. Those reach
					// the default branch and are dropped.
					ParameterInfo[] parameters = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);
					ProjectorCommand command = ProjectorCommand.None;
					bool addCommand = false;
					ParameterInfo[] parameterInfoArray = parameters;
					for (int i = 0; i < parameterInfoArray.Length; i++)
					{
						// Each entry's own Command decides whether it is kept. The matching case
						// leaves command at the same value and sets addCommand.
						ParameterInfo commandInfo = parameterInfoArray[i];
						command = commandInfo.Command;
						switch (command)
						{
							case ProjectorCommand.EdgeBlendStatus:
							{
								command = ProjectorCommand.EdgeBlendStatus;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendAlignPattern:
							{
								command = ProjectorCommand.EdgeBlendAlignPattern;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendTop:
							{
								command = ProjectorCommand.EdgeBlendTop;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendRight:
							{
								command = ProjectorCommand.EdgeBlendRight;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBottom:
							{
								command = ProjectorCommand.EdgeBlendBottom;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendLeft:
							{
								command = ProjectorCommand.EdgeBlendLeft;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBLUTop:
							{
								command = ProjectorCommand.EdgeBlendBLUTop;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBLUBottom:
							{
								command = ProjectorCommand.EdgeBlendBLUBottom;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBLULeft:
							{
								command = ProjectorCommand.EdgeBlendBLULeft;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBLURight:
							{
								command = ProjectorCommand.EdgeBlendBLURight;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBLURed:
							{
								command = ProjectorCommand.EdgeBlendBLURed;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBLUGreen:
							{
								command = ProjectorCommand.EdgeBlendBLUGreen;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBLUBlue:
							{
								command = ProjectorCommand.EdgeBlendBLUBlue;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBLUAll:
							{
								command = ProjectorCommand.EdgeBlendBLUAll;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendLeftStart:
							{
								command = ProjectorCommand.EdgeBlendLeftStart;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendRightStart:
							{
								command = ProjectorCommand.EdgeBlendRightStart;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendTopStart:
							{
								command = ProjectorCommand.EdgeBlendTopStart;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBottomStart:
							{
								command = ProjectorCommand.EdgeBlendBottomStart;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendGammaAdjust:
							{
								command = ProjectorCommand.EdgeBlendGammaAdjust;
								addCommand = true;
								break;
							}
							case ProjectorCommand.EdgeBlendBLUGammaAdjust:
							{
								command = ProjectorCommand.EdgeBlendBLUGammaAdjust;
								addCommand = true;
								break;
							}
							// Unlisted commands clear addCommand. Because every branch assigns it,
							// a value left from the previous entry never carries into the next
							// one.
							default:
							{
								command = ProjectorCommand.None;
								addCommand = false;
								break;
							}
						}
						if (!addCommand)
						{
							continue;
						}
						// The indexer is used rather than Add. If the category lists the same
						// command twice, the later ParameterInfo replaces the earlier one instead
						// of throwing ArgumentException.
						commands[command] = commandInfo;
					}
				}
				catch (Exception)
				{
				}
				// Any exception from the lookup or the loop is caught, and the entries added
				// before it are returned. If GetParameterInfo itself throws, the result is an
				// empty dictionary.
				return commands;
			}
		}

		/// <summary>
		/// Warp data for this model goes to the DPIChips processor over an IP connection, with no
		/// overlay support.
		/// </summary>
		WarpProcessor DRATEREX.Projector.Warp.IWarpProjector.Processor
		{
			get
			{
				return WarpProcessor.DPIChips;
			}
		}

		WarpConnectionType DRATEREX.Projector.Warp.IWarpProjector.ConnectionType
		{
			get
			{
				return WarpConnectionType.IP;
			}
		}

		bool DRATEREX.Projector.Warp.IWarpProjector.SupportsOverlay
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Reads LanIP at call time. A LanIP reply stored by SetCommandValue therefore changes the
		/// warp connection address as well; on a virtual projector the address is the one set in
		/// InitVirtualProjector.
		/// </summary>
		string DRATEREX.Projector.Warp.IWarpProjector.ConnectionIP
		{
			get
			{
				return this.LanIP;
			}
		}

		/// <summary>
		/// Always 8000, taken from WARP_IP_PORTNO, whatever the network settings are.
		/// </summary>
		int DRATEREX.Projector.Warp.IWarpProjector.ConnectionPort
		{
			get
			{
				return WARP_IP_PORTNO;
			}
		}

		string DRATEREX.Projector.Warp.IWarpProjector.ComPort
		{
			get;
			set;
		}

		bool DRATEREX.Projector.Warp.IWarpProjector.WarpEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// Copies the current value of the property named by packet.Command into the packet so it
		/// can be sent, and returns whether the command is known. A null packet returns false and
		/// nothing else happens. For any other packet, ResetParseError is called before a value is
		/// written.
		/// </summary>
		public override bool GetCommandValue(DataPacket packet)
		{
			if (packet == null)
			{
				return false;
			}
			packet.ResetParseError();
			bool foundCommand = true;
			// Enum properties are sent as their integer value and booleans through SetValue01.
			// Integers and strings go through the matching SetValue overload unchanged.
			switch (packet.Command)
			{
				case ProjectorCommand.Input:
				{
					// Input is an InputMV value, the same enum the group input mapping writes.
					packet.SetValue((int)this.Input);
					break;
				}
				case ProjectorCommand.TestPattern:
				{
					packet.SetValue((int)this.TestPattern);
					break;
				}
				case ProjectorCommand.LensLock:
				{
					packet.SetValue01(this.LensLock);
					break;
				}
				case ProjectorCommand.LensType:
				{
					packet.SetValue((int)this.LensType);
					break;
				}
				case ProjectorCommand.Brightness:
				{
					packet.SetValue(this.Brightness);
					break;
				}
				case ProjectorCommand.Contrast:
				{
					packet.SetValue(this.Contrast);
					break;
				}
				case ProjectorCommand.Gamma:
				{
					packet.SetValue((int)this.Gamma);
					break;
				}
				case ProjectorCommand.Hue:
				{
					packet.SetValue(this.Hue);
					break;
				}
				case ProjectorCommand.Saturation:
				{
					packet.SetValue(this.Saturation);
					break;
				}
				case ProjectorCommand.Freeze:
				{
					packet.SetValue01(this.Freeze);
					break;
				}
				case ProjectorCommand.PictureMode:
				{
					packet.SetValue((int)this.PictureMode);
					break;
				}
				case ProjectorCommand.DynamicBlack:
				{
					packet.SetValue01(this.DynamicBlack);
					break;
				}
				case ProjectorCommand.LightOffTimer:
				{
					packet.SetValue((int)this.LightOffTimer);
					break;
				}
				case ProjectorCommand.ColorSpace:
				{
					packet.SetValue((int)this.ColorSpace);
					break;
				}
				case ProjectorCommand.ColorTemperature:
				{
					packet.SetValue((int)this.ColorTemp);
					break;
				}
				case ProjectorCommand.ColorMode:
				{
					packet.SetValue((int)this.ColorMode);
					break;
				}
				case ProjectorCommand.ColorMax:
				{
					packet.SetValue((int)this.ColorMax);
					break;
				}
				case ProjectorCommand.RedLift:
				{
					packet.SetValue(this.RedLift);
					break;
				}
				case ProjectorCommand.GreenLift:
				{
					packet.SetValue(this.GreenLift);
					break;
				}
				case ProjectorCommand.BlueLift:
				{
					packet.SetValue(this.BlueLift);
					break;
				}
				case ProjectorCommand.RedGain:
				{
					packet.SetValue(this.RedGain);
					break;
				}
				case ProjectorCommand.GreenGain:
				{
					packet.SetValue(this.GreenGain);
					break;
				}
				case ProjectorCommand.BlueGain:
				{
					packet.SetValue(this.BlueGain);
					break;
				}
				case ProjectorCommand.AutoTestPattern:
				{
					packet.SetValue01(this.AutoTestPattern);
					break;
				}
				// The Mcgd cases copy McgdData by fixed index through SetValueP7. The order green,
				// red, blue, white, with x before y, must match the indices SetCommandValue
				// writes.
				case ProjectorCommand.McgdGreenX:
				{
					packet.SetValueP7(this.McgdData[0]);
					break;
				}
				case ProjectorCommand.McgdGreenY:
				{
					packet.SetValueP7(this.McgdData[1]);
					break;
				}
				case ProjectorCommand.McgdRedX:
				{
					packet.SetValueP7(this.McgdData[2]);
					break;
				}
				case ProjectorCommand.McgdRedY:
				{
					packet.SetValueP7(this.McgdData[3]);
					break;
				}
				case ProjectorCommand.McgdBlueX:
				{
					packet.SetValueP7(this.McgdData[4]);
					break;
				}
				case ProjectorCommand.McgdBlueY:
				{
					packet.SetValueP7(this.McgdData[5]);
					break;
				}
				case ProjectorCommand.McgdWhiteX:
				{
					packet.SetValueP7(this.McgdData[6]);
					break;
				}
				case ProjectorCommand.McgdWhiteY:
				{
					packet.SetValueP7(this.McgdData[7]);
					break;
				}
				// TCGD1 and TCGD2 use the same fourteen-slot layout. For example, yellow is point
				// 5 counting from 0, so TCGD2YellowX reads Tcgd2Data[5*2] = Tcgd2Data[10].
				case ProjectorCommand.TCGD1GreenX:
				{
					packet.SetValueP7(this.Tcgd1Data[0]);
					break;
				}
				case ProjectorCommand.TCGD1GreenY:
				{
					packet.SetValueP7(this.Tcgd1Data[1]);
					break;
				}
				case ProjectorCommand.TCGD1RedX:
				{
					packet.SetValueP7(this.Tcgd1Data[2]);
					break;
				}
				case ProjectorCommand.TCGD1RedY:
				{
					packet.SetValueP7(this.Tcgd1Data[3]);
					break;
				}
				case ProjectorCommand.TCGD1BlueX:
				{
					packet.SetValueP7(this.Tcgd1Data[4]);
					break;
				}
				case ProjectorCommand.TCGD1BlueY:
				{
					packet.SetValueP7(this.Tcgd1Data[5]);
					break;
				}
				case ProjectorCommand.TCGD1WhiteX:
				{
					packet.SetValueP7(this.Tcgd1Data[6]);
					break;
				}
				case ProjectorCommand.TCGD1WhiteY:
				{
					packet.SetValueP7(this.Tcgd1Data[7]);
					break;
				}
				case ProjectorCommand.TCGD1MagentaX:
				{
					packet.SetValueP7(this.Tcgd1Data[8]);
					break;
				}
				case ProjectorCommand.TCGD1MagentaY:
				{
					packet.SetValueP7(this.Tcgd1Data[9]);
					break;
				}
				case ProjectorCommand.TCGD1YellowX:
				{
					packet.SetValueP7(this.Tcgd1Data[10]);
					break;
				}
				case ProjectorCommand.TCGD1YellowY:
				{
					packet.SetValueP7(this.Tcgd1Data[11]);
					break;
				}
				case ProjectorCommand.TCGD1CyanX:
				{
					packet.SetValueP7(this.Tcgd1Data[12]);
					break;
				}
				case ProjectorCommand.TCGD1CyanY:
				{
					packet.SetValueP7(this.Tcgd1Data[13]);
					break;
				}
				case ProjectorCommand.TCGD2GreenX:
				{
					packet.SetValueP7(this.Tcgd2Data[0]);
					break;
				}
				case ProjectorCommand.TCGD2GreenY:
				{
					packet.SetValueP7(this.Tcgd2Data[1]);
					break;
				}
				case ProjectorCommand.TCGD2RedX:
				{
					packet.SetValueP7(this.Tcgd2Data[2]);
					break;
				}
				case ProjectorCommand.TCGD2RedY:
				{
					packet.SetValueP7(this.Tcgd2Data[3]);
					break;
				}
				case ProjectorCommand.TCGD2BlueX:
				{
					packet.SetValueP7(this.Tcgd2Data[4]);
					break;
				}
				case ProjectorCommand.TCGD2BlueY:
				{
					packet.SetValueP7(this.Tcgd2Data[5]);
					break;
				}
				case ProjectorCommand.TCGD2WhiteX:
				{
					packet.SetValueP7(this.Tcgd2Data[6]);
					break;
				}
				case ProjectorCommand.TCGD2WhiteY:
				{
					packet.SetValueP7(this.Tcgd2Data[7]);
					break;
				}
				case ProjectorCommand.TCGD2MagentaX:
				{
					packet.SetValueP7(this.Tcgd2Data[8]);
					break;
				}
				case ProjectorCommand.TCGD2MagentaY:
				{
					packet.SetValueP7(this.Tcgd2Data[9]);
					break;
				}
				case ProjectorCommand.TCGD2YellowX:
				{
					packet.SetValueP7(this.Tcgd2Data[10]);
					break;
				}
				case ProjectorCommand.TCGD2YellowY:
				{
					packet.SetValueP7(this.Tcgd2Data[11]);
					break;
				}
				case ProjectorCommand.TCGD2CyanX:
				{
					packet.SetValueP7(this.Tcgd2Data[12]);
					break;
				}
				case ProjectorCommand.TCGD2CyanY:
				{
					packet.SetValueP7(this.Tcgd2Data[13]);
					break;
				}
				// The HSG values are sent as plain integers, six hues, six saturations, six gains
				// and three white-balance channels.
				case ProjectorCommand.HSGHueRed:
				{
					packet.SetValue(this.HSGHueRed);
					break;
				}
				case ProjectorCommand.HSGHueGreen:
				{
					packet.SetValue(this.HSGHueGreen);
					break;
				}
				case ProjectorCommand.HSGHueBlue:
				{
					packet.SetValue(this.HSGHueBlue);
					break;
				}
				case ProjectorCommand.HSGHueCyan:
				{
					packet.SetValue(this.HSGHueCyan);
					break;
				}
				case ProjectorCommand.HSGHueMagenta:
				{
					packet.SetValue(this.HSGHueMagenta);
					break;
				}
				case ProjectorCommand.HSGHueYellow:
				{
					packet.SetValue(this.HSGHueYellow);
					break;
				}
				case ProjectorCommand.HSGSaturationRed:
				{
					packet.SetValue(this.HSGSaturationRed);
					break;
				}
				case ProjectorCommand.HSGSaturationGreen:
				{
					packet.SetValue(this.HSGSaturationGreen);
					break;
				}
				case ProjectorCommand.HSGSaturationBlue:
				{
					packet.SetValue(this.HSGSaturationBlue);
					break;
				}
				case ProjectorCommand.HSGSaturationCyan:
				{
					packet.SetValue(this.HSGSaturationCyan);
					break;
				}
				case ProjectorCommand.HSGSaturationMagenta:
				{
					packet.SetValue(this.HSGSaturationMagenta);
					break;
				}
				case ProjectorCommand.HSGSaturationYellow:
				{
					packet.SetValue(this.HSGSaturationYellow);
					break;
				}
				case ProjectorCommand.HSGGainRed:
				{
					packet.SetValue(this.HSGGainRed);
					break;
				}
				case ProjectorCommand.HSGGainGreen:
				{
					packet.SetValue(this.HSGGainGreen);
					break;
				}
				case ProjectorCommand.HSGGainBlue:
				{
					packet.SetValue(this.HSGGainBlue);
					break;
				}
				case ProjectorCommand.HSGGainCyan:
				{
					packet.SetValue(this.HSGGainCyan);
					break;
				}
				case ProjectorCommand.HSGGainMagenta:
				{
					packet.SetValue(this.HSGGainMagenta);
					break;
				}
				case ProjectorCommand.HSGGainYellow:
				{
					packet.SetValue(this.HSGGainYellow);
					break;
				}
				case ProjectorCommand.HSGWhiteBalanceRed:
				{
					packet.SetValue(this.HSGWhiteBalanceRed);
					break;
				}
				case ProjectorCommand.HSGWhiteBalanceGreen:
				{
					packet.SetValue(this.HSGWhiteBalanceGreen);
					break;
				}
				case ProjectorCommand.HSGWhiteBalanceBlue:
				{
					packet.SetValue(this.HSGWhiteBalanceBlue);
					break;
				}
				// AspectRatio and Overscan are enums sent as integers; the Overscan command reads
				// the OverScan property.
				case ProjectorCommand.AspectRatio:
				{
					packet.SetValue((int)this.AspectRatio);
					break;
				}
				case ProjectorCommand.Overscan:
				{
					packet.SetValue((int)this.OverScan);
					break;
				}
				case ProjectorCommand.DigitalZoom:
				{
					packet.SetValue(this.DigitalZoom);
					break;
				}
				case ProjectorCommand.DigitalZoomPan:
				{
					packet.SetValue(this.DigitalZoomPan);
					break;
				}
				case ProjectorCommand.DigitalZoomScan:
				{
					packet.SetValue(this.DigitalZoomScan);
					break;
				}
				// ActiveWarp is a WarpMode value. The keystone, pin-barrel and rotation settings
				// that follow are plain integers.
				case ProjectorCommand.ActiveWarp:
				{
					packet.SetValue((int)this.ActiveWarp);
					break;
				}
				case ProjectorCommand.HorzKeystone:
				{
					packet.SetValue(this.HorzKeystone);
					break;
				}
				case ProjectorCommand.VertKeystone:
				{
					packet.SetValue(this.VertKeystone);
					break;
				}
				case ProjectorCommand.HorzPinBarrel:
				{
					packet.SetValue(this.HorzPinBarrel);
					break;
				}
				case ProjectorCommand.VertPinBarrel:
				{
					packet.SetValue(this.VertPinBarrel);
					break;
				}
				case ProjectorCommand.Rotation:
				{
					packet.SetValue(this.Rotation);
					break;
				}
				// Corner values are read from the private Point fields, with X and Y sent as
				// separate commands for each of the four corners.
				case ProjectorCommand.Corner4ULX:
				{
					packet.SetValue(this._4cornerUL.X);
					break;
				}
				case ProjectorCommand.Corner4ULY:
				{
					packet.SetValue(this._4cornerUL.Y);
					break;
				}
				case ProjectorCommand.Corner4URX:
				{
					packet.SetValue(this._4cornerUR.X);
					break;
				}
				case ProjectorCommand.Corner4URY:
				{
					packet.SetValue(this._4cornerUR.Y);
					break;
				}
				case ProjectorCommand.Corner4LLX:
				{
					packet.SetValue(this._4cornerLL.X);
					break;
				}
				case ProjectorCommand.Corner4LLY:
				{
					packet.SetValue(this._4cornerLL.Y);
					break;
				}
				case ProjectorCommand.Corner4LRX:
				{
					packet.SetValue(this._4cornerLR.X);
					break;
				}
				case ProjectorCommand.Corner4LRY:
				{
					packet.SetValue(this._4cornerLR.Y);
					break;
				}
				case ProjectorCommand.ArcTop:
				{
					packet.SetValue(this.ArcTop);
					break;
				}
				case ProjectorCommand.ArcBottom:
				{
					packet.SetValue(this.ArcBottom);
					break;
				}
				case ProjectorCommand.ArcLeft:
				{
					packet.SetValue(this.ArcLeft);
					break;
				}
				case ProjectorCommand.ArcRight:
				{
					packet.SetValue(this.ArcRight);
					break;
				}
				// WarpFilter is sent as an enum integer, while the horizontal and vertical filter
				// values are plain integers.
				case ProjectorCommand.WarpFilter:
				{
					packet.SetValue((int)this.WarpFilter);
					break;
				}
				case ProjectorCommand.WarpHFilter:
				{
					packet.SetValue(this.WarpHFilter);
					break;
				}
				case ProjectorCommand.WarpVFilter:
				{
					packet.SetValue(this.WarpVFilter);
					break;
				}
				case ProjectorCommand.Sharpness:
				{
					packet.SetValue(this.Sharpness);
					break;
				}
				case ProjectorCommand.NoiseReduction:
				{
					packet.SetValue(this.NoiseReduction);
					break;
				}
				// The 3D settings are the same properties the group 3D mappings write, so a group
				// change is picked up here on the next write.
				case ProjectorCommand.Format3D:
				{
					packet.SetValue((int)this.Format3D);
					break;
				}
				case ProjectorCommand.DarkTime3D:
				{
					packet.SetValue((int)this.DarkTime3D);
					break;
				}
				case ProjectorCommand.SynchOffset3D:
				{
					packet.SetValue(this.SynchOffset3D);
					break;
				}
				case ProjectorCommand.Dominance3D:
				{
					packet.SetValue((int)this.Dominance3D);
					break;
				}
				case ProjectorCommand.SyncRef3D:
				{
					packet.SetValue((int)this.SyncRef3D);
					break;
				}
				case ProjectorCommand.DLPlink3D:
				{
					packet.SetValue01(this.DLPlink3D);
					break;
				}
				case ProjectorCommand.LaserMode:
				{
					packet.SetValue((int)this.LaserMode);
					break;
				}
				case ProjectorCommand.LaserPower:
				{
					packet.SetValue(this.LaserPower);
					break;
				}
				// LaserHours is a string and is sent as text rather than as a number, unlike
				// TotalHours.
				case ProjectorCommand.LaserHours:
				{
					packet.SetValue(this.LaserHours);
					break;
				}
				case ProjectorCommand.ConstantBrightness:
				{
					packet.SetValue01(this.ConstantBrightness);
					break;
				}
				// Edge-blend status and alignment pattern are flags. The region, start and BLU
				// values are integers, each read from its own property.
				case ProjectorCommand.EdgeBlendStatus:
				{
					packet.SetValue01(this.EdgeBlendStatus);
					break;
				}
				case ProjectorCommand.EdgeBlendAlignPattern:
				{
					packet.SetValue01(this.EdgeBlendAlignPattern);
					break;
				}
				case ProjectorCommand.EdgeBlendLeft:
				{
					packet.SetValue(this.EdgeBlendLeft);
					break;
				}
				case ProjectorCommand.EdgeBlendTop:
				{
					packet.SetValue(this.EdgeBlendTop);
					break;
				}
				case ProjectorCommand.EdgeBlendRight:
				{
					packet.SetValue(this.EdgeBlendRight);
					break;
				}
				case ProjectorCommand.EdgeBlendBottom:
				{
					packet.SetValue(this.EdgeBlendBottom);
					break;
				}
				case ProjectorCommand.EdgeBlendBLUTop:
				{
					packet.SetValue(this.EdgeBlendBluTop);
					break;
				}
				case ProjectorCommand.EdgeBlendBLUBottom:
				{
					packet.SetValue(this.EdgeBlendBluBottom);
					break;
				}
				case ProjectorCommand.EdgeBlendBLULeft:
				{
					packet.SetValue(this.EdgeBlendBluLeft);
					break;
				}
				case ProjectorCommand.EdgeBlendBLURight:
				{
					packet.SetValue(this.EdgeBlendBluRight);
					break;
				}
				case ProjectorCommand.EdgeBlendBLURed:
				{
					packet.SetValue(this.EdgeBlendBluRed);
					break;
				}
				case ProjectorCommand.EdgeBlendBLUGreen:
				{
					packet.SetValue(this.EdgeBlendBluGreen);
					break;
				}
				case ProjectorCommand.EdgeBlendBLUBlue:
				{
					packet.SetValue(this.EdgeBlendBluBlue);
					break;
				}
				case ProjectorCommand.EdgeBlendBLUAll:
				{
					packet.SetValue(this.EdgeBlendBluAll);
					break;
				}
				case ProjectorCommand.EdgeBlendLeftStart:
				{
					packet.SetValue(this.EdgeBlendLeftStart);
					break;
				}
				case ProjectorCommand.EdgeBlendRightStart:
				{
					packet.SetValue(this.EdgeBlendRightStart);
					break;
				}
				case ProjectorCommand.EdgeBlendTopStart:
				{
					packet.SetValue(this.EdgeBlendTopStart);
					break;
				}
				case ProjectorCommand.EdgeBlendBottomStart:
				{
					packet.SetValue(this.EdgeBlendBottomStart);
					break;
				}
				case ProjectorCommand.ShutterActive:
				{
					packet.SetValue01(this.ShutterActive);
					break;
				}
				// Shutter and PictureMute share one case and both report PictureMute, which reads
				// the inherited Shutter value. ShutterActive is a separate stored flag with its
				// own case.
				case ProjectorCommand.Shutter:
				case ProjectorCommand.PictureMute:
				{
					packet.SetValue01(this.PictureMute);
					break;
				}
				case ProjectorCommand.Power:
				{
					packet.SetValue01(this.Power);
					break;
				}
				// ModelName and SerialNumber have no case in SetCommandValue, so values for them
				// only flow out of this class through this method.
				case ProjectorCommand.ModelName:
				{
					packet.SetValue(this.ModelName);
					break;
				}
				case ProjectorCommand.SerialNumber:
				{
					packet.SetValue(this.SerialNo);
					break;
				}
				case ProjectorCommand.ActiveSource:
				{
					packet.SetValue(this.ActiveSource);
					break;
				}
				case ProjectorCommand.SoftVersion:
				{
					packet.SetValue(this.SoftVersion);
					break;
				}
				case ProjectorCommand.Signal:
				{
					packet.SetValue(this.Signal);
					break;
				}
				case ProjectorCommand.HRefreshRate:
				{
					packet.SetValue(this.HRefresh);
					break;
				}
				case ProjectorCommand.VRefreshRate:
				{
					packet.SetValue(this.VRefresh);
					break;
				}
				case ProjectorCommand.PixelClock:
				{
					packet.SetValue(this.PixelClock);
					break;
				}
				case ProjectorCommand.TotalHours:
				{
					packet.SetValue(this.TotalHours);
					break;
				}
				case ProjectorCommand.VGATracking:
				{
					packet.SetValue(this.VGATracking);
					break;
				}
				case ProjectorCommand.VGASyncLevel:
				{
					packet.SetValue(this.VGASyncLevel);
					break;
				}
				case ProjectorCommand.VGAPhase:
				{
					packet.SetValue(this.VGAPhase);
					break;
				}
				// The four blanking edges are sent as integers, one command each.
				case ProjectorCommand.BlankingTop:
				{
					packet.SetValue(this.BlankingTop);
					break;
				}
				case ProjectorCommand.BlankingBottom:
				{
					packet.SetValue(this.BlankingBottom);
					break;
				}
				case ProjectorCommand.BlankingLeft:
				{
					packet.SetValue(this.BlankingLeft);
					break;
				}
				case ProjectorCommand.BlankingRight:
				{
					packet.SetValue(this.BlankingRight);
					break;
				}
				case ProjectorCommand.Orientation:
				{
					packet.SetValue((int)this.Orientation);
					break;
				}
				case ProjectorCommand.StartupLogo:
				{
					packet.SetValue((int)this.StartupLogo);
					break;
				}
				case ProjectorCommand.NoSignalLightOff:
				{
					packet.SetValue((int)this.NoSignalLightOff);
					break;
				}
				case ProjectorCommand.BlankScreen:
				{
					packet.SetValue((int)this.BlankScreen);
					break;
				}
				case ProjectorCommand.Trigger1:
				{
					packet.SetValue((int)this.Trigger1);
					break;
				}
				case ProjectorCommand.Trigger2:
				{
					packet.SetValue((int)this.Trigger2);
					break;
				}
				case ProjectorCommand.AutoSource:
				{
					packet.SetValue01(this.AutoSource);
					break;
				}
				case ProjectorCommand.WarpCustomMode:
				{
					packet.SetValue((int)this.WarpCustomMode);
					break;
				}
				case ProjectorCommand.CustomMask:
				{
					packet.SetValue((int)this.CustomMask);
					break;
				}
				case ProjectorCommand.ScreenSetting:
				{
					packet.SetValue((int)this.ScreenSetting);
					break;
				}
				case ProjectorCommand.HighAltitude:
				{
					packet.SetValue((int)this.HighAltitude);
					break;
				}
				case ProjectorCommand.StandbyMode:
				{
					packet.SetValue((int)this.StandbyMode);
					break;
				}
				// The Latency command reads the ImageLatency property.
				case ProjectorCommand.Latency:
				{
					packet.SetValue((int)this.ImageLatency);
					break;
				}
				case ProjectorCommand.PicMuteConfig:
				{
					packet.SetValue((int)this.PicMuteConfig);
					break;
				}
				// SavePreset's getter is private, so its value leaves the class only through this
				// case. SetCommandValue has no SavePreset case.
				case ProjectorCommand.RecallPreset:
				{
					packet.SetValue((int)this.RecallPreset);
					break;
				}
				case ProjectorCommand.SavePreset:
				{
					packet.SetValue((int)this.SavePreset);
					break;
				}
				case ProjectorCommand.OSDLanguage:
				{
					packet.SetValue((int)this.OSDLanguage);
					break;
				}
				case ProjectorCommand.OSDMenuPos:
				{
					packet.SetValue((int)this.OSDMenuPos);
					break;
				}
				case ProjectorCommand.OSDTransparency:
				{
					packet.SetValue((int)this.OSDTransparency);
					break;
				}
				case ProjectorCommand.OSDTimer:
				{
					packet.SetValue((int)this.OSDTimer);
					break;
				}
				case ProjectorCommand.OSDRotation:
				{
					packet.SetValue((int)this.OSDRotation);
					break;
				}
				case ProjectorCommand.OSDMessageBox:
				{
					packet.SetValue01(this.OSDMessageBox);
					break;
				}
				// The LanMode command reads NetworkMode, the same value the public LanMode
				// property exposes as an int.
				case ProjectorCommand.LanMode:
				{
					packet.SetValue((int)this.NetworkMode);
					break;
				}
				case ProjectorCommand.LanDHCP:
				{
					packet.SetValue01(this.LanDHCP);
					break;
				}
				case ProjectorCommand.LanIP:
				{
					packet.SetValue(this.LanIP);
					break;
				}
				case ProjectorCommand.LanSubnet:
				{
					packet.SetValue(this.LanSubnet);
					break;
				}
				case ProjectorCommand.LanGateway:
				{
					packet.SetValue(this.LanGateway);
					break;
				}
				case ProjectorCommand.LanDNS:
				{
					packet.SetValue(this.LanDNS);
					break;
				}
				case ProjectorCommand.LanAmxControl:
				{
					packet.SetValue01(this.LanAmxControl);
					break;
				}
				// The MAC is sent here, but the LanMac case in SetCommandValue stores nothing, so
				// this value only flows out.
				case ProjectorCommand.LanMac:
				{
					packet.SetValue(this.MAC);
					break;
				}
				case ProjectorCommand.IREnable:
				{
					packet.SetValue01(this.IREnable);
					break;
				}
				case ProjectorCommand.IRCode:
				{
					packet.SetValue(this.IRCode);
					break;
				}
				case ProjectorCommand.PipMode:
				{
					packet.SetValue01(this.PipMode);
					break;
				}
				case ProjectorCommand.PipInput:
				{
					packet.SetValue((int)this.PipInput);
					break;
				}
				case ProjectorCommand.PipPosition:
				{
					packet.SetValue((int)this.PipPosition);
					break;
				}
				// The sensor and environment readings are sent in the form they are stored. AC
				// voltage and atmosphere values are strings, while the degrees and temperatures
				// are integers.
				case ProjectorCommand.ACVoltage:
				{
					packet.SetValue(this.ACVoltage);
					break;
				}
				case ProjectorCommand.AtmosphereAltitude:
				{
					packet.SetValue(this.AtmosAltitude);
					break;
				}
				case ProjectorCommand.AtmospherePressure:
				{
					packet.SetValue(this.AtmosPressure);
					break;
				}
				case ProjectorCommand.TiltDegree:
				{
					packet.SetValue(this.TiltDegree);
					break;
				}
				case ProjectorCommand.PortraitDegree:
				{
					packet.SetValue(this.PortraitDegree);
					break;
				}
				case ProjectorCommand.Tilt:
				{
					packet.SetValue((int)this.Tilt);
					break;
				}
				case ProjectorCommand.AltitudeInfo:
				{
					packet.SetValue((int)this.AltitudeInfo);
					break;
				}
				case ProjectorCommand.LaserPowerInfo:
				{
					packet.SetValue(this.LaserPowerInfo);
					break;
				}
				case ProjectorCommand.PowerInTemperature:
				{
					packet.SetValue(this.PowerInTemp);
					break;
				}
				case ProjectorCommand.RadiatorInTemperature:
				{
					packet.SetValue(this.RadiatorInTemp);
					break;
				}
				case ProjectorCommand.DMDTemp:
				{
					packet.SetValue(this.DMDTemp);
					break;
				}
				case ProjectorCommand.LaserBank1Temperature:
				{
					packet.SetValue(this.LaserBank1Temp);
					break;
				}
				case ProjectorCommand.LaserBank2Temperature:
				{
					packet.SetValue(this.LaserBank2Temp);
					break;
				}
				case ProjectorCommand.WaterPumpSpeed:
				{
					packet.SetValue(this.WaterPumpSpeed);
					break;
				}
				case ProjectorCommand.WaterPumpSpeed2:
				{
					packet.SetValue(this.WaterPumpSpeed2);
					break;
				}
				case ProjectorCommand.FanSpeed1_4:
				{
					packet.SetValue(this.FanSpeed1_4);
					break;
				}
				case ProjectorCommand.FanSpeed5_8:
				{
					packet.SetValue(this.FanSpeed5_8);
					break;
				}
				case ProjectorCommand.FanSpeed9_12:
				{
					packet.SetValue(this.FanSpeed9_12);
					break;
				}
				case ProjectorCommand.FanSpeed13_16:
				{
					packet.SetValue(this.FanSpeed13_16);
					break;
				}
				case ProjectorCommand.FanSpeed17_20:
				{
					packet.SetValue(this.FanSpeed17_20);
					break;
				}
				case ProjectorCommand.FanSpeed21_24:
				{
					packet.SetValue(this.FanSpeed21_24);
					break;
				}
				case ProjectorCommand.DmdTemperatureHot:
				{
					packet.SetValue(this.DMDTempHot);
					break;
				}
				case ProjectorCommand.PWNbr1Temperature:
				{
					packet.SetValue(this.PWNbr1Temp);
					break;
				}
				case ProjectorCommand.PWNbr2Temperature:
				{
					packet.SetValue(this.PWNbr2Temp);
					break;
				}
				case ProjectorCommand.AutoPowerOn:
				{
					packet.SetValue01(this.AutoPowerOn);
					break;
				}
				case ProjectorCommand.AutoPowerOff:
				{
					packet.SetValue01(this.AutoPowerOff);
					break;
				}
				case ProjectorCommand.SchedulePower:
				{
					packet.SetValue01(this.SchedulePower);
					break;
				}
				// Schedule and clock values use SetDaysValue, SetTimeValue and SetDateValue rather
				// than SetValue, and their properties hold strings.
				case ProjectorCommand.Schedule1OnDay:
				{
					packet.SetDaysValue(this.Schedule1OnDay);
					break;
				}
				case ProjectorCommand.Schedule1OnTime:
				{
					packet.SetTimeValue(this.Schedule1OnTime);
					break;
				}
				case ProjectorCommand.Schedule1OffDay:
				{
					packet.SetDaysValue(this.Schedule1OffDay);
					break;
				}
				case ProjectorCommand.Schedule1OffTime:
				{
					packet.SetTimeValue(this.Schedule1OffTime);
					break;
				}
				case ProjectorCommand.Schedule2OnDay:
				{
					packet.SetDaysValue(this.Schedule2OnDay);
					break;
				}
				case ProjectorCommand.Schedule2OnTime:
				{
					packet.SetTimeValue(this.Schedule2OnTime);
					break;
				}
				case ProjectorCommand.Schedule2OffDay:
				{
					packet.SetDaysValue(this.Schedule2OffDay);
					break;
				}
				case ProjectorCommand.Schedule2OffTime:
				{
					packet.SetTimeValue(this.Schedule2OffTime);
					break;
				}
				case ProjectorCommand.ClockDate:
				{
					packet.SetDateValue(this.Date);
					break;
				}
				case ProjectorCommand.ClockTime:
				{
					packet.SetTimeValue(this.Time);
					break;
				}
				case ProjectorCommand.TimeZone:
				{
					packet.SetValue(this.TimeZone);
					break;
				}
				// Each video connection has its own EdidMode property, and all four are sent as
				// integers.
				case ProjectorCommand.EdidModeHdmi:
				{
					packet.SetValue((int)this.EdidModeHdmi);
					break;
				}
				case ProjectorCommand.EdidModeHdmi2:
				{
					packet.SetValue((int)this.EdidModeHdmi2);
					break;
				}
				case ProjectorCommand.EdidModeDp:
				{
					packet.SetValue((int)this.EdidModeDp);
					break;
				}
				case ProjectorCommand.EdidModeHdbt:
				{
					packet.SetValue((int)this.EdidModeHdbt);
					break;
				}
				// ErrorStatus has a case here, but ErrorCode does not. A write of ErrorCode
				// therefore goes through the default branch.
				case ProjectorCommand.ErrorStatus:
				{
					packet.SetValue((int)this.ErrorStatus);
					break;
				}
				// Action commands reach this branch and still count as found: the packet keeps its
				// command and receives no value. Any other unknown command returns false. On a
				// real projector the packet's command is also reset to None, which is what
				// CreateWritePackets checks before dropping the packet; a virtual projector keeps
				// the command, so its packet is still added.
				default:
				{
					if (!ProjectorCommands.IsAction(packet.Command))
					{
						if (!base.IsVirtualProjector)
						{
							packet.Command = ProjectorCommand.None;
						}
						foundCommand = false;
					}
					break;
				}
			}
			return foundCommand;
		}

		/// <summary>
		/// Stores the value carried by dat into the property named by dat.Command; device replies
		/// reach this method through OnCommandSent. Returns false for a null packet and for unknown
		/// commands that are not actions. Unlike GetCommandValue, it never changes dat.Command.
		/// </summary>
		public override bool SetCommandValue(DataPacket dat)
		{
			if (dat == null)
			{
				return false;
			}
			dat.ResetParseError();
			bool foundCommand = true;
			switch (dat.Command)
			{
				case ProjectorCommand.Input:
				{
					// Enum values come from dat.GetEnum with the target type and are then cast. No
					// further range check is made here.
					this.Input = (InputMV)dat.GetEnum(typeof(InputMV));
					break;
				}
				case ProjectorCommand.TestPattern:
				{
					this.TestPattern = (TestPattern2)dat.GetEnum(typeof(TestPattern2));
					break;
				}
				case ProjectorCommand.LensLock:
				{
					this.LensLock = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.LensType:
				{
					this.LensType = (LensTypeMV)dat.GetEnum(typeof(LensTypeMV));
					break;
				}
				case ProjectorCommand.Brightness:
				{
					this.Brightness = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Contrast:
				{
					this.Contrast = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Gamma:
				{
					this.Gamma = (DRATEREX.Tools.Gamma)dat.GetEnum(typeof(DRATEREX.Tools.Gamma));
					break;
				}
				case ProjectorCommand.Hue:
				{
					this.Hue = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Saturation:
				{
					this.Saturation = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Freeze:
				{
					this.Freeze = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.PictureMode:
				{
					this.PictureMode = (PicMode)dat.GetEnum(typeof(PicMode));
					break;
				}
				case ProjectorCommand.DynamicBlack:
				{
					this.DynamicBlack = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.LightOffTimer:
				{
					this.LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer));
					break;
				}
				// LaserMode and LaserPower are set here; the LaserHours case below can assign the
				// private setter because it runs inside the class.
				case ProjectorCommand.LaserMode:
				{
					this.LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode));
					break;
				}
				case ProjectorCommand.LaserPower:
				{
					this.LaserPower = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.LaserHours:
				{
					this.LaserHours = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.ConstantBrightness:
				{
					this.ConstantBrightness = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.Overscan:
				{
					this.OverScan = (Overscan)dat.GetEnum(typeof(Overscan));
					break;
				}
				case ProjectorCommand.AspectRatio:
				{
					this.AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio));
					break;
				}
				case ProjectorCommand.DigitalZoom:
				{
					this.DigitalZoom = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.DigitalZoomPan:
				{
					this.DigitalZoomPan = dat.GetIntegerValue();
					break;
				}
				// One packet carries both bounds: the high and low values are read from the same
				// packet with separate getters. GetCommandValue has no DigitalPanBounds or
				// DigitalScanBounds case, so these bounds are only received.
				case ProjectorCommand.DigitalPanBounds:
				{
					this.DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
					this.DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
					break;
				}
				case ProjectorCommand.DigitalZoomScan:
				{
					this.DigitalZoomScan = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.DigitalScanBounds:
				{
					this.DigitalZoomScanBoundsHigh = dat.GetDigiHighValue();
					this.DigitalZoomScanBoundsLow = dat.GetDigiLowValue();
					break;
				}
				case ProjectorCommand.VGATracking:
				{
					this.VGATracking = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.VGASyncLevel:
				{
					this.VGASyncLevel = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.VGAPhase:
				{
					this.VGAPhase = dat.GetIntegerValue();
					break;
				}
				// ActiveWarp and the geometry values below are plain assignments; the shown code
				// applies no interlock between warp modes.
				case ProjectorCommand.ActiveWarp:
				{
					this.ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode));
					break;
				}
				case ProjectorCommand.HorzKeystone:
				{
					this.HorzKeystone = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.VertKeystone:
				{
					this.VertKeystone = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HorzPinBarrel:
				{
					this.HorzPinBarrel = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.VertPinBarrel:
				{
					this.VertPinBarrel = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Rotation:
				{
					this.Rotation = dat.GetIntegerValue();
					break;
				}
				// Writes X or Y directly on the Point field. The same assignment through the
				// Corner4UL property would not compile, because the property returns a copy of the
				// struct.
				case ProjectorCommand.Corner4ULX:
				{
					this._4cornerUL.X = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Corner4ULY:
				{
					this._4cornerUL.Y = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Corner4URX:
				{
					this._4cornerUR.X = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Corner4URY:
				{
					this._4cornerUR.Y = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Corner4LLX:
				{
					this._4cornerLL.X = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Corner4LLY:
				{
					this._4cornerLL.Y = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Corner4LRX:
				{
					this._4cornerLR.X = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Corner4LRY:
				{
					this._4cornerLR.Y = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.ArcTop:
				{
					this.ArcTop = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.ArcBottom:
				{
					this.ArcBottom = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.ArcLeft:
				{
					this.ArcLeft = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.ArcRight:
				{
					this.ArcRight = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.WarpFilter:
				{
					this.WarpFilter = (WarpFilter)dat.GetEnum(typeof(WarpFilter));
					break;
				}
				case ProjectorCommand.WarpHFilter:
				{
					this.WarpHFilter = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.WarpVFilter:
				{
					this.WarpVFilter = dat.GetIntegerValue();
					break;
				}
				// Format3D, DarkTime3D and Dominance3D replies overwrite whatever a group mapping
				// last set.
				case ProjectorCommand.Format3D:
				{
					this.Format3D = (Format3D)dat.GetEnum(typeof(Format3D));
					break;
				}
				case ProjectorCommand.DarkTime3D:
				{
					this.DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D));
					break;
				}
				case ProjectorCommand.Dominance3D:
				{
					this.Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D));
					break;
				}
				case ProjectorCommand.SynchOffset3D:
				{
					this.SynchOffset3D = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.SyncRef3D:
				{
					this.SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D));
					break;
				}
				case ProjectorCommand.DLPlink3D:
				{
					this.DLPlink3D = dat.GetBoolValue();
					break;
				}
				// ColorSpace, ColorTemp, ColorMode and ColorMax are stored independently here.
				// Unlike the group mappings, setting ColorTemp does not switch ColorMode.
				case ProjectorCommand.ColorSpace:
				{
					this.ColorSpace = (DRATEREX.Tools.ColorSpace)dat.GetEnum(typeof(DRATEREX.Tools.ColorSpace));
					break;
				}
				case ProjectorCommand.ColorTemperature:
				{
					this.ColorTemp = (DRATEREX.Tools.ColorTemp)dat.GetEnum(typeof(DRATEREX.Tools.ColorTemp));
					break;
				}
				case ProjectorCommand.ColorMode:
				{
					this.ColorMode = (DRATEREX.Tools.ColorMode)dat.GetEnum(typeof(DRATEREX.Tools.ColorMode));
					break;
				}
				case ProjectorCommand.ColorMax:
				{
					this.ColorMax = (DRATEREX.Tools.ColorMax)dat.GetEnum(typeof(DRATEREX.Tools.ColorMax));
					break;
				}
				case ProjectorCommand.RedGain:
				{
					this.RedGain = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.GreenGain:
				{
					this.GreenGain = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.BlueGain:
				{
					this.BlueGain = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.RedLift:
				{
					this.RedLift = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.GreenLift:
				{
					this.GreenLift = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.BlueLift:
				{
					this.BlueLift = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.AutoTestPattern:
				{
					this.AutoTestPattern = dat.GetBoolValue();
					break;
				}
				// Mcgd and TCGD replies write into the existing arrays in place. Any reference
				// obtained earlier through McgdData, Tcgd1Data or Tcgd2Data sees the new values.
				case ProjectorCommand.McgdGreenX:
				{
					this.McgdData[0] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.McgdGreenY:
				{
					this.McgdData[1] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.McgdRedX:
				{
					this.McgdData[2] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.McgdRedY:
				{
					this.McgdData[3] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.McgdBlueX:
				{
					this.McgdData[4] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.McgdBlueY:
				{
					this.McgdData[5] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.McgdWhiteX:
				{
					this.McgdData[6] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.McgdWhiteY:
				{
					this.McgdData[7] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1GreenX:
				{
					this.Tcgd1Data[0] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1GreenY:
				{
					this.Tcgd1Data[1] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1RedX:
				{
					this.Tcgd1Data[2] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1RedY:
				{
					this.Tcgd1Data[3] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1BlueX:
				{
					this.Tcgd1Data[4] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1BlueY:
				{
					this.Tcgd1Data[5] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1WhiteX:
				{
					this.Tcgd1Data[6] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1WhiteY:
				{
					this.Tcgd1Data[7] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1MagentaX:
				{
					this.Tcgd1Data[8] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1MagentaY:
				{
					this.Tcgd1Data[9] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1YellowX:
				{
					this.Tcgd1Data[10] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1YellowY:
				{
					this.Tcgd1Data[11] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1CyanX:
				{
					this.Tcgd1Data[12] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD1CyanY:
				{
					this.Tcgd1Data[13] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2GreenX:
				{
					this.Tcgd2Data[0] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2GreenY:
				{
					this.Tcgd2Data[1] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2RedX:
				{
					this.Tcgd2Data[2] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2RedY:
				{
					this.Tcgd2Data[3] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2BlueX:
				{
					this.Tcgd2Data[4] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2BlueY:
				{
					this.Tcgd2Data[5] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2WhiteX:
				{
					this.Tcgd2Data[6] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2WhiteY:
				{
					this.Tcgd2Data[7] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2MagentaX:
				{
					this.Tcgd2Data[8] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2MagentaY:
				{
					this.Tcgd2Data[9] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2YellowX:
				{
					this.Tcgd2Data[10] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2YellowY:
				{
					this.Tcgd2Data[11] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2CyanX:
				{
					this.Tcgd2Data[12] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.TCGD2CyanY:
				{
					this.Tcgd2Data[13] = dat.GetValueP7();
					break;
				}
				case ProjectorCommand.HSGHueRed:
				{
					this.HSGHueRed = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGHueGreen:
				{
					this.HSGHueGreen = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGHueBlue:
				{
					this.HSGHueBlue = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGHueCyan:
				{
					this.HSGHueCyan = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGHueMagenta:
				{
					this.HSGHueMagenta = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGHueYellow:
				{
					this.HSGHueYellow = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGSaturationRed:
				{
					this.HSGSaturationRed = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGSaturationGreen:
				{
					this.HSGSaturationGreen = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGSaturationBlue:
				{
					this.HSGSaturationBlue = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGSaturationCyan:
				{
					this.HSGSaturationCyan = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGSaturationMagenta:
				{
					this.HSGSaturationMagenta = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGSaturationYellow:
				{
					this.HSGSaturationYellow = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGGainRed:
				{
					this.HSGGainRed = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGGainGreen:
				{
					this.HSGGainGreen = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGGainBlue:
				{
					this.HSGGainBlue = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGGainCyan:
				{
					this.HSGGainCyan = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGGainMagenta:
				{
					this.HSGGainMagenta = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGGainYellow:
				{
					this.HSGGainYellow = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGWhiteBalanceRed:
				{
					this.HSGWhiteBalanceRed = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGWhiteBalanceGreen:
				{
					this.HSGWhiteBalanceGreen = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.HSGWhiteBalanceBlue:
				{
					this.HSGWhiteBalanceBlue = dat.GetIntegerValue();
					break;
				}
				// The edge-blend cases mirror those in GetCommandValue: two flags followed by
				// integer widths, BLU levels and start positions.
				case ProjectorCommand.EdgeBlendStatus:
				{
					this.EdgeBlendStatus = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.EdgeBlendAlignPattern:
				{
					this.EdgeBlendAlignPattern = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.EdgeBlendLeft:
				{
					this.EdgeBlendLeft = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendTop:
				{
					this.EdgeBlendTop = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendRight:
				{
					this.EdgeBlendRight = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBottom:
				{
					this.EdgeBlendBottom = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBLUTop:
				{
					this.EdgeBlendBluTop = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBLUBottom:
				{
					this.EdgeBlendBluBottom = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBLULeft:
				{
					this.EdgeBlendBluLeft = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBLURight:
				{
					this.EdgeBlendBluRight = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBLURed:
				{
					this.EdgeBlendBluRed = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBLUGreen:
				{
					this.EdgeBlendBluGreen = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBLUBlue:
				{
					this.EdgeBlendBluBlue = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBLUAll:
				{
					this.EdgeBlendBluAll = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendLeftStart:
				{
					this.EdgeBlendLeftStart = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendRightStart:
				{
					this.EdgeBlendRightStart = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendTopStart:
				{
					this.EdgeBlendTopStart = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.EdgeBlendBottomStart:
				{
					this.EdgeBlendBottomStart = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Sharpness:
				{
					this.Sharpness = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.NoiseReduction:
				{
					this.NoiseReduction = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.BlankingTop:
				{
					this.BlankingTop = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.BlankingBottom:
				{
					this.BlankingBottom = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.BlankingLeft:
				{
					this.BlankingLeft = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.BlankingRight:
				{
					this.BlankingRight = dat.GetIntegerValue();
					break;
				}
				// RecallPreset is read from the reply; SavePreset has no case here.
				case ProjectorCommand.RecallPreset:
				{
					this.RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
					break;
				}
				case ProjectorCommand.OSDLanguage:
				{
					this.OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage));
					break;
				}
				case ProjectorCommand.OSDMenuPos:
				{
					this.OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition));
					break;
				}
				case ProjectorCommand.OSDTransparency:
				{
					this.OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency));
					break;
				}
				case ProjectorCommand.OSDTimer:
				{
					this.OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer));
					break;
				}
				case ProjectorCommand.OSDRotation:
				{
					this.OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation));
					break;
				}
				case ProjectorCommand.OSDMessageBox:
				{
					this.OSDMessageBox = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.Orientation:
				{
					this.Orientation = (DRATEREX.Tools.Orientation)dat.GetEnum(typeof(DRATEREX.Tools.Orientation));
					break;
				}
				case ProjectorCommand.StartupLogo:
				{
					this.StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo));
					break;
				}
				case ProjectorCommand.NoSignalLightOff:
				{
					this.NoSignalLightOff = (DRATEREX.Tools.NoSignalLightOff)dat.GetEnum(typeof(DRATEREX.Tools.NoSignalLightOff));
					break;
				}
				case ProjectorCommand.BlankScreen:
				{
					this.BlankScreen = (DRATEREX.Tools.BlankScreen)dat.GetEnum(typeof(DRATEREX.Tools.BlankScreen));
					break;
				}
				case ProjectorCommand.Trigger1:
				{
					this.Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger));
					break;
				}
				case ProjectorCommand.Trigger2:
				{
					this.Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger));
					break;
				}
				case ProjectorCommand.AutoSource:
				{
					this.AutoSource = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.WarpCustomMode:
				{
					this.WarpCustomMode = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
					break;
				}
				case ProjectorCommand.CustomMask:
				{
					this.CustomMask = (CustomMask)dat.GetEnum(typeof(CustomMask));
					break;
				}
				case ProjectorCommand.ScreenSetting:
				{
					this.ScreenSetting = (ScreenSetting)dat.GetEnum(typeof(ScreenSetting));
					break;
				}
				case ProjectorCommand.HighAltitude:
				{
					this.HighAltitude = (DRATEREX.Tools.Altitude)dat.GetEnum(typeof(DRATEREX.Tools.Altitude));
					break;
				}
				case ProjectorCommand.StandbyMode:
				{
					this.StandbyMode = (StandbyModeMV)dat.GetEnum(typeof(StandbyModeMV));
					break;
				}
				// The Latency command writes the ImageLatency property, matching GetCommandValue.
				case ProjectorCommand.Latency:
				{
					this.ImageLatency = (ImageLatency)dat.GetEnum(typeof(ImageLatency));
					break;
				}
				case ProjectorCommand.PicMuteConfig:
				{
					this.PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig));
					break;
				}
				case ProjectorCommand.LanMode:
				{
					this.NetworkMode = (DRATEREX.Tools.NetworkMode)dat.GetEnum(typeof(DRATEREX.Tools.NetworkMode));
					break;
				}
				// A new LanIP also changes IWarpProjector.ConnectionIP, which reads this property
				// at call time.
				case ProjectorCommand.LanIP:
				{
					this.LanIP = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.LanSubnet:
				{
					this.LanSubnet = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.LanGateway:
				{
					this.LanGateway = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.LanDNS:
				{
					this.LanDNS = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.LanDHCP:
				{
					this.LanDHCP = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.LanAmxControl:
				{
					this.LanAmxControl = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.ShutterActive:
				{
					this.ShutterActive = dat.GetBoolValue();
					break;
				}
				// Both commands set PictureMute, which writes through to the inherited Shutter
				// value; GetStatusSettings also writes that same value.
				case ProjectorCommand.Shutter:
				case ProjectorCommand.PictureMute:
				{
					this.PictureMute = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.Power:
				{
					this.Power = dat.GetBoolValue();
					break;
				}
				// These status strings have private setters; this switch and InitVirtualProjector
				// are the places in the class that assign them.
				case ProjectorCommand.ActiveSource:
				{
					this.ActiveSource = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.SoftVersion:
				{
					this.SoftVersion = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.Signal:
				{
					this.Signal = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.HRefreshRate:
				{
					this.HRefresh = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.VRefreshRate:
				{
					this.VRefresh = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.PixelClock:
				{
					this.PixelClock = dat.GetStringValue();
					break;
				}
				// TotalHours is parsed as an integer, while LaserHours above is kept as text.
				case ProjectorCommand.TotalHours:
				{
					this.TotalHours = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.ACVoltage:
				{
					this.ACVoltage = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.AtmosphereAltitude:
				{
					this.AtmosAltitude = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.AtmospherePressure:
				{
					this.AtmosPressure = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.TiltDegree:
				{
					this.TiltDegree = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.PortraitDegree:
				{
					this.PortraitDegree = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.Tilt:
				{
					this.Tilt = (DRATEREX.Tools.Tilt)dat.GetEnum(typeof(DRATEREX.Tools.Tilt));
					break;
				}
				case ProjectorCommand.AltitudeInfo:
				{
					this.AltitudeInfo = (AltitudeInfoMV)dat.GetEnum(typeof(AltitudeInfoMV));
					break;
				}
				case ProjectorCommand.LaserPowerInfo:
				{
					this.LaserPowerInfo = dat.GetIntegerValue();
					break;
				}
				// The temperature and pump-speed readings are integers, while the fan, DMD-hot and
				// PWNbr readings below are stored as strings.
				case ProjectorCommand.PowerInTemperature:
				{
					this.PowerInTemp = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.RadiatorInTemperature:
				{
					this.RadiatorInTemp = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.DMDTemp:
				{
					this.DMDTemp = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.LaserBank1Temperature:
				{
					this.LaserBank1Temp = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.LaserBank2Temperature:
				{
					this.LaserBank2Temp = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.WaterPumpSpeed:
				{
					this.WaterPumpSpeed = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.WaterPumpSpeed2:
				{
					this.WaterPumpSpeed2 = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.FanSpeed1_4:
				{
					this.FanSpeed1_4 = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.FanSpeed5_8:
				{
					this.FanSpeed5_8 = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.FanSpeed9_12:
				{
					this.FanSpeed9_12 = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.FanSpeed13_16:
				{
					this.FanSpeed13_16 = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.FanSpeed17_20:
				{
					this.FanSpeed17_20 = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.FanSpeed21_24:
				{
					this.FanSpeed21_24 = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.DmdTemperatureHot:
				{
					this.DMDTempHot = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.PWNbr1Temperature:
				{
					this.PWNbr1Temp = dat.GetStringValue();
					break;
				}
				case ProjectorCommand.PWNbr2Temperature:
				{
					this.PWNbr2Temp = dat.GetStringValue();
					break;
				}
				// Any status other than Error clears ErrorCode to 0, so no old code remains once
				// the status leaves Error. While the status is Error, the code is kept until an
				// ErrorCode reply arrives.
				case ProjectorCommand.ErrorStatus:
				{
					this.ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
					if (this.ErrorStatus != ErrorStatus.Error)
					{
						this.ErrorCode = 0;
						break;
					}
					else
					{
						break;
					}
				}
				// ErrorCode is only ever received. GetCommandValue has no case for it, and
				// GetCategoryParameters removes it from the DataAdjust list.
				case ProjectorCommand.ErrorCode:
				{
					this.ErrorCode = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.IREnable:
				{
					this.IREnable = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.IRCode:
				{
					this.IRCode = dat.GetIntegerValue();
					break;
				}
				case ProjectorCommand.PipMode:
				{
					this.PipMode = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.PipInput:
				{
					this.PipInput = (PipInputMV)dat.GetEnum(typeof(PipInputMV));
					break;
				}
				case ProjectorCommand.PipPosition:
				{
					this.PipPosition = (DRATEREX.Tools.PipPosition)dat.GetEnum(typeof(DRATEREX.Tools.PipPosition));
					break;
				}
				case ProjectorCommand.AutoPowerOn:
				{
					this.AutoPowerOn = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.AutoPowerOff:
				{
					this.AutoPowerOff = dat.GetBoolValue();
					break;
				}
				case ProjectorCommand.SchedulePower:
				{
					this.SchedulePower = dat.GetBoolValue();
					break;
				}
				// A null result from GetDaysValue keeps the previous Schedule1OnDay. The same
				// keep-on-null rule applies to every schedule, date and clock-time case below.
				case ProjectorCommand.Schedule1OnDay:
				{
					string onDays = dat.GetDaysValue();
					this.Schedule1OnDay = (onDays != null ? onDays : this.Schedule1OnDay);
					break;
				}
				case ProjectorCommand.Schedule1OnTime:
				{
					string onTime = dat.GetTimeValue();
					this.Schedule1OnTime = (onTime != null ? onTime : this.Schedule1OnTime);
					break;
				}
				case ProjectorCommand.Schedule1OffDay:
				{
					string offDays = dat.GetDaysValue();
					this.Schedule1OffDay = (offDays != null ? offDays : this.Schedule1OffDay);
					break;
				}
				case ProjectorCommand.Schedule1OffTime:
				{
					string offTime = dat.GetTimeValue();
					this.Schedule1OffTime = (offTime != null ? offTime : this.Schedule1OffTime);
					break;
				}
				// Each case body is its own block, which is why onDays, onTime, offDays and
				// offTime can be declared again here.
				case ProjectorCommand.Schedule2OnDay:
				{
					string onDays = dat.GetDaysValue();
					this.Schedule2OnDay = (onDays != null ? onDays : this.Schedule2OnDay);
					break;
				}
				case ProjectorCommand.Schedule2OnTime:
				{
					string onTime = dat.GetTimeValue();
					this.Schedule2OnTime = (onTime != null ? onTime : this.Schedule2OnTime);
					break;
				}
				case ProjectorCommand.Schedule2OffDay:
				{
					string offDays = dat.GetDaysValue();
					this.Schedule2OffDay = (offDays != null ? offDays : this.Schedule2OffDay);
					break;
				}
				case ProjectorCommand.Schedule2OffTime:
				{
					string offTime = dat.GetTimeValue();
					this.Schedule2OffTime = (offTime != null ? offTime : this.Schedule2OffTime);
					break;
				}
				case ProjectorCommand.ClockDate:
				{
					string dateValue = dat.GetDateValue();
					this.Date = (dateValue != null ? dateValue : this.Date);
					break;
				}
				case ProjectorCommand.ClockTime:
				{
					string timeValue = dat.GetTimeValue();
					this.Time = (timeValue != null ? timeValue : this.Time);
					break;
				}
				// TimeZone is an integer, unlike the string date and time values.
				case ProjectorCommand.TimeZone:
				{
					this.TimeZone = dat.GetIntegerValue();
					break;
				}
				// Each of the four EDID properties is parsed as the same EdidMode enum.
				case ProjectorCommand.EdidModeHdmi:
				{
					this.EdidModeHdmi = (EdidMode)dat.GetEnum(typeof(EdidMode));
					break;
				}
				case ProjectorCommand.EdidModeHdmi2:
				{
					this.EdidModeHdmi2 = (EdidMode)dat.GetEnum(typeof(EdidMode));
					break;
				}
				case ProjectorCommand.EdidModeDp:
				{
					this.EdidModeDp = (EdidMode)dat.GetEnum(typeof(EdidMode));
					break;
				}
				case ProjectorCommand.EdidModeHdbt:
				{
					this.EdidModeHdbt = (EdidMode)dat.GetEnum(typeof(EdidMode));
					break;
				}
				// LanMac replies are accepted and count as found, but no property changes. MAC is
				// only read, in GetCommandValue and in the packet builders.
				case ProjectorCommand.LanMac:
				{
					break;
				}
				// An unknown action command counts as handled even though nothing is stored.
				default:
				{
					if (!ProjectorCommands.IsAction(dat.Command))
					{
						foundCommand = false;
					}
					break;
				}
			}
			return foundCommand;
		}

		/// <summary>
		/// Applies a reply to local state only when it is a data packet and not an error; the
		/// condition is equivalent to IsDataPacket &amp;&amp; !IsError. The base handler then runs
		/// in every case, after the properties have been updated.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if ((!e.Response.IsDataPacket ? false : !e.Response.IsError))
			{
				this.SetCommandValue(e.Response);
			}
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Returns ProjectorParameters.Parameters itself, the same table CreateReadPackets and
		/// CreateWritePackets index into.
		/// </summary>
		public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
		{
			return ProjectorParameters.Parameters;
		}

		/// <summary>
		/// Provides a list of parameters for a given parameter category
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			// recipe stays null for Call when the power is off, so this method can return null.
			// Callers must check for null before iterating.
			List<ProjectorCommand> recipe = null;
			if (category == CommandCategory.Call)
			{
				if (this.GetPowerStatus())
				{
					// While the power is on, Call asks only for input, edge-blend status and 3D
					// format, in that order.
					recipe = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.EdgeBlendStatus, ProjectorCommand.Format3D });
				}
			}
			else if (category == CommandCategory.PictureImg)
			{
				recipe = ProjectorParameters.GetParameters(CommandCategory.PictureImg);
			}
			else if (category == CommandCategory.PictureAll)
			{
				// PictureAll is the PictureImg list followed by the PictureAll list, so a command
				// present in both appears twice.
				recipe = ProjectorParameters.GetParameters(CommandCategory.PictureImg);
				recipe.AddRange(ProjectorParameters.GetParameters(CommandCategory.PictureAll));
			}
			else if (category == CommandCategory.EdgeBlend)
			{
				recipe = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
			}
			else if (category == CommandCategory.DataAdjust)
			{
				recipe = ProjectorParameters.GetParameters(CommandCategory.DataAdjust);
				// ErrorCode is removed from the fetched DataAdjust list. List.Remove simply
				// returns false if it is absent.
				recipe.Remove(ProjectorCommand.ErrorCode);
			}
			else if (category == CommandCategory.Source)
			{
				recipe = ProjectorParameters.GetParameters(CommandCategory.Source);
			}
			else if (category == CommandCategory.WarpDataAll)
			{
				// WarpDataAll is extended with the EdgeBlend and then the ColorMgt lists, so
				// edge-blend and colour settings travel with the warp data.
				recipe = ProjectorParameters.GetParameters(CommandCategory.WarpDataAll);
				recipe.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
				recipe.AddRange(ProjectorParameters.GetParameters(CommandCategory.ColorMgt));
			}
			else if (category == CommandCategory.Config)
			{
				recipe = ProjectorParameters.GetParameters(CommandCategory.Config);
				// In service network mode, AMX control and DHCP are left out of the Config list;
				// in other modes the list is used as fetched.
				if (this.NetworkMode == NetworkMode.Service)
				{
					recipe.Remove(ProjectorCommand.LanAmxControl);
					recipe.Remove(ProjectorCommand.LanDHCP);
				}
			}
			else if (category == CommandCategory.None)
			{
				// None gives an empty list rather than null.
				recipe = new List<ProjectorCommand>();
			}
			else
			{
				// Every other category goes straight to ProjectorParameters.
				recipe = ProjectorParameters.GetParameters(category);
			}
			return recipe;
		}

		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one read request per command, addressed with this projector's MAC. Write-only
		/// commands are skipped, so the result can be shorter than the input. A command missing
		/// from ProjectorParameters.Parameters makes the dictionary indexer throw
		/// KeyNotFoundException.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo paramInfo = ProjectorParameters.Parameters[parameters[i]];
				if (!paramInfo.WriteOnly)
				{
					packets.Add(new DataPacket(paramInfo.Command, this.MAC));
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Builds one write packet per command that is not read-only and fills each from current
		/// state through GetCommandValue. The result can be shorter than the input for the same
		/// lookup reasons as CreateReadPackets.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo paramInfo = ProjectorParameters.Parameters[parameters[i]];
				if (!paramInfo.ReadOnly)
				{
					DataPacket packet = new DataPacket(paramInfo.Command, this.MAC);
					// The return value is ignored. The None check below decides whether the packet
					// is kept: on a real projector, a command with no case in GetCommandValue that
					// is not an action comes back as None and is dropped.
					this.GetCommandValue(packet);
					if (packet.Command != ProjectorCommand.None)
					{
						packets.Add(packet);
					}
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Saving and restoring both create a ProjectorBackupFile for the given name and hand it
		/// this projector. The file handling and its errors belong to that class.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.RestoreSettings(this);
		}

		/// <summary>
		/// Copies only Power and Shutter from a status reply; every other property keeps its value.
		/// </summary>
		protected override void GetStatusSettings(DRATEREX.Projector.ProjectorStatus status)
		{
			this.Power = status.Power;
			this.Shutter = status.Shutter;
		}

		/// <summary>
		/// An alias for the inherited Shutter value, so PictureMute and Shutter commands read and
		/// write the same state.
		/// </summary>
		public bool PictureMute
		{
			get
			{
				return this.Shutter;
			}
			set
			{
				this.Shutter = value;
			}
		}

		/// <summary>
		/// Reads the stored Power flag without querying the device. GetCategoryParameters uses it
		/// to decide whether Call returns anything.
		/// </summary>
		public bool GetPowerStatus()
		{
			return this.Power;
		}

		public bool ShutterActive
		{
			get;
			set;
		}

		/// <summary>
		/// Reads the lamp count from Information.Status each time, so it follows whatever status
		/// object the base holds.
		/// </summary>
		public override int LampCount
		{
			get
			{
				return this.Information.Status.LampCount;
			}
		}

		public DRATEREX.Tools.LaserMode LaserMode
		{
			get;
			set;
		}

		public int LaserPower
		{
			get;
			set;
		}

		/// <summary>
		/// The setter is private, so only SetCommandValue and InitVirtualProjector change
		/// LaserHours.
		/// </summary>
		public string LaserHours
		{
			get;
			private set;
		}

		public bool ConstantBrightness
		{
			get;
			set;
		}

		public DRATEREX.Tools.Dominance3D Dominance3D
		{
			get;
			set;
		}

		public DRATEREX.Tools.Format3D Format3D
		{
			get;
			set;
		}

		public DRATEREX.Tools.DarkTime3D DarkTime3D
		{
			get;
			set;
		}

		public DRATEREX.Tools.SyncRef3D SyncRef3D
		{
			get;
			set;
		}

		public int SynchOffset3D
		{
			get;
			set;
		}

		public bool DLPlink3D
		{
			get;
			set;
		}

		public DRATEREX.Tools.InputMV Input
		{
			get;
			set;
		}

		public DRATEREX.Tools.TestPattern2 TestPattern
		{
			get;
			set;
		}

		public bool LensLock
		{
			get;
			set;
		}

		public DRATEREX.Tools.LensTypeMV LensType
		{
			get;
			set;
		}

		public DRATEREX.Tools.ColorTemp ColorTemp
		{
			get;
			set;
		}

		public DRATEREX.Tools.ColorMode ColorMode
		{
			get;
			set;
		}

		public DRATEREX.Tools.ColorMax ColorMax
		{
			get;
			set;
		}

		public DRATEREX.Tools.AspectRatio AspectRatio
		{
			get;
			set;
		}

		public DRATEREX.Tools.Orientation Orientation
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the whole point. To change one coordinate through this property, read it,
		/// modify the copy and assign it back.
		/// </summary>
		public System.Drawing.Point Corner4UL
		{
			get
			{
				return this._4cornerUL;
			}
			set
			{
				this._4cornerUL = value;
			}
		}

		public System.Drawing.Point Corner4UR
		{
			get
			{
				return this._4cornerUR;
			}
			set
			{
				this._4cornerUR = value;
			}
		}

		public System.Drawing.Point Corner4LL
		{
			get
			{
				return this._4cornerLL;
			}
			set
			{
				this._4cornerLL = value;
			}
		}

		public System.Drawing.Point Corner4LR
		{
			get
			{
				return this._4cornerLR;
			}
			set
			{
				this._4cornerLR = value;
			}
		}

		public int Brightness
		{
			get;
			set;
		}

		public int Contrast
		{
			get;
			set;
		}

		public DRATEREX.Tools.Gamma Gamma
		{
			get;
			set;
		}

		public int Hue
		{
			get;
			set;
		}

		public int Saturation
		{
			get;
			set;
		}

		public int Sharpness
		{
			get;
			set;
		}

		public int RedLift
		{
			get;
			set;
		}

		public int GreenLift
		{
			get;
			set;
		}

		public int BlueLift
		{
			get;
			set;
		}

		public int RedGain
		{
			get;
			set;
		}

		public int GreenGain
		{
			get;
			set;
		}

		public int BlueGain
		{
			get;
			set;
		}

		public int HorzKeystone
		{
			get;
			set;
		}

		public int VertKeystone
		{
			get;
			set;
		}

		public int HorzPinBarrel
		{
			get;
			set;
		}

		public int VertPinBarrel
		{
			get;
			set;
		}

		public int Rotation
		{
			get;
			set;
		}

		public bool EdgeBlendStatus
		{
			get;
			set;
		}

		public bool EdgeBlendAlignPattern
		{
			get;
			set;
		}

		public int EdgeBlendTop
		{
			get;
			set;
		}

		public int EdgeBlendBottom
		{
			get;
			set;
		}

		public int EdgeBlendLeft
		{
			get;
			set;
		}

		public int EdgeBlendRight
		{
			get;
			set;
		}

		public int EdgeBlendBluTop
		{
			get;
			set;
		}

		public int EdgeBlendBluBottom
		{
			get;
			set;
		}

		public int EdgeBlendBluLeft
		{
			get;
			set;
		}

		public int EdgeBlendBluRight
		{
			get;
			set;
		}

		public int EdgeBlendBluRed
		{
			get;
			set;
		}

		public int EdgeBlendBluBlue
		{
			get;
			set;
		}

		public int EdgeBlendBluGreen
		{
			get;
			set;
		}

		public int EdgeBlendBluAll
		{
			get;
			set;
		}

		public int EdgeBlendTopStart
		{
			get;
			set;
		}

		public int EdgeBlendBottomStart
		{
			get;
			set;
		}

		public int EdgeBlendLeftStart
		{
			get;
			set;
		}

		public int EdgeBlendRightStart
		{
			get;
			set;
		}

		public int EdgeBlendGammaAdjust
		{
			get;
			set;
		}

		public int EdgeBlendBluGammaAdjust
		{
			get;
			set;
		}

		public DRATEREX.Tools.Overscan OverScan
		{
			get;
			set;
		}

		public int BlankingTop
		{
			get;
			set;
		}

		public int BlankingBottom
		{
			get;
			set;
		}

		public int BlankingLeft
		{
			get;
			set;
		}

		public int BlankingRight
		{
			get;
			set;
		}

		public int VGATracking
		{
			get;
			set;
		}

		public int VGASyncLevel
		{
			get;
			set;
		}

		public int VGAPhase
		{
			get;
			set;
		}

		public DRATEREX.Tools.ColorSpace ColorSpace
		{
			get;
			set;
		}

		public DRATEREX.Tools.Altitude HighAltitude
		{
			get;
			set;
		}

		public DRATEREX.Tools.BlankScreen BlankScreen
		{
			get;
			set;
		}

		public DRATEREX.Tools.StartupLogo StartupLogo
		{
			get;
			set;
		}

		public DRATEREX.Tools.Trigger Trigger1
		{
			get;
			set;
		}

		public DRATEREX.Tools.Trigger Trigger2
		{
			get;
			set;
		}

		public bool AutoSource
		{
			get;
			set;
		}

		public bool IREnable
		{
			get;
			set;
		}

		public int IRCode
		{
			get;
			set;
		}

		public DRATEREX.Tools.OSDLanguage OSDLanguage
		{
			get;
			set;
		}

		public DRATEREX.Tools.OSDMenuPosition OSDMenuPos
		{
			get;
			set;
		}

		public DRATEREX.Tools.OSDTransparency OSDTransparency
		{
			get;
			set;
		}

		public DRATEREX.Tools.OSDTimer OSDTimer
		{
			get;
			set;
		}

		public DRATEREX.Tools.OSDRotation OSDRotation
		{
			get;
			set;
		}

		public bool OSDMessageBox
		{
			get;
			set;
		}

		public DRATEREX.Tools.NetworkMode NetworkMode
		{
			get;
			set;
		}

		public bool LanAmxControl
		{
			get;
			set;
		}

		public DRATEREX.Tools.MemoryPreset RecallPreset
		{
			get;
			set;
		}

		/// <summary>
		/// The write side is public and the read side private. Outside code can choose a preset to
		/// save but cannot read it back; GetCommandValue can.
		/// </summary>
		public DRATEREX.Tools.MemoryPreset SavePreset
		{
			private get;
			set;
		}

		/// <summary>
		/// Source and signal details have private setters and change only through SetCommandValue
		/// or InitVirtualProjector.
		/// </summary>
		public string ActiveSource
		{
			get;
			private set;
		}

		public string Signal
		{
			get;
			private set;
		}

		public string HRefresh
		{
			get;
			private set;
		}

		public string VRefresh
		{
			get;
			private set;
		}

		public string PixelClock
		{
			get;
			private set;
		}

		public int TotalHours
		{
			get;
			private set;
		}

		public string SoftVersion
		{
			get;
			private set;
		}

		public bool Freeze
		{
			get;
			set;
		}

		public bool AutoTestPattern
		{
			get;
			set;
		}

		public DRATEREX.Tools.WarpMode ActiveWarp
		{
			get;
			set;
		}

		public DRATEREX.Tools.PicMode PictureMode
		{
			get;
			set;
		}

		public bool DynamicBlack
		{
			get;
			set;
		}

		public DRATEREX.Tools.LightOffTimer LightOffTimer
		{
			get;
			set;
		}

		public int NoiseReduction
		{
			get;
			set;
		}

		public DRATEREX.Tools.ScreenSetting ScreenSetting
		{
			get;
			set;
		}

		public bool PipMode
		{
			get;
			set;
		}

		public DRATEREX.Tools.PipInputMV PipInput
		{
			get;
			set;
		}

		public DRATEREX.Tools.PipPosition PipPosition
		{
			get;
			set;
		}

		public string ACVoltage
		{
			get;
			set;
		}

		public string AtmosAltitude
		{
			get;
			set;
		}

		public string AtmosPressure
		{
			get;
			set;
		}

		public DRATEREX.Tools.ErrorStatus ErrorStatus
		{
			get;
			set;
		}

		public int ErrorCode
		{
			get;
			set;
		}

		public int TiltDegree
		{
			get;
			set;
		}

		public int PortraitDegree
		{
			get;
			set;
		}

		public DRATEREX.Tools.Tilt Tilt
		{
			get;
			set;
		}

		public DRATEREX.Tools.AltitudeInfoMV AltitudeInfo
		{
			get;
			set;
		}

		public int LaserPowerInfo
		{
			get;
			set;
		}

		/// <summary>
		/// These measurements have private setters. Some are integers and some are strings,
		/// matching the SetValue overload GetCommandValue uses for each.
		/// </summary>
		public int PowerInTemp
		{
			get;
			private set;
		}

		public int RadiatorInTemp
		{
			get;
			private set;
		}

		public int DMDTemp
		{
			get;
			private set;
		}

		public int LaserBank1Temp
		{
			get;
			private set;
		}

		public int LaserBank2Temp
		{
			get;
			private set;
		}

		public int WaterPumpSpeed
		{
			get;
			private set;
		}

		public int WaterPumpSpeed2
		{
			get;
			private set;
		}

		public string DMDTempHot
		{
			get;
			private set;
		}

		public string PWNbr1Temp
		{
			get;
			private set;
		}

		public string PWNbr2Temp
		{
			get;
			private set;
		}

		public string FanSpeed1_4
		{
			get;
			private set;
		}

		public string FanSpeed5_8
		{
			get;
			private set;
		}

		public string FanSpeed9_12
		{
			get;
			private set;
		}

		public string FanSpeed13_16
		{
			get;
			private set;
		}

		public string FanSpeed17_20
		{
			get;
			private set;
		}

		public string FanSpeed21_24
		{
			get;
			private set;
		}

		public int HSGHueRed
		{
			get;
			set;
		}

		public int HSGHueGreen
		{
			get;
			set;
		}

		public int HSGHueBlue
		{
			get;
			set;
		}

		public int HSGHueCyan
		{
			get;
			set;
		}

		public int HSGHueMagenta
		{
			get;
			set;
		}

		public int HSGHueYellow
		{
			get;
			set;
		}

		public int HSGSaturationRed
		{
			get;
			set;
		}

		public int HSGSaturationGreen
		{
			get;
			set;
		}

		public int HSGSaturationBlue
		{
			get;
			set;
		}

		public int HSGSaturationCyan
		{
			get;
			set;
		}

		public int HSGSaturationMagenta
		{
			get;
			set;
		}

		public int HSGSaturationYellow
		{
			get;
			set;
		}

		public int HSGGainRed
		{
			get;
			set;
		}

		public int HSGGainGreen
		{
			get;
			set;
		}

		public int HSGGainBlue
		{
			get;
			set;
		}

		public int HSGGainCyan
		{
			get;
			set;
		}

		public int HSGGainMagenta
		{
			get;
			set;
		}

		public int HSGGainYellow
		{
			get;
			set;
		}

		public int HSGWhiteBalanceRed
		{
			get;
			set;
		}

		public int HSGWhiteBalanceGreen
		{
			get;
			set;
		}

		public int HSGWhiteBalanceBlue
		{
			get;
			set;
		}

		public int DigitalZoom
		{
			get;
			set;
		}

		public int DigitalZoomPan
		{
			get;
			set;
		}

		public int DigitalZoomScan
		{
			get;
			set;
		}

		public int DigitalZoomPanBoundsLow
		{
			get;
			set;
		}

		public int DigitalZoomPanBoundsHigh
		{
			get;
			set;
		}

		public int DigitalZoomScanBoundsLow
		{
			get;
			set;
		}

		public int DigitalZoomScanBoundsHigh
		{
			get;
			set;
		}

		public string Date
		{
			get;
			set;
		}

		public string Time
		{
			get;
			set;
		}

		public int TimeZone
		{
			get;
			set;
		}

		public bool AutoPowerOn
		{
			get;
			set;
		}

		public bool AutoPowerOff
		{
			get;
			set;
		}

		public bool SchedulePower
		{
			get;
			set;
		}

		public string Schedule1OnDay
		{
			get;
			set;
		}

		public string Schedule1OnTime
		{
			get;
			set;
		}

		public string Schedule1OffDay
		{
			get;
			set;
		}

		public string Schedule1OffTime
		{
			get;
			set;
		}

		public string Schedule2OnDay
		{
			get;
			set;
		}

		public string Schedule2OnTime
		{
			get;
			set;
		}

		public string Schedule2OffDay
		{
			get;
			set;
		}

		public string Schedule2OffTime
		{
			get;
			set;
		}

		public int ArcTop
		{
			get;
			set;
		}

		public int ArcBottom
		{
			get;
			set;
		}

		public int ArcLeft
		{
			get;
			set;
		}

		public int ArcRight
		{
			get;
			set;
		}

		public DRATEREX.Tools.EdidMode EdidModeHdmi
		{
			get;
			set;
		}

		public DRATEREX.Tools.EdidMode EdidModeHdmi2
		{
			get;
			set;
		}

		public DRATEREX.Tools.EdidMode EdidModeDp
		{
			get;
			set;
		}

		public DRATEREX.Tools.EdidMode EdidModeHdbt
		{
			get;
			set;
		}

		/// <summary>
		/// Always 2, matching the two tables Tcgd1Data and Tcgd2Data.
		/// </summary>
		public int TcgdCount
		{
			get
			{
				return 2;
			}
		}

		public DRATEREX.Tools.StandbyModeMV StandbyMode
		{
			get;
			set;
		}

		public DRATEREX.Tools.ImageLatency ImageLatency
		{
			get;
			set;
		}

		public DRATEREX.Tools.WarpCustomMode2 WarpCustomMode
		{
			get;
			set;
		}

		public DRATEREX.Tools.PicMuteConfig PicMuteConfig
		{
			get;
			set;
		}

		/// <summary>
		/// Fixed at WUXGA for this model; MaskMode returns the same value.
		/// </summary>
		public DRATEREX.Tools.ResFormat DPWarpType
		{
			get
			{
				return DRATEREX.Tools.ResFormat.WUXGA;
			}
		}

		/// <summary>
		/// The protected setter lets a derived class replace the array; within this class only Init
		/// assigns it.
		/// </summary>
		public float[] McgdData
		{
			get;
			protected set;
		}

		/// <summary>
		/// An integer view of NetworkMode. The getter casts the enum to int and the setter casts
		/// back with no range check, so an integer outside the enum is stored as is.
		/// </summary>
		public int LanMode
		{
			get
			{
				return (int)this.NetworkMode;
			}
			set
			{
				this.NetworkMode = (DRATEREX.Tools.NetworkMode)value;
			}
		}

		/// <summary>
		/// Same fourteen-slot layout as Tcgd2Data, and assigned only by Init within this class.
		/// </summary>
		public float[] Tcgd1Data
		{
			get;
			protected set;
		}

		public float[] Tcgd2Data
		{
			get;
			protected set;
		}

		public DRATEREX.Tools.WarpFilter WarpFilter
		{
			get;
			set;
		}

		public int WarpHFilter
		{
			get;
			set;
		}

		public int WarpVFilter
		{
			get;
			set;
		}

		public DRATEREX.Tools.NoSignalLightOff NoSignalLightOff
		{
			get;
			set;
		}

		/// <summary>
		/// The slot number is the integer value of CustomMask, which a CustomMask reply sets.
		/// </summary>
		public override int MaskSlotID
		{
			get
			{
				return (int)this.CustomMask;
			}
		}

		/// <summary>
		/// Always the fixed DPWarpType, WUXGA, whatever the current mask or warp settings are.
		/// </summary>
		public DRATEREX.Tools.ResFormat MaskMode
		{
			get
			{
				return this.DPWarpType;
			}
		}

		public DRATEREX.Tools.CustomMask CustomMask
		{
			get;
			set;
		}

		/// <summary>
		/// Always true for this model.
		/// </summary>
		public override bool CanSetIPByUDP
		{
			get
			{
				return true;
			}
		}
	}
}
