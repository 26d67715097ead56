/*
 * Builds one shared table that describes the settings of a projector model, keyed by
 * ProjectorCommand, and answers filtered queries over it. The Parameters property builds the
 * dictionary through CreateParameterTable on the first read and then hands out that same instance,
 * so every query method reads the same entries. The category queries keep entries whose Category
 * equals the argument. The flag queries keep entries whose Flags contain every requested bit. The
 * projector-aware overloads also drop commands that Is3DParameter accepts when the unit lacks 3D
 * support, and they pass Illumination entries only when LampCount is 1, 2 or 4 and the matching
 * lamp predicate accepts the command; the four predicates are switches over ProjectorCommand
 * values and never read the table.
 */
using DRATEREX.Tools;
using System.Collections.Generic;
using System.Linq;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA {
	/// <summary>
	/// Static lookup of every adjustable setting for this model, keyed by command. Each entry
	/// records its menu category, value type, label, numeric range and default, and access flags.
	/// </summary>
	public sealed class ProjectorParameters {
		/// <summary>
		/// Backing store for Parameters. It stays null until that property is first read and
		/// afterwards holds the one dictionary that every query in this class enumerates. Nothing
		/// in this class resets or replaces it, so later reads reuse the first table built.
		/// </summary>
		static Dictionary<ProjectorCommand, global::DRATEREX.Tools.ParameterInfo> _parameters;

		/// <summary>
		/// Exposes the live dictionary rather than a copy. Adding, removing or replacing keys
		/// through this property changes what GetParameters and GetParameterInfo return from then
		/// on, because they all enumerate this same instance. Reading it is also what triggers
		/// CreateParameterTable, so the first query of any kind pays for building the whole table.
		/// </summary>
		public static Dictionary<ProjectorCommand, global::DRATEREX.Tools.ParameterInfo> Parameters {
			get {
				// The table is built on first access and then reused, so every query method below
				// sees the same dictionary instance. Code that edits an entry's fields changes
				// what later callers get.
				if (_parameters == null) _parameters = CreateParameterTable();
				// On the first read this returns the table just stored. On every later read the
				// null test fails and the stored reference comes back unchanged.
				return _parameters;
			}
		}

		/// <summary>
		/// Builds a fresh dictionary on each call and keeps no reference to it. The caching lives
		/// only in the Parameters getter, so calling this directly yields an independent table that
		/// the query methods never see. Each entry is constructed either from a category, command,
		/// value type, label and flags, or from those plus a minimum, maximum and default placed
		/// between the label and the flags.
		/// </summary>
		private static Dictionary<ProjectorCommand, global::DRATEREX.Tools.ParameterInfo> CreateParameterTable() {
			// Entries are set through the indexer, not Add. A second line for the same key
			// replaces the earlier entry without an exception, so the last assignment for a
			// command wins.
			var parameters = new Dictionary<ProjectorCommand, global::DRATEREX.Tools.ParameterInfo>();

			// The None command is registered too, so looking up ProjectorCommand.None finds an
			// entry instead of failing on a missing key.
			parameters[ProjectorCommand.None] = new global::DRATEREX.Tools.ParameterInfo(ProjectorCommand.None);
			// The discovery string is in the info group and has no menu category.
			parameters[ProjectorCommand.DiscoveryString] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryString, typeof(string), "Discovery", ParameterFlags.group0_Info);
			// Enum-typed settings such as this input selector use the constructor without a range.
			// The type argument is the only place this table records which values are valid, so
			// changing it changes the options offered for the command.
			parameters[ProjectorCommand.INPUT_SOURCE] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.INPUT_SOURCE, typeof(InputTitan), "Input source", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.TestPattern] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.group3_AllExceptInfo);
			// Boolean switches are registered with typeof(bool) and no numeric range.
			// ShutterStateGet and PowerStateGet further down are bool entries that pass 0 to 1 as
			// well.
			parameters[ProjectorCommand.LensLock] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.LensType] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensType2), "Lens type", ParameterFlags.group3_AllExceptInfo);
			// Lens throw accepts 0 to 1000 with default 0.
			parameters[ProjectorCommand.LensThrow] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.group3_AllExceptInfo);
			// Flags vary within one category: colour space takes group3_AllExceptInfo, while the
			// colour mode and temperature that follow take group1_Run. A flag query can therefore
			// return only part of a category, and a category query returns entries from both
			// groups.
			parameters[ProjectorCommand.ColorSpace] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ColorModeExtended] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorModeExtended, typeof(ColorMode), "Colour Mode", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTemp] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.group1_Run);
			// ColorMax is filed under CMS, while the coordinate entries after it use CMS1, CMS2
			// and CMS3. A query for CMS returns ColorMax and none of those coordinates.
			parameters[ProjectorCommand.ColorMax] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS, ProjectorCommand.ColorMax, typeof(ColorMax1), "ColorMax", ParameterFlags.group1_Run);
			// Each of these coordinates accepts 0 to 999 with default 0.
			parameters[ProjectorCommand.MCGD_RX] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS1, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.group1_Run);
			// The MCGD set has eight entries, an X and a Y for red, green, blue and white. A range
			// of 0 to 999 gives 1000 values each, and the default 0 sits at the bottom of that
			// range rather than in the middle.
			parameters[ProjectorCommand.MCGD_RY] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS1, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.MCGD_GX] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS1, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.MCGD_GY] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS1, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.MCGD_BX] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS1, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.MCGD_BY] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS1, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.MCGD_WX] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS1, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.MCGD_WY] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS1, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.group1_Run);
			// The low-range TCGD set in CMS2 has fourteen entries, an X and a Y for each of red,
			// green, blue, cyan, magenta, yellow and white, all 0 to 999 with default 0 and
			// group1_Run flags.
			parameters[ProjectorCommand.ColorTempGdRxL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdRxL, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdRyL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdRyL, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdGxL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdGxL, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdGyL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdGyL, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdBxL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdBxL, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdByL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdByL, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdCxL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdCxL, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdCyL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdCyL, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdMxL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdMxL, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdMyL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdMyL, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdYxL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdYxL, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdYyL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdYyL, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdWxL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdWxL, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdWyL] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS2, ProjectorCommand.ColorTempGdWyL, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.group1_Run);
			// These high-range entries reuse the labels of the low-range entries above. Only the
			// category, CMS2 versus CMS3, tells the two sets apart in a list.
			parameters[ProjectorCommand.ColorTempGdRxH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdRxH, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.group1_Run);
			// The high-range set mirrors the low-range set entry for entry: the same fourteen
			// labels, the same 0 to 999 range, default 0 and group1_Run. Each entry is constructed
			// separately, so changing a range in one set leaves the other as it is.
			parameters[ProjectorCommand.ColorTempGdRyH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdRyH, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdGxH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdGxH, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdGyH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdGyH, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdBxH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdBxH, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdByH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdByH, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdCxH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdCxH, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdCyH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdCyH, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdMxH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdMxH, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdMyH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdMyH, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdYxH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdYxH, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdYyH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdYyH, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdWxH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdWxH, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorTempGdWyH] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CMS3, ProjectorCommand.ColorTempGdWyH, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.group1_Run);
			// Advanced_CMS holds this one bool entry followed by twenty-one int offsets. A
			// category query for Advanced_CMS therefore returns mixed value types, and callers
			// must check each entry's type instead of assuming every entry is a slider.
			parameters[ProjectorCommand.AutoTestPattern] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.group1_Run);
			// The offset sliders here span 0 to 500 and default to the midpoint, 250, so the
			// default sits 250 steps from either end.
			parameters[ProjectorCommand.RedHueOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.RedHueOffset, typeof(int), "Red Hue", 0, 500, 250, ParameterFlags.group1_Run);
			// Hue, saturation and gain each cover the same six colours, red, green, blue, cyan,
			// magenta and yellow, and three white balance channels follow. Each entry accepts 501
			// values. A reading of 300, for example, is 50 steps above the default of 250.
			parameters[ProjectorCommand.GreenHueOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.GreenHueOffset, typeof(int), "Green Hue", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.BlueHueOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.BlueHueOffset, typeof(int), "Blue Hue", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.CyanHueOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.CyanHueOffset, typeof(int), "Cyan Hue", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.MagentaHueOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.MagentaHueOffset, typeof(int), "Magenta Hue", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.YellowHueOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.YellowHueOffset, typeof(int), "Yellow Hue", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.RedSaturationOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.RedSaturationOffset, typeof(int), "Red Saturation", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.GreenSaturationOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.GreenSaturationOffset, typeof(int), "Green Saturation", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.BlueSaturationOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.BlueSaturationOffset, typeof(int), "Blue Saturation", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.CyanSaturationOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.CyanSaturationOffset, typeof(int), "Cyan Saturation", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.MagentaSaturationOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.MagentaSaturationOffset, typeof(int), "Magenta Saturation", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.YellowSaturationOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.YellowSaturationOffset, typeof(int), "Yellow Saturation", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.RedGainOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.RedGainOffset, typeof(int), "Red Gain", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.GreenGainOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.GreenGainOffset, typeof(int), "Green Gain", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.BlueGainOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.BlueGainOffset, typeof(int), "Blue Gain", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.CyanGainOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.CyanGainOffset, typeof(int), "Cyan Gain", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.MagentaGainOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.MagentaGainOffset, typeof(int), "Magenta Gain", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.YellowGainOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.YellowGainOffset, typeof(int), "Yellow Gain", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.WhiteBalanceRedOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.WhiteBalanceRedOffset, typeof(int), "White Balance Red", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.WhiteBalanceGreenOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.WhiteBalanceGreenOffset, typeof(int), "White Balance Green", 0, 500, 250, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.WhiteBalanceBlueOffset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Advanced_CMS, ProjectorCommand.WhiteBalanceBlueOffset, typeof(int), "White Balance Blue", 0, 500, 250, ParameterFlags.group1_Run);
			// Gain and lift span 0 to 200 and default to the midpoint, 100.
			parameters[ProjectorCommand.ColorGainRed] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.AdvancedColorMatching, ProjectorCommand.ColorGainRed, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.group1_Run);
			// These six entries make up AdvancedColorMatching, a gain and a lift for each of red,
			// green and blue. The range 0 to 200 gives 201 values, so the default of 100 leaves
			// exactly 100 steps on either side.
			parameters[ProjectorCommand.ColorGainGreen] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.AdvancedColorMatching, ProjectorCommand.ColorGainGreen, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorGainBlue] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.AdvancedColorMatching, ProjectorCommand.ColorGainBlue, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorLiftRed] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.AdvancedColorMatching, ProjectorCommand.ColorLiftRed, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorLiftGreen] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.AdvancedColorMatching, ProjectorCommand.ColorLiftGreen, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.ColorLiftBlue] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.AdvancedColorMatching, ProjectorCommand.ColorLiftBlue, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.group1_Run);
			// Picture adjustments use the same 0 to 200 range with the midpoint 100 as default.
			parameters[ProjectorCommand.Brightness] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.Contrast] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.group1_Run);
			// Gamma and Hdr sit among the int picture sliders but are enum-typed with no range.
			// They carry group3_AllExceptInfo, while Brightness, Contrast, Hue and Saturation
			// carry group1_Run.
			parameters[ProjectorCommand.Gamma] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.Gamma, typeof(Gamma2), "Gamma", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Hdr] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Hue] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.group1_Run);
			// The command is Chroma but the label reads Saturation. The queries in this class go
			// only by the ProjectorCommand key, Category and Flags, and no method here reads the
			// label.
			parameters[ProjectorCommand.Chroma] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.Chroma, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.group1_Run);
			parameters[ProjectorCommand.Freeze] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.DynamicBlack] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.SmoothPicture] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "Smooth picture", ParameterFlags.group3_AllExceptInfo);
			// Brightness correction and the light-off timer are enum-typed image entries that use
			// group1_Run. The enum-typed Gamma, Hdr and SmoothPicture above use
			// group3_AllExceptInfo instead.
			parameters[ProjectorCommand.BrightnessAuto] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.BrightnessAuto, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.LightOffTimeout] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.CatImage, ProjectorCommand.LightOffTimeout, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.group1_Run);
			// LightEngine mixes settable entries with a read-only counter and a get-only state. A
			// category query for it returns entries flagged group3_AllExceptInfo, group0_Info and
			// group2_Get together.
			parameters[ProjectorCommand.LaserMode] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.LightEngine, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.group3_AllExceptInfo);
			// Laser power accepts 30 to 100 and defaults to the top of the range, 100.
			parameters[ProjectorCommand.LaserPower] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.LightEngine, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.group3_AllExceptInfo);
			// Read-only counter in the info group. It uses the constructor without a range, so no
			// minimum, maximum or default is set here.
			parameters[ProjectorCommand.CumulativeSourceTime] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.LightEngine, ProjectorCommand.CumulativeSourceTime, typeof(int), "Laser Hours", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.ConstantBrightness] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.LightEngine, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.group3_AllExceptInfo);
			// The range 0 to 65535 is the full span of an unsigned 16-bit value.
			parameters[ProjectorCommand.ConstantBrightnessTarget] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.LightEngine, ProjectorCommand.ConstantBrightnessTarget, typeof(int), "Constant brightness target", 0, 65535, 0, ParameterFlags.group3_AllExceptInfo);
			// This state is flagged for get access only.
			parameters[ProjectorCommand.ConstantBrightnessState] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.LightEngine, ProjectorCommand.ConstantBrightnessState, typeof(bool), "Constant brightness state", ParameterFlags.group2_Get);
			// MUBC enable is enum-typed, while the group and refresh time that follow are int
			// ranges in the same category.
			parameters[ProjectorCommand.MubcEnableState] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.LightEngine, ProjectorCommand.MubcEnableState, typeof(MubcEnable), "MUBC enable", ParameterFlags.group3_AllExceptInfo);
			// MUBC group allows three values: 0, 1 and 2.
			parameters[ProjectorCommand.MubcGroup] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.LightEngine, ProjectorCommand.MubcGroup, typeof(int), "MUBC group", 0, 2, 0, ParameterFlags.group3_AllExceptInfo);
			// The refresh time starts at 1, so zero is outside the accepted range.
			parameters[ProjectorCommand.MubcRefreshTime] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.LightEngine, ProjectorCommand.MubcRefreshTime, typeof(int), "MUBC refresh time", 1, 60, 1, ParameterFlags.group3_AllExceptInfo);
			// Overscan and aspect ratio are enum-typed with group3_AllExceptInfo. The zoom, pan
			// and shift that follow in the same category are int ranges with group1_Run.
			parameters[ProjectorCommand.Overscan_percentage] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenSizeAdjust, ProjectorCommand.Overscan_percentage, typeof(Overscan), "Overscan percentage", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.AspectRatio] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenSizeAdjust, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.group3_AllExceptInfo);
			// Digital zoom accepts 0 to 100, which is 101 values, and defaults to its minimum of
			// 0, unlike the picture sliders that default to a midpoint.
			parameters[ProjectorCommand.DigitalZoom] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenSizeAdjust, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.group1_Run);
			// Pan runs from -1280 to 1280 with 0 as the default, which is 2561 distinct positions.
			parameters[ProjectorCommand.DigitalPanning] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenSizeAdjust, ProjectorCommand.DigitalPanning, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.group1_Run);
			// Shift runs from -720 to 720 with 0 as the default, which is 1441 distinct positions.
			parameters[ProjectorCommand.Digital_shift] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenSizeAdjust, ProjectorCommand.Digital_shift, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.group1_Run);
			// Tracking and sync level use group3_AllExceptInfo, while the phase entry below uses
			// group1_Run, though all three share 0 to 200 with default 100. The phase entry is
			// keyed FineSync but labelled VGA Phase.
			parameters[ProjectorCommand.TrackingAdjust] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.PCInput, ProjectorCommand.TrackingAdjust, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.SyncLevelAdjust] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.PCInput, ProjectorCommand.SyncLevelAdjust, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.FineSync] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.PCInput, ProjectorCommand.FineSync, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.group1_Run);
			// Warp mode and warp custom mode are enum-typed and open ScreenOptions. The rest of
			// that category is int geometry ranges.
			parameters[ProjectorCommand.Warp_Mode] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Warp_Mode, typeof(WarpMode), "Warp mode", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.WarpCustomMode] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.group3_AllExceptInfo);
			// Both keystone axes share the symmetric range -360 to 360, centred on 0.
			parameters[ProjectorCommand.Horizontal] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Horizontal, typeof(int), "H-Keystone", -360, 360, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Vertical] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Vertical, typeof(int), "V-Keystone", -360, 360, 0, ParameterFlags.group3_AllExceptInfo);
			// Keystone rotation spans -10 to 10, which is 21 values, and general rotation spans
			// -100 to 100, which is 201 values. Both default to the centre, 0.
			parameters[ProjectorCommand.KeyStoneRotation] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.KeyStoneRotation, typeof(int), "Keystone Rotation", -10, 10, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Rotation] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Rotation, typeof(int), "Rotation", -100, 100, 0, ParameterFlags.group3_AllExceptInfo);
			// The pin barrel range is not symmetric: -150 to 300 with a default of 0, so it
			// reaches twice as far positively as negatively.
			parameters[ProjectorCommand.HPinBarrelKs] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.HPinBarrelKs, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.VPinBarrelKs] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.VPinBarrelKs, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.group3_AllExceptInfo);
			// The pin barrel keystone entries span -30 to 30, 61 values each. Pin barrel rotation
			// matches keystone rotation at -10 to 10.
			parameters[ProjectorCommand.PinBarrelHKeystone] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.PinBarrelHKeystone, typeof(int), "Pin Barrel H-Keystone", -30, 30, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.PinBarrelVKeystone] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.PinBarrelVKeystone, typeof(int), "Pin Barrel V-keystone", -30, 30, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.PinBarrelRotation] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.PinBarrelRotation, typeof(int), "Pin Barrel Rotation", -10, 10, 0, ParameterFlags.group3_AllExceptInfo);
			// These two entries are stored under the LensThrowP and LensThrowA keys, but their
			// ParameterInfo objects are constructed with ProjectorCommand.LensThrow, and they sit
			// in ScreenOptions rather than Lens. Code that takes the command from a returned
			// ParameterInfo instead of from the dictionary key sees LensThrow for all three
			// entries, so GetParameterInfo results can hold several objects that report the same
			// command and label.
			parameters[ProjectorCommand.LensThrowP] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.LensThrowA] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.group3_AllExceptInfo);
			// Corner X values span -192 to 192 and corner Y values span -120 to 120, each centred
			// on 0.
			parameters[ProjectorCommand.Up_Left_X] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Up_Left_X, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.group3_AllExceptInfo);
			// With -192 to 192 an X value has 385 positions, and with -120 to 120 a Y value has
			// 241. All eight corner entries default to 0.
			parameters[ProjectorCommand.Up_Left_Y] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Up_Left_Y, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Up_Right_X] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Up_Right_X, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Up_Right_Y] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Up_Right_Y, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Lower_Left_X] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Lower_Left_X, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Lower_Left_Y] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Lower_Left_Y, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Lower_Right_X] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Lower_Right_X, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Lower_Right_Y] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.Lower_Right_Y, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.group3_AllExceptInfo);
			// All four arc settings share -150 to 150 with default 0.
			parameters[ProjectorCommand.ArcTop] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.group3_AllExceptInfo);
			// Each arc entry therefore accepts 301 values, 150 on either side of the default.
			parameters[ProjectorCommand.ArcBottom] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ArcLeft] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ArcRight] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScreenOptions, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.group3_AllExceptInfo);
			// The 3D format uses group1_Run, dark time uses group3_AllExceptInfo, and dominance
			// and sync ref return to group1_Run, so flag queries split this category as well.
			parameters[ProjectorCommand.Format_3D4K] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Threed, ProjectorCommand.Format_3D4K, typeof(Format3D4K), "3D format", ParameterFlags.group1_Run);
			// The 3D entries are also filtered out by Is3DParameter on units without 3D support
			// when queried through the projector overloads.
			parameters[ProjectorCommand.DarkTimeNP] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Threed, ProjectorCommand.DarkTimeNP, typeof(DarkTime3D), "3D Dark time", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Dominantdata] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Threed, ProjectorCommand.Dominantdata, typeof(Dominance3D), "3D Dominance", ParameterFlags.group1_Run);
			// The settable sync ref is enum-typed SyncRef3D, while InvertSignalGet below is an int
			// in 0 to 1 under the info flag. Both carry the label 3D Sync ref, so only the key,
			// type and flags tell them apart.
			parameters[ProjectorCommand.InvertSignal] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Threed, ProjectorCommand.InvertSignal, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.group1_Run);
			// The sync offset spans 0 to 200, which is 201 values, with the midpoint 100 as
			// default.
			parameters[ProjectorCommand.NumericSync] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Threed, ProjectorCommand.NumericSync, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.group3_AllExceptInfo);
			// This read-only value is limited to 0 or 1.
			parameters[ProjectorCommand.InvertSignalGet] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Threed, ProjectorCommand.InvertSignalGet, typeof(int), "3D Sync ref", 0, 1, 0, ParameterFlags.group0_Info);
			// EbEnable and EB_Pattern are plain bool switches. The blanking, BLU and colour
			// entries after them are int ranges.
			parameters[ProjectorCommand.EbEnable] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbEnable, typeof(bool), "EB Enabled", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EB_Pattern] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EB_Pattern, typeof(bool), "EB Pattern", ParameterFlags.group3_AllExceptInfo);
			// EB top and bottom blanking span 100 to 500, which is 401 values. EB left and right
			// blanking span 100 to 800, which is 701 values.
			parameters[ProjectorCommand.EbBlankingTopLeft] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbBlankingTopLeft, typeof(int), "Top blanking", 100, 500, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EbBlankingBottomRight] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbBlankingBottomRight, typeof(int), "Bottom blanking", 100, 500, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EbBlankingLeftTop] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbBlankingLeftTop, typeof(int), "Left blanking", 100, 800, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EbBlankingRightBottom] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbBlankingRightBottom, typeof(int), "Right blanking", 100, 800, 0, ParameterFlags.group3_AllExceptInfo);
			// BLU block edges accept 0 to 96, which is 97 values each, and default to 0.
			parameters[ProjectorCommand.EbBluBlockTop] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbBluBlockTop, typeof(int), "BLU Top", 0, 96, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EbBluBlockBottom] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbBluBlockBottom, typeof(int), "BLU Bottom", 0, 96, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EbBluBlockLeft] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbBluBlockLeft, typeof(int), "BLU Left", 0, 96, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EbBluBlockRight] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbBluBlockRight, typeof(int), "BLU Right", 0, 96, 0, ParameterFlags.group3_AllExceptInfo);
			// EB colour levels accept 0 to 32, which is 33 values each, and default to 0.
			parameters[ProjectorCommand.EbPatternRed] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbPatternRed, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EbPatternGreen] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbPatternGreen, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EbPatternBlue] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbPatternBlue, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.group3_AllExceptInfo);
			// Minimum and maximum are both 0, so 0 is the only value in range.
			parameters[ProjectorCommand.EbPatternGrey] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.EbPatternGrey, typeof(int), "EB All", 0, 0, 0, ParameterFlags.group3_AllExceptInfo); // EbPatternGrey
			// These blanking entries share their labels with the EB blanking entries above but
			// have their own ranges: 0 to 360 vertically and 0 to 534 horizontally.
			parameters[ProjectorCommand.BlankingTopLeft] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.BlankingTopLeft, typeof(int), "Top blanking", 0, 360, 0, ParameterFlags.group3_AllExceptInfo);
			// Top and bottom accept 361 values and left and right accept 535, so the horizontal
			// range is larger than the vertical one.
			parameters[ProjectorCommand.BlankingBottomRight] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.BlankingBottomRight, typeof(int), "Bottom blanking", 0, 360, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.BlankingLeftTop] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.BlankingLeftTop, typeof(int), "Left blanking", 0, 534, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.BlankingRightBottom] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.EdgeBlend_Blanking, ProjectorCommand.BlankingRightBottom, typeof(int), "Right blanking", 0, 534, 0, ParameterFlags.group3_AllExceptInfo);
			// Sharpness defaults to its maximum of 10, not to a midpoint.
			parameters[ProjectorCommand.Sharpness] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Sharpness, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.group1_Run);
			// Noise reduction is enum-typed and uses group3_AllExceptInfo, while Sharpness above
			// uses group1_Run.
			parameters[ProjectorCommand.NoiseReduction] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Sharpness, ProjectorCommand.NoiseReduction, typeof(NoiseReduction), "Noise reduction level", ParameterFlags.group3_AllExceptInfo);
			// The 3D blanking ranges match the 2D blanking ranges: 0 to 360 and 0 to 534.
			parameters[ProjectorCommand.BlankingTopLeft3D] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ThreedBlanking, ProjectorCommand.BlankingTopLeft3D, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.group3_AllExceptInfo);
			// These 3D blanking commands are not named in the Is3DParameter switch. On a unit
			// without 3D support they stay in projector-aware results unless one of that switch's
			// offset cases equals one of them.
			parameters[ProjectorCommand.BlankingBottomRight3D] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ThreedBlanking, ProjectorCommand.BlankingBottomRight3D, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.BlankingLeftTop3D] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ThreedBlanking, ProjectorCommand.BlankingLeftTop3D, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.BlankingRightBottom3D] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ThreedBlanking, ProjectorCommand.BlankingRightBottom3D, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.group3_AllExceptInfo);
			// Setup entries use group3_AllExceptInfo, except ScreenSetting further down, which
			// uses group1_Run.
			parameters[ProjectorCommand.Orientation] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.StartupLogo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.BlankScreen] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.group3_AllExceptInfo);
			// Both trigger entries share the value type Trigger and differ only by key and label.
			parameters[ProjectorCommand.Trigger1] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Trigger2] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.AutoSource] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ScreenSetting] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.HighAltitude] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude2), "High Altitude", ParameterFlags.group3_AllExceptInfo);
			// Standby power and standby period are enum-typed, while instant startup and key
			// backlight after them are bools, all with group3_AllExceptInfo.
			parameters[ProjectorCommand.StandbyPower] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.StandbyPeriod] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.InstantStartup] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.KeyBacklight] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.KeyBacklight, typeof(bool), "Key Backlight", ParameterFlags.group3_AllExceptInfo);
			// Smear reduction and output framerate are enum-typed and close the Setup category.
			parameters[ProjectorCommand.SmearReduction] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.OutputFramerate] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Setup, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.group3_AllExceptInfo);
			// The three hotkeys share one value type, HotKey1, so each offers the same options.
			parameters[ProjectorCommand.Hotkey1] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.HotKeys, ProjectorCommand.Hotkey1, typeof(HotKey1), "Hotkey 1", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Hotkey2] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.HotKeys, ProjectorCommand.Hotkey2, typeof(HotKey1), "Hotkey 2", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.Hotkey3] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.HotKeys, ProjectorCommand.Hotkey3, typeof(HotKey1), "Hotkey 3", ParameterFlags.group3_AllExceptInfo);
			// Every OSD entry uses group1_Run, including the bool OSD Messages switch.
			parameters[ProjectorCommand.OSDLanguage] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.OSDMenuPos] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.OSDTransparency] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.OSDTimer] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.OsdMessages] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.OSD, ProjectorCommand.OsdMessages, typeof(bool), "OSD Messages", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.OSDRotation] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.group1_Run);
			// Recall and store share the MemoryPreset value type. Of the two, only the store entry
			// has its flags altered.
			parameters[ProjectorCommand.RecallPreset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Memory, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.group1_Run);
			// The flags are computed by clearing the info bit from the run group, so this entry
			// carries the run bits minus group0_Info. All-bits queries that include the info bit
			// will not return it.
			parameters[ProjectorCommand.StorePreset] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Memory, ProjectorCommand.StorePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.group1_Run & ~ParameterFlags.group0_Info);
			// DHCP is a bool with group3_AllExceptInfo. The address entries after it are strings
			// with group1_Run and no range, so this table sets no limit on their format or length.
			parameters[ProjectorCommand.DHCP] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Network, ProjectorCommand.DHCP, typeof(bool), "DHCP", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.LanIP] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.LanSubnet] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.NetGateway] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Network, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.NetDNS] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Network, ProjectorCommand.NetDNS, typeof(string), "Net DNS", ParameterFlags.group1_Run);
			parameters[ProjectorCommand.AmxControl] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Network, ProjectorCommand.AmxControl, typeof(bool), "AMX Control", ParameterFlags.group3_AllExceptInfo);
			// The MAC entry is a string with group1_Run, like the address entries, while the AMX
			// switch before it is a bool with group3_AllExceptInfo.
			parameters[ProjectorCommand.Net_MAC] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Network, ProjectorCommand.Net_MAC, typeof(string), "Net MAC", ParameterFlags.group1_Run);
			// This bool entry still carries a numeric range of 0 to 1 through the range-taking
			// constructor.
			parameters[ProjectorCommand.ShutterStateGet] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Mute, ProjectorCommand.ShutterStateGet, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.group3_AllExceptInfo);
			// Power status follows the same pattern as shutter state: a bool in the Mute category
			// with range 0 to 1, default 0 and group3_AllExceptInfo.
			parameters[ProjectorCommand.PowerStateGet] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Mute, ProjectorCommand.PowerStateGet, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.group3_AllExceptInfo);
			// The info-group entries from here on are read-only status values. Most are typed as
			// string and have no range.
			parameters[ProjectorCommand.SoftWare] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Info, ProjectorCommand.SoftWare, typeof(string), "S/W version", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.SerialNumber] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Info, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.ModelName] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Info, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.CurrentSource] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Info, ProjectorCommand.CurrentSource, typeof(string), "Active Source", ParameterFlags.group0_Info);
			// The signal entry is keyed CurrentResolution but labelled Signal, and the pixel clock
			// entry below is keyed HorizontalFrequency. As elsewhere, only keys, categories and
			// flags drive the queries.
			parameters[ProjectorCommand.CurrentResolution] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Info, ProjectorCommand.CurrentResolution, typeof(string), "Signal", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.HRefresh] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Info, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.VRefresh] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Info, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.HorizontalFrequency] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Info, ProjectorCommand.HorizontalFrequency, typeof(string), "Pixel Clock", ParameterFlags.group0_Info);
			// Total hours is a string under Info, while Laser Hours under LightEngine is an int
			// keyed CumulativeSourceTime. They are separate entries with separate keys.
			parameters[ProjectorCommand.CumulativeLightSource] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Info, ProjectorCommand.CumulativeLightSource, typeof(string), "Total Hours", ParameterFlags.group0_Info);
			// Voltage, altitude and pressure readings use the ProjectorStatus category, so a query
			// for Info does not return them.
			parameters[ProjectorCommand.VoltageInfo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.VoltageInfo, typeof(string), "AC Voltage", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.AltitudeReading] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.AltitudeReading, typeof(string), "Altitude", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.AirPressureInfo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.AirPressureInfo, typeof(string), "Pressure", ParameterFlags.group0_Info);
			// Two entries share the label "Altitude" and differ only in value type, string versus
			// AltitudeInfo.
			parameters[ProjectorCommand.AltitudeInfo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.group0_Info);
			// The laser power reading is an int under the info flag with no range. It is separate
			// from the settable LaserPower entry, which accepts 30 to 100.
			parameters[ProjectorCommand.LaserPowerInfo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.group0_Info);
			// Temperature readings are ints with no range under the info flag. The ambient entry
			// carries the label Power In Temp.
			parameters[ProjectorCommand.AmbientTempInfo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Temperature, ProjectorCommand.AmbientTempInfo, typeof(int), "Power In Temp", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.RadiatorInTempInfo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Temperature, ProjectorCommand.RadiatorInTempInfo, typeof(int), "Radiator In Temp", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.DmdTempInfo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DmdTempInfo, typeof(int), "DMD Temp", ParameterFlags.group0_Info);
			// Temperatures for both laser banks are listed regardless of lamp count. Only the
			// Illumination category is filtered by lamp count.
			parameters[ProjectorCommand.LampTemp_1] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LampTemp_1, typeof(int), "Laser Bank 1 Temp", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.LampTemp_2] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LampTemp_2, typeof(int), "Laser Bank 2 Temp", ParameterFlags.group0_Info);
			// Pump speed is a single int, while fan speeds are held in one string entry.
			parameters[ProjectorCommand.WaterPumpSpeed] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.FAN_SPEEDS] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FAN_SPEEDS, typeof(string), "Fan Speeds", ParameterFlags.group0_Info);
			// Error status is enum-typed ErrorStatus and the error code is a string, both
			// read-only under the info flag.
			parameters[ProjectorCommand.ErrorStatus] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.group0_Info);
			parameters[ProjectorCommand.ErrorCode] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.group0_Info);
			// IR enable is a bool with group3_AllExceptInfo, paired with the numeric IR code
			// below.
			parameters[ProjectorCommand.IRFunction] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.RemoteControlFunction, ProjectorCommand.IRFunction, typeof(bool), "IR Enable", ParameterFlags.group3_AllExceptInfo);
			// IR code accepts 0 to 99, which is 100 values.
			parameters[ProjectorCommand.IRChannel] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.RemoteControlFunction, ProjectorCommand.IRChannel, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.group3_AllExceptInfo);
			// PIP mode is a bool, and input and position are enum-typed. All three use
			// group3_AllExceptInfo.
			parameters[ProjectorCommand.PipModeExtended] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipModeExtended, typeof(bool), "PIP Mode", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.PipInput] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.PipPosition] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.group3_AllExceptInfo);
			// The automatic power and schedule switches are bools with group3_AllExceptInfo.
			parameters[ProjectorCommand.AutomaticPowerSaving] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.AutomaticPowerSaving, typeof(bool), "Auto Power Off", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.AutomaticPowerOn] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.AutomaticPowerOn, typeof(bool), "Auto Power On", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ScheduleOn] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.ScheduleOn, typeof(bool), "Schedule Power", ParameterFlags.group3_AllExceptInfo);
			// Two schedules each have an on day, on time, off day and off time, eight string
			// entries in all. None has a range, so this table sets no format for the day or time
			// text.
			parameters[ProjectorCommand.ScheduleOnDayOne] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.ScheduleOnDayOne, typeof(string), "Schedule 1 On Day", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ScheduleOnTimeOne] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.ScheduleOnTimeOne, typeof(string), "Schedule 1 On Time", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ScheduleOffDayOne] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.ScheduleOffDayOne, typeof(string), "Schedule 1 Off Day", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ScheduleOffTimeOne] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.ScheduleOffTimeOne, typeof(string), "Schedule 1 Off Time", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ScheduleOnDayTwo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.ScheduleOnDayTwo, typeof(string), "Schedule 2 On Day", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ScheduleOnTimeTwo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.ScheduleOnTimeTwo, typeof(string), "Schedule 2 On Time", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ScheduleOffDayTwo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.ScheduleOffDayTwo, typeof(string), "Schedule 2 Off Day", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.ScheduleOffTimeTwo] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.ScheduleAdjust, ProjectorCommand.ScheduleOffTimeTwo, typeof(string), "Schedule 2 Off Time", ParameterFlags.group3_AllExceptInfo);
			// Date and time are strings with no range. Only the timezone below is numeric.
			parameters[ProjectorCommand.DateSetting] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.SetClock, ProjectorCommand.DateSetting, typeof(string), "Date", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.TimeSetting] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.SetClock, ProjectorCommand.TimeSetting, typeof(string), "Time", ParameterFlags.group3_AllExceptInfo);
			// Timezone runs from -11 to 12, which is 24 whole-hour values, with 0 as the default.
			parameters[ProjectorCommand.TimeZone] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.SetClock, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.group3_AllExceptInfo);
			// The category is computed as the member declared right after HotKeys, so it shifts if
			// the CommandCategory enum is reordered.
			parameters[ProjectorCommand.PicMuteConfig] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.HotKeys + 1, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.group3_AllExceptInfo);
			// Fade in and fade out share the PicMuteFade value type and the same computed category
			// as the config entry.
			parameters[ProjectorCommand.PicMuteFadeIn] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.HotKeys + 1, ProjectorCommand.PicMuteFadeIn, typeof(PicMuteFade), "Pic mute fade in", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.PicMuteFadeOut] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.HotKeys + 1, ProjectorCommand.PicMuteFadeOut, typeof(PicMuteFade), "Pic mute fade out", ParameterFlags.group3_AllExceptInfo);
			// HDMI 3 and 4 use a different value type from HDMI 1 and 2, so their selectable
			// options differ.
			parameters[ProjectorCommand.EdidModeHDMI1] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHDMI1, typeof(EdidModeHdmi), "Edid mode hdmi 1", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EdidModeHdmi2] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi2, typeof(EdidModeHdmi), "Edid mode hdmi 2", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EdidModeHdmi3] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi3, typeof(EdidModeHdmi3D), "Edid mode hdmi 3", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EdidModeHdmi4] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi4, typeof(EdidModeHdmi3D), "Edid mode hdmi 4", ParameterFlags.group3_AllExceptInfo);
			// The dp entry uses EdidModeHdmi, the same type as HDMI 1 and 2, and the hdbt entry
			// has its own type, EdidModeHdbt.
			parameters[ProjectorCommand.EdidModeDp] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), "Edid mode dp", ParameterFlags.group3_AllExceptInfo);
			parameters[ProjectorCommand.EdidModeHdbt] = new global::DRATEREX.Tools.ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid mode hdbt", ParameterFlags.group3_AllExceptInfo);

			// Returns the populated dictionary to the getter, which caches it in _parameters.
			return parameters;
		}

		/// <summary>
		/// Filters by category alone, with no 3D or lamp filtering. Use the projector overloads
		/// when the unit's capabilities matter.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category) {
			// A new list is built on each call, so callers may change it freely. When no entry has
			// the category, the list is empty rather than null.
			List<ProjectorCommand> parames = new List<ProjectorCommand>();
			// The result follows the enumeration order of Parameters and is not sorted by command
			// or category.
			foreach (var param in Parameters) {
				// Exact enum equality. A query for CMS, for example, matches ColorMax but none of
				// the CMS1, CMS2 or CMS3 coordinate entries.
				if (param.Value.Category == category) {
					parames.Add(param.Key);
				}
			}

			return parames;
		}

		/// <summary>
		/// Flags-only query with no projector filtering. Commands for 3D or for other lamp counts
		/// are included when their flags match.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags) {
			// Returns a new list of keys, which is empty when nothing matches.
			List<ProjectorCommand> parames = new List<ProjectorCommand>();
			foreach (var param in Parameters) {
				// A flag query matches an entry only when all requested bits are set on it, not
				// just any of them. Passing zero flags matches every entry, because x & 0 == 0.
				if ((param.Value.Flags & flags) == flags) {
					// Only the key is collected. Callers that need ranges, types or labels look
					// each key up again in Parameters or use GetParameterInfo.
					parames.Add(param.Key);
				}
			}

			return parames;
		}

		#region TitanLaserWUXGA Lamp Specific Parameters

		/// <summary>
		/// Entries in the Illumination category are added only when the lamp count is exactly 1, 2
		/// or 4 and the matching predicate accepts the command. With any other lamp count, every
		/// Illumination entry is dropped, while entries in other categories still pass.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags) {
			// New list per call. If projector is null, the first entry that passes the flag test
			// throws NullReferenceException when Is3DProjector is read; if no entry matches, the
			// projector is never touched.
			List<ProjectorCommand> parames = new List<ProjectorCommand>();
			foreach (var param in Parameters) {
				// The key is kept in a local because it is passed to each predicate below.
				var com = param.Key;
				// Uses the same all-bits-set rule as the flags-only overload.
				if ((param.Value.Flags & flags) == flags) {
					// The 3D check runs before the category check. On a unit without 3D support, a
					// command accepted by Is3DParameter is dropped even if it would also pass the
					// lamp logic.
					if (!projector.Is3DProjector) { // remove 3d commands
						// Is3DParameter is consulted only when the unit lacks 3D support, so on a
						// 3D unit it is never called and no command is dropped here.
						if (Is3DParameter(com)) {
							continue;
						}
					}

					// An Illumination entry that fails its lamp predicate falls off the end of
					// this if without being added. The continue statements only skip the remaining
					// lamp checks.
					if (param.Value.Category == CommandCategory.Illumination) {
						// Lamp logic
						if (projector.LampCount == 1 && IsSingleLampParameter(com)) { parames.Add(param.Key); continue; }
						// Each condition tests LampCount first, so at most one predicate runs.
						// With LampCount 2, for example, the first condition fails without calling
						// IsSingleLampParameter, IsDualLampParameter decides, and an accepted
						// command is added before the loop moves on. With LampCount 3 all three
						// conditions fail and the entry is skipped.
						if (projector.LampCount == 2 && IsDualLampParameter(com)) { parames.Add(param.Key); continue; }
						if (projector.LampCount == 4 && IsQuadLampParameter(com)) { parames.Add(param.Key); continue; }
					} else {
						// Entries outside Illumination are added once they pass the flag and 3D
						// tests. Lamp count has no effect on them.
						parames.Add(param.Key);
					}
				}
			}

			// Keys come back in the dictionary's enumeration order.
			return parames;
		}

		/// <summary>
		/// Applies the same 3D and lamp filtering as GetParameters(projector, flags) but returns
		/// the ParameterInfo objects. Keep the two methods in step when the filtering rules change.
		/// </summary>
		public static List<global::DRATEREX.Tools.ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags) {
			// New list per call. It holds the table's ParameterInfo values rather than keys, so
			// for LensThrowP and LensThrowA the returned objects report LensThrow, and the
			// dictionary key that was filtered is not part of the result.
			List<global::DRATEREX.Tools.ParameterInfo> parames = new List<global::DRATEREX.Tools.ParameterInfo>();
			foreach (var param in Parameters) {
				var com = param.Key;
				// Uses the same all-bits-set rule, so asking for a combined group returns only
				// entries that carry every bit of it.
				if ((param.Value.Flags & flags) == flags) {
					// As above, 3D-only commands are removed before any category test, so they
					// never reach the lamp logic on a unit without 3D support.
					if (!projector.Is3DProjector) { // remove 3d commands
						if (Is3DParameter(com)) {
							continue;
						}
					}

					// With a lamp count other than 1, 2 or 4, no Illumination entry is returned.
					// An empty result for that category is expected, not an error.
					if (param.Value.Category == CommandCategory.Illumination) {
						// Lamp logic
						if (projector.LampCount == 1 && IsSingleLampParameter(com)) { parames.Add(param.Value); continue; }
						// Same lamp rule as the key-returning overload. With LampCount 4, for
						// example, only IsQuadLampParameter is called, and an Illumination command
						// it rejects is not added.
						if (projector.LampCount == 2 && IsDualLampParameter(com)) { parames.Add(param.Value); continue; }
						if (projector.LampCount == 4 && IsQuadLampParameter(com)) { parames.Add(param.Value); continue; }
					} else {
						// Entries outside Illumination go straight into the result once the flag
						// and 3D tests pass.
						parames.Add(param.Value);
					}
				}
			}

			// As with the key version, a null projector throws only once some entry passes the
			// flag test.
			return parames;
		}
		/// <summary>
		/// Returns a new array on each call, and an empty array when no entry has the category.
		/// Callers can modify the result without touching the table.
		/// </summary>
		public static global::DRATEREX.Tools.ParameterInfo[] GetParameterInfo(CommandCategory category) {
			// Same category test as GetParameters(category), but collecting the values. They go
			// into a List first, so the array produced at the end has exactly the number of
			// matches.
			List<global::DRATEREX.Tools.ParameterInfo> parameters = new List<global::DRATEREX.Tools.ParameterInfo>();
			foreach (var param in Parameters) {
				// The comparison is exact equality with one category. Computed categories such as
				// HotKeys + 1 are matched only by passing that same computed value.
				if (param.Value.Category == category) {
					parameters.Add(param.Value);
				}
			}

			// ToArray copies the collected list into an array of the matched length, which is zero
			// when nothing matched.
			return parameters.ToArray();
		}

		/// <summary>
		/// Decides 3D membership from the command value alone, without reading the table, so it
		/// also answers for commands that have no entry. Only the listed cases return true.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter) {
			switch (parameter) {
				// These cases are offsets from named ProjectorCommand members, so which commands
				// they match depends on the declaration order of that enum. Inserting or
				// reordering members near Format3D_4K, NumericSync, InvertSignal or CurrentSource
				// changes the result silently.
				case ProjectorCommand.Format_3D4K - 2:
				case ProjectorCommand.Format_3D4K - 1:
				case ProjectorCommand.Format_3D4K:
				case ProjectorCommand.DarkTimeNP:
				case ProjectorCommand.NumericSync:
				case ProjectorCommand.NumericSync + 1:
				// Format_3D4K, DarkTimeNP, NumericSync and Dominantdata are named directly, so
				// those Threed entries are removed on units without 3D support. InvertSignal
				// itself is not listed, only the value one below it.
				case ProjectorCommand.Dominantdata:
				// Case labels must be distinct constants. If two offset expressions ever land on
				// the same enum value, the switch stops compiling, so an enum reorder can surface
				// here.
				case ProjectorCommand.InvertSignal - 1:
				// These two offsets are taken from CurrentSource, an Info command, so they reach
				// the values three and two below it rather than values near the named 3D commands.
				case ProjectorCommand.CurrentSource - 3:
				case ProjectorCommand.CurrentSource - 2:
					return true;
			}

			// Any command not matched above returns false and so survives the 3D filter.
			return false;
		}

		/// <summary>
		/// Accepts exactly four command values, three below LaserPower and one above Hdr. It is
		/// consulted only when LampCount is 1, and only for Illumination entries in the
		/// projector-aware queries.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter) {
			switch (parameter) {
				// Each set of lamp commands contains the smaller one: everything accepted for one
				// lamp is also accepted for two and four lamps. Keep that nesting when adding
				// cases, or a unit with more lamps would lose a setting a single-lamp unit shows.
				case ProjectorCommand.LaserPower - 9:
				case ProjectorCommand.LaserPower - 8:
				case ProjectorCommand.LaserPower - 4:
				case ProjectorCommand.Hdr + 1:
					return true;
			}

			// Anything else is rejected, so a single-lamp unit gets no Illumination entry outside
			// these four values.
			return false;
		}

		/// <summary>
		/// Consulted only when LampCount is 2. Its eight cases include all four single-lamp values,
		/// so a dual-lamp unit loses none of them.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter) {
			switch (parameter) {

				// This case and the LaserPower - 7, LaserPower - 3 and Hdr + 2 cases are what the
				// dual-lamp set adds to the single-lamp set.
				case ProjectorCommand.InvertSignal + 1:
				case ProjectorCommand.LaserPower - 9:
				case ProjectorCommand.LaserPower - 8:
				case ProjectorCommand.LaserPower - 7:
				case ProjectorCommand.LaserPower - 4:
				case ProjectorCommand.LaserPower - 3:
				case ProjectorCommand.Hdr + 1:
				case ProjectorCommand.Hdr + 2:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Consulted only when LampCount is 4. Its fourteen cases cover every LaserPower offset
		/// from 9 down to 1, Hdr + 1 through Hdr + 4 and InvertSignal + 1, which includes all eight
		/// dual-lamp values.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter) {
			switch (parameter) {

				// Beyond the dual-lamp set, four lamps also accept LaserPower - 6, - 5, - 2, - 1
				// and Hdr + 3, + 4.
				case ProjectorCommand.InvertSignal + 1:
				case ProjectorCommand.LaserPower - 9:
				case ProjectorCommand.LaserPower - 8:
				case ProjectorCommand.LaserPower - 7:
				case ProjectorCommand.LaserPower - 6:
				case ProjectorCommand.LaserPower - 5:
				case ProjectorCommand.LaserPower - 4:
				case ProjectorCommand.LaserPower - 3:
				case ProjectorCommand.LaserPower - 2:
				case ProjectorCommand.LaserPower - 1:
				case ProjectorCommand.Hdr + 1:
				case ProjectorCommand.Hdr + 2:
				case ProjectorCommand.Hdr + 3:
				case ProjectorCommand.Hdr + 4:
					return true;
			}
			// Anything outside the fourteen cases is rejected, and the projector-aware queries
			// then leave that Illumination entry out.
			return false;
		}

		#endregion
	}
}
