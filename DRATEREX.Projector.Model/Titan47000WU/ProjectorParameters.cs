/*
 * Builds and serves a static lookup table that describes each projector command exposed here as a
 * readable or writable parameter, keyed by ProjectorCommand. Each ParameterInfo value records a
 * menu category, a value type, a display label, access flags and, for many numeric settings, three
 * integer arguments. The table is built once, on the first read of the Parameters property, and
 * every query method reads it through that property, so callers need no setup call and may call
 * any query first. The queries filter entries by exact category, by flag bits, or by flag bits
 * combined with a projector's 3D capability and lamp count. The 3D and lamp decisions come from
 * fixed switch lists at the end of the class, not from the table's contents.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan47000WU
{
	/// <summary>
	/// Projector parameters
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Cached table, null until the Parameters getter first runs and fills it from
		/// CreateParameterTable. After that the getter hands the same dictionary instance to every
		/// caller, so an entry added, removed or replaced through the public property changes what
		/// every later query in this class returns.
		/// </summary>
		private static Dictionary<ProjectorCommand,ParameterInfo> _parameters;

		/// <summary>
		/// Creates a new dictionary on each call and fills it with one statement per command. Only
		/// the Parameters getter calls it, and the getter stores the result, which is what keeps
		/// the table a single shared instance. Every entry is written through the indexer, not Add,
		/// so a command that is assigned twice never throws; the assignment that runs last replaces
		/// the earlier one. Entry order in the method is also the insertion order of the
		/// dictionary.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Each entry passes, in order, a category, the command again (repeating the key), a
			// value type, a display label, optionally three integers, and then the access flags.
			// Entries without the three integers use the shorter constructor overload.
			Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

			// None is given an entry built from the one-argument constructor, so it is a real key
			// in the table. Whether it shows up in a category or flag query depends entirely on
			// the category and flags that constructor assigns, which callers of GetParameters
			// should keep in mind when they pass a zero flags value.
			parameters[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

			// Typed as string and created with Read only, so it matches flag queries for Read but
			// never takes part in the lamp or 3D filtering beyond the usual checks.
			parameters[ProjectorCommand.Discovery] = new ParameterInfo(
				CommandCategory.General,
				ProjectorCommand.Discovery,
				typeof(string),
				"Discovery",
				ParameterFlags.Read
				);

			// Enum-typed entries like this one pass no integer arguments; the only constraint
			// recorded here is the value type itself.
			parameters[ProjectorCommand.Source1] = new ParameterInfo(
				CommandCategory.ImageSetting,
				ProjectorCommand.Source1,
				typeof(InputTitan),
				"Input source",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.TestPattern] = new ParameterInfo(
				CommandCategory.ImageSetting,
				ProjectorCommand.TestPattern,
				typeof(TestPattern1),
				"Test pattern",
				ParameterFlags.ReadWrite
				);

			// A bool entry placed in the AspectRatio category next to the lens type and lens throw
			// entries, so a category query for AspectRatio returns these three commands together.
			parameters[ProjectorCommand.LensLock] = new ParameterInfo(
				CommandCategory.AspectRatio,
				ProjectorCommand.LensLock,
				typeof(bool),
				"Lens lock",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.LensType] = new ParameterInfo(
				CommandCategory.AspectRatio,
				ProjectorCommand.LensType,
				typeof(LensType1),
				"Lens type",
				ParameterFlags.ReadWrite
				);

			// One of three lens throw entries with the same label and the same integers 0, 1000,
			// 0. This one is filed under AspectRatio; LENS_THROW_LOCK_RATIO_I and
			// LENS_THROW_LOCK_RATIO_II are filed under Geometry, so only the category and the
			// command tell them apart, never the label.
			parameters[ProjectorCommand.LENS_THROW_LOCK_RATIO] = new ParameterInfo(
				CommandCategory.AspectRatio,
				ProjectorCommand.LENS_THROW_LOCK_RATIO,
				typeof(int),
				"Lens Throw",
				0, 1000, 0,
				ParameterFlags.ReadWrite
			);

			// ColourManagement holds three enum-typed entries: colour space, colour mode and
			// colour temperature, all read-write.
			parameters[ProjectorCommand.Color_Space1] = new ParameterInfo(
				CommandCategory.ColourManagement,
				ProjectorCommand.Color_Space1,
				typeof(ColorSpace),
				"Color Space",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Color_Mode1] = new ParameterInfo(
				CommandCategory.ColourManagement,
				ProjectorCommand.Color_Mode1,
				typeof(ColorMode),
				"Colour Mode",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.White_Balance] = new ParameterInfo(
				CommandCategory.ColourManagement,
				ProjectorCommand.White_Balance,
				typeof(ColorTemp),
				"Colour Temperature",
				ParameterFlags.ReadWrite
				);

			// The ColorMax category holds only this one entry, so
			// GetParameters(CommandCategory.ColorMax) returns a single command.
			parameters[ProjectorCommand.ColorMax] = new ParameterInfo(
				CommandCategory.ColorMax,
				ProjectorCommand.ColorMax,
				typeof(ColorMax1),
				"ColorMax",
				ParameterFlags.ReadWrite
				);

			// The eight MCGD commands (R, G, B and W, each with an X and a Y) make up the
			// CenterWhite category. Each is an int with the integers 0, 999, 0 and read-write
			// access, so changing one of them usually means changing all eight to stay consistent.
			parameters[ProjectorCommand.MCGD_RX] = new ParameterInfo(
				CommandCategory.CenterWhite,
				ProjectorCommand.MCGD_RX,
				typeof(int),
				"MCGD RX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.MCGD_RY] = new ParameterInfo(
				CommandCategory.CenterWhite,
				ProjectorCommand.MCGD_RY,
				typeof(int),
				"MCGD RY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.MCGD_GX] = new ParameterInfo(
				CommandCategory.CenterWhite,
				ProjectorCommand.MCGD_GX,
				typeof(int),
				"MCGD GX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.MCGD_GY] = new ParameterInfo(
				CommandCategory.CenterWhite,
				ProjectorCommand.MCGD_GY,
				typeof(int),
				"MCGD GY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.MCGD_BX] = new ParameterInfo(
				CommandCategory.CenterWhite,
				ProjectorCommand.MCGD_BX,
				typeof(int),
				"MCGD BX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.MCGD_BY] = new ParameterInfo(
				CommandCategory.CenterWhite,
				ProjectorCommand.MCGD_BY,
				typeof(int),
				"MCGD BY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.MCGD_WX] = new ParameterInfo(
				CommandCategory.CenterWhite,
				ProjectorCommand.MCGD_WX,
				typeof(int),
				"MCGD WX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.MCGD_WY] = new ParameterInfo(
				CommandCategory.CenterWhite,
				ProjectorCommand.MCGD_WY,
				typeof(int),
				"MCGD WY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			// The model_15 commands make up the D65White category: fourteen int entries for R, G,
			// B, C, M, Y and W, each with an X and a Y, all with the integers 0, 999, 0. Their
			// labels read TCGD, not model_15, so the label and the command name do not share a
			// prefix.
			parameters[ProjectorCommand.model_15_RX] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_RX,
				typeof(int),
				"TCGD RX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_RY] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_RY,
				typeof(int),
				"TCGD RY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_GX] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_GX,
				typeof(int),
				"TCGD GX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_GY] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_GY,
				typeof(int),
				"TCGD GY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_BX] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_BX,
				typeof(int),
				"TCGD BX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_BY] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_BY,
				typeof(int),
				"TCGD BY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);


			// From here on D65White goes beyond the four R, G, B, W pairs of CenterWhite and adds
			// C, M and Y pairs, giving fourteen entries where CenterWhite has eight.
			parameters[ProjectorCommand.model_15_CX] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_CX,
				typeof(int),
				"TCGD CX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_CY] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_CY,
				typeof(int),
				"TCGD CY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_MX] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_MX,
				typeof(int),
				"TCGD MX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_MY] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_MY,
				typeof(int),
				"TCGD MY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_YX] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_YX,
				typeof(int),
				"TCGD YX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_YY] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_YY,
				typeof(int),
				"TCGD YY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_WX] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_WX,
				typeof(int),
				"TCGD WX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.model_15_WY] = new ParameterInfo(
				CommandCategory.D65White,
				ProjectorCommand.model_15_WY,
				typeof(int),
				"TCGD WY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			// The fourteen Warp entries reuse the exact TCGD labels and the integers 0, 999, 0 of
			// the D65White entries. A display that lists both categories shows identical text for,
			// for example, Warp_RX and model_15_RX; only the category and the command key separate
			// them.
			parameters[ProjectorCommand.Warp_RX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_RX,
				typeof(int),
				"TCGD RX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_RY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_RY,
				typeof(int),
				"TCGD RY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_GX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_GX,
				typeof(int),
				"TCGD GX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_GY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_GY,
				typeof(int),
				"TCGD GY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_BX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_BX,
				typeof(int),
				"TCGD BX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_BY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_BY,
				typeof(int),
				"TCGD BY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_CX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_CX,
				typeof(int),
				"TCGD CX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_CY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_CY,
				typeof(int),
				"TCGD CY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_MX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_MX,
				typeof(int),
				"TCGD MX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_MY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_MY,
				typeof(int),
				"TCGD MY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_YX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_YX,
				typeof(int),
				"TCGD YX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_YY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_YY,
				typeof(int),
				"TCGD YY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_WX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_WX,
				typeof(int),
				"TCGD WX",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Warp_WY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Warp_WY,
				typeof(int),
				"TCGD WY",
				0, 999, 0,
				ParameterFlags.ReadWrite
				);

			// A bool that opens the HueSatGainWB category; the rest of that category is int
			// entries sharing one set of integers.
			parameters[ProjectorCommand.AutoTestPattern] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.AutoTestPattern,
				typeof(bool),
				"Auto Test Pattern",
				ParameterFlags.ReadWrite
				);

			// Hue, saturation, gain and white balance entries here all take 0, 500, 250; the third
			// value, 250, lies exactly midway between the first two, as opposed to the 0, 200, 100
			// pattern used in the ColourAdjustment and LampMIX categories.
			parameters[ProjectorCommand.Red_Hue] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Red_Hue,
				typeof(int),
				"Red Hue",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Green_Hue] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Green_Hue,
				typeof(int),
				"Green Hue",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Blue_Hue] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Blue_Hue,
				typeof(int),
				"Blue Hue",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Cyan_Hue] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Cyan_Hue,
				typeof(int),
				"Cyan Hue",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Magenta_Hue] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Magenta_Hue,
				typeof(int),
				"Magenta Hue",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Yellow_Hue] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Yellow_Hue,
				typeof(int),
				"Yellow Hue",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			// The six saturation entries follow the same red, green, blue, cyan, magenta, yellow
			// order as the hue entries above them, each with 0, 500, 250.
			parameters[ProjectorCommand.Red_Saturation] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Red_Saturation,
				typeof(int),
				"Red Saturation",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Green_Saturation] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Green_Saturation,
				typeof(int),
				"Green Saturation",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Blue_Saturation] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Blue_Saturation,
				typeof(int),
				"Blue Saturation",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Cyan_Saturation] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Cyan_Saturation,
				typeof(int),
				"Cyan Saturation",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Magenta_Saturation] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Magenta_Saturation,
				typeof(int),
				"Magenta Saturation",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Yellow_Saturation] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Yellow_Saturation,
				typeof(int),
				"Yellow Saturation",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			// RedGain, GreenGain and BlueGain are written here under HueSatGainWB, but each is
			// written again further down under LampMIX. Because the indexer replaces the value,
			// these three assignments do not survive table construction.
			parameters[ProjectorCommand.RedGain] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.RedGain,
				typeof(int),
				"Red Gain",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.GreenGain] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.GreenGain,
				typeof(int),
				"Green Gain",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.BlueGain] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.BlueGain,
				typeof(int),
				"Blue Gain",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			// Cyan, magenta and yellow gain use their own commands, not the RedGain family, so
			// they are not overwritten later and stay in HueSatGainWB with 0, 500, 250.
			parameters[ProjectorCommand.Cyan_Gain] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Cyan_Gain,
				typeof(int),
				"Cyan Gain",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Magenta_Gain] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Magenta_Gain,
				typeof(int),
				"Magenta Gain",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Yellow_Gain] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.Yellow_Gain,
				typeof(int),
				"Yellow Gain",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			// The three white balance entries close HueSatGainWB, still with 0, 500, 250 and
			// read-write access.
			parameters[ProjectorCommand.WhiteBalanceRed] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.WhiteBalanceRed,
				typeof(int),
				"White Balance Red",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.WhiteBalanceGreen] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.WhiteBalanceGreen,
				typeof(int),
				"White Balance Green",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.WhiteBalanceBlue] = new ParameterInfo(
				CommandCategory.HueSatGainWB,
				ProjectorCommand.WhiteBalanceBlue,
				typeof(int),
				"White Balance Blue",
				0, 500, 250,
				ParameterFlags.ReadWrite
				);

			// RedGain already holds the HueSatGainWB entry written above; this assignment replaces
			// it. After construction RedGain (and likewise GreenGain and BlueGain below) is
			// described by a LampMIX entry with 0, 200, 100, so
			// GetParameters(CommandCategory.HueSatGainWB) does not return these three commands,
			// while GetParameters(CommandCategory.LampMIX) does.
			parameters[ProjectorCommand.RedGain] = new ParameterInfo(
				CommandCategory.LampMIX,
				ProjectorCommand.RedGain,
				typeof(int),
				"Red gain",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.GreenGain] = new ParameterInfo(
				CommandCategory.LampMIX,
				ProjectorCommand.GreenGain,
				typeof(int),
				"Green gain",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.BlueGain] = new ParameterInfo(
				CommandCategory.LampMIX,
				ProjectorCommand.BlueGain,
				typeof(int),
				"Blue gain",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			// The three lift entries exist only in LampMIX, so together with the three replaced
			// gain entries LampMIX ends up with six commands, all using 0, 200, 100.
			parameters[ProjectorCommand.RedLift] = new ParameterInfo(
				CommandCategory.LampMIX,
				ProjectorCommand.RedLift,
				typeof(int),
				"Red lift",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.GreenLift] = new ParameterInfo(
				CommandCategory.LampMIX,
				ProjectorCommand.GreenLift,
				typeof(int),
				"Green lift",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.BlueLift] = new ParameterInfo(
				CommandCategory.LampMIX,
				ProjectorCommand.BlueLift,
				typeof(int),
				"Blue lift",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			// Brightness and contrast use 0, 200, 100, the same integers as hue and saturation
			// further down in this category.
			parameters[ProjectorCommand.Brightness] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.Brightness,
				typeof(int),
				"Brightness",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Contrast] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.Contrast,
				typeof(int),
				"Contrast",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			// Gamma and the following HDR entry are enum-typed and carry no integer arguments,
			// though they share ColourAdjustment with int entries that do.
			parameters[ProjectorCommand.Gamma] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.Gamma,
				typeof(Gamma2),
				"Gamma",
				ParameterFlags.ReadWrite
				);

			// The command is Gamma_flaggingEOTF while the type and label are Hdr; a search by
			// label finds it under "Hdr", not under the command name.
			parameters[ProjectorCommand.Gamma_flaggingEOTF] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.Gamma_flaggingEOTF,
				typeof(Hdr),
				"Hdr",
				ParameterFlags.ReadWrite
				);

			// Hue and saturation here are single values with 0, 200, 100 under ColourAdjustment,
			// separate from the per-colour hue and saturation commands in HueSatGainWB.
			parameters[ProjectorCommand.Hue] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.Hue,
				typeof(int),
				"Hue",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			// The command name is spelled Satutation; it is the key that lookups must use, while
			// the label reads Saturation.
			parameters[ProjectorCommand.Satutation] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.Satutation,
				typeof(int),
				"Saturation",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			// Freeze and dynamic black are bool entries without integers, filed under
			// ColourAdjustment alongside the image controls.
			parameters[ProjectorCommand.Freeze] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.Freeze,
				typeof(bool),
				"Freeze",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.DynamicBlack] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.DynamicBlack,
				typeof(bool),
				"Dynamic black",
				ParameterFlags.ReadWrite
				);

			// Smooth picture, brightness correction and the light off timer are enum-typed entries
			// that also fall in ColourAdjustment, so a category query for it returns a mix of int,
			// bool and enum entries.
			parameters[ProjectorCommand.SmoothPicture] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.SmoothPicture,
				typeof(SmoothPicture),
				"Smooth picture",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Brightness_Mode] = new ParameterInfo(
				CommandCategory.ColourAdjustment,
				ProjectorCommand.Brightness_Mode,
				typeof(BrightnessCorrection),
				"Brightness Correction",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.LightOffTimer] = new ParameterInfo (
				CommandCategory.ColourAdjustment,
				ProjectorCommand.LightOffTimer,
				typeof (LightOffTimer),
				"Light Off Timer",
				ParameterFlags.ReadWrite
				);

			// Although typed as the LaserMode enum, this entry also passes the integers 0, 2, 1,
			// the only enum-typed entry in the table that does so.
			parameters[ProjectorCommand.LaserMode] = new ParameterInfo(
				CommandCategory.LaserLamp,
				ProjectorCommand.LaserMode,
				typeof(LaserMode),
				"Laser mode",
				0, 2, 1,
				ParameterFlags.ReadWrite
				);

			// The only entry whose first integer is 30 rather than 0, 1 or negative; the third
			// integer, 100, equals the second.
			parameters[ProjectorCommand.LaserPower] = new ParameterInfo(
				CommandCategory.LaserLamp,
				ProjectorCommand.LaserPower,
				typeof(int),
				"Laser power",
				30, 100, 100,
				ParameterFlags.ReadWrite
				);

			// An int entry created with Read and no integers, unlike the read-write int entries
			// around it that all pass three.
			parameters[ProjectorCommand.LaserHours] = new ParameterInfo(
				CommandCategory.LaserLamp,
				ProjectorCommand.LaserHours,
				typeof(int),
				"Laser Hours",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.ConstantBrightness] = new ParameterInfo(
				CommandCategory.LaserLamp,
				ProjectorCommand.ConstantBrightness,
				typeof(bool),
				"Constant brightness",
				ParameterFlags.ReadWrite
				);

			// Uses 0, 65535, 0; 65535 is the largest value an unsigned 16-bit number can hold.
			parameters[ProjectorCommand.ConstantBrightnessTarget] = new ParameterInfo(
				CommandCategory.LaserLamp,
				ProjectorCommand.ConstantBrightnessTarget,
				typeof(int),
				"Constant brightness target",
				0, 65535, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.ConstantBrightnessState] = new ParameterInfo(
				CommandCategory.LaserLamp,
				ProjectorCommand.ConstantBrightnessState,
				typeof(bool),
				"Constant brightness state",
				ParameterFlags.Read | ParameterFlags.Read
				);

			// MubcEnable is enum-typed while the two MUBC entries after it are int entries with
			// their own integers.
			parameters[ProjectorCommand.MubcEnable] = new ParameterInfo(
				CommandCategory.LaserLamp,
				ProjectorCommand.MubcEnable,
				typeof(MubcEnable),
				"MUBC enable",
				ParameterFlags.ReadWrite
				);

			// MubcGroup takes 0, 2, 0, the same first two integers as LaserMode above but a
			// different third value.
			parameters[ProjectorCommand.MubcGroup] = new ParameterInfo(
				CommandCategory.LaserLamp,
				ProjectorCommand.MubcGroup,
				typeof(int),
				"MUBC group",
				0, 2, 0,
				ParameterFlags.ReadWrite
				);

			// MubcTime starts at 1 rather than 0, with 1, 60, 1, so its third integer equals its
			// first.
			parameters[ProjectorCommand.MubcTime] = new ParameterInfo(
				CommandCategory.LaserLamp,
				ProjectorCommand.MubcTime,
				typeof(int),
				"MUBC refresh time",
				1, 60, 1,
				ParameterFlags.ReadWrite
				);

			// The Zoom category holds two enum-typed entries followed by three int entries for
			// zoom, pan and shift.
			parameters[ProjectorCommand.Overscan_percentage] = new ParameterInfo(
				CommandCategory.Zoom,
				ProjectorCommand.Overscan_percentage,
				typeof(Overscan),
				"Overscan percentage",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(
				CommandCategory.Zoom,
				ProjectorCommand.AspectRatio,
				typeof(AspectRatio),
				"Aspect Ratio",
				ParameterFlags.ReadWrite
				);

			// Digital zoom takes 0, 100, 0, so its third integer equals its first rather than
			// sitting between the bounds.
			parameters[ProjectorCommand.DigitalZoom] = new ParameterInfo(
				CommandCategory.Zoom,
				ProjectorCommand.DigitalZoom,
				typeof(int),
				"Digital Zoom",
				0, 100, 0,
				ParameterFlags.ReadWrite
				);

			// Pan uses -1280, 1280, 0 and shift below uses -720, 720, 0; both ranges are symmetric
			// around their third integer, zero.
			parameters[ProjectorCommand.Digital_Pan_Movex] = new ParameterInfo(
				CommandCategory.Zoom,
				ProjectorCommand.Digital_Pan_Movex,
				typeof(int),
				"Digital Pan",
				-1280, 1280, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Digital_shift] = new ParameterInfo(
				CommandCategory.Zoom,
				ProjectorCommand.Digital_shift,
				typeof(int),
				"Digital Shift",
				-720, 720, 0,
				ParameterFlags.ReadWrite
				);

			// The VGA category's three entries (tracking, sync level and phase) all use 0, 200,
			// 100.
			parameters[ProjectorCommand.Tracking] = new ParameterInfo(
				CommandCategory.VGA,
				ProjectorCommand.Tracking,
				typeof(int),
				"Tracking",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Sync_Level] = new ParameterInfo(
				CommandCategory.VGA,
				ProjectorCommand.Sync_Level,
				typeof(int),
				"Sync Level",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(
				CommandCategory.VGA,
				ProjectorCommand.VGAPhase,
				typeof(int),
				"VGA Phase",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			// Geometry opens with two enum-typed warp entries; everything after them in this
			// category is an int entry, most with ranges that extend below zero.
			parameters[ProjectorCommand.Warp_Mode] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Warp_Mode,
				typeof(WarpMode),
				"Warp mode",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.WarpCustomMode] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.WarpCustomMode,
				typeof(WarpCustomMode2),
				"Warp custom",
				ParameterFlags.ReadWrite
				);

			// Horizontal and vertical keystone take -360, 360, 0.
			parameters[ProjectorCommand.Keystone_H] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Keystone_H,
				typeof(int),
				"H-Keystone",
				-360, 360, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Keystone_V] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Keystone_V,
				typeof(int),
				"V-Keystone",
				-360, 360, 0,
				ParameterFlags.ReadWrite
				);

			// Keystone rotation spans -10 to 10, ten times narrower than the -100 to 100 of the
			// plain rotation entry that follows.
			parameters[ProjectorCommand.KeyStoneRotation] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.KeyStoneRotation,
				typeof(int),
				"Keystone Rotation",
				-10, 10, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Rotation] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Rotation,
				typeof(int),
				"Rotation",
				-100, 100, 0,
				ParameterFlags.ReadWrite
				);

			// Both pin barrel entries take -150, 300, 0: the range is not symmetric, and its
			// midpoint would be 75, not the third integer 0.
			parameters[ProjectorCommand.Pin_Barrel_H] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Pin_Barrel_H,
				typeof(int),
				"Horizontal pin barrel",
				-150, 300, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Pin_Barrel_V] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Pin_Barrel_V,
				typeof(int),
				"Vertical pin barrel",
				-150, 300, 0,
				ParameterFlags.ReadWrite
				);

			// The pin barrel keystone entries take -30, 30, 0 and the pin barrel rotation after
			// them -10, 10, 0, matching the keystone rotation range.
			parameters[ProjectorCommand.PinBarrelKeystoneH] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.PinBarrelKeystoneH,
				typeof(int),
				"Pin Barrel H-Keystone",
				-30, 30, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.PinBarrelKeystoneV] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.PinBarrelKeystoneV,
				typeof(int),
				"Pin Barrel V-keystone",
				-30, 30, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.PinBarrelRotation] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.PinBarrelRotation,
				typeof(int),
				"Pin Barrel Rotation",
				-10, 10, 0,
				ParameterFlags.ReadWrite
				);

			// The second and third lens throw entries, filed under Geometry and carrying the same
			// label and integers as LENS_THROW_LOCK_RATIO in AspectRatio.
			parameters[ProjectorCommand.LENS_THROW_LOCK_RATIO_I] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.LENS_THROW_LOCK_RATIO_I,
				typeof(int),
				"Lens Throw",
				0, 1000, 0,
				ParameterFlags.ReadWrite
			);

			parameters[ProjectorCommand.LENS_THROW_LOCK_RATIO_II] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.LENS_THROW_LOCK_RATIO_II,
				typeof(int),
				"Lens Throw",
				0, 1000, 0,
				ParameterFlags.ReadWrite
			);

			// The four corner entries pair an X with -192, 192, 0 and a Y with -120, 120, 0; every
			// X entry in the group shares one range and every Y entry shares the other.
			parameters[ProjectorCommand.Up_Left_X] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Up_Left_X,
				typeof(int),
				"Up-Left X",
				-192, 192, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Up_Left_Y] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Up_Left_Y,
				typeof(int),
				"Up-Left Y",
				-120, 120, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Up_Right_X] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Up_Right_X,
				typeof(int),
				"Up-Right X",
				-192, 192, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Up_Right_Y] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Up_Right_Y,
				typeof(int),
				"Up-Right Y",
				-120, 120, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Lower_Left_X] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Lower_Left_X,
				typeof(int),
				"Lower-Left X",
				-192, 192, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Lower_Left_Y] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Lower_Left_Y,
				typeof(int),
				"Lower-Left Y",
				-120, 120, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Lower_Right_X] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Lower_Right_X,
				typeof(int),
				"Lower-Right X",
				-192, 192, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Lower_Right_Y] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Lower_Right_Y,
				typeof(int),
				"Lower-Right Y",
				-120, 120, 0,
				ParameterFlags.ReadWrite
				);

			// All four arc entries take the symmetric -150, 150, 0.
			parameters[ProjectorCommand.ArcTop] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.ArcTop,
				typeof(int),
				"Arc Top",
				-150, 150, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.ArcBottom] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.ArcBottom,
				typeof(int),
				"Arc Bottom",
				-150, 150, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.ArcLeft] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.ArcLeft,
				typeof(int),
				"Arc Left",
				-150, 150, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.ArcRight] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.ArcRight,
				typeof(int),
				"Arc Right",
				-150, 150, 0,
				ParameterFlags.ReadWrite
				);

			// Five of the six Stereo3D entries (Format_3D4K, dark_time_3D, Dominance_3D, SyncRef3D
			// and Vsync_offset) are in the Is3DParameter list, so the projector-aware queries drop
			// them when Is3DProjector is false.
			parameters[ProjectorCommand.Format_3D4K] = new ParameterInfo(
				CommandCategory.Stereo3D,
				ProjectorCommand.Format_3D4K,
				typeof(Format3D4K),
				"3D format",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.dark_time_3D] = new ParameterInfo(
				CommandCategory.Stereo3D,
				ProjectorCommand.dark_time_3D,
				typeof(DarkTime3D),
				"3D Dark time",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Dominance_3D] = new ParameterInfo(
				CommandCategory.Stereo3D,
				ProjectorCommand.Dominance_3D,
				typeof(Dominance3D),
				"3D Dominance",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.SyncRef3D] = new ParameterInfo(
				CommandCategory.Stereo3D,
				ProjectorCommand.SyncRef3D,
				typeof(SyncRef3D),
				"3D Sync ref",
				ParameterFlags.ReadWrite
				);

			// The only int entry among the listed 3D commands, with 0, 200, 100.
			parameters[ProjectorCommand.Vsync_offset] = new ParameterInfo(
				CommandCategory.Stereo3D,
				ProjectorCommand.Vsync_offset,
				typeof(int),
				"3D sync offset",
				0, 200, 100,
				ParameterFlags.ReadWrite
				);

			// D3Sync_ref is not among the commands Is3DParameter lists, so the projector-aware
			// queries return it even for a projector whose Is3DProjector is false. It also shares
			// the "3D Sync ref" label with SyncRef3D.
			parameters[ProjectorCommand.D3Sync_ref] = new ParameterInfo(
				CommandCategory.Stereo3D,
				ProjectorCommand.D3Sync_ref,
				typeof(int),
				"3D Sync ref",
				0, 1, 0,
				ParameterFlags.Read
				);

			// The BlankingAndEB category starts with two bool entries; the rest are int entries in
			// three groups of four or three.
			parameters[ProjectorCommand.EB_Enables] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Enables,
				typeof(bool),
				"EB Enabled",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_Pattern] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Pattern,
				typeof(bool),
				"EB Pattern",
				ParameterFlags.ReadWrite
				);

			// Top and bottom take 100, 500, 0 while left and right take 100, 800, 0.
			parameters[ProjectorCommand.EB_Top] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Top,
				typeof(int),
				"Top blanking",
				100, 500, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_Bottom] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Bottom,
				typeof(int),
				"Bottom blanking",
				100, 500, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_Left] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Left,
				typeof(int),
				"Left blanking",
				100, 800, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_Right] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Right,
				typeof(int),
				"Right blanking",
				100, 800, 0,
				ParameterFlags.ReadWrite
				);

			// The four BLU entries all take 0, 96, 0.
			parameters[ProjectorCommand.EB_Top_BLU] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Top_BLU,
				typeof(int),
				"BLU Top",
				0, 96, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_Bottom_BLU] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Bottom_BLU,
				typeof(int),
				"BLU Bottom",
				0, 96, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_Left_BLU] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Left_BLU,
				typeof(int),
				"BLU Left",
				0, 96, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_Right_BLU] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_Right_BLU,
				typeof(int),
				"BLU Right",
				0, 96, 0,
				ParameterFlags.ReadWrite
				);

			// The red, green and blue EB entries take 0, 32, 0.
			parameters[ProjectorCommand.EB_R] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_R,
				typeof(int),
				"EB Red",
				0, 32, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_G] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_G,
				typeof(int),
				"EB Green",
				0, 32, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_B] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_B,
				typeof(int),
				"EB Blue",
				0, 32, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.EB_RGB] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.EB_RGB,
				typeof(int),
				"EB All",
				0, 0, 0,
				ParameterFlags.ReadWrite
				);

			// These four current blanking entries repeat the integers of the AnalogBlanking
			// entries below: 0, 360, 0 for top and bottom, 0, 534, 0 for left and right. Their
			// labels differ only in the capital B, so the category is what separates them in a
			// listing.
			parameters[ProjectorCommand.Current_top_blanking] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.Current_top_blanking,
				typeof(int),
				"Top blanking",
				0, 360, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Current_bottom_blanking] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.Current_bottom_blanking,
				typeof(int),
				"Bottom blanking",
				0, 360, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Current_left_blanking] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.Current_left_blanking,
				typeof(int),
				"Left blanking",
				0, 534, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Current_right_blanking] = new ParameterInfo(
				CommandCategory.BlankingAndEB,
				ProjectorCommand.Current_right_blanking,
				typeof(int),
				"Right blanking",
				0, 534, 0,
				ParameterFlags.ReadWrite
				);

			// Sharpness takes 0, 10, 10, so its third integer equals the upper one.
			parameters[ProjectorCommand.Sharpness] = new ParameterInfo(
				CommandCategory.Sharpness,
				ProjectorCommand.Sharpness,
				typeof(int),
				"Sharpness",
				0, 10, 10,
				ParameterFlags.ReadWrite
				);

			// The command is spelled Noise_Recuction, and lookups must use that spelling.
			parameters[ProjectorCommand.Noise_Recuction] = new ParameterInfo(
				CommandCategory.Sharpness,
				ProjectorCommand.Noise_Recuction,
				typeof(NoiseReduction),
				"Noise reduction level",
				ParameterFlags.ReadWrite
				);

			// AnalogBlanking holds only these four int entries.
			parameters[ProjectorCommand.Top_Blanking] = new ParameterInfo(
				CommandCategory.AnalogBlanking,
				ProjectorCommand.Top_Blanking,
				typeof(int),
				"Top Blanking",
				0, 360, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Bottom_Blanking] = new ParameterInfo(
				CommandCategory.AnalogBlanking,
				ProjectorCommand.Bottom_Blanking,
				typeof(int),
				"Bottom Blanking",
				0, 360, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Left_Blanking] = new ParameterInfo(
				CommandCategory.AnalogBlanking,
				ProjectorCommand.Left_Blanking,
				typeof(int),
				"Left Blanking",
				0, 534, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Right_Blanking] = new ParameterInfo(
				CommandCategory.AnalogBlanking,
				ProjectorCommand.Right_Blanking,
				typeof(int),
				"Right Blanking",
				0, 534, 0,
				ParameterFlags.ReadWrite
				);

			// The ProjectorSettings category collects enum and bool entries of many kinds, and
			// none of them carry integer arguments.
			parameters[ProjectorCommand.projectorrotation] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.projectorrotation,
				typeof(Orientation),
				"Orientation",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Logo] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.Logo,
				typeof(StartupLogo),
				"Startup Logo",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Blank] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.Blank,
				typeof(BlankScreen1),
				"Blank Screen",
				ParameterFlags.ReadWrite
				);

			// Both trigger entries share the Trigger type and differ only by command and label.
			parameters[ProjectorCommand.Trigger1] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.Trigger1,
				typeof(Trigger),
				"Trigger 1",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Trigger2] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.Trigger2,
				typeof(Trigger),
				"Trigger 2",
				ParameterFlags.ReadWrite
				);

			// The command is PowerOnSource but the label reads Auto Source; searches by label and
			// by command name give different words.
			parameters[ProjectorCommand.PowerOnSource] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.PowerOnSource,
				typeof(bool),
				"Auto Source",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.ScreenSetting] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.ScreenSetting,
				typeof(ScreenSetting1),
				"Screen setting",
				ParameterFlags.ReadWrite
				);

			// Command Altitude1 is enum-typed as Altitude2, distinct from the read-only altitude
			// entries in the Ambience category.
			parameters[ProjectorCommand.Altitude1] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.Altitude1,
				typeof(Altitude2),
				"High Altitude",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.StandbyPower] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.StandbyPower,
				typeof(StandbyPower),
				"Standby power",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.StandbyPeriod] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.StandbyPeriod,
				typeof(StandbyPeriod),
				"Standby period",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.InstantStartup] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.InstantStartup,
				typeof(bool),
				"Instant startup",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.KeyBacklight] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.KeyBacklight,
				typeof(bool),
				"Key Backlight",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.SmearReduction] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.SmearReduction,
				typeof(SmearReduction),
				"Smear reduction",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.OutputFramerate] = new ParameterInfo(
				CommandCategory.ProjectorSettings,
				ProjectorCommand.OutputFramerate,
				typeof(OutputFramerate),
				"Output framerate",
				ParameterFlags.ReadWrite
				);

			// All three hotkey entries use the same HotKey1 type.
			parameters[ProjectorCommand.Hotkey1] = new ParameterInfo(
				CommandCategory.HotKeys,
				ProjectorCommand.Hotkey1,
				typeof(HotKey1),
				"Hotkey 1",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Hotkey2] = new ParameterInfo(
				CommandCategory.HotKeys,
				ProjectorCommand.Hotkey2,
				typeof(HotKey1),
				"Hotkey 2",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Hotkey3] = new ParameterInfo(
				CommandCategory.HotKeys,
				ProjectorCommand.Hotkey3,
				typeof(HotKey1),
				"Hotkey 3",
				ParameterFlags.ReadWrite
				);

			// The OSDSetting category holds six entries; every one of them is enum-typed except
			// the bool for OSD messages.
			parameters[ProjectorCommand.Language] = new ParameterInfo(
				CommandCategory.OSDSetting,
				ProjectorCommand.Language,
				typeof(OSDLanguage),
				"OSD Language",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Menu_Location] = new ParameterInfo(
				CommandCategory.OSDSetting,
				ProjectorCommand.Menu_Location,
				typeof(OSDMenuPosition),
				"OSD Menu Position",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Background] = new ParameterInfo(
				CommandCategory.OSDSetting,
				ProjectorCommand.Background,
				typeof(OSDTransparency),
				"OSD Transparency",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Menu_Timer] = new ParameterInfo(
				CommandCategory.OSDSetting,
				ProjectorCommand.Menu_Timer,
				typeof(OSDTimer),
				"OSD Timer",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Display_Messages] = new ParameterInfo(
				CommandCategory.OSDSetting,
				ProjectorCommand.Display_Messages,
				typeof(bool),
				"OSD Messages",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.OSDRotation] = new ParameterInfo(
				CommandCategory.OSDSetting,
				ProjectorCommand.OSDRotation,
				typeof(OSDRotation),
				"OSD Rotation",
				ParameterFlags.ReadWrite
				);

			// Load and Save share the MemoryPreset type. Save is the only entry created with
			// ParameterFlags.Write alone: it matches a Write query, but it matches a Read query
			// only if the Write value itself contains every bit of Read.
			parameters[ProjectorCommand.Load] = new ParameterInfo(
				CommandCategory.Presets,
				ProjectorCommand.Load,
				typeof(MemoryPreset),
				"Recall Preset",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Save] = new ParameterInfo(
				CommandCategory.Presets,
				ProjectorCommand.Save,
				typeof(MemoryPreset),
				"Save Preset",
				ParameterFlags.Write
				);

			// A bool entry that still passes 0, 1, 0, like the shutter, power and IR enable
			// entries further down.
			parameters[ProjectorCommand.DHCP] = new ParameterInfo(
				CommandCategory.NetworkStatus,
				ProjectorCommand.DHCP,
				typeof(bool),
				"DHCP",
				0, 1, 0,
				ParameterFlags.ReadWrite
				);

			// The address, subnet, gateway, DNS and MAC entries are read-write strings; no format
			// or range is recorded for them here.
			parameters[ProjectorCommand.LanIP] = new ParameterInfo(
				CommandCategory.NetworkStatus,
				ProjectorCommand.LanIP,
				typeof(string),
				"Net IP",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(
				CommandCategory.NetworkStatus,
				ProjectorCommand.LanSubnet,
				typeof(string),
				"Net Subnet",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.NetGateway] = new ParameterInfo(
				CommandCategory.NetworkStatus,
				ProjectorCommand.NetGateway,
				typeof(string),
				"Net Gateway",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.NetDNS] = new ParameterInfo(
				CommandCategory.NetworkStatus,
				ProjectorCommand.NetDNS,
				typeof(string),
				"Net DNS",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.AMX_ControI] = new ParameterInfo(
				CommandCategory.NetworkStatus,
				ProjectorCommand.AMX_ControI,
				typeof(bool),
				"AMX Control",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.Net_MAC] = new ParameterInfo(
				CommandCategory.NetworkStatus,
				ProjectorCommand.Net_MAC,
				typeof(string),
				"Net MAC",
				ParameterFlags.ReadWrite
				);

			// Shutter and power status are read-write bool entries with 0, 1, 0, filed under the
			// FactoryReset category.
			parameters[ProjectorCommand.SHUTTER_STATUS] = new ParameterInfo(
				CommandCategory.FactoryReset,
				ProjectorCommand.SHUTTER_STATUS,
				typeof(bool),
				"Shutter state",
				0, 1, 0,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.POWER_STATUS] = new ParameterInfo(
				CommandCategory.FactoryReset,
				ProjectorCommand.POWER_STATUS,
				typeof(bool),
				"Power status",
				0, 1, 0,
				ParameterFlags.ReadWrite
				);

			// The Information entries are all read-only strings, including the refresh, clock and
			// hour counters, so any numeric use of them needs parsing by the caller.
			parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.SoftwareVersion,
				typeof(string),
				"S/W version",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.SerialNumber,
				typeof(string),
				"Serial number",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.ModelName] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.ModelName,
				typeof(string),
				"Model name",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.ActiveSource] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.ActiveSource,
				typeof(string),
				"Active Source",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.Signal] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.Signal,
				typeof(string),
				"Signal",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.HRefreshRate] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.HRefreshRate,
				typeof(string),
				"H-Refresh",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.VRefreshRate] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.VRefreshRate,
				typeof(string),
				"V-Refresh",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.PixelClock] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.PixelClock,
				typeof(string),
				"Pixel Clock",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.TotalUsageHours] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.TotalUsageHours,
				typeof(string),
				"Total Hours",
				ParameterFlags.Read
				);

			// Ambience mixes string, AltitudeInfo and Int32 entries, all read-only.
			parameters[ProjectorCommand.VoltageAC] = new ParameterInfo(
				CommandCategory.Ambience,
				ProjectorCommand.VoltageAC,
				typeof(string),
				"AC Voltage",
				ParameterFlags.Read
				);

			// Both this entry and AtmosphericPressureInFeet carry the label "Altitude" but differ
			// in type, string here and AltitudeInfo there.
			parameters[ProjectorCommand.control_58_read] = new ParameterInfo(
				CommandCategory.Ambience,
				ProjectorCommand.control_58_read,
				typeof(string),
				"Altitude",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.Pressure_info] = new ParameterInfo(
				CommandCategory.Ambience,
				ProjectorCommand.Pressure_info,
				typeof(string),
				"Pressure",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.AtmosphericPressureInFeet] = new ParameterInfo(
				CommandCategory.Ambience,
				ProjectorCommand.AtmosphericPressureInFeet,
				typeof(AltitudeInfo),
				"Altitude",
				ParameterFlags.Read
				);

			// Int32 is the same type as the int used elsewhere; the label "Laser Power" differs
			// from the LaserPower entry's "Laser power" only by case.
			parameters[ProjectorCommand.LASER_CURRENT_EOS_READ] = new ParameterInfo(
				CommandCategory.Ambience,
				ProjectorCommand.LASER_CURRENT_EOS_READ,
				typeof(Int32),
				"Laser Power",
				ParameterFlags.Read
				);

			// The Statistics entries are read-only int values with no integer arguments, except
			// FAN_SPEEDS, which is a string.
			parameters[ProjectorCommand.POWER_IN_TEMP_LS9000_READ] = new ParameterInfo(
				CommandCategory.Statistics,
				ProjectorCommand.POWER_IN_TEMP_LS9000_READ,
				typeof(int),
				"Power In Temp",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.RADIATOR_IN_TEMP_LS9000_READ] = new ParameterInfo(
				CommandCategory.Statistics,
				ProjectorCommand.RADIATOR_IN_TEMP_LS9000_READ,
				typeof(int),
				"Radiator In Temp",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.DMD_TEMP_LS9000_READ] = new ParameterInfo(
				CommandCategory.Statistics,
				ProjectorCommand.DMD_TEMP_LS9000_READ,
				typeof(int),
				"DMD Temp",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.LASER1_1_TEMP_780U_READ] = new ParameterInfo(
                CommandCategory.Statistics,
				ProjectorCommand.LASER1_1_TEMP_780U_READ,
                typeof(int),
                "Laser Bank 1 Temp",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.LASER1_2_TEMP_780U_READ] = new ParameterInfo(
                CommandCategory.Statistics,
				ProjectorCommand.LASER1_2_TEMP_780U_READ,
                typeof(int),
                "Laser Bank 2 Temp",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.WATERPUMP_SPEED_READ] = new ParameterInfo(
				CommandCategory.Statistics,
				ProjectorCommand.WATERPUMP_SPEED_READ,
				typeof(int),
				"Water Pump Speed",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.FAN_SPEEDS] = new ParameterInfo(
				CommandCategory.Statistics,
				ProjectorCommand.FAN_SPEEDS,
				typeof(string),
				"Fan Speeds",
				ParameterFlags.Read
				);

			// The Errors category pairs an enum status with a string code, both read-only.
			parameters[ProjectorCommand.ErrorStatus] = new ParameterInfo(
				CommandCategory.Errors,
				ProjectorCommand.ErrorStatus,
				typeof(ErrorStatus),
				"Error Status",
				ParameterFlags.Read
				);

			parameters[ProjectorCommand.ErrorCode] = new ParameterInfo(
				CommandCategory.Errors,
				ProjectorCommand.ErrorCode,
				typeof(string),
				"Error Code",
				ParameterFlags.Read
				);

			// IR enable is a bool with 0, 1, 1, the one bool entry whose third integer is 1; IR
			// code below takes 0, 99, 0.
			parameters[ProjectorCommand.IREnable] = new ParameterInfo(
				CommandCategory.IR,
				ProjectorCommand.IREnable,
				typeof(bool),
				"IR Enable",
				0, 1, 1,
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.IRCode] = new ParameterInfo(
				CommandCategory.IR,
				ProjectorCommand.IRCode,
				typeof(int),
				"IR Code",
				0, 99, 0,
				ParameterFlags.ReadWrite
				);

			// The PIP category has three entries, so GetParameters(CommandCategory.PIP) returns
			// PipOn, PipInput and PipPosition.
			parameters[ProjectorCommand.PipOn] = new ParameterInfo(
				CommandCategory.PIP,
				ProjectorCommand.PipOn,
				typeof(bool),
				"PIP Mode",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.PipInput] = new ParameterInfo(
				CommandCategory.PIP,
				ProjectorCommand.PipInput,
				typeof(PipInput),
				"PIP Input",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.PipPosition] = new ParameterInfo(
				CommandCategory.PIP,
				ProjectorCommand.PipPosition,
				typeof(PipPosition),
				"PIP Position",
				ParameterFlags.ReadWrite
				);

			// The Timers category opens with three bool entries, followed by eight schedule
			// strings.
			parameters[ProjectorCommand.AutoPowerOff] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.AutoPowerOff,
				typeof(bool),
				"Auto Power Off",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.AutoPowerOn] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.AutoPowerOn,
				typeof(bool),
				"Auto Power On",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.schedule_power_onoff] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.schedule_power_onoff,
				typeof(bool),
				"Schedule Power",
				ParameterFlags.ReadWrite
				);

			// Each of the two schedules has four string entries (on day, on time, off day, off
			// time); no format is recorded for them here.
			parameters[ProjectorCommand.poweron_scheduleday1_index] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.poweron_scheduleday1_index,
				typeof(string),
				"Schedule 1 On Day",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.poweron_scheduletime1_index] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.poweron_scheduletime1_index,
				typeof(string),
				"Schedule 1 On Time",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.poweroff_scheduleday1_index] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.poweroff_scheduleday1_index,
				typeof(string),
				"Schedule 1 Off Day",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.poweroff_scheduletime1_index] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.poweroff_scheduletime1_index,
				typeof(string),
				"Schedule 1 Off Time",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.poweron_scheduleday2_index] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.poweron_scheduleday2_index,
				typeof(string),
				"Schedule 2 On Day",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.poweron_scheduletime2_index] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.poweron_scheduletime2_index,
				typeof(string),
				"Schedule 2 On Time",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.poweroff_scheduleday2_index] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.poweroff_scheduleday2_index,
				typeof(string),
				"Schedule 2 Off Day",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.poweroff_scheduletime2_index] = new ParameterInfo(
				CommandCategory.Timers,
				ProjectorCommand.poweroff_scheduletime2_index,
				typeof(string),
				"Schedule 2 Off Time",
				ParameterFlags.ReadWrite
				);

			// The Clock category stores date and time as read-write strings, with the time zone as
			// an int.
			parameters[ProjectorCommand.Dateget] = new ParameterInfo(
				CommandCategory.Clock,
				ProjectorCommand.Dateget,
				typeof(string),
				"Date",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.TimeofForm] = new ParameterInfo(
				CommandCategory.Clock,
				ProjectorCommand.TimeofForm,
				typeof(string),
				"Time",
				ParameterFlags.ReadWrite
				);

			// TimeZone takes -11, 12, 0: an asymmetric range covering 24 whole values from -11
			// through 12, zero included.
			parameters[ProjectorCommand.TimeZone] = new ParameterInfo(
				CommandCategory.Clock,
				ProjectorCommand.TimeZone,
				typeof(int),
				"Timezone",
				-11, 12, 0,
				ParameterFlags.ReadWrite
				);

			// The fade in and fade out entries below share the PicMuteFade type and differ only by
			// command and label.
			parameters[ProjectorCommand.freeze_black_picmute] = new ParameterInfo(
				CommandCategory.PicMute,
				ProjectorCommand.freeze_black_picmute,
				typeof(PicMuteConfig),
				"Pic mute config",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.fade_in_picmute] = new ParameterInfo(
				CommandCategory.PicMute,
				ProjectorCommand.fade_in_picmute,
				typeof(PicMuteFade),
				"Pic mute fade in",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.fade_out_picmute] = new ParameterInfo(
				CommandCategory.PicMute,
				ProjectorCommand.fade_out_picmute,
				typeof(PicMuteFade),
				"Pic mute fade out",
				ParameterFlags.ReadWrite
				);

			// The two HDMI entries and the DP entry share EdidModeHdmi, the two 3D entries share
			// EdidModeHdmi3D, and HDBT has its own type. The 3D entries are labelled hdmi 3 and
			// hdmi 4, so their labels do not follow the command names.
			parameters[ProjectorCommand.HDMI_EDID_MODE_1] = new ParameterInfo(
				CommandCategory.EdidStatus,
				ProjectorCommand.HDMI_EDID_MODE_1,
				typeof(EdidModeHdmi),
				"Edid mode hdmi 1",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.HDMI_EDID_MODE_2] = new ParameterInfo(
				CommandCategory.EdidStatus,
				ProjectorCommand.HDMI_EDID_MODE_2,
				typeof(EdidModeHdmi),
				"Edid mode hdmi 2",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.HDMI_EDID_3D_MODE_1] = new ParameterInfo(
				CommandCategory.EdidStatus,
				ProjectorCommand.HDMI_EDID_3D_MODE_1,
				typeof(EdidModeHdmi3D),
				"Edid mode hdmi 3",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.HDMI_EDID_3D_MODE_2] = new ParameterInfo(
				CommandCategory.EdidStatus,
				ProjectorCommand.HDMI_EDID_3D_MODE_2,
				typeof(EdidModeHdmi3D),
				"Edid mode hdmi 4",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.HDBT_EDID_MODE] = new ParameterInfo(
				CommandCategory.EdidStatus,
				ProjectorCommand.HDBT_EDID_MODE,
				typeof(EdidModeHdbt),
				"Edid mode hdbt",
				ParameterFlags.ReadWrite
				);

			parameters[ProjectorCommand.DP_EDID_MODE] = new ParameterInfo(
				CommandCategory.EdidStatus,
				ProjectorCommand.DP_EDID_MODE,
				typeof(EdidModeHdmi),
				"Edid mode dp",
				ParameterFlags.ReadWrite
				);

			// The finished dictionary goes back to the Parameters getter, which caches it in
			// _parameters.
			return parameters;
		}

		/// <summary>
		/// Returns a list of Parameters
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// A new list is built on each call, so the caller can change it without touching the
			// table; it stays empty when no entry has the category.
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			// Reading Parameters here builds the table on the first call. Results come in the
			// dictionary's enumeration order, with no sorting applied.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// Matching is exact equality on Category. Because RedGain, GreenGain and BlueGain
				// end up as LampMIX entries, a query for HueSatGainWB returns the other twenty-one
				// entries of that category but not them.
				if (kvp.Value.Category == category)
				{
					parameters.Add(kvp.Key);
				}
			}

			return parameters;
		}

		/// <summary>
		/// Returns a list of Parameters
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Same shape as the category overload, but selects by access flags; it ignores
			// projector capabilities, unlike the overload that takes a Projector.
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// An entry matches when every bit of the requested flags is also set in its own
				// Flags; extra bits in the entry do not matter. Requesting a flags value of zero
				// makes (x & 0) == 0 true for every entry, so the whole table, None included, is
				// returned.
				if ((kvp.Value.Flags & flags) == flags)
				{
					parameters.Add(kvp.Key);
				}
			}

			return parameters;
		}

		/// <summary>
		/// Returns a list of Parameters
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			// Applies the same flag test as the overload above, then removes entries the given
			// projector cannot use. The projector is dereferenced for every entry that passes the
			// flag test, so it must not be null unless no entry matches.
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
			{
				ProjectorCommand p = item.Key;
				// The flag test runs first; the 3D and lamp checks are reached only for entries
				// whose Flags include every requested bit.
				if ((item.Value.Flags & flags) == flags)
				{
					// Check if this is a 3D projector
					if (!projector.Is3DProjector && Is3DParameter(p))
					{
						// Only commands in the Is3DParameter list are skipped here, and only when
						// Is3DProjector is false; a 3D-capable projector keeps all of them.
						continue;
					}

					// Check the lamp count
					if (item.Value.Category == CommandCategory.LampUseTime)
					{
						// Entries in the LampUseTime category are kept only when LampCount is 1, 2
						// or 4 and the command is in the matching list. For example,
						// LAMP2_TIMER_READ is dropped when LampCount is 1 and kept when it is 2 or
						// 4. Any other count, such as 0 or 3, drops every LampUseTime entry.
						// Entries outside that category skip this check and are added whatever the
						// lamp count.
						if (projector.LampCount == 1 && IsSingleLampParameter(p))
							parameters.Add(item.Key);
						else if (projector.LampCount == 2 && IsDualLampParameter(p))
							parameters.Add(item.Key);
						else if (projector.LampCount == 4 && IsQuadLampParameter(p))
							parameters.Add(item.Key);
					}
					else
						parameters.Add(item.Key);
				}
			}

			return parameters;
		}

		/// <summary>
		/// Returns a list of parameter info for a specified projector and flags
		/// </summary>
		/// <param name="projector">The projector.</param>
		/// <param name="flags">The flags.</param>
		/// <returns></returns>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			// Mirrors GetParameters(Projector, ParameterFlags) step for step but collects the
			// ParameterInfo values instead of the keys. The two must be changed together, or the
			// command list and the info list for the same projector will disagree.
			List<ParameterInfo> parameters = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
			{
				ProjectorCommand p = item.Key;
				// The flag test here is the same as in GetParameters: the requested bits must be a
				// subset of the entry's Flags, and zero matches everything.
				if ((item.Value.Flags & flags) == flags)
				{
					// Check if this is a 3D projector
					if (!projector.Is3DProjector && Is3DParameter(p))
					{
						continue;
					}

					// Check the lamp count
					if (item.Value.Category == CommandCategory.LampUseTime)
					{
						// The lamp-count branching is identical to the command-list overload, so
						// LampCount values other than 1, 2 and 4 drop every LampUseTime entry here
						// as well.
						if (projector.LampCount == 1 && IsSingleLampParameter(p))
							parameters.Add(item.Value);
						else if (projector.LampCount == 2 && IsDualLampParameter(p))
							parameters.Add(item.Value);
						else if (projector.LampCount == 4 && IsQuadLampParameter(p))
							parameters.Add(item.Value);
					}
					else
						parameters.Add(item.Value);
				}
			}

			return parameters;
		}

		/// <summary>
		/// Returns a list of Parameters
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			// Returns the values rather than the keys for one category; the result is an array
			// copied from a fresh list, so changes to it do not reach the table.
			List<ParameterInfo> parameters = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				if (kvp.Value.Category == category)
				{
					parameters.Add(kvp.Value);
				}
			}

			// ToArray yields an empty array, not null, when no entry has the category.
			return parameters.ToArray();
		}

		/// <summary>
		/// Determines whether the specified parameter belongs to 3D parameter.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		/// <returns></returns>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			// The 3D list is a fixed set of commands and does not depend on an entry's category. A
			// Stereo3D entry that is not listed here is still offered to projectors without 3D.
			// Commands listed here but missing from the table have no effect on filtering.
			switch (parameter)
			{
				// Of the eleven commands listed, five have entries in the table: Format_3D4K,
				// dark_time_3D, Vsync_offset, Dominance_3D and SyncRef3D.
				case ProjectorCommand.Mode_3D:
				case ProjectorCommand.Format_3D:
				case ProjectorCommand.Format_3D4K:
				case ProjectorCommand.dark_time_3D:
				case ProjectorCommand.Vsync_offset:
				case ProjectorCommand.Sync_Out_3D:
				case ProjectorCommand.Dominance_3D:
				case ProjectorCommand.Invert_3D:
				case ProjectorCommand.Signal_3D:
				case ProjectorCommand.D3Sync_ref1:
				case ProjectorCommand.SyncRef3D:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Determines whether the specified parameter belongs to one lamp parameter.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		/// <returns></returns>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			// Four commands, each of which also appears in the dual and quad lists. Because the
			// projector-aware queries call this list only when LampCount is 1, a one-lamp
			// projector gets the lamp 1 timers and control_85 but not TOTALT_USE_TIME_READ_WRITE.
			switch (parameter)
			{
				case ProjectorCommand.control_85:
				case ProjectorCommand.LAMP1_TIMER_READ:
				case ProjectorCommand.LAMP1_TIMER_WRITE:
				case ProjectorCommand.LAMP1_TIMER_READ_WRITE_D03:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Determines whether the specified parameter belongs to dual lamp parameter.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		/// <returns></returns>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			// Eight commands: the four from the single-lamp list plus the lamp 2 timers and
			// TOTALT_USE_TIME_READ_WRITE. Consulted only when LampCount is 2.
			switch (parameter)
			{
				case ProjectorCommand.LAMP1_TIMER_READ:
				case ProjectorCommand.LAMP1_TIMER_WRITE:
				case ProjectorCommand.LAMP2_TIMER_READ:
				case ProjectorCommand.LAMP2_TIMER_WRITE:
				case ProjectorCommand.TOTALT_USE_TIME_READ_WRITE:
				case ProjectorCommand.control_85:
				case ProjectorCommand.LAMP1_TIMER_READ_WRITE_D03:
				case ProjectorCommand.LAMP2_TIMER_READ_WRITE_D03:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Determines whether the specified parameter belongs to quad lamp parameter.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		/// <returns></returns>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			// Fourteen commands: every command from the dual-lamp list plus the lamp 3 and lamp 4
			// timers. Consulted only when LampCount is 4, so a three-lamp count matches none of
			// the three lists.
			switch (parameter)
			{
				case ProjectorCommand.TOTALT_USE_TIME_READ_WRITE:
				case ProjectorCommand.LAMP1_TIMER_READ:
				case ProjectorCommand.LAMP1_TIMER_WRITE:
				case ProjectorCommand.LAMP2_TIMER_READ:
				case ProjectorCommand.LAMP2_TIMER_WRITE:
				case ProjectorCommand.LAMP3_TIMER_READ:
				case ProjectorCommand.LAMP3_TIMER_WRITE:
				case ProjectorCommand.LAMP4_TIMER_READ:
				case ProjectorCommand.LAMP4_TIMER_WRITE:
				case ProjectorCommand.control_85:
				case ProjectorCommand.LAMP1_TIMER_READ_WRITE_D03:
				case ProjectorCommand.LAMP2_TIMER_READ_WRITE_D03:
				case ProjectorCommand.LAMP3_TIMER_READ_WRITE_D03:
				case ProjectorCommand.LAMP4_TIMER_READ_WRITE_D03:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Parameters
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			// Builds the table on first access and then always returns the cached instance, which
			// is the single entry point every query method in this class uses.
			get
			{
				// Once _parameters is set it is never set back to null by this class, so
				// CreateParameterTable runs only when this getter sees the field still empty.
				if (_parameters == null)
					_parameters = CreateParameterTable();

				return _parameters;
			}
		}
	}
}
