/*
 * Describes each projector command this model knows in one static table that maps a
 * ProjectorCommand to a ParameterInfo, which holds its category, value type, display text, integer
 * arguments and access flags. The table is built on the first read of Parameters and cached in
 * _parameters. Every query method reads the table through that property, so callers need no set-up
 * call first. The queries walk the whole table and keep entries by category, by having all of a
 * set of flag bits, or by what a given Projector supports, with the Is...Parameter switches
 * deciding which 3D and lamp commands apply.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Projector.Warp;


namespace DRATEREX.Projector.Model.HIGHliteLaser
{

	/// <summary>
	/// Has only static members, so callers use the class name and all of them share the one cached
	/// table.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Stays null until Parameters is first read, so code that reads the field directly before
		/// then sees null instead of the table.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
		/// <summary>
		/// Creates a new dictionary on each call, and Parameters caches the first result so the
		/// table is built once. Entries are set through the indexer, so a command assigned twice
		/// keeps its last entry instead of throwing as Add would.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> t =
				new Dictionary<ProjectorCommand, ParameterInfo>();

			// None gets an entry from the one-argument constructor, so looking up None finds an
			// entry rather than throwing KeyNotFoundException.
			t[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
			// Discovery is given CommandCategory.None explicitly, so a category query for None
			// includes it; it passes no integers and is flagged ReadOnly.
			t[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);

			// Input and TestPattern pass two integers before the flags where most entries pass
			// three, which selects a different ParameterInfo constructor overload; both carry
			// Stored, so a query requiring Stored returns them.
			t[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Basic, ProjectorCommand.Input, typeof(Input), "Input source", 0, 7, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Basic, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 10, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// In the Color group only ColorSpace carries Stored; ColorTemp, ColorGamut and the six
			// gain and lift entries are Readable and Writeable only, so a Stored query leaves them
			// out.
			t[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", 0, 4, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 5, 1, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.ColorGamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorGamut, typeof(ColorGamut), "Colour gamut", 0, 5, 4, ParameterFlags.Readable | ParameterFlags.Writeable);
			// The gain and lift entries share the integers 0, 200 and 100, the same three used by
			// Brightness, Contrast, Hue, Saturation, the three VGA entries and the two position
			// entries.
			t[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);

			// The eight MCGD and fourteen TCGD entries all use CommandCategory.CMU, so
			// GetParameters(CommandCategory.CMU) returns all 22; each passes 0, 999 and 0, and
			// none carries Stored.
			t[ProjectorCommand.MCGD_RX] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.MCGD_RY] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.MCGD_GX] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.MCGD_GY] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.MCGD_BX] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.MCGD_BY] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.MCGD_WX] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.MCGD_WY] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);

			t[ProjectorCommand.TcgdRx] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdRx, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdRy] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdRy, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdGx] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdGx, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdGy] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdGy, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdBx] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdBx, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdBy] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdBy, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdCx] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdCx, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdCy] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdCy, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdMx] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdMx, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdMy] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdMy, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdYx] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdYx, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdYy] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdYy, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdWx] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdWx, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.TcgdWy] = new ParameterInfo(CommandCategory.CMU, ProjectorCommand.TcgdWy, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Readable | ParameterFlags.Writeable);


			// Gamma and AdaptiveContrast are the only Adjustment entries with Stored.
			// AdaptiveContrast is typed bool and passes 0 and 1 as its first two integers, as
			// every bool entry that passes integers does here.
			t[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Adjustment, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Adjustment, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Adjustment, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, 3, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Adjustment, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Adjustment, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.AdaptiveContrast] = new ParameterInfo(CommandCategory.Adjustment, ProjectorCommand.AdaptiveContrast, typeof(bool), "Adaptive Contrast", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// LaserStatus and LaserHours are flagged ReadOnly, and LaserHours uses the overload
			// without integers; the other three laser entries are writable and Stored. LaserPower
			// passes 0, 28, 28, so its third integer equals its second.
			t[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", 0, 4, 1, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 0, 28, 28, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.HighAltitude, typeof(bool), "High  Altitude", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.LaserStatus] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserStatus, typeof(bool), "Laser Status", 0, 1, 0, ParameterFlags.ReadOnly);
			t[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.ReadOnly);

			// Both Screen entries are enum-typed and carry Stored.
			t[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 2, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", 0, 6, 4, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// VGAPhase lacks Stored while VGATracking and VGASyncLevel carry it, so a Stored query
			// returns two of the three VGA entries.
			t[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable);

			// These two position entries are the only table entries carrying Step, and they lack
			// Stored, so GetParameters(ParameterFlags.Step) returns exactly VPosition and
			// HPosition while a Stored query returns neither.
			t[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.Position, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Step);
			t[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.Position, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Step);

			// The geometric entries are the only ones whose first integer is negative, for example
			// -350 with 350 for HKeyStone and -20 with 20 for Rotation, so code reading these
			// integers must handle negative values.
			t[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -350, 350, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -200, 200, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -20, 20, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.GeometricCorrection, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -100, 100, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// These four 3D entries are the only table commands for which Is3DParameter returns
			// true, so the projector-aware queries drop exactly them when Is3DProjector is false.
			// Format3D and Dominance3D lack Stored, unlike DarkTime3D and SynchOffset3D.
			t[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Format3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, 1, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Format3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Format3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			// SynchOffset3D is the only 3D entry typed int; the other three use their own enum
			// types.
			t[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Format3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 60, 30, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// All fourteen EdgeBlending entries carry Readable, Writeable and Stored, so a Stored
			// query returns the whole group.
			t[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			t[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 199, 500, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 199, 500, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 199, 800, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 199, 800, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			// The BLU side entries pass 0 with 4 for top and bottom and 0 with 8 for left and
			// right, while the four EB colour entries below pass 0 with 32.
			t[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 4, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 4, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 8, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 8, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendBLUAll] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 32, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// Sharpness lacks Stored while NoiseReduction has it, so only NoiseReduction appears
			// in a Stored query.
			t[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.ImageProcessing, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 200, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.ImageProcessing, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 200, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// These entries use category Blanking, not EdgeBlending, so category queries keep them
			// apart from the edge-blend top, bottom, left and right entries, although the display
			// strings differ only in letter case.
			t[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// Orientation uses the overload without integers although it is writable and Stored,
			// unlike every other writable enum-typed entry here.
			t[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", 0, 1, 1, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", 0, 3, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			// Trigger1 and Trigger2 share the Trigger type and the integers 0 and 7, and differ
			// only in their third integer, 0 against 1.
			t[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", 0, 7, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", 0, 7, 1, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			// IREnable, LanStandby and StartupLogo pass 1 as their third integer where the other
			// Utility bool entries pass 0.
			t[ProjectorCommand.LanStandby] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.LanStandby, typeof(bool), "LAN standby", 0, 1, 1, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.WarpCustom] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.WarpCustom, typeof(WarpCustomMode), "Warp custom", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.WarpChipSelect] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.WarpChipSelect, typeof(WarpChipSelect), "Warp chip", 0, 2, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.WarpDB9Mode] = new ParameterInfo(CommandCategory.Utility, ProjectorCommand.WarpDB9Mode, typeof(WarpDB9Mode), "Warp DB9 mode", 0, 2, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// No Display entry carries Stored, so none of the four OSD settings appears in a
			// Stored query.
			t[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", 0, 4, 4, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", 0, 3, 3, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", 0, 3, 0, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", 0, 1, 1, ParameterFlags.Readable | ParameterFlags.Writeable);

			// SavePreset is the only entry flagged Writeable alone, so a query requiring Readable
			// omits it, while RecallMemory, which shares the MemoryPreset type, is included.
			t[ProjectorCommand.RecallMemory] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.RecallMemory, typeof(MemoryPreset), "Recall Preset", 0, 4, 4, ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", 0, 4, 4, ParameterFlags.Writeable);

			// Of the network entries only LanDHCP carries Stored; the four address entries are
			// strings built without integers.
			t[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.Readable | ParameterFlags.Writeable);
			t[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.Readable | ParameterFlags.Writeable);

			// ShutterState and Power are both bool and carry Readable, Writeable and Stored.
			t[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.Operation, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);
			t[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Operation, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Readable | ParameterFlags.Writeable | ParameterFlags.Stored);

			// Every Information entry is ReadOnly and built without integers; ActiveSource is
			// typed Input, the same type as the writable Input entry, and the rest are strings.
			t[ProjectorCommand.SwVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SwVersion, typeof(string), "S/W version", ParameterFlags.ReadOnly);
			t[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.ReadOnly);
			t[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
			t[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource, typeof(Input), "Active Source", ParameterFlags.ReadOnly);
			t[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.ReadOnly);

			t[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.ReadOnly);
			t[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.ReadOnly);
			t[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.ReadOnly);

			// Parameters stores this instance in _parameters and returns it from then on.
			return t;
		}

		#region Methods

		/// <summary>
		/// Matches category by equality while walking the whole table. The order of results follows
		/// dictionary enumeration, which Dictionary does not promise to match insertion order, and
		/// an unmatched category gives an empty list, not null.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			List<ProjectorCommand> result = new List<ProjectorCommand>();

			// Enumerating Parameters rather than _parameters makes sure the table is built if this
			// is its first use.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
			{
				if (p.Value.Category == category)
				{
					result.Add(p.Key);
				}
			}

			return result;
		}

		/// <summary>
		/// Keeps an entry only when every bit in flags is set on it, not when any one is. Example:
		/// Readable|Stored keeps Input (Readable|Writeable|Stored) but drops RedGain
		/// (Readable|Writeable). A flags value of zero passes the mask test for every entry, so the
		/// whole table comes back.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			List<ProjectorCommand> result = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
			{
				// ANDing with flags clears the entry's other bits, so equality with flags holds
				// exactly when all requested bits are present; extra bits on the entry do not
				// matter.
				if ((p.Value.Flags & flags) == flags)
				{
					result.Add(p.Key);
				}
			}

			return result;
		}

		/// <summary>
		/// Applies the same all-bits flag test, then two capability filters in order: 3D commands
		/// are skipped on projectors without 3D, and Lamp-category commands are kept only when they
		/// are in the set for the projector's LampCount. Entries in other categories pass
		/// unchanged.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorCommand> result = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
			{
				ProjectorCommand command = p.Key;

				// The flag test comes first, so a command that fails it is dropped whatever the
				// projector reports.
				if ((p.Value.Flags & flags) == flags)
				{
					// Example: with Is3DProjector false and flags Readable, Format3D passes the
					// flag test but is skipped here, while Brightness goes on and is kept.
					if (!projector.Is3DProjector && Is3DParameter(command))
						continue;

					// LampCount values other than 1, 2 and 4 match no branch, so every
					// Lamp-category entry is dropped. With LampCount 2, Lamp3Hours fails
					// IsDualLampParameter and is dropped; with LampCount 4 it passes
					// IsQuadLampParameter. CreateParameterTable assigns no Lamp-category entry, so
					// with the table as built here this branch adds nothing.
					if (p.Value.Category == CommandCategory.Lamp)
					{
						if (projector.LampCount == 1 && IsSingleLampParameter(command)) result.Add(p.Key);
						else if (projector.LampCount == 2 && IsDualLampParameter(command)) result.Add(p.Key);
						else if (projector.LampCount == 4 && IsQuadLampParameter(command)) result.Add(p.Key);
					}
					else
						result.Add(p.Key);
				}
			}

			return result;
		}

		/// <summary>
		/// Runs the same tests, in the same order, as GetParameters(Projector, ParameterFlags) but
		/// collects the ParameterInfo values instead of the keys. A change to the filtering in one
		/// must be made in the other, or the key list and the info list stop matching.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> result = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
			{
				ProjectorCommand command = p.Key;

				if ((p.Value.Flags & flags) == flags)
				{
					if (!projector.Is3DProjector && Is3DParameter(command))
						continue;

					// Selects lamp entries by LampCount exactly as in GetParameters, so counts
					// other than 1, 2 and 4 drop them all.
					if (p.Value.Category == CommandCategory.Lamp)
					{
						if (projector.LampCount == 1 && IsSingleLampParameter(command)) result.Add(p.Value);
						else if (projector.LampCount == 2 && IsDualLampParameter(command)) result.Add(p.Value);
						else if (projector.LampCount == 4 && IsQuadLampParameter(command)) result.Add(p.Value);
					}
					else
						result.Add(p.Value);
				}
			}

			return result;
		}

		/// <summary>
		/// Filters by category like GetParameters(CommandCategory) but returns the ParameterInfo
		/// values, copied from a list into an array; an unmatched category gives an empty array.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			List<ParameterInfo> result = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> p in Parameters)
			{
				if (p.Value.Category == category)
				{
					result.Add(p.Value);
				}
			}

			return result.ToArray();
		}

		/// <summary>
		/// Returns true for eleven commands. Of these, only Format3D, DarkTime3D, Dominance3D and
		/// SynchOffset3D have entries in the table, so the others affect filtering only if entries
		/// for them are present. Any command not listed returns false.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Format3D:
				case ProjectorCommand.DarkTime3D:
				case ProjectorCommand.SynchOffset3D:
				case ProjectorCommand.Dominance3D:
				case ProjectorCommand.SyncInPolarity3D:
				case ProjectorCommand.DarkTime:
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.FrameMultiplier3D:
				case ProjectorCommand.SynchPolarity3D:
				case ProjectorCommand.UserData:
				case ProjectorCommand.SyncDelay:
					return true;
			}

			return false;
		}

		/// <summary>
		/// The single-lamp set has four commands: the lamp count and the first lamp's hours, mode
		/// and power. It lacks LampPowerMode, which the dual and quad sets include.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampCount:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.LampMode:
				case ProjectorCommand.LampPower1:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Eight commands, containing every command of the single-lamp set plus LampPowerMode and
		/// the second lamp's hours, mode and power.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampPowerMode:
				case ProjectorCommand.LampCount:

				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:

				case ProjectorCommand.LampMode:
				case ProjectorCommand.Lamp2Mode:

				case ProjectorCommand.LampPower1:
				case ProjectorCommand.LampPower2:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Fourteen commands, containing all eight of the dual-lamp set, so each larger lamp count
		/// admits every command the smaller counts admit.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampPowerMode:
				case ProjectorCommand.LampCount:

				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp3Hours:
				case ProjectorCommand.Lamp4Hours:

				case ProjectorCommand.LampMode:
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.Lamp3Status:
				case ProjectorCommand.Lamp4Mode:

				case ProjectorCommand.LampPower1:
				case ProjectorCommand.LampPower2:
				case ProjectorCommand.LampPower3:
				case ProjectorCommand.LampPower4:
					return true;
			}

			return false;
		}


		#endregion
		#region Properties
		/// <summary>
		/// Builds the table on first access and then returns the same cached dictionary on every
		/// read. The dictionary can be changed, so a caller that adds, removes or replaces entries
		/// changes what every later query in this class sees.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				if (_parameters == null) _parameters = CreateParameterTable();
				return _parameters;
			}
		}

		#endregion

	}
}
