/*
 * Models one laser projector model as an in-memory mirror of its settings and status, and
 * translates between that mirror and command packets. GetCommandValue copies a property into a
 * packet for sending, SetCommandValue copies a packet's value into a property, and OnCommandSent
 * feeds each good response back through SetCommandValue so the mirror follows the device.
 * CreateReadPackets and CreateWritePackets build packet batches from the shared
 * ProjectorParameters table, and CreateWritePackets depends on GetCommandValue marking unknown
 * commands Invalid. The IGroupProjector members map shared group settings onto this model's enums,
 * and InitVirtualProjector fills status fields with fixed sample values for simulated use. The
 * DEBUG symbol is defined here, so the Debug.Assert calls in this file compile in every build
 * configuration.
 */
#define DEBUG

#region – Using –
#region – Using Directives –

using System;
using System.Collections.Generic;
using System.Drawing;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;

using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
#endregion
#endregion

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
	public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IWarpProjector, IEdgeBlendData
	{
		/// <summary>
		/// Fixed at two because the class keeps exactly two TCGD tables, Tcgd1Data and Tcgd2Data.
		/// </summary>
		public int TcgdCount
		{
			get { return 2; }
		}

		/// <summary>
		/// Holds eight MCGD values. GetCommandValue and SetCommandValue index it from 0 to 7 (G
		/// x/y, R x/y, B x/y, W x/y), so it must hold at least MCGD_TABLE_SIZE entries before any
		/// MCGD command is handled.
		/// </summary>
		public float[] McgdData { get; protected set; }
		/// <summary>
		/// Each TCGD table is indexed from 0 to 13 (G, R, B, W, M, Y and C, each as an x then a y
		/// pair), so it must hold at least TCGD_TABLE_SIZE entries before any TCGD command reaches
		/// the packet methods.
		/// </summary>
		public float[] Tcgd1Data { get; protected set; }
		public float[] Tcgd2Data { get; protected set; }

		/// <summary>
		/// The warp filter mode and its horizontal and vertical levels are read by GetCommandValue
		/// and written by SetCommandValue. The mode travels as the int value of the enum.
		/// </summary>
		public Tools.WarpFilter WarpFilter { get; set; }
		public int WarpHFilter { get; set; }
		public int WarpVFilter { get; set; }
		/// <summary>
		/// Travels in packets as the int value of the enum and is restored through GetEnum in
		/// SetCommandValue.
		/// </summary>
		public NoSignalLightOff NoSignalLightOff { get; set; }


		#region – Misc –
		/// <summary>
		/// These are kept as fields rather than auto-properties because Point is a struct.
		/// SetCommandValue writes single coordinates such as _4cornerUL.X in place, and the same
		/// assignment through a property would only change a copy and does not compile.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		/// <summary>
		/// Both constructors finish with Init, so the model type is set whichever one is used.
		/// </summary>
		public Projector() : base()
		{
			Init();
		}

		/// <summary>
		/// Passes the supplied information to the base class first, then tags the instance with
		/// this model's type through Init.
		/// </summary>
		public Projector(ProjectorInformation information) : base(information)
		{
			Init();
		}

		/// <summary>
		/// The table sizes match the highest index used for each colour table: 8 slots for MCGD (0
		/// to 7) and 14 for each TCGD table (0 to 13).
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// Returned as IWarpProjector.ConnectionPort, so warp tools always connect on this port at
		/// the address in LanIP.
		/// </summary>
		private const int WARP_IP_PORTNO = 8000;
		#endregion

		/// <summary>
		/// Registers the model type with the base class. Each constructor calls this after the base
		/// constructor has run.
		/// </summary>
		private void Init()
		{
			InitModel(ModelType.EVisionLaser15KWU);
		}
#region – Virtual Projector –

		/// <summary>
		/// Seeds the read-only status fields with fixed sample values so a simulated projector can
		/// answer Information reads without a device. Setters marked private, such as SoftVersion
		/// and Signal, can be written here because this method is a member of the same class.
		/// </summary>
		public override void InitVirtualProjector()
		{
			SoftVersion = "Version 49.43 sp6";
			ActiveSource = "HDMI 1";
			Signal = "1920x1200@60Hz RB";
			HRefresh = "74.038 KHz";
			VRefresh = "59.95 Hz";
			PixelClock = "154.000 MHz";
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

			// Fan speed groups are plain strings, so GetCommandValue sends them back without any
			// conversion.
			FanSpeed1_3 = "fs13"; FanSpeed4_6 = "fs46"; FanSpeed7_9 = "fs79";
			FanSpeed10_12 = "fs1012"; FanSpeed13_15 = "fs1315"; FanSpeed16_18 = "fs1618";
			// LanIP is also the address that IWarpProjector.ConnectionIP returns, so a virtual
			// projector reports this value to warp tools.
			LanIP = "203.0.113.4"; LanSubnet = "1.0.0.0"; LanGateway = "203.0.113.1"; LanDNS = "1.1.1.1";

			// LaserHours is a preformatted string, while TotalHours is a plain integer sent with
			// SetValue.
			TotalHours = 56789;
			LaserHours = "1hr 1min 1sec";
			// The simulated projector starts switched off and in the warm-up state.
			// ExeCommandOnly's ErrorTest command puts ErrorStatus back to this same value.
			ErrorStatus = ErrorStatus.Warmup;
			Power = false;
		}
#endregion

		/// <summary>
		/// Turning group 3D on selects automatic format detection rather than a fixed format, and
		/// turning it off sets Format3D to Off.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			Format3D = enabled ? Tools.Format3D.Auto : DRATEREX.Tools.Format3D.Off;
		}

		/// <summary>
		/// Translates a group test pattern into this model's TestPattern3 value. Any group value
		/// without a case leaves TestPattern unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.Black:
					TestPattern = Tools.TestPattern3.Black;
					break;
				case GroupTestPattern.CheckerBoard:
					TestPattern = Tools.TestPattern3.ANSICheckBoard;
					break;
				case GroupTestPattern.ColourBar:
					TestPattern = Tools.TestPattern3.ColorBar;
					break;
				case GroupTestPattern.White:
					TestPattern = Tools.TestPattern3.White;
					break;
				case GroupTestPattern.Off:
					TestPattern = Tools.TestPattern3.Off;
					break;
				// This model has no pattern named as an alignment grid, so the group value is
				// mapped to the cross-hatch pattern.
				case GroupTestPattern.AlignmentGrid:
					TestPattern = Tools.TestPattern3.CrossHatch;
					break;
			}
		}

		/// <summary>
		/// Does not read the projector's current state. It returns the int that the matching setter
		/// would store, so callers can compare it against a value read back from the device, for
		/// example AlignmentGrid gives (int)CrossHatch.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.Black: return (int)Tools.TestPattern3.Black;
				case GroupTestPattern.CheckerBoard: return (int)Tools.TestPattern3.ANSICheckBoard;
				case GroupTestPattern.ColourBar: return (int)Tools.TestPattern3.ColorBar;
				case GroupTestPattern.White: return (int)Tools.TestPattern3.White;
				case GroupTestPattern.Off: return (int)Tools.TestPattern3.Off;
				case GroupTestPattern.AlignmentGrid: return (int)Tools.TestPattern3.CrossHatch;
				default: break;
			}
			// -1 marks a group value that this model cannot show. No enum value produced above is
			// expected to be -1.
			return -1;
		}

		/// <summary>
		/// Maps group inputs onto InputEV. Group inputs with no case, such as any second component
		/// or DisplayPort input, leave Input unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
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
				// Component1 maps to the single component input, and SDI3G maps to ThreeGSDI.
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
		/// Mirrors the input setter case by case. Each unmapped group input returns -1 instead of
		/// an InputEV value.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1: return (int)InputEV.HDMI1;
				case GroupInput.HDMI2: return (int)InputEV.HDMI2;
				case GroupInput.HDBaseT: return (int)InputEV.HDBaseT;
				case GroupInput.VGA: return (int)InputEV.VGA;
				case GroupInput.Component1: return (int)InputEV.Component;
				case GroupInput.DVI: return (int)InputEV.DVI;
				case GroupInput.SDI3G: return (int)InputEV.ThreeGSDI;
				case GroupInput.DisplayPort1: return (int)InputEV.DisplayPort;
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Desktop group orientations map to the table-top variants. Unmatched values leave
		/// Orientation unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
					Orientation = Tools.Orientation.FrontTableTop;
					break;
				case GroupOrientation.DesktopRear:
					Orientation = Tools.Orientation.RearTableTop;
					break;
				case GroupOrientation.CeilingFront:
					Orientation = Tools.Orientation.FrontCeiling;
					break;
				case GroupOrientation.CeilingRear:
					Orientation = Tools.Orientation.RearCeiling;
					break;
			}
		}

		/// <summary>
		/// Returns the Orientation value the setter would use for the same group value, or -1 when
		/// there is no mapping.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront: return (int)Tools.Orientation.FrontTableTop;
				case GroupOrientation.DesktopRear: return (int)Tools.Orientation.RearTableTop;
				case GroupOrientation.CeilingFront: return (int)Tools.Orientation.FrontCeiling;
				case GroupOrientation.CeilingRear: return (int)Tools.Orientation.RearCeiling;
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// The group gamma values map one-to-one onto Tools.Gamma by name. Any value without a case
		/// is ignored.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:
					Gamma = Tools.Gamma.G10;
					break;
				case GroupGamma.G18:
					Gamma = Tools.Gamma.G18;
					break;
				case GroupGamma.G20:
					Gamma = Tools.Gamma.G20;
					break;
				case GroupGamma.G22:
					Gamma = Tools.Gamma.G22;
					break;
				case GroupGamma.G235:
					Gamma = Tools.Gamma.G235;
					break;
				case GroupGamma.G25:
					Gamma = Tools.Gamma.G25;
					break;
				case GroupGamma.SCurve:
					Gamma = Tools.Gamma.SCurve;
					break;
			}
		}

		/// <summary>
		/// Same mapping as the setter, returned as an int. -1 means the gamma curve is not offered
		/// by this model.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: return (int)Tools.Gamma.G10;
				case GroupGamma.G18: return (int)Tools.Gamma.G18;
				case GroupGamma.G20: return (int)Tools.Gamma.G20;
				case GroupGamma.G22: return (int)Tools.Gamma.G22;
				case GroupGamma.G235: return (int)Tools.Gamma.G235;
				case GroupGamma.G25: return (int)Tools.Gamma.G25;
				case GroupGamma.SCurve: return (int)Tools.Gamma.SCurve;
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Every case also forces ColorMode to Normal, because a colour temperature only applies in
		/// that mode. Choosing a temperature therefore leaves ColorMax mode.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.Native;
					break;
				case GroupColorTemp.C3200K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C3200K;
					break;
				case GroupColorTemp.C5400K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C5400K;
					break;
				case GroupColorTemp.C6500K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C6500K;
					break;
				case GroupColorTemp.C7500K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C7500K;
					break;
				case GroupColorTemp.C9300K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C9300K;
					break;
			}
		}

		/// <summary>
		/// Returns only the ColorTemp part of the mapping. The ColorMode change made by the setter
		/// has no code in the returned value.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native: return (int)Tools.ColorTemp.Native;
				case GroupColorTemp.C3200K: return (int)Tools.ColorTemp.C3200K;
				case GroupColorTemp.C5400K: return (int)Tools.ColorTemp.C5400K;
				case GroupColorTemp.C6500K: return (int)Tools.ColorTemp.C6500K;
				case GroupColorTemp.C7500K: return (int)Tools.ColorTemp.C7500K;
				case GroupColorTemp.C9300K: return (int)Tools.ColorTemp.C9300K;
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// A group gamut maps to one of three settings. Auto changes only ColorSpace, the named
		/// gamuts switch ColorMode to ColorMax and choose a ColorMax slot, and the temperatures
		/// switch to Normal mode and set ColorTemp.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				// ColorMode and ColorTemp keep their current values here; only the colour space
				// detection changes.
				case GroupGamut.Auto:
					ColorSpace = Tools.ColorSpace.Auto;
					break;
				// Native is handled as a colour temperature in Normal mode, which gives the same
				// result as GroupColorTemp.Native.
				case GroupGamut.Native:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.Native;
					break;
				// HDTV, Peak, User1 and User2 go through ColorMax, so ColorMode must be ColorMax
				// for the chosen slot to take effect.
				case GroupGamut.HDTV:
					ColorMode = Tools.ColorMode.ColorMax;
					ColorMax = Tools.ColorMax.HDTV;
					break;
				case GroupGamut.Peak:
					ColorMode = Tools.ColorMode.ColorMax;
					ColorMax = Tools.ColorMax.Peak;
					break;
				case GroupGamut.User1:
					ColorMode = Tools.ColorMode.ColorMax;
					ColorMax = Tools.ColorMax.User1;
					break;
				case GroupGamut.User2:
					ColorMode = Tools.ColorMode.ColorMax;
					ColorMax = Tools.ColorMax.User2;
					break;
				// These five cases give the same result as the matching GroupColorTemp values in
				// the setter above.
				case GroupGamut.C3200K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C3200K;
					break;
				case GroupGamut.C5400K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C5400K;
					break;
				case GroupGamut.C6500K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C6500K;
					break;
				case GroupGamut.C7500K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C7500K;
					break;
				case GroupGamut.C9300K:
					ColorMode = Tools.ColorMode.Normal;
					ColorTemp = Tools.ColorTemp.C9300K;
					break;
			}
		}

		/// <summary>
		/// Only the temperature-based gamuts have a value here, and it is the ColorTemp int. Auto,
		/// HDTV, Peak, User1 and User2 have no case, so they fall through to -1 even though the
		/// setter handles them.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
                case GroupGamut.C3200K: return (int)Tools.ColorTemp.C3200K;
				case GroupGamut.C5400K: return (int)Tools.ColorTemp.C5400K;
				case GroupGamut.C6500K: return (int)Tools.ColorTemp.C6500K;
				case GroupGamut.C7500K: return (int)Tools.ColorTemp.C7500K;
				case GroupGamut.C9300K: return (int)Tools.ColorTemp.C9300K;
				// These temperatures have no ColorTemp member on this model, so they break out and
				// return -1. The setter also has no case for them.
				case GroupGamut.C5500K: break;
				case GroupGamut.C8000K: break;
				case GroupGamut.C9000K: break;
                case GroupGamut.Native: return (int)Tools.ColorTemp.Native;
            }
			return -1;
		}

		/// <summary>
		/// Maps group 3D formats onto Format3D. Values without a case leave the current format in
		/// place.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					Format3D = Tools.Format3D.Auto;
					break;
				case GroupFormat3D.SideBySide:
					Format3D = Tools.Format3D.SideBySide;
					break;
				case GroupFormat3D.TopAndBottom:
					Format3D = Tools.Format3D.TopAndBottom;
					break;
				case GroupFormat3D.DualPipe:
					Format3D = Tools.Format3D.DualPipe;
					break;
				// The group name Sequential maps to FrameSequential.
				case GroupFormat3D.Sequential:
					Format3D = Tools.Format3D.FrameSequential;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: return (int)Tools.Format3D.Auto;
				case GroupFormat3D.SideBySide: return (int)Tools.Format3D.SideBySide;
				case GroupFormat3D.TopAndBottom: return (int)Tools.Format3D.TopAndBottom;
				case GroupFormat3D.DualPipe: return (int)Tools.Format3D.DualPipe;
				case GroupFormat3D.Sequential: return (int)Tools.Format3D.FrameSequential;
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// This model exposes no 3D frame-rate setting, so the setter does nothing and the getter
		/// always returns -1.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter) {}

		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			return -1;
		}

		/// <summary>
		/// Only the three dark-time steps are supported; any other group value leaves DarkTime3D
		/// unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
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
		/// Returns the DarkTime3D int for a supported step, or -1 for any other group value.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t650µs: return (int)DRATEREX.Tools.DarkTime3D.t650us;
				case GroupDarkTime3D.t1300µs: return (int)DRATEREX.Tools.DarkTime3D.t1300us;
				case GroupDarkTime3D.t1950µs: return (int)DRATEREX.Tools.DarkTime3D.t1950us;
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Left and right eye dominance map directly. Any other value is ignored.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
					Dominance3D = DRATEREX.Tools.Dominance3D.Left;
					break;


				case GroupDominance3D.Right:
					Dominance3D = DRATEREX.Tools.Dominance3D.Right;
					break;
			}
		}

		/// <summary>
		/// -1 is returned for any dominance value other than Left or Right.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: return (int)DRATEREX.Tools.Dominance3D.Left;
				case GroupDominance3D.Right: return (int)DRATEREX.Tools.Dominance3D.Right;
				default: break;
			}
			return -1;
		}


		/// <summary>
		/// Builds a new dictionary on every read, so callers receive a snapshot and changes to it
		/// do not reach the parameter table. Only the 18 edge blend commands named in the switch
		/// are kept, even if the EdgeBlend category returns more.
		/// </summary>
		public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
		{
			get
			{
				Dictionary<ProjectorCommand, ParameterInfo> edgeblend_param_infos = new Dictionary<ProjectorCommand, ParameterInfo>();
				try
				{
					
					// The list comes from the shared parameter table filtered by category. The
					// switch below then narrows it to the commands this model uses.
					var list = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);
					var command = ProjectorCommand.Invalid;
					bool ok = false;
					foreach(var param in list)
					{
						switch(param.Command)
						{
							// Each matching case sets command to the same value it matched and
							// raises ok. The indexer assignment below means a duplicate command in
							// the list replaces the earlier entry instead of throwing.
							case ProjectorCommand.EdgeBlendStatus:					command = ProjectorCommand.EdgeBlendStatus; ok = true; break;
							case ProjectorCommand.EdgeBlendAlignPattern:			command = ProjectorCommand.EdgeBlendAlignPattern; ok = true; break;
							case ProjectorCommand.EdgeBlendBottom:					command = ProjectorCommand.EdgeBlendBottom; ok = true; break;
							case ProjectorCommand.EdgeBlendLeft:					command = ProjectorCommand.EdgeBlendLeft; ok = true; break;
							case ProjectorCommand.EdgeBlendRight:					command = ProjectorCommand.EdgeBlendRight; ok = true; break;
							case ProjectorCommand.EdgeBlendTop:						command = ProjectorCommand.EdgeBlendTop;  ok = true; break;
							case ProjectorCommand.EdgeBlendBLUTop:					command = ProjectorCommand.EdgeBlendBLUTop;  ok = true; break;
							case ProjectorCommand.EdgeBlendBLUBottom:				command = ProjectorCommand.EdgeBlendBLUBottom; ok = true; break;
							case ProjectorCommand.EdgeBlendBLULeft:					command = ProjectorCommand.EdgeBlendBLULeft; ok = true; break;
							case ProjectorCommand.EdgeBlendBLURight:				command = ProjectorCommand.EdgeBlendBLURight; ok = true; break;
							case ProjectorCommand.EdgeBlendBluRed:					command = ProjectorCommand.EdgeBlendBluRed; ok = true; break;
							case ProjectorCommand.EdgeBlendBluGreen:				command = ProjectorCommand.EdgeBlendBluGreen; ok = true; break;
							case ProjectorCommand.EdgeBlendBluBlue:					command = ProjectorCommand.EdgeBlendBluBlue; ok = true; break;
							case ProjectorCommand.EdgeBlendBluAll:					command = ProjectorCommand.EdgeBlendBluAll; ok = true; break;
							case ProjectorCommand.EdgeBlendLeftStart:				command = ProjectorCommand.EdgeBlendLeftStart; ok = true; break;
							case ProjectorCommand.EdgeBlendRightStart:				command = ProjectorCommand.EdgeBlendRightStart; ok = true; break;
							case ProjectorCommand.EdgeBlendTopStart:				command = ProjectorCommand.EdgeBlendTopStart; ok = true; break;
							case ProjectorCommand.EdgeBlendBottomStart:				command = ProjectorCommand.EdgeBlendBottomStart; ok = true; break;
							// ok is reset on every iteration, so a non-matching entry never reuses
							// the previous command.
							default: command = ProjectorCommand.Invalid; ok = false; break;
						}
						if (ok)
						{
							// Keyed by command so callers can look up the range or format of a
							// given edge blend setting directly.
							edgeblend_param_infos[command] = param;
						}
					}
				}
				catch (Exception) {			}
					// Any exception while reading the table is swallowed, so callers may receive
					// an empty or partly filled dictionary but never an exception.
					return edgeblend_param_infos;
				}
			}
		#region IWarpProjector Members

		/// <summary>
		/// A plain stored flag. Nothing else in this class reads or changes it.
		/// </summary>
		bool IWarpProjector.WarpEnabled { get; set; }

		/// <summary>
		/// Warp data for this model goes to a DPIChips processor over Ethernet, and the model has
		/// no overlay support.
		/// </summary>
		WarpProcessor IWarpProjector.Processor
		{
			get { return WarpProcessor.DPIChips; }
		}

		WarpConnectionType IWarpProjector.ConnectionType
		{
			get { return WarpConnectionType.Ethernet; }
		}

		bool IWarpProjector.SupportsOverlay
		{
			get { return false; }
		}

		/// <summary>
		/// Read live from LanIP on each call, so an IP address received through SetCommandValue is
		/// picked up by warp tools without any further step.
		/// </summary>
		string IWarpProjector.ConnectionIP
		{
			get { return LanIP; }
		}

		/// <summary>
		/// Always WARP_IP_PORTNO; only the address varies between projectors.
		/// </summary>
		int IWarpProjector.ConnectionPort
		{
			get { return WARP_IP_PORTNO; }
		}

		/// <summary>
		/// Stored per instance but not used by this class, since ConnectionType is always Ethernet.
		/// </summary>
		string IWarpProjector.ComPort { get; set; }

		#endregion


		#region – GetCommandValue –
		/// <summary>
		/// Set the command value of the packet based on the parameter state of the projector.
		/// </summary>
		/// <param name="packet">The packet containing the command to be valued.</param>
		public override bool GetCommandValue(DataPacket packet)
		{
			// A null packet reports failure without touching any state.
			if (packet == null) return false;
			// Clears any parse error left from an earlier use of the same packet, so the error
			// state reflects only this call.
			packet.ResetParseError();
			bool success = true;
			// Each case copies one property into the packet. Enums are sent as their int value,
			// bools through SetValue01, the colour tables through SetValueP7, and strings, days,
			// times and dates through their own setters.
			switch (packet.Command)
			{
				case ProjectorCommand.Input:
					packet.SetValue((int)Input);
					break;
				case ProjectorCommand.TestPattern:
					packet.SetValue((int)TestPattern);
					break;
				case ProjectorCommand.LensLock:
					// Every bool property in this switch is written with SetValue01, and
					// SetCommandValue reads each one back with GetBoolValue.
					packet.SetValue01(LensLock);
					break;
				case ProjectorCommand.LensType:
					packet.SetValue((int)LensType);
					break;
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
					// Enum-typed settings are cast to int here and cast back from GetEnum in
					// SetCommandValue, so the enum's numeric values are what goes over the wire.
					packet.SetValue((int)LightOffTimer);
					break;
				case ProjectorCommand.NoSignalLightOff:
					packet.SetValue((int)NoSignalLightOff);
					break;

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

				// MCGD
				case ProjectorCommand.UserMCGDGX:
					// MCGD slots are read in the fixed order G x/y, R x/y, B x/y, W x/y. For
					// example UserMCGDRX reads slot 2, and SetCommandValue writes the same slot
					// for the same command.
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

				// TCGD1
				case ProjectorCommand.UserTCGDGX:
					// The first TCGD table uses slots 0 to 13. The M, Y and C points sit after
					// white at 8 to 13, which the MCGD table does not have.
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


				// TCGD2
				case ProjectorCommand.UserTCGDGX2:
					// The second TCGD table uses the same slot order as the first. Only the
					// command names, with a trailing 2, differ.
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
				case ProjectorCommand.ActiveWarp:
					packet.SetValue((int)ActiveWarp);
					break;
				case ProjectorCommand.HKeyStone:
					packet.SetValue(HorzKeystone);
					break;
				case ProjectorCommand.VKeyStone:
					packet.SetValue(VertKeystone);
					break;
				case ProjectorCommand.HPinBarrel:
					packet.SetValue(HorzPinBarrel);
					break;
				case ProjectorCommand.VPinBarrel:
					packet.SetValue(VertPinBarrel);
					break;
				case ProjectorCommand.WarpRotation:
					packet.SetValue(Rotation);
					break;
				// Each corner coordinate travels as its own command, so a corner needs two
				// packets, one for X and one for Y.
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

				case ProjectorCommand.WarpFilter:
					packet.SetValue((int)WarpFilter);
					break;
				case ProjectorCommand.WarpHFilter:
					packet.SetValue(WarpHFilter);
					break;
				case ProjectorCommand.WarpVFilter:
					packet.SetValue(WarpVFilter);
					break;
				case ProjectorCommand.Sharpness:
					packet.SetValue(Sharpness);
					break;

				case ProjectorCommand.NoiseReduction:
					packet.SetValue(NoiseReduction);
					break;
				case ProjectorCommand.HPosition:
					packet.SetValue(HorzPosition);
					break;
				case ProjectorCommand.VPosition:
					packet.SetValue(VertPosition);
					break;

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

				case ProjectorCommand.LaserMode:
					packet.SetValue((int)LaserMode);
					break;
				case ProjectorCommand.LampSetting:
					// The LampSetting command carries this laser model's LaserPower value. There
					// is no separate lamp property.
					packet.SetValue(LaserPower);
					break;
				case ProjectorCommand.LaserHours:
					packet.SetValue(LaserHours);
					break;

				case ProjectorCommand.ConstantBrightness:
					packet.SetValue01(ConstantBrightness);
					break;

				//EdgeBlend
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

				// Shutter and Blank share one state, so reading either command returns the same
				// Shutter flag.
				case ProjectorCommand.Shutter:
				case ProjectorCommand.Blank:
					packet.SetValue01(Shutter);
					break;

				case ProjectorCommand.Power:
					packet.SetValue01(Power);
					break;

				case ProjectorCommand.ModelName:
					packet.SetValue(ModelName);
					break;

				case ProjectorCommand.SerialNumber:
					packet.SetValue(SerialNo);
					break;

				case ProjectorCommand.ActiveSource:
					packet.SetValue(ActiveSource);
					break;

				case ProjectorCommand.Version:
					packet.SetValue(SoftVersion);
					break;

				case ProjectorCommand.Signal:
					packet.SetValue(Signal);
					break;

				case ProjectorCommand.HRefreshRate:
					packet.SetValue(HRefresh);
					break;

				case ProjectorCommand.VRefreshRate:
					packet.SetValue(VRefresh);
					break;

				case ProjectorCommand.PixelClock:
					packet.SetValue(PixelClock);
					break;

				case ProjectorCommand.TotalHours:
					packet.SetValue(TotalHours);
					break;

				case ProjectorCommand.VGATracking:
					packet.SetValue(VGATracking);
					break;

				case ProjectorCommand.VGASyncLevel:
					packet.SetValue(VGASyncLevel);
					break;

				case ProjectorCommand.VGAPhase:
					packet.SetValue(VGAPhase);
					break;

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

				case ProjectorCommand.RecallMemory:
					packet.SetValue((int)RecallPreset);
					break;

				case ProjectorCommand.SaveMemoryPreset:
					// SavePreset has a private getter, so its stored value can only be read from
					// inside this class, as here.
					packet.SetValue((int)SavePreset);
					break;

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

				case ProjectorCommand.NetworkMode:
					packet.SetValue((int)NetworkMode);
					break;

				case ProjectorCommand.LanDHCP:
					packet.SetValue01(LanDHCP);
					break;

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

				case ProjectorCommand.LanMac:
					// The MAC address is read-only in this mirror. SetCommandValue accepts LanMac
					// without changing anything, and the same MAC addresses every packet built in
					// CreateReadPackets and CreateWritePackets.
					packet.SetValue(MAC);
					break;

				case ProjectorCommand.IREnable:
					packet.SetValue01(IREnable);
					break;
				case ProjectorCommand.IRCode:
					packet.SetValue(IRCode);
					break;

				case ProjectorCommand.PipMode:
					packet.SetValue01(PipMode);
					break;
				case ProjectorCommand.PipInput:
					packet.SetValue((int)PipInput);
					break;
				case ProjectorCommand.PipPosition:
					packet.SetValue((int)PipPosition);
					break;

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

				case ProjectorCommand.AutomaticPowerOn:
					packet.SetValue01(AutoPowerOn);
					break;

				case ProjectorCommand.AutoPowerOff:
					packet.SetValue01(AutoPowerOff);
					break;

				case ProjectorCommand.SchedulePower:
					packet.SetValue01(SchedulePower);
					break;

				case ProjectorCommand.Schedule1OnDay:
					// Schedule days and times are stored as strings and formatted by SetDaysValue
					// and SetTimeValue rather than SetValue.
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

				case ProjectorCommand.ErrorStatus:
					packet.SetValue((int)ErrorStatus);
					break;
				case ProjectorCommand.ErrorCode:
					packet.SetValue(ErrorCode);
					break;
				case ProjectorCommand.ConstantBrightnessState:
					packet.SetValue(ConstantBrightnessState);
					break;

				// Commands with no case end here. Action commands are not parameters, so they pass
				// with success left true and no value set.
				default:
					if(!ProjectorCommands.IsAction(packet.Command))
					{
						// On a real projector an unmatched parameter command fires a debug assert
						// and is marked Invalid, which makes CreateWritePackets drop the packet. A
						// virtual projector keeps the original command and only reports false.
						if(!IsVirtualProjector)
						{
							System.Diagnostics.Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString() );
							packet.Command = ProjectorCommand.Invalid;
						}
						success = false;
					}
					break;
			}
			return success;
		}
		#endregion

		#region – SetCommandValue –
		/// <summary>
		///  Given a command and a value, set the equivalent parameter value in the projector
		/// <para>Uses encapsulated parameter object to perform conversion and verification.</para>
		/// <para>Applies value to system properties as required.</para>
		/// </summary>
		/// <param name="dat"></param>
		/// <returns></returns>
		public override bool SetCommandValue(DataPacket dat)
		{
			// A null packet returns false and leaves every property unchanged.
			if (dat == null) return false;
			dat.ResetParseError();

			bool success = true;
			// Each case reads the packet's value in the form the command uses and stores it. Cases
			// for status values, such as temperatures, version and signal, let device responses
			// replace the mirror through OnCommandSent.
			switch(dat.Command)
			{
				case ProjectorCommand.Input:
					// GetEnum returns a value that is cast to the target enum, so the packet must
					// carry a value of that enum's type for the cast to be meaningful.
					Input = (InputEV)dat.GetEnum(typeof(InputEV));
					break;
				case ProjectorCommand.TestPattern:
					TestPattern = (TestPattern3)dat.GetEnum(typeof(TestPattern3));
					break;
				case ProjectorCommand.LensLock:
					LensLock = dat.GetBoolValue();
					break;
				case ProjectorCommand.LensType:
					LensType = (LensTypeEV)dat.GetEnum(typeof(LensTypeEV));
					break;
				case ProjectorCommand.ColorSpace:
					ColorSpace = (Tools.ColorSpace)dat.GetEnum(typeof(Tools.ColorSpace));
					break;
				case ProjectorCommand.ColorTemp:
					ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp));
					break;
				case ProjectorCommand.ColorMode:
					ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode));
					break;
				case ProjectorCommand.ColorMax:
					ColorMax = (ColorMax)dat.GetEnum(typeof(ColorMax));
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

				// MCGD
				case ProjectorCommand.UserMCGDGX:
					// Writes into the same slots GetCommandValue reads, so a value read from the
					// device and then written back lands in the same position.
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

				// TCGD1
				case ProjectorCommand.UserTCGDGX:
					// The first TCGD table is filled slot by slot, one command per value. Other
					// slots keep their earlier contents.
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

				// TCGD2
				case ProjectorCommand.UserTCGDGX2:
					// The second TCGD table uses the same slot order as the first.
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

				case ProjectorCommand.Brightness:
					Brightness = dat.GetIntegerValue();
					break;
				case ProjectorCommand.Contrast:
					Contrast = dat.GetIntegerValue();
					break;
				case ProjectorCommand.Gamma:
					Gamma = (Gamma)dat.GetEnum(typeof(Gamma));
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
					PictureMode = (PicMode)dat.GetEnum(typeof(PicMode));
					break;
				case ProjectorCommand.DynamicBlack:
					DynamicBlack = dat.GetBoolValue();
					break;
				case ProjectorCommand.LightOffTimer:
					LightOffTimer = (Tools.LightOffTimer)dat.GetEnum(typeof(Tools.LightOffTimer));
					break;

				case ProjectorCommand.NoSignalLightOff:
					NoSignalLightOff = (Tools.NoSignalLightOff)dat.GetEnum(typeof(Tools.NoSignalLightOff));
					break;

				case ProjectorCommand.LaserMode:
					LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode));
					break;
				case ProjectorCommand.LampSetting:
					LaserPower = dat.GetIntegerValue();
					break;
				// LaserHours has a private setter, so outside this class it changes only through
				// this packet path or the virtual projector setup.
				case ProjectorCommand.LaserHours:
					LaserHours = dat.GetStringValue();
					break;
				case ProjectorCommand.ConstantBrightness:
					ConstantBrightness = dat.GetBoolValue();
					break;

				case ProjectorCommand.Overscan:
					OverScan = (Overscan)dat.GetEnum(typeof(Overscan));
					break;
				case ProjectorCommand.AspectRatio:
					AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio));
					break;
				case ProjectorCommand.DigitalZoom:
					DigitalZoom = dat.GetIntegerValue();
					break;
				case ProjectorCommand.DigitalZoomPan:
					DigitalZoomPan = dat.GetIntegerValue();
					break;
				// A single bounds packet carries both limits. GetDigiHighValue and GetDigiLowValue
				// split it into the high and low values. GetCommandValue has no case for the
				// bounds commands, so these values are only ever received.
				case ProjectorCommand.DigitalPanBounds:
					DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
					DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
					break;
				case ProjectorCommand.DigitalZoomScan:
					DigitalZoomScan = dat.GetIntegerValue();
					break;
				case ProjectorCommand.DigitalScanBounds:
					DigitalZoomScanBoundsHigh = dat.GetDigiHighValue();
					DigitalZoomScanBoundsLow = dat.GetDigiLowValue();
					break;
				case ProjectorCommand.VGATracking:
					VGATracking = dat.GetIntegerValue();
					break;
				case ProjectorCommand.VGASyncLevel:
					VGASyncLevel = dat.GetIntegerValue();
					break;
				case ProjectorCommand.VGAPhase:
					VGAPhase = dat.GetIntegerValue();
					break;
				case ProjectorCommand.HPosition:
					HorzPosition = dat.GetIntegerValue();
					break;
				case ProjectorCommand.VPosition:
					VertPosition = dat.GetIntegerValue();
					break;


				case ProjectorCommand.ActiveWarp:
					ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode));
					break;
				case ProjectorCommand.HKeyStone:
					HorzKeystone = dat.GetIntegerValue();
					break;
				case ProjectorCommand.VKeyStone:
					VertKeystone = dat.GetIntegerValue();
					break;
				case ProjectorCommand.HPinBarrel:
					HorzPinBarrel = dat.GetIntegerValue();
					break;
				case ProjectorCommand.VPinBarrel:
					VertPinBarrel = dat.GetIntegerValue();
					break;
				case ProjectorCommand.WarpRotation:
					Rotation = dat.GetIntegerValue();
					break;
				case ProjectorCommand.Corner4ULX:
					// Assigning a coordinate of the field in place changes only that axis. The
					// other coordinate keeps its earlier value until its own command arrives.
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
					WarpFilter = (Tools.WarpFilter)dat.GetEnum(typeof(Tools.WarpFilter));
					break;

				case ProjectorCommand.WarpHFilter:
					WarpHFilter = dat.GetIntegerValue();
					break;

				case ProjectorCommand.WarpVFilter:
					WarpVFilter = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Format3D:
					Format3D = (Format3D)dat.GetEnum(typeof(Format3D));
					break;
				case ProjectorCommand.DarkTime3D:
					DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D));
					break;
				case ProjectorCommand.Dominance3D:
					Dominance3D = (DRATEREX.Tools.Dominance3D)dat.GetEnum(typeof(DRATEREX.Tools.Dominance3D));
					break;
				case ProjectorCommand.SynchOffset3D:
					SynchOffset3D = dat.GetIntegerValue();
					break;
				case ProjectorCommand.SyncRef3D:
					SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D));
					break;
				case ProjectorCommand.DLPlink3D:
					DLPlink3D = dat.GetBoolValue();
					break;

				//EdgeBlend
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
					

				case ProjectorCommand.Sharpness:
					Sharpness = dat.GetIntegerValue();
					break;
				case ProjectorCommand.NoiseReduction:
					NoiseReduction = dat.GetIntegerValue();
					break;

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


				case ProjectorCommand.RecallMemory:
					RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
					break;

				case ProjectorCommand.OSDLanguage:
					OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage));
					break;
				case ProjectorCommand.OSDMenuPos:
					OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition));
					break;
				case ProjectorCommand.OSDTransparency:
					OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency));
					break;
				case ProjectorCommand.OSDTimer:
					OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer));
					break;
				case ProjectorCommand.OSDMessageBox:
					OSDMessageBox = dat.GetBoolValue();
					break;

				case ProjectorCommand.Orientation:
					Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
					break;
				case ProjectorCommand.StartupLogo:
					StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo));
					break;
				case ProjectorCommand.BlankScreen:
					BlankScreen = (BlankScreen)dat.GetEnum(typeof(BlankScreen));
					break;
				case ProjectorCommand.StandbyMode:
					StandbyMode = (StandbyModeEV)dat.GetEnum(typeof(StandbyModeEV));
					break;
				case ProjectorCommand.Latency:
					ImageLatency = (ImageLatency)dat.GetEnum(typeof(ImageLatency));
					break;
				case ProjectorCommand.Trigger1:
					Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger));
					break;
				case ProjectorCommand.AutoSource:
					AutoSource = dat.GetBoolValue();
					break;

				case ProjectorCommand.WarpCustomMode:
					WarpCustomMode = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
					break;
				case ProjectorCommand.ScreenSetting:
					ScreenSetting = (ScreenSetting)dat.GetEnum(typeof(ScreenSetting));
					break;
				case ProjectorCommand.HighAltitude:
					HighAltitude = (Altitude)dat.GetEnum(typeof(Altitude));
					break;
				case ProjectorCommand.PicMuteConfig:
					PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig));
					break;

				case ProjectorCommand.NetworkMode:
					NetworkMode = (NetworkMode)dat.GetEnum(typeof(NetworkMode));
					break;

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
				case ProjectorCommand.LanMac:
					// The MAC is accepted but ignored, so success stays true and the stored MAC is
					// never overwritten from a packet.
					break;
				// Either command sets the one shared Shutter flag, matching the shared read path
				// in GetCommandValue.
				case ProjectorCommand.Shutter:
				case ProjectorCommand.Blank:
					Shutter = dat.GetBoolValue();
					break;

				case ProjectorCommand.Power:
					Power = dat.GetBoolValue();
					break;

				// Status strings such as ActiveSource have private setters, so packets handled
				// here are the only route by which outside callers change them.
				case ProjectorCommand.ActiveSource:
					ActiveSource = dat.GetStringValue();
					break;

				case ProjectorCommand.TotalHours:
					TotalHours = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Version:
					SoftVersion = dat.GetStringValue();
					break;

				case ProjectorCommand.Signal:
					Signal = dat.GetStringValue();
					break;

				case ProjectorCommand.HRefreshRate:
					HRefresh = dat.GetStringValue();
					break;

				case ProjectorCommand.VRefreshRate:
					VRefresh = dat.GetStringValue();
					break;

				case ProjectorCommand.PixelClock:
					PixelClock = dat.GetStringValue();
					break;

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
					Tilt = (Tilt)dat.GetEnum(typeof(Tilt));
					break;

				case ProjectorCommand.AltitudeInfo:
					AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo));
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

				case ProjectorCommand.ErrorStatus:
					ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
					// Any status other than Error clears ErrorCode, so a stale code cannot outlive
					// the fault. For example, receiving OK after code 5 leaves ErrorCode at 0.
					if (ErrorStatus != ErrorStatus.Error) ErrorCode = 0;
					break;
				case ProjectorCommand.ErrorCode:
					ErrorCode = dat.GetIntegerValue();
					break;

				case ProjectorCommand.IREnable:
					IREnable = dat.GetBoolValue();
					break;
				case ProjectorCommand.IRCode:
					IRCode = dat.GetIntegerValue();
					break;


				case ProjectorCommand.PipMode:
					PipMode = dat.GetBoolValue();
					break;
				case ProjectorCommand.PipInput:
					PipInput = (PipInputEV)dat.GetEnum(typeof(PipInputEV));
					break;
				case ProjectorCommand.PipPosition:
					PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition));
					break;

				case ProjectorCommand.AutomaticPowerOn:
					AutoPowerOn = dat.GetBoolValue();
					break;

				case ProjectorCommand.AutoPowerOff:
					AutoPowerOff = dat.GetBoolValue();
					break;

				case ProjectorCommand.SchedulePower:
					SchedulePower = dat.GetBoolValue();
					break;

				case ProjectorCommand.Schedule1OnDay:
					// A null from GetDaysValue or GetTimeValue keeps the previous value instead of
					// wiping the schedule. The case still counts as a success.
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

				case ProjectorCommand.Date:
					// Date and Time follow the same rule: a null parse result keeps the stored
					// string.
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
				default:
					// Unknown non-action commands return false. Unlike GetCommandValue, this path
					// never asserts and never rewrites the packet's command.
					if(!ProjectorCommands.IsAction(dat.Command))
					{
						success = false;
					}
					break;
			}
			return success;
		}
		#endregion

		#region – ExeCommandOnly –
		/// <summary>
		/// Execute the command in the packet
		/// </summary>
		/// <param name="packet">The packet containing the command to be executed.</param>
		public override bool ExeCommandOnly(DataPacket packet)
		{
			// Handles action-only commands locally. Only ErrorTest and ErrorReset change state,
			// and any other command passes through untouched.
			if (packet == null) return false;
			packet.ResetParseError();
			bool success = true;
			switch(packet.Command)
			{
				// Puts the mirror into the warm-up state with a fixed signal string, the same pair
				// that InitVirtualProjector sets.
				case ProjectorCommand.ErrorTest:
					ErrorStatus = ErrorStatus.Warmup;
					Signal = "1920x1200@60Hz RB";
					break;
				// Returns the status to OK and clears the signal text. ErrorCode is not touched
				// here.
				case ProjectorCommand.ErrorReset:
					ErrorStatus = ErrorStatus.OK;
					Signal = string.Empty;
					break;
			}
			// Every non-null packet gets an empty string value and a true result, whether or not
			// its command had a case above.
			packet.SetValue(string.Empty);
			return success;
		}
		#endregion

		/// <summary>
		/// Runs after each command exchange. Good data responses are copied into the mirror before
		/// the base handler runs, so anything the base class does afterwards sees the updated
		/// properties.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// Error responses and responses that are not data packets are skipped, so a failed
			// command never overwrites the last known value.
			if(e.Response.IsDataPacket && !e.Response.IsError)
			{
				SetCommandValue(e.Response);
			}
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Returns the whole shared parameter table for this model rather than a filtered view.
		/// </summary>
		public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
		{
			return ProjectorParameters.Parameters;
		}
		#region – GetCategoryParameters –
		/// <summary>
		/// Chooses which commands to poll or show for a category. Several categories are merged or
		/// trimmed here, and all others fall through to the plain category lookup.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> cl = null;
			if(category == CommandCategory.PowerOn)
			{
				// When Power is false, cl stays null and callers receive null for PowerOn. When
				// power is on, only input, edge blend status and 3D format are polled.
				if(GetPowerStatus()) // on
				{
					cl = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.EdgeBlendStatus, ProjectorCommand.Format3D}); ;
				}
			}
			else if(category == CommandCategory.Image)
			{
				cl = ProjectorParameters.GetParameters(CommandCategory.Image);
			}
			else if(category == CommandCategory.Colour)
			{
				// The Colour category also includes every Image command, with the Image list first
				// and the Colour list appended.
				cl = ProjectorParameters.GetParameters(CommandCategory.Image);
				cl.AddRange(ProjectorParameters.GetParameters(CommandCategory.Colour));
			}
			else if(category == CommandCategory.EdgeBlend)
			{
				cl = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
			}
			else if(category == CommandCategory.Information)
			{
				cl = ProjectorParameters.GetParameters(CommandCategory.Information);
				// ErrorCode is removed from the Information list, so it is not polled with the
				// other status values.
				cl.Remove(ProjectorCommand.ErrorCode);
			}
			else if(category == CommandCategory.Setting)
			{
				// This model's Setting category is limited to the lens lock and lens type.
				cl = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.LensLock, ProjectorCommand.LensType });
			}
			else if(category == CommandCategory.TCGD) // 14
			{
				// Requesting TCGD also brings in the edge blend and CMS commands, in that order
				// after the TCGD list.
				cl = ProjectorParameters.GetParameters(CommandCategory.TCGD);
				cl.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
				cl.AddRange(ProjectorParameters.GetParameters(CommandCategory.CMS));
			}
			else if(category == CommandCategory.Network)
			{
				cl = ProjectorParameters.GetParameters(CommandCategory.Network);
				// In Control mode the AMX control and DHCP commands are removed from the list. In
				// any other mode the full Network list is returned.
				if(NetworkMode == NetworkMode.Control) // manual
				{
					cl.Remove(ProjectorCommand.LanAmxControl);	
					cl.Remove(ProjectorCommand.LanDHCP);	
				}
			}
			else cl = ProjectorParameters.GetParameters(category);
			// May be null, but only for PowerOn while the projector is off.
			return cl;
		}

		/// <summary>
		/// Filtering by flags goes straight to the shared table with no model-specific changes.
		/// </summary>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}
		#endregion

		/// <summary>
		/// Builds one query packet per readable command, addressed to this projector's MAC.
		/// Write-only commands are skipped, so the result can be shorter than the input.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> dataPackets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				// The dictionary indexer throws KeyNotFoundException if a command is not in the
				// parameter table, so callers must pass only known commands.
				ParameterInfo param = ProjectorParameters.Parameters[ parameters[i] ];
				if(!param.WriteOnly)
				{
					dataPackets.Add(new DataPacket(param.Command, MAC));
				}
			}
			return dataPackets.ToArray();
		}
		/// <summary>
		/// Builds one packet per writable command, filled with the mirror's current value.
		/// Read-only commands are skipped after a debug assert, and the result keeps the input
		/// order minus any skipped commands.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> dataPackets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length;i++)
			{
				ParameterInfo param = ProjectorParameters.Parameters[ parameters[i] ];
				if(param.ReadOnly)
				{
					System.Diagnostics.Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + param.Command.ToString() );
					continue;
				}
				DataPacket packet = new DataPacket(param.Command, MAC);
				// GetCommandValue fills the packet's value from the matching property. It is also
				// the step that marks an unhandled command Invalid.
				GetCommandValue(packet);
				// A packet marked Invalid by GetCommandValue is dropped. On a virtual projector
				// unmatched commands keep their command, so they stay in the batch.
				if(packet.Command != ProjectorCommand.Invalid)
					dataPackets.Add(packet);
			}
			return dataPackets.ToArray();
		}

		/// <summary>
		/// Saving and restoring are left to ProjectorBackupFile, which reads or writes this
		/// instance's settings against the named file.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
			backupFile.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
			backupFile.RestoreSettings(this);
		}

		/// <summary>
		/// Only the power state is taken from a status report; every other property keeps its
		/// mirrored value.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			Power = status.Power;
		}

		/// <summary>
		/// Reads the mirrored Power flag, not the device. It is what GetCategoryParameters uses to
		/// decide the PowerOn poll list.
		/// </summary>
		public bool GetPowerStatus()
		{
			return Power;
		}

		#region – Parameter Properties –
		/// <summary>
		/// Taken from the information object passed to the base class rather than from a property
		/// of this class.
		/// </summary>
		public override int LampCount
		{
			get { return Information.Status.LampCount; }
		}

		/// <summary>
		/// Sent and received as the int value of the enum.
		/// </summary>
		public LaserMode LaserMode
		{
			get;
			set;
		}
		/// <summary>
		/// Carried on the wire by the LampSetting command.
		/// </summary>
		public int LaserPower { get; set; }

		/// <summary>
		/// A preformatted text such as "1hr 1min 1sec", set only by SetCommandValue or the virtual
		/// projector setup.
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

		/// <summary>
		/// The 3D settings are written both by the group methods above and by packets. Both paths
		/// store the same Tools enums.
		/// </summary>
		public Dominance3D Dominance3D { get; set; }
		public Format3D Format3D { get; set; }
		public DarkTime3D DarkTime3D { get; set; }
		public SyncRef3D SyncRef3D { get; set; }
		public int SynchOffset3D { get; set; }
		public bool DLPlink3D { get; set; }

		public InputEV Input
		{
			get;
			set;
		}

		public TestPattern3 TestPattern
		{
			get;
			set;
		}

		public ColorSpace ColorSpace
		{
			get;
			set;
		}

		public ColorTemp ColorTemp
		{
			get;
			set;
		}

		public ColorMode ColorMode
		{
			get;
			set;
		}

		public ColorMax ColorMax
		{
			get;
			set;
		}

		public AspectRatio AspectRatio
		{
			get;
			set;
		}
		public Orientation Orientation
		{
			get;
			set;
		}
		/// <summary>
		/// Exposes a copy of the stored Point. To change one axis, assign a whole new Point here,
		/// or send the per-axis command through SetCommandValue.
		/// </summary>
		public Point Corner4UL
		{
			get { return _4cornerUL; }
			set { _4cornerUL = value; }
		}
		public Point Corner4UR
		{
			get { return _4cornerUR; }
			set { _4cornerUR = value; }
		}
		public Point Corner4LL
		{
			get { return _4cornerLL; }
			set { _4cornerLL = value; }
		}
		public Point Corner4LR
		{
			get { return _4cornerLR; }
			set { _4cornerLR = value; }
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

		public Gamma Gamma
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

		public bool Freeze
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

		public int HorzPosition
		{
			get;
			set;
		}
		public int VertPosition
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

		/// <summary>
		/// These two gamma adjust values have no case in either packet method of this class.
		/// </summary>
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

		public Overscan OverScan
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

		public Altitude HighAltitude
		{
			get;
			set;
		}


		#region – Misc. Command Parameters -
		public BlankScreen BlankScreen
		{
			get;
			set;
		}

		public StandbyModeEV StandbyMode
		{
			get;
			set;
		}

		public StartupLogo StartupLogo
		{
			get;
			set;
		}

		public ImageLatency ImageLatency
		{
			get;
			set;
		}

		public Trigger Trigger1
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
		#endregion

		#region – OSD -
		public OSDLanguage OSDLanguage
		{
			get;
			set;
		}

		public OSDMenuPosition OSDMenuPos
		{
			get;
			set;
		}

		public OSDTransparency OSDTransparency
		{
			get;
			set;
		}

		public OSDTimer OSDTimer
		{
			get;
			set;
		}

		public bool OSDMessageBox
		{
			get;
			set;
		}
		#endregion

		#region – LAN -
		public bool LanAmxControl
		{
			get;
			set;
		}
		#endregion


		#region – Preset -
		public MemoryPreset RecallPreset
		{
			get;
			set;
		}

		/// <summary>
		/// Write-only from outside because the getter is private. GetCommandValue can still send it
		/// as SaveMemoryPreset, but SetCommandValue has no case for that command, so a response for
		/// it returns false.
		/// </summary>
		public MemoryPreset SavePreset 
		{
			private get; 
			set; 
		}
		#endregion
		#region – Status Info –
		/// <summary>
		/// The status block below has private setters. Outside code sees device-reported values
		/// that change only through received packets or the virtual projector setup.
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

		public bool LensLock { get; set; }

		public bool AutoTestPattern { get; set; }

		/// <summary>
		/// Sent and received as the int value of WarpMode.
		/// </summary>
		public WarpMode ActiveWarp
		{
			get;
			set;
		}

		public WarpCustomMode2 WarpCustomMode
		{
			get;
			set;
		}

		/// <summary>
		/// The warp slot is the int value of the current custom warp mode, so changing
		/// WarpCustomMode also changes the slot reported to the base class.
		/// </summary>
		public override int WarpSlotID
		{
			get { return (int)WarpCustomMode; }
		}

		public LensTypeEV LensType { get; set; }

		public PicMode PictureMode { get; set; }

		public bool DynamicBlack { get; set; }

		public LightOffTimer LightOffTimer { get; set; }

		public int NoiseReduction { get; set; }

		public ScreenSetting ScreenSetting { get; set; }

		public bool PipMode { get; set; }

		public PipInputEV PipInput { get; set; }

		public PipPosition PipPosition { get; set; }

		public NetworkMode NetworkMode { get; set; }

		public string ACVoltage { get; set; }

		public string AtmosAltitude { get; set; }

		public string AtmosPressure { get; set; }

		/// <summary>
		/// Setting this property directly does not clear ErrorCode; only the ErrorStatus case in
		/// SetCommandValue does that.
		/// </summary>
		public ErrorStatus ErrorStatus { get; set; }

		public int ErrorCode { get; set; }

		public int TiltDegree { get; set; }

		public int PortraitDegree { get; set; }

		public Tilt Tilt { get; set; }

		public AltitudeInfo AltitudeInfo { get; set; }
		public int LaserPowerInfo { get; set; }
		/// <summary>
		/// Temperatures and the pump speed are device readings, with private setters so they change
		/// only via received packets or the virtual projector setup.
		/// </summary>
		public int PowerInTemp { get; private set; }

		public int DMDTemp { get; private set; }

		public int LaserBank1Temp { get; private set; }

		public int LaserBank2Temp { get; private set; }

		public int WaterPumpSpeed { get; private set; }

		/// <summary>
		/// The HSG values are plain integers sent with SetValue and read back with GetIntegerValue.
		/// Each colour and adjustment pair has its own command.
		/// </summary>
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
		/// <summary>
		/// These limits are only filled from a bounds packet in SetCommandValue. Low and high are
		/// always written together.
		/// </summary>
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

		/// <summary>
		/// Stored as strings produced by the packet's date and time parsers. A failed parse keeps
		/// the previous string.
		/// </summary>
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

		#region – Scheduler -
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

		/// <summary>
		/// Days and times for both schedules are strings. A null parse result from a packet leaves
		/// them unchanged.
		/// </summary>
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
		#endregion
		#endregion

		/// <summary>
		/// Received and sent as a plain integer.
		/// </summary>
		public int ConstantBrightnessState { get; set; }

		/// <summary>
		/// Always reports WUXGA as the warp resolution format for this model.
		/// </summary>
		public Tools.ResFormat DPWarpType
		{
			get { return Tools.ResFormat.WUXGA; }
		}

		/// <summary>
		/// An int view of NetworkMode. The setter casts without a range check, so any int is stored
		/// as a NetworkMode value.
		/// </summary>
		public int LanMode
		{
			get { return (int)NetworkMode; }
			set
			{
				NetworkMode = (NetworkMode)value;
			}
		}

		/// <summary>
		/// The arc warp values are plain integers, each carried by its own packet command.
		/// </summary>
		public int ArcTop
		{
			get; set;
		}

		public int ArcBottom
		{
			get; set;
		}

		public int ArcLeft
		{
			get; set;
		}

		public int ArcRight
		{
			get; set;
		}

		public PicMuteConfig PicMuteConfig { get; set; }

		/// <summary>
		/// Like the other fan fields, the value is text and changes only through SetCommandValue or
		/// the virtual projector setup.
		/// </summary>
		public string FanSpeedInfo
		{
			get;
			private set;
		}

		public string FanSpeed1_3
		{
			get;
			private set;
		}

		public string FanSpeed4_6
		{
			get;
			private set;
		}

		public string FanSpeed7_9
		{
			get;
			private set;
		}

		public string FanSpeed10_12
		{
			get;
			private set;
		}

		public string FanSpeed13_15
		{
			get;
			private set;
		}

		public string FanSpeed16_18
		{
			get;
			private set;
		}

		/// <summary>
		/// Always true for this model, so the IP address can be set by UDP.
		/// </summary>
		public override bool CanSetIPByUDP
		{
			get
			{
				return true;
			}
		}
		#endregion
	}
}
