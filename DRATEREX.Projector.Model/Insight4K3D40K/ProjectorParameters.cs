/*
 * Holds one lazily built table, shared by the whole process, that pairs each ProjectorCommand with
 * a ParameterInfo. Each ParameterInfo gives a category, a value type, display text, optional
 * integers and ParameterFlags. The Parameters property builds the table on its first read through
 * CreateParameterTable, and every later read returns the same dictionary, so all queries see the
 * same entries. The GetParameters and GetParameterInfo overloads filter that table by category, by
 * a required flag set, or by flags plus the given Projector, using Is3DParameter and
 * IsSingleLampParameter to drop entries. Separate switch-based helpers return fixed value-name
 * lists and answer read-only and lamp-count membership without reading the table.
 */
using System;

using System.Collections.Generic;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
	/// <summary>
	/// Every member is static and nothing here holds per-instance state, so callers go through the
	/// type name and never need an instance.
	/// </summary>
	public sealed class ProjectorParameters
	{

		#region Properties


		/// <summary>
		/// Backing field for Parameters. It stays null until that property is first read, then
		/// holds the single table built by CreateParameterTable for the rest of the process.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		/// <summary>
		/// Every filter method below enumerates this property rather than the field, so calling any
		/// of them also triggers the first build. The value returned is the cached dictionary
		/// itself, not a copy, so an Add or Remove by a caller changes what every later query in
		/// this class sees.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// The null test limits building to the first read. After that the field is
				// non-null and the same table is returned unchanged.
				if (_parameters == null)
					_parameters = CreateParameterTable();

				return _parameters;
			}
		}

		#endregion // Properties


		#region Methods

		/// <summary>
		/// Fills a new dictionary with one entry per supported command and returns it.
		/// Dictionary.Add throws ArgumentException on a repeated key, so adding a second entry for
		/// a command already listed would make the first read of Parameters fail. Three
		/// ParameterInfo shapes appear: flags straight after the display text; two integers and
		/// then flags; or three integers and then flags.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

			// The None key gets an entry built from the command alone, so indexing the table with
			// ProjectorCommand.None finds a value instead of throwing KeyNotFoundException.
			parameters.Add(ProjectorCommand.None, new ParameterInfo(ProjectorCommand.None));

			// Entries flagged only ReadOnly, like this string, pass no integers. A query that
			// requires Save or Web does not return them, because those bits are not in their
			// flags.
			parameters.Add(ProjectorCommand.Discovery, new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.Discovery,
				typeof(string), "Discovery", ParameterFlags.ReadOnly));

			// ColorTemp sits in Miscellaneous with only the Save flag, so it comes back from a
			// Save query but not from one asking for Save | Web.
			parameters.Add(ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.ColorTemp,
				typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.VideoSoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.VideoSoftwareVersion,
				typeof(string), "Video Software Version", ParameterFlags.ReadOnly));

			parameters.Add(ProjectorCommand.BoardVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardVersion,
				typeof(string), "Video Board Id", ParameterFlags.ReadOnly));

			// Input, Input2D and Input3D share the InputSource category, display text, integers 0
			// and 8, and flags. Only Input3D is listed by Is3DParameter, so on a projector whose
			// Is3DProjector is false the projector-aware filters keep Input and Input2D and drop
			// Input3D.
			parameters.Add(ProjectorCommand.Input, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.Input,
				typeof(Input), "Input source", 0, 8, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.Input,
				typeof(Input2D), "Input source", 0, 8, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.Input,
				typeof(Input3D), "Input source", 0, 8, ParameterFlags.Save | ParameterFlags.Web));

			// The names returned for TestPattern live in the switch arms of GetParameterValues and
			// GetCommandValues, not in this entry. Changing the pattern set means editing both of
			// those arms as well.
			parameters.Add(ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.TestPattern,
				typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.Save | ParameterFlags.Web));

			// The integers 0 and 21 span 22 values, the same count as the 22 names that
			// GetParameterValues and GetCommandValues return for FormatterPattern.
			parameters.Add(ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.FormatterPattern,
				typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.Input, ProjectorCommand.ComponentColorSpace,
				typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.Input, ProjectorCommand.ComponentSyncType,
				typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Save | ParameterFlags.Web));

			// Most boolean entries use the overload with no integers. CCSEnabled,
			// SyncOutEnabled3D, SyncInEnabled3D and SizePosAspectLock are the booleans that still
			// pass 0 and 1.
			parameters.Add(ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.Input, ProjectorCommand.DviBoostEq,
				typeof(bool), "DVI Boost EQ", ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.SourceSelection, new ParameterInfo(CommandCategory.Input, ProjectorCommand.SourceSelection,
				typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.ColorSpace, new ParameterInfo(CommandCategory.Input, ProjectorCommand.ColorSpace,
				typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Save | ParameterFlags.Web));

			// Here the integers are casts of named DigitalRange members rather than literals, so
			// renumbering that enum moves these values with it. The filter levels, Format3D,
			// Dominance3D, PipPosition and SizePosScope entries follow the same pattern.
			parameters.Add(ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.Input, ProjectorCommand.DigitalRange,
				typeof(DigitalRange), "HDMI/DVI Range", (int)DigitalRange.Auto, (int)DigitalRange.Full, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Stream3GSDI,
				typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Save | ParameterFlags.Web));

			// A third integer, 0 here, follows the -50 and 50 pair for Brightness, Contrast and
			// the six gain and lift entries. Saturation and Hue below use the same pair without a
			// third integer.
			parameters.Add(ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.Brightness,
				typeof(int), "Brightness", -50, 50, 0, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.Contrast,
				typeof(int), "Contrast", -50, 50, 0, ParameterFlags.Save));

			// Gamma is the only Adjustments entry that also carries Web. It uses 10 and 30 instead
			// of the signed -50 and 50 used by its neighbours.
			parameters.Add(ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.Gamma,
				typeof(int), "Gamma", 10, 30, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.Saturation,
				typeof(int), "Saturation", -50, 50, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.Hue,
				typeof(int), "Hue", -50, 50, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.BlackLevelOffset,
				typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.Save));

			// Array-typed entries pass no integers: float[] here and for the three ColorMax data
			// entries, and int[] for TODSetting.
			parameters.Add(ProjectorCommand.CSCMatrix, new ParameterInfo(CommandCategory.Color, ProjectorCommand.CSCMatrix,
				typeof(float[]), "Colorspace Matrix", ParameterFlags.Save | ParameterFlags.Web));

			// The three DMD status booleans share the Color category and Save | Web, so a Save |
			// Web query returns all three together with Gamut.
			parameters.Add(ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd,
				typeof(bool), "Red DMD status", ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd,
				typeof(bool), "Blue DMD status", ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd,
				typeof(bool), "Green DMD status", ParameterFlags.Save | ParameterFlags.Web));

			// The six gain and lift entries differ only in command and display text. Each has -50,
			// 50, 0 and only Save, so a Save | Web query leaves all six out.
			parameters.Add(ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain,
				typeof(int), "Red gain", -50, 50, 0, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift,
				typeof(int), "Red lift", -50, 50, 0, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain,
				typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift,
				typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain,
				typeof(int), "Green gain", -50, 50, 0, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift,
				typeof(int), "Green lift", -50, 50, 0, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut,
				typeof(Gamut), "Gamut", 0, 8, ParameterFlags.Save | ParameterFlags.Web));

			// VPosition, HPosition, SizePosAspectLock, HSize and VSize are the only entries in
			// this table with the Scheduler flag. A query for ParameterFlags.Scheduler alone
			// therefore returns just these five.
			parameters.Add(ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.VPosition,
				typeof(int), "V-Position", -50, 50, ParameterFlags.Save | ParameterFlags.Scheduler));

			parameters.Add(ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.HPosition,
				typeof(int), "H-Position", -50, 50, ParameterFlags.Save | ParameterFlags.Scheduler));

			// AspectRatio and Overscan carry only Save, while PinBarrel, ScalerEnabled and
			// ScalerCoordinates in the same Size category also carry Web, so a Web query splits
			// the category.
			parameters.Add(ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Size, ProjectorCommand.AspectRatio,
				typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Size, ProjectorCommand.Overscan,
				typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.Save));

			// PinBarrel uses -20 and 20, narrower than the -50 and 50 of the other signed
			// geometry-style adjustments.
			parameters.Add(ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Size, ProjectorCommand.PinBarrel,
				typeof(int), "Pin barrel", -20, 20, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.ScalerEnabled, new ParameterInfo(CommandCategory.Size, ProjectorCommand.ScalerEnabled,
			typeof(bool), "Enable Scaler", ParameterFlags.Save | ParameterFlags.Web));

			// ScalerCoordinates is a string with no integers, saved and web-visible like the
			// scaler flag above it.
			parameters.Add(ProjectorCommand.ScalerCoordinates, new ParameterInfo(CommandCategory.Size, ProjectorCommand.ScalerCoordinates,
				typeof(string), "Scaler Coords", ParameterFlags.Save | ParameterFlags.Web));

			// Detail uses 0 and 100, while SharpnessLevel below is signed from -50 to 50. Both
			// carry only Save.
			parameters.Add(ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail,
				typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.SharpnessLevel, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.SharpnessLevel,
				typeof(int), "Sharpness", -50, 50, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness,
				typeof(LumaSharpness), "Luma Filter level", (int)LumaSharpness.Off, (int)LumaSharpness.High, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness,
				typeof(ChromaSharpness), "Chroma Filter Level", (int)ChromaSharpness.Off, (int)ChromaSharpness.High, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR,
				typeof(MosquitoNR), "MPEG Filter Level", (int)MosquitoNR.Off, (int)MosquitoNR.High, ParameterFlags.Save));

			// CCSEnabled is a boolean that still passes 0 and 1, unlike most boolean entries.
			parameters.Add(ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled,
				typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR,
				typeof(RecursiveNR), "TRNR Filter Level", (int)RecursiveNR.Off, (int)RecursiveNR.High, ParameterFlags.Save));

			// Every Settings3D entry from here through SyncInPolarity3D is listed in
			// Is3DParameter. The projector-aware filters drop all of them when Is3DProjector is
			// false, whatever flags they carry.
			parameters.Add(ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D,
				typeof(bool), "Enables 3D", ParameterFlags.Save));

			parameters.Add(ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D,
				typeof(Format3D), "3D Format", (int)Format3D.Auto, (int)Format3D.SideBySide, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D,
				typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.Save));

			// DarkTime runs from 0 to 8000 and SyncOffset from -5000 to 5000. These are the widest
			// ranges in the 3D block, and both also carry Web.
			parameters.Add(ProjectorCommand.DarkTime, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime,
				typeof(int), "3D Dark time", 0, 8000, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Dominance, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance,
				typeof(Dominance3D), "3D Dominance", (int)Dominance3D.Left, (int)Dominance3D.Right, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.SyncOffset, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOffset,
				typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.SyncOutEnabled3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutEnabled3D,
				typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Save | ParameterFlags.Web));

			// SyncOutPolarity3D and SyncInPolarity3D share the SynchPolarity3D type and 0 and 1.
			// Both value-list methods return pos and neg for each of them.
			parameters.Add(ProjectorCommand.SyncOutPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutPolarity3D,
typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.SyncInEnabled3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInEnabled3D,
				typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.SyncInPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInPolarity3D,
				typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.Save | ParameterFlags.Web));

			// The PIP block is all Save | Web, so a Web query returns its six entries together.
			parameters.Add(ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipInput,
				typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipMode,
				typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipPosition,
				typeof(PipPosition), "PIP Position", (int)PipPosition.TopLeft, (int)PipPosition.BottomRight, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipSize,
				typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Save | ParameterFlags.Web));

			// The third integer, 50, is the midpoint of 0 and 100. The H-position entry below uses
			// the same three values.
			parameters.Add(ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipVPosition,
				typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipHPosition,
				typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Save | ParameterFlags.Web));

			// VGASamples and VGAPhase are placed in the Warp category, so
			// GetParameters(CommandCategory.Warp) returns them alongside the three Warp-Map
			// entries further down.
			parameters.Add(ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VGASamples,
				typeof(int), "VGA Samples", 0, 1444, ParameterFlags.Save));

			parameters.Add(ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VGAPhase,
				typeof(int), "VGA Phase", -15, 15, ParameterFlags.Save));

			// LampPower has 30, 100 and a third integer of 100, and it is listed by
			// IsSingleLampParameter, IsDualLampParameter and IsQuadLampParameter.
			parameters.Add(ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LampPower,
				typeof(int), "Lamp power", 30, 100, 100, ParameterFlags.Save | ParameterFlags.Web));

			// Lamp 1 status is in the Lamp category. The filters only keep Lamp entries for which
			// IsSingleLampParameter returns true, and LampStatus is one of them.
			parameters.Add(ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.ReadOnly));

			// LampPower, Lamp1Status, LampHours and Lamp1Starts are the four Lamp-category entries
			// here, and all four pass IsSingleLampParameter. The lamp check in the projector-aware
			// filters therefore keeps each of them whose flags match.
			parameters.Add(ProjectorCommand.LampHours, new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LampHours,
				typeof(int), "Lamp1 hours", ParameterFlags.ReadOnly));

			parameters.Add(ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.Lamp1Starts,
				typeof(int), "Lamp1 strikes", ParameterFlags.ReadOnly));

			// The three ColorMax entries are float arrays with Save | Web and no integers, so
			// GetParameterInfo(CommandCategory.ColorMax) returns exactly these three.
			parameters.Add(ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Save | ParameterFlags.Web));

			// TODSetting is the only int[] entry and sits in Miscellaneous next to Discovery and
			// ColorTemp.
			parameters.Add(ProjectorCommand.TODSetting, new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.TODSetting, typeof(int[]), "TOD Data", ParameterFlags.Save | ParameterFlags.Web));

			// GeometryEngine opens the Geometry block. Rotation from -180 to 180, WarpSlot, both
			// keystones and the eight corner coordinates follow, all with Save | Web.
			parameters.Add(ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.GeometryEngine,
				typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Rotation,
				typeof(int), "Rotation angle", -180, 180, ParameterFlags.Save | ParameterFlags.Web));

			// The type is fully qualified so it binds to WarpSlot in DRATEREX.Projector.Warp even
			// though DRATEREX.Tools.Warp is also imported.
			parameters.Add(ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.WarpSlot,
				typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.VKeyStone,
				typeof(int), "V-Keystone", -50, 50, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.HKeyStone,
				typeof(int), "H-Keystone", -50, 50, ParameterFlags.Save | ParameterFlags.Web));

			// The eight Corner4 entries all use -500 and 500. Only the command and display text
			// change between them.
			parameters.Add(ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LLX,
				typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LLY,
				typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LRX,
				typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LRY,
				typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4ULX,
				typeof(int), "Up-Left X", -500, 500, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4ULY,
				typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4URX,
				typeof(int), "Up-Right X", -500, 500, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4URY,
				typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Save | ParameterFlags.Web));

			// WarpInput passes a third integer cast from WarpInput.MainDVI. Its value names, main
			// and sub, come from the value-list methods.
			parameters.Add(ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, (int)WarpInput.MainDVI, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending,
				typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Save | ParameterFlags.Web));

			// EdgeBlendReset is the only entry flagged SetOnly, and its integers start at 1 rather
			// than 0. Queries requiring Save or Web skip it because it carries neither.
			parameters.Add(ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset,
				typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.SetOnly));

			// SCurvePower uses 10 and 25, and its third integer of 10 equals the lower bound.
			parameters.Add(ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower,
				typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation,
				typeof(bool), "Segmentation", ParameterFlags.Save | ParameterFlags.Web));

			// ArrayHeight and ArrayWidth use 1, 4 and a third integer of 1, while ArrayHSet and
			// ArrayVSet below start at 0 and end at 3.
			parameters.Add(ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight,
				typeof(int), "Array height", 1, 4, 1, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth,
				typeof(int), "Array width", 1, 4, 1, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet,
				typeof(int), "Array H-Position", 0, 3, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet,
				typeof(int), "Array V-Position", 0, 3, ParameterFlags.Save | ParameterFlags.Web));

			// The nine EdgeBlendBLU entries all use 0 and 63 with Save | Web, so
			// GetParameterInfo(CommandCategory.EdgeBlendBLU) returns these nine.
			parameters.Add(ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendTop,
				typeof(int), "BLU Top", 0, 63, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft,
				typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight,
				typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBottom,
				typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft,
				typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight,
				typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended,
				typeof(int), "BLU Middle", 0, 63, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft,
				typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight,
				typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Save | ParameterFlags.Web));

			// In the EdgeBlendBLUR block, X1, X3, Y1 and Y3 run from 0 to 100, while X2, X4, Y2
			// and Y4 run from -100 to 0.
			parameters.Add(ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1,
				typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2,
				typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3,
				typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4,
				typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1,
				typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2,
				typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3,
				typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4,
				typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Save | ParameterFlags.Web));

			// Top and bottom blanking use 0 and 720, and left and right use 0 and 1280.
			// BlankingCoordinates, added later, also belongs to the Blanking category.
			parameters.Add(ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop,
				typeof(int), "Top blanking", 0, 720, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom,
				typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft,
				typeof(int), "Left blanking", 0, 1280, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight,
				typeof(int), "Right blanking", 0, 1280, ParameterFlags.Save | ParameterFlags.Web));

			#region Special

			// Power, ShutterState and Freeze are the three Power-category booleans.
			// GetParameters(CommandCategory.Power) returns exactly these.
			parameters.Add(ProjectorCommand.Power, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Power,
				typeof(bool), "Power status", ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.ShutterState, new ParameterInfo(CommandCategory.Power, ProjectorCommand.ShutterState,
				typeof(bool), "Shutter state", ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Freeze,
				typeof(bool), "Freeze state", ParameterFlags.Save | ParameterFlags.Web));

			#endregion // Special

			// SizePosEnable carries only Save, while the other SizePosition entries add Web or
			// Scheduler.
			parameters.Add(ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable,
				typeof(bool), "Enable", ParameterFlags.Save));

			parameters.Add(ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope,
				typeof(SizePosScope), "Settings", (int)SizePosScope.Global, (int)SizePosScope.Modal, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock,
				typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Save | ParameterFlags.Scheduler));

			// HSize and VSize use 50, 5000 and a third integer of 1000, and carry Scheduler rather
			// than Web.
			parameters.Add(ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize,
				typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Save | ParameterFlags.Scheduler));

			parameters.Add(ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize,
				typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Save | ParameterFlags.Scheduler));

			// Although listed after the size and position block, this entry is in the Blanking
			// category, so a Blanking category query returns it together with the four blanking
			// edges.
			parameters.Add(ProjectorCommand.BlankingCoordinates, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingCoordinates,
				typeof(string), "Blanking Coords", ParameterFlags.Save | ParameterFlags.Web));


			#region Network


			// All six Network entries carry only Save, so a query that requires Web leaves the
			// whole network block out.
			parameters.Add(ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP,
				typeof(string), "Control IP", ParameterFlags.Save));

			parameters.Add(ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet,
				typeof(string), "Control Subnet", ParameterFlags.Save));

			parameters.Add(ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP,
				typeof(bool), "Control DHCP", ParameterFlags.Save));

			parameters.Add(ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP,
				typeof(string), "Lan IP", ParameterFlags.Save));

			parameters.Add(ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,
				typeof(string), "Lan Subnet", ParameterFlags.Save));

			parameters.Add(ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP,
				typeof(bool), "Lan DHCP", ParameterFlags.Save));

			#endregion Network


			#region Temperature

			// The two temperature readings are read-only integers with no range, and
			// IsReadOnlyParameter also lists both.
			parameters.Add(ProjectorCommand.DmdTemperature, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DmdTemperature,
				typeof(int), "DMD temperature", ParameterFlags.ReadOnly));

			parameters.Add(ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.InLetTemp,
				typeof(int), "Inlet temperature", ParameterFlags.ReadOnly));

			// The entries from here to VerticalMode are in the Installation category. Grouping
			// comes from the first argument, not from the surrounding region.
			parameters.Add(ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.SystemConfig,
				typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.Latency,
				typeof(Latency), "Display processing", 0, 1, ParameterFlags.Save | ParameterFlags.Web));

			// Orientation is an enum entry with no integers, unlike SystemConfig and Latency above
			// it.
			parameters.Add(ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.Orientation,
typeof(Orientation), "Orientation", ParameterFlags.Save | ParameterFlags.Web));

			parameters.Add(ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.IRAddress,
				typeof(int), "IR Address", 0, 255, ParameterFlags.Save));



			// VerticalMode passes a third integer cast from VerticalMode.Vertical. Its value names
			// are vertical and normal.
			parameters.Add(ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.VerticalMode,
				typeof(VerticalMode), "Vertical Mode", 0, 1, (int)VerticalMode.Vertical, ParameterFlags.Save | ParameterFlags.Web));


			#endregion // Temperture


			#region Product Info

			// The Information entries in this block are all ReadOnly. ModelName, LensVersion and
			// the other string and integer identity readings pass no integers.
			parameters.Add(ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName,
				typeof(string), "Model name", ParameterFlags.ReadOnly));

			parameters.Add(ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion,
				typeof(string), "Lens version", ParameterFlags.ReadOnly));
			
			parameters.Add(ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID,
				typeof(int), "Board ID", ParameterFlags.ReadOnly));

			// BoardID3D and FirmwareVersion3D are in Information but are listed by Is3DParameter,
			// so the projector-aware filters drop them for a projector that is not 3D.
			parameters.Add(ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D,
				typeof(int), "3D board ID", ParameterFlags.ReadOnly));

			parameters.Add(ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion,
				typeof(string), "Formatter seq version", ParameterFlags.ReadOnly));

			parameters.Add(ProjectorCommand.SerialNumber, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SerialNumber,
				typeof(string), "Serial number", ParameterFlags.ReadOnly));

			parameters.Add(ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion,
				typeof(string), "Software version", ParameterFlags.ReadOnly));

			parameters.Add(ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion,
				typeof(string), "Factory ROM version", ParameterFlags.ReadOnly));


			parameters.Add(ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion,
				typeof(string), "Firmware version", ParameterFlags.ReadOnly));

			parameters.Add(ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D,
				typeof(string), "3D firmware version", ParameterFlags.ReadOnly));

			// Lamp1Serial is in the Information category, not Lamp, so the projector-aware filters
			// add it through their general path and never consult IsSingleLampParameter for it.
			parameters.Add(ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial,
				typeof(string), "Lamp1 serial no", ParameterFlags.ReadOnly));


			#endregion Product Info

			return parameters;
		}

		/// <summary>
		/// Returns a new array of lowercase value names for commands that have named values, and
		/// null for every other command, so callers must test for null. A new array is allocated on
		/// each call, so a caller may change it without affecting later calls. Unlike
		/// GetCommandValues, it answers Format3D and has no arm for SynchPolarity3D.
		/// </summary>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.TestPattern:

					return new string[]
					{
						"greyvbars",
						"greyhbars",
						"aspecttest",
						"alignmentgrid",
						"warpadjust",
						"smpte",
						"checker",
						"whitefield",
						"blackfield",
						"custom1",
						"custom2",
						"custom3",
						"custom4",
						"convergence",
					};

				case ProjectorCommand.FormatterPattern:

					return new string[]
					{
						"white",
						"black",
						"green",
						"red",
						"blue",
						"magenta",
						"cyan",
						"yellow",
						"checker",
						"align",
						"h-ramp",
						"v-ramp",
						"max_lumens",
						"native_white",
						"native_black",
						"native_green",
						"native_red",
						"native_blue",
						"native_magenta",
						"native_cyan",
						"native_yellow",
						"off",
					};

				case ProjectorCommand.Format3D:
					// Five names for Format3D, the only command answered here that
					// GetCommandValues returns null for.
					return new[] { "auto", "seq", "fpack", "tab", "sbs" };

				case ProjectorCommand.Dominance:
					return new[] { "left", "right" };

				// The out and in polarities have separate arms with identical contents, each
				// giving a new two-element array.
				case ProjectorCommand.SyncOutPolarity3D:
					return new[] { "pos", "neg" };

				case ProjectorCommand.SyncInPolarity3D:
					return new[] { "pos", "neg" };

				case ProjectorCommand.SizePosScope:
					return new[] { "global", "modal" };

				case ProjectorCommand.FormatterSeqSyncSource:
					return new[] { "auto", "manual" };

				case ProjectorCommand.VerticalMode:
					return new[] { "vertical", "normal" };

				case ProjectorCommand.WarpInput:
					return new[] { "main", "sub" };
			}

			// Reached for any command not named in the switch, including None and every numeric or
			// boolean command.
			return null;
		}

		/// <summary>
		/// Keeps the keys whose Category equals the argument, with no flag or projector filtering,
		/// so read-only and 3D-only commands are included. A category with no entries gives an
		/// empty list, not null. For example, CommandCategory.Power gives Power, ShutterState and
		/// Freeze.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			// Enumerating the Parameters property rather than the field means this works even when
			// it is the first access to the table.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				if (kvp.Value.Category == category)
					parameters.Add(kvp.Key);
			}

			return parameters;
		}

		/// <summary>
		/// Keeps a key only when its flags contain every requested bit. Asking for Save | Web keeps
		/// Gamma (Save | Web) but not Brightness (Save only). Passing a value with no bits set
		/// makes every entry match.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// The mask keeps only the requested bits, and comparing the result with flags
				// demands all of them. A test against zero instead would accept entries having any
				// one requested bit.
				if ((kvp.Value.Flags & flags) == flags)
					parameters.Add(kvp.Key);
			}

			return parameters;
		}

		/// <summary>
		/// Applies the same flag test, then two filters that depend on the given projector.
		/// projector is read only after an entry passes the flag test, so a null projector throws
		/// NullReferenceException as soon as any entry matches. Example: for Save | Web on a
		/// projector whose Is3DProjector is false, DarkTime is dropped, Gamma is kept, and
		/// LampPower is kept through the lamp check.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				ProjectorCommand parameter = kvp.Key;

				if ((kvp.Value.Flags & flags) == flags)
				{
					// The 3D check runs before the lamp check, so a command on both lists would be
					// dropped for a projector that is not 3D.
					if (!projector.Is3DProjector)
					{
						if (Is3DParameter(parameter))
							continue;
					}

					// Lamp-category entries are added only when IsSingleLampParameter accepts
					// them. The continue keeps an accepted entry from being added a second time by
					// the general Add below.
					if (kvp.Value.Category == CommandCategory.Lamp)
					{
						if (IsSingleLampParameter(parameter))
							parameters.Add(kvp.Key);

						continue;
					}

					parameters.Add(kvp.Key);
				}
			}
			
			return parameters;
		}

		/// <summary>
		/// Repeats the filtering of GetParameters(Projector, ParameterFlags) step for step but
		/// collects the ParameterInfo values instead of the keys. A change to one method's rules
		/// needs the same change in the other to keep the two results in step.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				ProjectorCommand parameter = kvp.Key;

				if ((kvp.Value.Flags & flags) == flags)
				{
					if (!projector.Is3DProjector)
					{
						if (Is3DParameter(parameter))
							continue;
					}

					if (kvp.Value.Category == CommandCategory.Lamp)
					{
						if (IsSingleLampParameter(parameter))
							parameters.Add(kvp.Value);

						continue;
					}

					parameters.Add(kvp.Value);
				}

			}

			return parameters;
		}

		/// <summary>
		/// Category filter that returns values rather than keys, copied into an array. A category
		/// with no entries gives an empty array, not null.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				if (kvp.Value.Category == category)
					parameters.Add(kvp.Value);
			}
			return parameters.ToArray();
		}

		/// <summary>
		/// Like GetParameterValues, this returns a new array per call, or null for an unmatched
		/// command. It differs in coverage: SynchPolarity3D shares the pos and neg arm, and
		/// Format3D has no arm, so Format3D gets null here but five names from GetParameterValues.
		/// </summary>
		public static string[] GetCommandValues(ProjectorCommand command)
		{
			switch (command)
			{
				case ProjectorCommand.TestPattern:
					return new[]
					{
						"greyvbars",
						"greyhbars",
						"aspecttest",
						"alignmentgrid",
						"warpadjust",
						"smpte",
						"checker",
						"whitefield",
						"blackfield",
						"custom1",
						"custom2",
						"custom3",
						"custom4",
						"convergence",
					};

				case ProjectorCommand.FormatterPattern:
					return new[]
					{
						"white",
						"black",
						"green",
						"red",
						"blue",
						"magenta",
						"cyan",
						"yellow",
						"checker",
						"align",
						"h-ramp",
						"v-ramp",
						"max_lumens",
						"native_white",
						"native_black",
						"native_green",
						"native_red",
						"native_blue",
						"native_magenta",
						"native_cyan",
						"native_yellow",
						"off",
					};

				case ProjectorCommand.Dominance:
					return new[] { "left", "right" };

				// The three stacked labels fall through to one return, so each of them gets its
				// own new pos and neg array.
				case ProjectorCommand.SynchPolarity3D:
				case ProjectorCommand.SyncOutPolarity3D:
				case ProjectorCommand.SyncInPolarity3D:
					return new[] { "pos", "neg" };

				case ProjectorCommand.SizePosScope:
					return new[] { "global", "modal" };

				case ProjectorCommand.FormatterSeqSyncSource:
					return new[] { "auto", "manual" };

				case ProjectorCommand.VerticalMode:
					return new[] { "vertical", "normal" };

				case ProjectorCommand.WarpInput:
					return new[] { "main", "sub" };

			}

			return null;
		}

		/// <summary>
		/// Fixed membership test used by both projector-aware filters. It does not read the table's
		/// category, so a new 3D entry in CreateParameterTable still shows on projectors that are
		/// not 3D until its command is added here. BoardID3D and FirmwareVersion3D are listed even
		/// though their table category is Information.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Input3D:
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.Format3D:
				case ProjectorCommand.FrameMultiplier3D:
				case ProjectorCommand.DarkTime:
				case ProjectorCommand.SyncOffset:
				case ProjectorCommand.SynchPolarity3D:
				case ProjectorCommand.Dominance:
				case ProjectorCommand.SyncOutEnabled3D:
				case ProjectorCommand.SyncOutPolarity3D:
				case ProjectorCommand.SyncInEnabled3D:
				case ProjectorCommand.SyncInPolarity3D:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.FirmwareVersion3D:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Decides which Lamp-category entries the projector-aware filters keep. Lamp1Serial is
		/// listed here, but its table entry is in Information, so those filters never ask about it.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampPower:
				case ProjectorCommand.LampHours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp1Status:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Eight commands: LampPower, LampHours, Lamp1Starts and Lamp1Serial from the single-lamp
		/// list, plus Lamp2Mode and the second lamp's hours, starts and serial. Lamp1Status, which
		/// the single-lamp list includes, is not here.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.LampHours:
				case ProjectorCommand.LampHours2:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp2Serial:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Fourteen commands: LampMode, LampPower, and hours, starts and serial for each of lamps 1
		/// to 4. No lamp status command is listed.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampMode:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.LampHours:
				case ProjectorCommand.LampHours2:
				case ProjectorCommand.LampHours3:
				case ProjectorCommand.LampHours4:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp3Starts:
				case ProjectorCommand.Lamp4Starts:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp3Serial:
				case ProjectorCommand.Lamp4Serial:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Answers from its own switch, not from the ReadOnly flag in the table, so changing an
		/// entry's flags in CreateParameterTable does not change this result, and the reverse. It
		/// lists hours, starts, serials and statuses for lamps 1 to 4, plus discovery, identity,
		/// version and temperature readings.
		/// </summary>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampHours:
				case ProjectorCommand.LampHours2:
				case ProjectorCommand.LampHours3:
				case ProjectorCommand.LampHours4:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp3Starts:
				case ProjectorCommand.Lamp4Starts:
				case ProjectorCommand.Discovery:
				case ProjectorCommand.ModelName:
				case ProjectorCommand.BoardID:
				case ProjectorCommand.FirmwareVersion:
				case ProjectorCommand.FactoryROMVersion:
				case ProjectorCommand.LensVersion:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.FirmwareVersion3D:
				case ProjectorCommand.SequenceVersion:
				case ProjectorCommand.SoftwareVersion:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp3Serial:
				case ProjectorCommand.Lamp4Serial:
				case ProjectorCommand.SerialNumber:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp3Status:
				case ProjectorCommand.Lamp4Status:
				case ProjectorCommand.InLetTemp:
				case ProjectorCommand.DmdTemperature:
					return true;
			}

			// Every command not named above returns false, including None and all settable
			// entries.
			return false;
		}

		#endregion Methods
	}
}
