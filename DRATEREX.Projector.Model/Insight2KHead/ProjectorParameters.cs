/*
 * Describes the settable, writable and read-only values of one projector model as a lookup from
 * ProjectorCommand to ParameterInfo. Each entry gives a category, value type, display label, flags
 * and, for many, a numeric range. The table is built once, on the first read of Parameters, and
 * every query method scans that same shared dictionary, filtering by category, by flag bits, and
 * in two overloads by whether the given Projector reports 3D support. Separate fixed switches
 * supply the text tokens for enumerated commands and classify commands as 3D-only or read-only
 * without consulting the table. A new command may therefore need an entry in the table and in each
 * relevant switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight2KHead
{
	/// <summary>
	/// Parameter table for the Insight 2K head projector model.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Holds the table after its first construction; it stays null until Parameters is first
		/// read, and within this class it is assigned only by that getter's null check.
		/// </summary>
		private static Dictionary<DRATEREX.Tools.ProjectorCommand, ParameterInfo> _parameters;

		public static Dictionary<DRATEREX.Tools.ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// The null check makes construction lazy: the first read calls
				// CreateParameterTable and stores the result, and every later read returns that
				// same dictionary instance. Any entry a caller adds, removes or replaces through
				// this property is therefore seen by every other caller and by all the query
				// methods below.
				if (_parameters == null) _parameters = CreateParameterTable();
				return _parameters;
			}
		}
		
		/// <summary>
		/// Assignments use the dictionary indexer, so if the same command appeared twice the later
		/// line would silently replace the earlier entry instead of throwing as Add would. Each
		/// entry also repeats its key as the ParameterInfo's command argument; some query methods
		/// return keys and others values, so the two must name the same command. Entries use
		/// several overloads: label and flags only, an added minimum and maximum, or a third
		/// integer after the range (0 for Brightness, 50 for the PIP positions, 1000 for HSize).
		/// </summary>
		private static Dictionary<DRATEREX.Tools.ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

			// The None command gets the single-argument overload, so its category, type, label and
			// flags are whatever that constructor assigns; the query methods include it only if
			// those values match their filters.
			table[ProjectorCommand.None] = new DRATEREX.Tools.ParameterInfo(ProjectorCommand.None);

			// Filed under CommandCategory.None, so a None category query returns DiscoveryStatus,
			// and also the None entry if its constructor assigns that same category.
			table[ProjectorCommand.DiscoveryStatus] = new DRATEREX.Tools.ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.ReadOnly);
			// Enumerated settings store an enum type with a range starting at 0; here 0 to 3
			// allows four positions.
			table[ProjectorCommand.ColorTemp] = new DRATEREX.Tools.ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.Settable);
			// Grouping comes from the CommandCategory argument, not from position in this method,
			// so these two join the Information block near the end.
			table[ProjectorCommand.VideoSoftwareVersion] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Information, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.VideoBoardId] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Information, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);
			// The range 0 to 21 covers exactly the 22 tokens GetCommandValues returns for this
			// command, whereas GetParameterValues returns six tokens for it. Settable and
			// RequiresRefresh are combined by bitwise OR, so a flags query for either bit alone
			// matches this entry.
			table[ProjectorCommand.FormatterPattern] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			
			// Every input-signal entry here is Settable and RequiresRefresh, so each appears in a
			// query for either flag or for both together.
			table[ProjectorCommand.ComponentColorSpace] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.ComponentSyncType] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// Boolean entries such as this one pass no range and use the label-and-flags overload;
			// CCSEnabled and the 3D sync switches further down pass 0 and 1 explicitly instead.
			table[ProjectorCommand.DviBoostEq] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.DviPort] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.DigitalColorSpace] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.DigitalRange] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Stream3GSDI] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// Brightness and Contrast span -50 to 50 with a third integer of 0, the midpoint of
			// that range, and carry Settable without RequiresRefresh.
			table[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.Settable);
			// Gamma uses the range 10 to 30 with no third integer, and unlike Brightness and
			// Contrast it also requires refresh.
			table[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// The three DMD switches are booleans with no range, all flagged for refresh.
			table[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// The six gain and lift entries share Brightness's shape: -50 to 50, a third integer
			// of 0, Settable only.
			table[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.Settable);
			// Gamut spans 0 to 8, nine positions of its enum type.
			table[ProjectorCommand.Gamut] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0,8, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// V-Position and H-Position carry Global instead of RequiresRefresh; together with
			// SizePosAspectLock, HSize and VSize below, they are the entries built with Global and
			// so the ones a GetParameters(ParameterFlags.Global) query picks up.
			table[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50,   ParameterFlags.Settable | ParameterFlags.Global);
			table[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50,   ParameterFlags.Settable | ParameterFlags.Global);
			// Aspect ratio (0 to 4) and overscan (0 to 3) are Settable only, so a query that
			// requires RequiresRefresh skips them.
			table[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.Settable);
			table[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.Settable);
			
			// Pin barrel has a narrower range than the other position values here, -20 to 20.
			table[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			
			table[ProjectorCommand.ScalerEnabled] = new DRATEREX.Tools.ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// Scaler coordinates are carried as a single string with no range, so this table
			// imposes no format on them.
			table[ProjectorCommand.ScalerCoordinates] = new DRATEREX.Tools.ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// Detail runs 0 to 100 while Sharpness below is signed, -50 to 50; none of the video
			// filter entries requires refresh.
			table[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.Settable);
			table[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.Settable);
			table[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.Settable);
			table[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.Settable);
			table[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.Settable);
			// Although typed bool, this entry passes 0 and 1 as its range, using the same overload
			// as the enumerated entries.
			table[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.Settable);
			table[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.Settable);

			// Every entry in this Settings3D group is listed in Is3DParameter, which is how the
			// projector-taking query overloads drop the group for a projector whose Is3DProjector
			// is false. A new 3D entry has to be added there as well to be hidden.
			table[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.Settable);
			table[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D Format", 0, 4, ParameterFlags.Settable);
			table[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.Settable);
			// Dark time (0 to 8000) and sync offset (signed, -5000 to 5000) need refresh, while
			// dominance between them does not.
			table[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.Settable);
			table[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.SyncOutEnabled3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.SyncInEnabled3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// PIP input spans eight positions, 0 to 7, and every PIP entry requires refresh.
			table[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// PIP V- and H-position run 0 to 100 with a third integer of 50, the centre of the
			// range.
			table[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// VGA samples range 0 to 1444 and phase -15 to 15; neither is flagged for refresh.
			table[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.Settable);
			table[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.Settable);

			// Array-typed entries (float[] here, int[] for TOD below) have no range, so any bounds
			// on their length or contents are not expressed in this table.
			table[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.TODSetting] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.TODSetting, typeof(int[]), "TOD Data", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// Warp selection spans 0 to 4 of the GeometryEngine type, and rotation below spans
			// -180 to 180.
			table[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// The type is fully qualified so it resolves to WarpSlot in DRATEREX.Projector.Warp,
			// whatever the also-imported DRATEREX.Tools.Warp namespace declares. This command sits
			// in CommandCategory.Warp, while the overlay, input and freeze entries below use the
			// separate CommandCategory.WarpSlot.
			table[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            // Keystone values span -50 to 50; the eight Corner4 coordinates below span -500 to
            // 500, one X and one Y per corner.
            table[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

            // These three entries form CommandCategory.WarpSlot, so a WarpSlot category query
            // returns them but a Warp one does not.
            table[ProjectorCommand.WarpOverlay] = new DRATEREX.Tools.ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            // The range 0 to 1 matches the two tokens, main and sub, that both value methods
            // return for WarpInput; the third integer is 0.
            table[ProjectorCommand.WarpInput] = new DRATEREX.Tools.ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.WarpFreeze] = new DRATEREX.Tools.ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// EdgeBlendBlending spans 0 to 2 of its enum type.
			table[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// Built with ParameterFlags.Write alone rather than Settable, unlike every other
			// non-read-only entry here, and its range starts at 1 rather than 0, running to 7.
			table[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);
			// S-curve power spans 10 to 25, and its third integer, 10, equals the minimum.
			table[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// Array width and height span 1 to 4 with a third integer of 1. The H- and V-position
			// entries after them run 0 to 3, four values, matching that upper bound of 4.
			table[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// Nine blend-width entries covering top, bottom and middle, each with left and right
			// variants, all 0 to 63. The command EdgeBlendBLUUnBlended carries the label BLU
			// Middle.
			table[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// The sign of the range alternates by index: X1, X3, Y1 and Y3 run 0 to 100, while X2,
			// X4, Y2 and Y4 run -100 to 0. The odd-numbered values can thus only be zero or
			// positive and the even-numbered ones only zero or negative.
			table[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			
			// Top and bottom blanking span 0 to 720, left and right 0 to 1280; BlankingCoordinates
			// further down sits in the same category as a free string.
			table[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			
			// Power, shutter and freeze are plain booleans in SystemConfig, all flagged for
			// refresh.
			table[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// Joins the SizePosition group defined earlier; only the CommandCategory argument
			// decides membership, so a category query returns it with V-Position and the rest.
			table[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.Settable);
			// Scope spans 0 to 1, matching the global and modal tokens both value methods return
			// for it.
			table[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// A boolean with range 0 to 1 and third integer 1; like HSize and VSize it is Global
			// and not RequiresRefresh.
			table[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Settable | ParameterFlags.Global);
			// Horizontal and vertical size span 50 to 5000 with a third integer of 1000, which
			// lies inside the range.
			table[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Settable | ParameterFlags.Global);
			table[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Settable | ParameterFlags.Global);

            table[ProjectorCommand.BlankingCoordinates] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
           
            // Network addresses are plain strings and Settable only, so nothing in this table
            // checks their form, and a RequiresRefresh query omits them.
            table[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.Settable);
            table[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.Settable);
            table[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.Settable);

            table[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.Settable);
            table[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.Settable);
            table[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.Settable);

            // Temperatures are ints flagged ReadOnly, and both also appear in IsReadOnlyParameter.
            table[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.ReadOnly);
            table[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);

            // Orientation uses the Orientation1 type with no range, while VerticalMode below gives
            // 0 to 1 to match its vertical and normal tokens.
            table[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// Identity and version entries are read-only in CommandCategory.Information; BoardID
			// and BoardID3D are ints, the rest strings.
			table[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
			table[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.ReadOnly);
			table[ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.ReadOnly);
			table[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.ReadOnly);
			table[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.ReadOnly);
			// BoardID3D and this entry are also listed in Is3DParameter, so the projector-taking
			// queries hide them for a non-3D projector.
			table[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.ReadOnly);


			return table;
		}

		/// <summary>
		/// Return an array of parameter values from a DisplayParameters enum value.
		/// </summary>
		/// <param name="parameter">DisplayParameter enum identifying parameter.</param>
		/// <returns>Array of parameter values.</returns>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			// A fixed switch that does not consult the table, so it can give tokens for commands
			// without a table entry, such as DataDestinationSelect. Each call builds a new array,
			// so a caller may change it without affecting later calls. Any command not listed
			// yields null, which callers must check before indexing.
			switch (parameter)
			{
				// For FormatterPattern this gives six tokens, fewer than GetCommandValues returns
				// for the same command.
				case ProjectorCommand.FormatterPattern: return new[] { "white", "black", "green", "red", "blue", "off" };
				case ProjectorCommand.Format3D: return new[] { "auto", "seq", "fpack", "tab", "sbs" };
				case ProjectorCommand.Dominance3D: return new[] { "left", "right" };
				case ProjectorCommand.SyncOutPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.SyncInPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.SizePosScope: return new[] { "global", "modal" };
				case ProjectorCommand.DataDestinationSelect: return new[] { "auto", "manual" };
		        case ProjectorCommand.VerticalMode: return new[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput: return new[] { "main", "sub" };

				default: return null;
			}
		}

		/// <summary>
		/// Return a list of parameter commands for a specified ParameterCategory.
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// A linear scan over the whole shared table on every call, into a fresh list the
			// caller owns. An unmatched category gives an empty list, never null, and the order
			// follows the dictionary's enumeration order.
			List<ProjectorCommand> list = new List<ProjectorCommand>();
			foreach (var param in Parameters)
			{
				if (param.Value.Category == category)
				{
					list.Add(param.Key);
				}
			}
			return list;
		}

		/// <summary>
		/// Return a list of parameter commands for specified ParameterFlags.
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			List<ProjectorCommand> list = new List<ProjectorCommand>();
			foreach (var param in Parameters)
			{
				// Subset test: an entry matches when it has every bit in flags, and extra bits are
				// allowed. For example Gamma (Settable | RequiresRefresh) matches Settable and
				// also Settable | RequiresRefresh, but not Settable | Global. A flags value of
				// zero matches every entry, since any value ANDed with zero equals zero.
				if ((param.Value.Flags & flags) == flags)
				{
					list.Add(param.Key);
				}
			}
			return list;
		}

		/// <summary>
		/// Return a list of parameter commands for specified ParameterFlags.
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			// Same subset match as the flags-only overload, after which 3D commands are dropped
			// when the projector does not report 3D support.
			List<ProjectorCommand> list = new List<ProjectorCommand>();
			foreach (var param in Parameters)
			{
                ProjectorCommand command = param.Key;
				if ((param.Value.Flags & flags) == flags)
				{
					// The check runs only inside the flag match, so projector is dereferenced as
					// soon as any entry matches; a null projector throws unless no entry has the
					// requested flags. With a 3D projector nothing is skipped.
					if (!projector.Is3DProjector && Is3DParameter(command)) continue;
					list.Add(param.Key);
				}
			}
			return list;
		}

		/// <summary>
		/// Return a list of ParameterData objects for specified ParameterFlags.
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			// Like the projector-taking GetParameters, but it collects the table's ParameterInfo
			// values instead of their command keys.
			List<ParameterInfo> list = new List<ParameterInfo>();
			foreach (var param in Parameters)
			{
				ProjectorCommand command = param.Key;
				if ((param.Value.Flags & flags) == flags)
				{
					// Same 3D filter, and the same null-projector behaviour, as in GetParameters.
					if (!projector.Is3DProjector && Is3DParameter(command)) continue;
					list.Add(param.Value);
				}
			}
			return list;
		}

		/// <summary>
		/// Return an list of parameter commands for a specified ParameterCategory.
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			// Category counterpart of GetParameters(CommandCategory) that collects values and
			// copies them into an array; an unmatched category yields an empty array.
			List<ParameterInfo> list = new List<ParameterInfo>();
			foreach (var param in Parameters)
			{
				if (param.Value.Category == category)
				{
					list.Add(param.Value);
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Return an array of command values from a DisplayParameters enum value.
		/// </summary>
		/// <param name="command">DisplayParameter enum identifying parameter.</param>
		/// <returns>Array of parameter values.</returns>
		public static string[] GetCommandValues(ProjectorCommand command)
		{
			// Another fixed switch independent of the table, returning a new array per call and
			// null for unlisted commands. It differs from GetParameterValues: it adds TestPattern
			// and SynchPolarity3D, gives FormatterPattern 22 tokens instead of six, and has no
			// case for Format3D, so Format3D yields null here.
			switch (command)
			{
				// Fourteen test-pattern tokens; TestPattern itself has no entry in the parameter
				// table.
				case ProjectorCommand.TestPattern: return new [] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
				case ProjectorCommand.FormatterPattern: return new[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker" ,"align","h-ramp","v-ramp","max_lumens","native_white","native_black","native_green","native_red","native_blue","native_magenta","native_cyan","native_yellow", "off" };
				case ProjectorCommand.Dominance3D: return new[] { "left", "right" };
				case ProjectorCommand.SyncOutPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.SynchPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.SyncInPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.SizePosScope: return new[] { "global", "modal" };
                case ProjectorCommand.DataDestinationSelect: return new[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode: return new[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput: return new[] { "main", "sub" };

				default: return null;
			}
		}


		/// <summary>
		/// Returns true for the 13 listed commands and false for anything else. The list covers
		/// every Settings3D entry in the table plus BoardID3D, FirmwareVersion3D and
		/// SynchPolarity3D, and the projector-taking query overloads use it to hide these from
		/// projectors without 3D support.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.Format3D:
				case ProjectorCommand.FrameMultiplier3D:
				case ProjectorCommand.DarkTime3D:
				case ProjectorCommand.SynchOffset3D:
				case ProjectorCommand.SynchPolarity3D:
				case ProjectorCommand.SyncOutEnabled3D:
				case ProjectorCommand.SyncOutPolarity3D:
				case ProjectorCommand.SyncInEnabled3D:
				case ProjectorCommand.SyncInPolarity3D:
				case ProjectorCommand.Dominance3D:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.FirmwareVersion3D:
					return true;
			}
			return false;
		}


		/// <summary>
		/// A fixed list that does not read ParameterFlags from the table, so marking a table entry
		/// ReadOnly does not change this result and vice versa. It also names many commands, such
		/// as the lamp and general-purpose queries, that have no entry in the parameter table. Any
		/// unlisted command returns false.
		/// </summary>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.DVIModeCapability:
				case ProjectorCommand.LampHourGet:
				case ProjectorCommand.LampOnOffGet:
				case ProjectorCommand.LampStrategyGet:
				case ProjectorCommand.GeneralPurposeTempGet:
				case ProjectorCommand.GeneralPurposeTemp1Get:
				case ProjectorCommand.GeneralPurposeTemp2Get:
				case ProjectorCommand.GeneralPurposeTemp3Get:
				case ProjectorCommand.GeneralPurposeInCurrentGet:
				case ProjectorCommand.GeneralPurposeOutGet:
				case ProjectorCommand.DiscoveryStatus:
				case ProjectorCommand.ModelName:
				case ProjectorCommand.Serial:
				case ProjectorCommand.SoftwareVersion:
				case ProjectorCommand.FactoryROMVersion:
				case ProjectorCommand.BoardID:
				case ProjectorCommand.GeneralPurposeVersionGet:
				case ProjectorCommand.GeneralPurposeIdGet:
				case ProjectorCommand.GeneralPurposeOutVersionGet:
				case ProjectorCommand.GeneralPurposeOutIdGet:
				case ProjectorCommand.FpgaBoardId:
				case ProjectorCommand.LensVersion:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.AuxiliaryFirmwareVersion_Get:
				case ProjectorCommand.BootFirmwareVersion_Get:
				case ProjectorCommand.SequenceVersion:
				case ProjectorCommand.FirmwareVersion:
				case ProjectorCommand.FirmwareVersion3D:
				case ProjectorCommand.DMDTemp:
				case ProjectorCommand.InLetTemp:
					return true;
			}
			return false;
		}
	}
}
