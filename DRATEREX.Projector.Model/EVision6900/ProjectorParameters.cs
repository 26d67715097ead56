/*
 * Holds one projector model's settings as a static dictionary from command to ParameterInfo. The
 * dictionary is built on the first read of Parameters and reused by every later query. Each
 * GetParameters and GetParameterInfo overload walks it and copies matching keys or infos into a
 * new list or array. The filters are category, a flags mask that must be fully set, or the flags
 * mask plus the given projector's 3D support and lamp count. Is3DParameter, IsSingleLampParameter,
 * IsDualLampParameter and IsQuadLampParameter decide which rows survive the projector filter. No
 * method here changes the table once it is built.
 */
#region ***** Using *****

using System;
using System.Collections.Generic;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.EVision6900
{
	/// <summary>
	/// Used only through static members; instances carry no state, so every caller shares the same
	/// single table.
	/// </summary>
	public sealed class ProjectorParameters
	{
		#region ***** Constructor *****

		/// <summary>
		/// An instance adds nothing: all queries are static and read the shared table, and
		/// constructing one does not trigger the table build.
		/// </summary>
		public ProjectorParameters() { }

		#endregion

		#region ***** Methods *****

		/// <summary>
		/// Backing store for Parameters. It stays null until the first read of Parameters fills it,
		/// and all later reads return that same dictionary object.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> Table { get; set; }

		/// <summary>
		/// Builds a fresh dictionary holding every setting this model exposes. Each row passes
		/// category, the command, the value type and a display name, then optionally min, max and
		/// default, and finally the access flags. Shorter rows use ParameterInfo overloads that
		/// leave out the middle values. Called from Parameters only while Table is still null.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateTable()
		{
			// Dictionary.Add throws ArgumentException on a repeated key, so each command may
			// appear only once. A second row for an already listed command makes the whole build
			// fail on the first access to Parameters.
			var table = new Dictionary<ProjectorCommand, ParameterInfo>();
			//                                                            category        Command     Type     Name     min    max   default    flags
			table.Add(ProjectorCommand.Invalid,               new ParameterInfo(ProjectorCommand.Invalid));

			//Information
			table.Add(ProjectorCommand.DiscoveryStatus,       new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read));

			//Inputs
			table.Add(ProjectorCommand.Input,                 new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,          typeof(Input),       "Input source", 0, 5, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Input above and Test pattern here give min and max but no default. Bounds for
			// enum-typed rows are plain integers kept apart from the enum, so a new Input or
			// TestPattern value stays outside 0..5 or 0..11 until these numbers are raised.
			table.Add(ProjectorCommand.TestPattern,           new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern,    typeof(TestPattern), "Test pattern", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//Lens
			table.Add(ProjectorCommand.LensLock,              new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock,        typeof(bool),        "Lens lock",    0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Lens rows also omit a default. Lens lock is a bool stored in the same 0..1 integer
			// form used for every bool row in this table.
			table.Add(ProjectorCommand.LensType,              new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType,        typeof(LensType),    "Lens type",    0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//Color
			table.Add(ProjectorCommand.ColorSpace,            new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace,     typeof(ColorSpace),  "Color Space",        0, 4, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Color Space above uses Read | Write | GlobalSetting, while Colour temperature uses
			// ReadWrite alone. A flags query that asks for GlobalSetting returns this row only if
			// ParameterFlags.ReadWrite itself carries that bit.
			table.Add(ProjectorCommand.ColorTemp,             new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp,      typeof(ColorTemp),   "Colour temperature", 0, 4, 1, ParameterFlags.ReadWrite));

			//Color Lifts and Gains
			table.Add(ProjectorCommand.RedGain,               new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedGain,    typeof(int), "Red gain",   0, 200, 100, ParameterFlags.ReadWrite));
			// Red gain above and the rows below share one shape: integer 0 to 200 with default
			// 100, the midpoint, so a fresh value can move 100 steps either way.
			table.Add(ProjectorCommand.GreenGain,             new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenGain,  typeof(int), "Green gain", 0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.BlueGain,              new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueGain,   typeof(int), "Blue gain",  0, 200, 100, ParameterFlags.ReadWrite));
			// Lifts use the same 0..200 range, default 100 and ReadWrite flags as the gains; only
			// the command and display name differ across these six rows.
			table.Add(ProjectorCommand.RedLift,               new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedLift,    typeof(int), "Red lift",   0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.GreenLift,             new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenLift,  typeof(int), "Green lift", 0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.BlueLift,              new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueLift,   typeof(int), "Blue lift",  0, 200, 100, ParameterFlags.ReadWrite));

			//Manual Color Matching
			table.Add(ProjectorCommand.HSGHueRed,             new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueRed,            typeof(int), "Red Hue",             0, 200, 100, ParameterFlags.ReadWrite));
			// Manual colour matching holds 21 rows: hue, saturation and gain for six colours, then
			// white balance for three. All are integer 0..200 with default 100 and ReadWrite
			// flags, and all are filed under ManualColorMatching, so one category query returns
			// the full set.
			table.Add(ProjectorCommand.HSGHueGreen,           new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueGreen,          typeof(int), "Green Hue",           0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGHueBlue,            new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueBlue,           typeof(int), "Blue Hue",            0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGHueCyan,            new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueCyan,           typeof(int), "Cyan Hue",            0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGHueMagenta,         new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueMagenta,        typeof(int), "Magenta Hue",         0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGHueYellow,          new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueYellow,         typeof(int), "Yellow Hue",          0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGSaturationRed,      new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationRed,     typeof(int), "Red Saturation",      0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGSaturationGreen,    new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationGreen,   typeof(int), "Green Saturation",    0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGSaturationBlue,     new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationBlue,    typeof(int), "Blue Saturation",     0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGSaturationCyan,     new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationCyan,    typeof(int), "Cyan Saturation",     0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGSaturationMagenta,  new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation",  0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGSaturationYellow,   new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationYellow,  typeof(int), "Yellow Saturation",   0, 200, 100, ParameterFlags.ReadWrite));
			// Red Gain here differs from the Red gain row in ColorLiftsAndGains only by letter
			// case. The two are separate commands and separate keys, and they land in different
			// category queries.
			table.Add(ProjectorCommand.HSGGainRed,            new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainRed,           typeof(int), "Red Gain",            0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGGainGreen,          new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainGreen,         typeof(int), "Green Gain",          0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGGainBlue,           new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainBlue,          typeof(int), "Blue Gain",           0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGGainCyan,           new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainCyan,          typeof(int), "Cyan Gain",           0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGGainMagenta,        new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainMagenta,       typeof(int), "Magenta Gain",        0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGGainYellow,         new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainYellow,        typeof(int), "Yellow Gain",         0, 200, 100, ParameterFlags.ReadWrite));
			// White balance covers only red, green and blue, not the cyan, magenta and yellow
			// entries listed for hue, saturation and gain.
			table.Add(ProjectorCommand.HSGWhiteBalanceRed,    new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceRed,   typeof(int), "White Balance Red",   0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGWhiteBalanceGreen,  new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.HSGWhiteBalanceBlue,   new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceBlue,  typeof(int), "White Balance Blue",  0, 200, 100, ParameterFlags.ReadWrite));

			//Image
			table.Add(ProjectorCommand.PictureMode,           new ParameterInfo(CommandCategory.Image, ProjectorCommand.PictureModeShort, typeof(PictureMode), "Picture Mode",  0, 2,   0,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Picture Mode above is stored under the key PictureMode, but its info is built with
			// PictureModeShort. So GetParameters returns PictureMode, while the ParameterInfo that
			// GetParameterInfo returns for the same row was constructed from PictureModeShort.
			table.Add(ProjectorCommand.Brightness,            new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness,       typeof(int),         "Brightness",    0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.Contrast,              new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast,         typeof(int),         "Contrast",      0, 200, 100, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.Gamma,                 new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma,            typeof(Gamma),       "Gamma",         0, 6,   3,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Hue and Saturation share the 0..200 range and default 100 with Brightness and
			// Contrast. They carry Read | Write | GlobalSetting instead of ReadWrite, so flag
			// queries can separate the two pairs.
			table.Add(ProjectorCommand.Hue,                   new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue,              typeof(int),         "Hue",           0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.Saturation,            new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation,       typeof(int),         "Saturation",    0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Dynamic Black and Freeze are bools stored as 0..1 with default 0; Gamma above
			// defaults to 3 within 0..6.
			table.Add(ProjectorCommand.DynamicBlack,          new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack,     typeof(bool),        "Dynamic Black", 0, 1,   0,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.Freeze,                new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze,           typeof(bool),        "Freeze",        0, 1,   0,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//Video Filters
			table.Add(ProjectorCommand.Sharpness,             new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness,      typeof(int), "Sharpness",       0, 31, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Sharpness above runs 0..31 and Noise Reduction 0..15. Both default to the lower
			// bound 0 rather than a midpoint.
			table.Add(ProjectorCommand.NoiseReduction,        new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 15, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//VGA Setup
			table.Add(ProjectorCommand.VGAPhase,              new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase,    typeof(int), "VGA Phase",           0, 31,  0,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// VGA Tracking uses 0..200 but defaults to 0, unlike the two position rows below,
			// whose default 100 is the midpoint of the same range.
			table.Add(ProjectorCommand.VGATracking,           new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGATracking, typeof(int), "VGA Tracking",        0, 200, 0,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.HPosition,             new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.HPosition,   typeof(int), "Horizontal Position", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.VPosition,             new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VPosition,   typeof(int), "Vertical Position",   0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//Lamps
			table.Add(ProjectorCommand.LampMode,              new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode,    typeof(LampMode),      "Lamp mode",     0, 3,  1,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Lamp rows are the only ones the projector-aware queries also filter by lamp count.
			// Lamp power runs 0..26 with default 13, the midpoint. It passes the single, dual and
			// quad checks, so it appears for one, two or four lamps.
			table.Add(ProjectorCommand.LampPower,             new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower,   typeof(int),           "Lamp power",    0, 26, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Power mode is in the Lamps category but is named by neither IsSingleLampParameter
			// nor IsDualLampParameter. Projector-aware queries therefore drop it for one- and
			// two-lamp projectors; for four lamps the outcome depends on where it sits in the
			// ProjectorCommand order.
			table.Add(ProjectorCommand.PowerMode,             new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.PowerMode,   typeof(LampPowerMode), "Power mode",    0, 2,  1,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Lamp hours rows use the overload without range or default. Lamp1 hours passes both
			// the single and dual checks, while Lamp2 hours below passes only the dual one of
			// those two.
			table.Add(ProjectorCommand.Lamp1Hours,            new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours,  typeof(int),           "Lamp1 hours",   ParameterFlags.Read));
			table.Add(ProjectorCommand.Lamp2Hours,            new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours,  typeof(int),           "Lamp2 hours",   ParameterFlags.Read));
			// The two status rows take a range of 0..19 but no default.
			table.Add(ProjectorCommand.Lamp1Status,           new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage),     "Lamp 1 Status", 0, 19, ParameterFlags.Read));
			table.Add(ProjectorCommand.Lamp2Status,           new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage),     "Lamp 2 Status", 0, 19, ParameterFlags.Read));

			//Geometrics
			table.Add(ProjectorCommand.AspectRatio,           new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", 0,   8,  4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Aspect Ratio above defaults to 4 within 0..8; Overscan here is an enum row with only
			// two values, 0 and 1.
			table.Add(ProjectorCommand.Overscan,              new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan,    typeof(Overscan),    "Overscan",     0,   1,  0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Keystone rows are the only ones with a negative minimum: -30..30, with default 0 at
			// the centre.
			table.Add(ProjectorCommand.HKeyStone,             new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.HKeyStone,   typeof(int),         "H-Keystone",   -30, 30, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.VKeyStone,             new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.VKeyStone,   typeof(int),         "V-Keystone",   -30, 30, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//3D Settings
			table.Add(ProjectorCommand.Format3D,              new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D,      typeof(Format3D),    "3D format",      0, 4,   1, ParameterFlags.ReadWrite));
			// Format3D above, this row, DLP Link, 3D Sync Ref and 3D Sync Offset are named by
			// Is3DParameter, so projector-aware queries drop them when Is3DProjector is false.
			table.Add(ProjectorCommand.Dominance3D,           new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D,   typeof(Dominance3D), "3D Dominance",   0, 1,   0, ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.DLPlink3D,             new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DLPlink3D,     typeof(bool),        "DLP Link",       0, 1,   0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.SyncRef3D,             new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncRef3D,     typeof(SyncRef3D),   "3D Sync Ref",    0, 1,   0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Sync offset runs 0..100 with default 0 and, unlike Format3D and Dominance3D, carries
			// GlobalSetting.
			table.Add(ProjectorCommand.SynchOffset3D,         new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int),         "3D Sync Offset", 0, 100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//Settings
			table.Add(ProjectorCommand.Orientation,           new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation,      typeof(Orientation),      "Orientation",       0, 3, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Startup Logo defaults to 1, true for a bool row, while most Setup bools here default
			// to 0.
			table.Add(ProjectorCommand.StartupLogo,           new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo,      typeof(bool),             "Startup Logo",      0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.BlankScreen,           new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen,      typeof(BlankScreen),      "Blank Screen",      0, 2, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.Trigger1,              new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1,         typeof(Trigger),          "Trigger 1",         0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.AutoPowerOff,          new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoPowerOff,     typeof(bool),             "Auto Power Off",    0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.AutoPowerOn,           new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoPowerOn,      typeof(bool),             "Auto Power On",     0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Keyed as AutoSource but built with AutoSourceShort, like the Picture Mode row.
			// Key-based results and info-based results name different commands for this setting.
			table.Add(ProjectorCommand.AutoSource,            new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSourceShort,  typeof(bool),             "Auto Source",       0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// IR Enable also defaults to 1, like Startup Logo.
			table.Add(ProjectorCommand.IREnable,              new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IREnable,         typeof(bool),             "IR Enable",         0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.HighAltitude,          new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude,     typeof(bool),             "High  Altitude",    0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.CoolingCondition,      new ParameterInfo(CommandCategory.Setup, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling Condition", 0, 3, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.ScreenFormat,          new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenFormat,     typeof(ScreenFormat),     "Screen Format",     0, 2, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//OSD
			table.Add(ProjectorCommand.OSDLanguage,           new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage,   typeof(OSDLanguage), "OSD Language",    0, 8, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// OSD Language above spans 0..8; all four OSD rows default to 0 and carry
			// GlobalSetting.
			table.Add(ProjectorCommand.OSDMenuPos,            new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos,    typeof(OSDPosition), "OSD Position",    0, 4, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.OSDTimer,              new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer,      typeof(OSDTimer),    "OSD Timer",       0, 3, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.OSDMessageBox,         new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool),        "OSD Message Box", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//Network
			table.Add(ProjectorCommand.LanDHCP,               new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP,    typeof(bool),   "DHCP",        0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Address rows are typed string and use the overload without min, max or default, so
			// no numeric range applies. ReadWrite lets them be set as well as read.
			table.Add(ProjectorCommand.LanIP,                 new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP,      typeof(string), "Net IP",      ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.LanSubnet,             new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,  typeof(string), "Net Subnet",  ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.LanGateway,            new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.ReadWrite));
			table.Add(ProjectorCommand.LanDNS,                new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS,     typeof(string), "Net DNS",     ParameterFlags.ReadWrite));
			// LAN Standby defaults to 1, unlike DHCP, which defaults to 0.
			table.Add(ProjectorCommand.LanStandby,            new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanStandby, typeof(bool),   "LAN Standby", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//Status/Meters
			table.Add(ProjectorCommand.Shutter,               new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter State", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			// Status rows are bools whose flags include Write, so a flags query for Write returns
			// Shutter, Picture Mute and Power together with the ordinary settings.
			table.Add(ProjectorCommand.PicMute,               new ParameterInfo(CommandCategory.Status, ProjectorCommand.PicMute, typeof(bool), "Picture Mute",  0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
			table.Add(ProjectorCommand.Power,                 new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power,   typeof(bool), "Power Status",  0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

			//Information
			table.Add(ProjectorCommand.ModelName,             new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName,       typeof(string), "Model Name",       ParameterFlags.Read));
			// Information rows are read-only and string-typed, except Active Source, which is
			// typed Input like the Input row. Discovery at the top of the table is filed under
			// None, so a category query for Information does not include it.
			table.Add(ProjectorCommand.Serial,                new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial,          typeof(string), "Serial Number",    ParameterFlags.Read));
			table.Add(ProjectorCommand.SoftwareVersion,       new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software Version", ParameterFlags.Read));
			table.Add(ProjectorCommand.ActiveSource,          new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource,    typeof(Input),  "Active Source",    ParameterFlags.Read));
			table.Add(ProjectorCommand.PixelClock,            new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock,      typeof(string), "Pixel Clock",      ParameterFlags.Read));
			table.Add(ProjectorCommand.HRefresh,              new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefresh,        typeof(string), "H-Refresh",        ParameterFlags.Read));
			table.Add(ProjectorCommand.VRefresh,              new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefresh,        typeof(string), "V-Refresh",        ParameterFlags.Read));

			// Parameters stores this dictionary in Table, and nothing here later adds or removes
			// rows.
			return table;
		}

		/// <summary>
		/// Get a list of parameters according to the supplied category parameter
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// Walks the whole table and keeps each key whose Category equals the argument exactly.
			// A category with no rows gives an empty list, never null.
			var result = new List<ProjectorCommand>();
			// Reading Parameters builds the table on first use, so any query may safely be the
			// first call made.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters)
			{
				var info = entry.Value;
				if (info.Category == category)
					result.Add(entry.Key);
			}
			// A new list on every call, so changing it leaves the table untouched.
			return result;
		}

		/// <summary>
		/// Get a list of parameters according to the supplied flags parameter
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Same walk as the category overload, but it tests access flags and applies no
			// projector check, so 3D rows and every lamp row are included.
			var result = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters)
			{
				var info = entry.Value;
				// Keeps a row only when every bit in flags is set on it; extra bits on the row are
				// allowed. For example, asking for Read matches both Read-only rows and Read |
				// Write | GlobalSetting rows, and passing zero matches every row.
				if ((info.Flags & flags) == flags)
					result.Add(entry.Key);
			}
			return result;
		}

		/// <summary>
		/// Get a list of parameters according to the supplied Projector and flags parameters
		/// </summary>
		/// <param name="projector"></param>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			// Applies three filters in a fixed order: the flags mask, then 3D support, then lamp
			// count for Lamps rows only. It returns keys; GetParameterInfo with the same arguments
			// returns the matching infos.
			var result = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters)
			{
				var key = entry.Key;
				var value = entry.Value;
				// Same all-bits-set test as the flags-only overload.
				if ((value.Flags & flags) == flags)
				{
					// A 3D projector keeps everything, otherwise rows named by Is3DParameter are
					// dropped. A null projector throws NullReferenceException at the first row
					// that passes the flag test.
					if ((projector.Is3DProjector) || (!Is3DParameter(key)))
					{
						// Only Lamps rows face the lamp-count test; rows in every other category
						// pass straight through.
						if (value.Category == CommandCategory.Lamps)
						{
							// LampCount selects one checker: 1, 2 or 4. Any other count, such as 0
							// or 3, matches no branch and drops every Lamps row. For example, with
							// LampCount 1 only Lamp power, Lamp1 hours and Lamp 1 Status from this
							// table survive.
							if (projector.LampCount == 1 && IsSingleLampParameter(key))
								result.Add(entry.Key);
							else if (projector.LampCount == 2 && IsDualLampParameter(key))
								result.Add(entry.Key);
							else if (projector.LampCount == 4 && IsQuadLampParameter(key))
								result.Add(entry.Key);
						}
						else
							result.Add(entry.Key);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Get parameter creation info according to the supplied projector and flags parameters
		/// </summary>
		/// <param name="projector"></param>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			// Mirrors the key-returning projector overload step for step but collects
			// ParameterInfo values. The two share no code, so a filtering change made in only one
			// makes their results disagree.
			var ret = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters)
			{
				var key = entry.Key;
				var value = entry.Value;
				if ((value.Flags & flags) == flags)
				{
					if ((projector.Is3DProjector) || (!Is3DParameter(key)))
					{
						if (value.Category == CommandCategory.Lamps)
						{
							// With LampCount 2 this keeps Lamp mode, Lamp power, Lamp1 hours and
							// Lamp2 hours, provided each also passes the flag test.
							if (projector.LampCount == 1 && IsSingleLampParameter(key))
								ret.Add(value);
							else if (projector.LampCount == 2 && IsDualLampParameter(key))
								ret.Add(value);
							else if (projector.LampCount == 4 && IsQuadLampParameter(key))
								ret.Add(value);
						}
						else
							ret.Add(value);
					}
				}
			}
			// Returns a List, while the category overload below returns an array.
			return ret;
		}

		/// <summary>
		/// Get parameter creation infor according to the supplied category parameter
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			// Category filter for infos. It builds a list and then converts it, so the caller gets
			// a new array each time, empty if no row has that category.
			var result = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters)
			{
				var info = entry.Value;
				if (info.Category == category)
					result.Add(info);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Determine whether the supplied parameter is a 3D parameter or not
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static Boolean Is3DParameter(ProjectorCommand parameter)
		{
			// Fixed list of 3D commands, independent of the table. Several, such as Enable3D or
			// BoardID3D, have no row in this table and so never affect a query result.
			switch(parameter)
			{
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.FrameMultiplier3D:
				case ProjectorCommand.Format3D:
				case ProjectorCommand.DarkTime3D:
				case ProjectorCommand.SynchOffset3D:
				case ProjectorCommand.SynchPolarity3D:
				case ProjectorCommand.Dominance3D:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.FirmwareVersion3D:
				case ProjectorCommand.DLPlink3D:
				case ProjectorCommand.Mode24p3D:
				case ProjectorCommand.SyncRef3D:
					// SyncRef3D is among these cases, so it is treated as a 3D row.
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determine whether the supplied parameter is a single lamp parameter or not
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static Boolean IsSingleLampParameter(ProjectorCommand parameter)
		{
			// Single-lamp rows are Lamp power plus lamp 1's hours, starts, serial and status. Lamp
			// mode is not included, so a one-lamp projector never gets the Lamp mode row.
			if(parameter == ProjectorCommand.LampPower || parameter == ProjectorCommand.Lamp1Hours || parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Serial || parameter == ProjectorCommand.Lamp1Status)
				return true;
			return false;
		}

		/// <summary>
		/// Determine whether the supplied parameter is a dual lamp parameter or not
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static Boolean IsDualLampParameter(ProjectorCommand parameter)
		{
			// The dual-lamp set adds Lamp mode and lamp 2's hours, starts, serial and status to the
			// single-lamp set. Power mode is absent from it.
			switch(parameter)
			{
				case ProjectorCommand.LampMode:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determine whether the supplied parameter is a quad lamp parameter or not
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static Boolean IsQuadLampParameter(ProjectorCommand parameter)
		{
			// Uses enum ranges rather than a list: LampPower through Lamp4Starts, Lamp1Serial
			// through Lamp4Serial and Lamp1Status through Lamp4Status, inclusive, plus LampMode.
			// The result depends on the declaration order of ProjectorCommand. Inserting or moving a
			// member inside those spans changes which rows four-lamp projectors receive.
			if(parameter == ProjectorCommand.LampMode || (parameter >= ProjectorCommand.LampPower && parameter <= ProjectorCommand.Lamp4Starts) || (parameter >= ProjectorCommand.Lamp1Serial && parameter <= ProjectorCommand.Lamp4Serial) || (parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp4Status))
				return true;
			return false;
		}

		#endregion
		
		#region ***** Properties *****

		/// <summary>
		/// Get a dictionary containing all projector parameters
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			// The first read builds the table and stores it in Table; later reads return the same
			// dictionary. The dictionary object itself is returned, so a caller that adds or
			// removes entries changes what every later query sees.
			get { return Table ?? (Table = CreateTable()); }
		}

		#endregion
	}
}
