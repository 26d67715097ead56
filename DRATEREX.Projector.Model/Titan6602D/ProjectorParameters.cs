/*
 * Builds a static table once, on demand, mapping each projector command to a ParameterInfo record,
 * and answers queries against that table. The Parameters property calls CreateParameterTable on
 * first read and caches the result in _parameters. Every GetParameters and GetParameterInfo
 * overload walks that same table through Parameters. The
 * overloads taking a Projector add two filters after the flag match: they drop the entries
 * Is3DParameter names on units without 3D, and they keep a Lamps entry only when the predicate for
 * the unit's lamp count accepts it. GetParameterValues and GetCommandValues are separate
 * hard-coded switches that give the text tokens for enumerated settings, and IsReadOnlyParameter
 * is a fixed list that does not read the table's flags.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan6602D
{
	/// <summary>
	/// Has only static members, so it is used through the type name alone, and the one shared table
	/// lives in _parameters.
	/// </summary>
	public sealed class ProjectorParameters
	{
		#region Class Methods

		/// <summary>
		/// Fills a new dictionary one entry at a time and returns it. Dictionary.Add throws
		/// ArgumentException on a repeated key, so every key below must be distinct, even where two
		/// entries share the same Command. Each entry picks a ParameterInfo constructor by its
		/// arguments: command only, no range, a minimum and maximum, or a minimum, maximum and
		/// third number, as in PipVPosition's 0, 100, 50. Most entries are keyed by their own
		/// Command, but the Input and lamp-mode entries are stored under other keys.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Called only from the Parameters getter, so this dictionary becomes the one cached
			// instance that every lookup reads.
			var parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

			// A row for ProjectorCommand.Invalid, built with the one-argument constructor, so
			// indexing the table with that key finds an entry instead of throwing
			// KeyNotFoundException.
			var parameter = new ParameterInfo(ProjectorCommand.Invalid);
			parameters.Add(parameter.Command, parameter);

			// Category None keeps DiscoveryStatus and ColorTemp out of every category lookup
			// except one that asks for None itself.
			parameter = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			// Input
			parameter = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(ProjectorCommand.Input2D, parameter);

			parameter = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(ProjectorCommand.Input3D, parameter);

			// The 0 to 13 range spans the 14 tokens that GetParameterValues returns for
			// TestPattern, so editing one without the other leaves them out of step.
			parameter = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// InputConfig
			parameter = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Boolean rows like this one are built without a range, while CCSEnabled and
			// Conditioning further down pass an explicit 0 to 1, so both forms occur in the table.
			parameter = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Image
			parameter = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(Int32), "Brightness", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(Int32), "Contrast", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(Int32), "Saturation", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(Int32), "Hue", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			// Color
			parameter = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// The three DMD status rows are writable booleans carrying GlobalSetting, unlike the
			// per-colour gain and lift rows around them.
			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(Int32), "Red gain", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(Int32), "Red lift", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(Int32), "Blue gain", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(Int32), "Blue lift", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(Int32), "Green gain", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(Int32), "Green lift", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			// SizePosition
			parameter = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(Int32), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(Int32), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters.Add(parameter.Command, parameter);

			// Geometry
			parameter = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			// PinBarrel has a narrower -20 to 20 range than the other signed rows in the table.
			parameter = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(Int32), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// VideoFilters
			parameter = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(Int32), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(Int32), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(Boolean), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			// Settings3D
			parameter = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(Boolean), "Enables 3D", ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			// FrameMultiplier3D starts at 1 rather than 0, and it is the only enum-typed row in
			// the table with a nonzero minimum.
			parameter = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(Int32), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// PIP
			parameter = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Both PIP position rows pass 50 as the third number, the midpoint of their 0 to 100
			// range.
			parameter = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(Int32), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(Int32), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// VGASetup
			parameter = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(Int32), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(Int32), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			// Lamps
			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			// CompensationMode and Compensation share the label Compensation. Compensation's third
			// number, 100, sits in the middle of its 0 to 200 range. Like Conditioning below,
			// neither row is listed by any lamp-count predicate, so projector-filtered lookups do
			// not return them.
			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(Int32), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(Boolean), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			// The hour and strike counters are integers built without a range and flagged Read
			// alone. IsReadOnlyParameter also lists them, but that list is kept separately and
			// does not read these flags.
			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(Int32), "Lamp1 hours", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(Int32), "Lamp1 strikes", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(Int32), "Lamp2 hours", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(Int32), "Lamp2 strikes", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(Int32), "Lamp3 hours", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(Int32), "Lamp3 strikes", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(Int32), "Lamp4 hours", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(Int32), "Lamp4 strikes", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			// Both lamp-mode rows carry Command LampMode but are keyed Lamp2Mode and Lamp4Mode,
			// with ranges 0 to 3 and 0 to 17. The lamp-count predicates choose between them by
			// key: a one-lamp unit keeps only Lamp4Mode, a two-lamp unit only Lamp2Mode, and a
			// four-lamp unit both.
			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(ProjectorCommand.Lamp2Mode, parameter);

			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(ProjectorCommand.Lamp4Mode, parameter);

			// All three lamp-count predicates accept LampPower, so it survives filtering on any
			// unit with 1, 2 or 4 lamps. Its range is 60 to 100, with 100 as the third number.
			parameter = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(Int32), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// ColorMax
			parameter = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(Single[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(Single[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(Single[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Warp
			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(Int32), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(Int32), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(Int32), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Each corner row holds one axis of one corner, giving eight rows with the same -500
			// to 500 range. The labels spell out which corner and axis each row is.
			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(Int32), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(Int32), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(Int32), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(Int32), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(Int32), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(Int32), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(Int32), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(Int32), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// WarpSlot
			parameter = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(Boolean), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// WarpInput's 0 to 1 range matches the two tokens, main and sub, that
			// GetParameterValues returns for it, with 0 as the third number.
			parameter = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(Boolean), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// EdgeBlend
			parameter = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Built with Write alone, so any lookup whose requested flags include Read skips it.
			// Its 1 to 7 range starts above zero.
			parameter = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(Int32), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);
			parameters.Add(parameter.Command, parameter);

			// EdgeBlendBLU
			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(Int32), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(Int32), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(Int32), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(Int32), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(Int32), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(Int32), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(Int32), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(Int32), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(Int32), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// EdgeBlendBLUR
			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(Int32), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(Int32), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(Int32), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(Int32), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(Int32), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(Int32), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(Int32), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(Int32), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// EdgeBlendWidth
			parameter = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(Int32), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(Int32), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(Int32), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(Int32), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Status
			parameter = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(Boolean), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(Boolean), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(Boolean), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// EdgeBlend
			parameter = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(Int32), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(Boolean), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Array height and width run 1 to 4 with 1 as the third number. The H and V position
			// rows below run 0 to 3, one less than the largest height or width.
			parameter = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(Int32), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(Int32), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(Int32), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(Int32), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// SizePosition
			parameter = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(Boolean), "Enable", ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(Boolean), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters.Add(parameter.Command, parameter);

			// H Size and V Size share a 50 to 5000 range with 1000 as the third number.
			parameter = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(Int32), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(Int32), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters.Add(parameter.Command, parameter);

			// Blanking
			parameter = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(Boolean), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(Int32), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(Int32), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(Int32), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(Int32), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Network
			parameter = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(String), "Control IP", ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(String), "Control Subnet", ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(Boolean), "Control DHCP", ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(String), "Lan IP", ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(String), "Lan Subnet", ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(Boolean), "Lan DHCP", ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			// Diagnostics
			parameter = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(Int32), "DMD temperature", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(Int32), "Inlet temperature", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			// Setup
			parameter = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(Int32), "IR Address", 0, 255, ParameterFlags.ReadWrite);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// The 0 to 21 range covers the 22 tokens, from white through off, that
			// GetParameterValues returns for FormatterPattern.
			parameter = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters.Add(parameter.Command, parameter);

			// Information
			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(String), "Model name", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(String), "Lens version", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(String), "Lamp4 serial no", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(String), "Lamp3 serial no", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(String), "Lamp2 serial no", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(Int32), "Board ID", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(Int32), "3D board ID", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(String), "Formatter seq version", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(String), "Serial number", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(String), "Software version", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(String), "Factory ROM version", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(String), "Firmware version", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(String), "3D firmware version", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			parameter = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(String), "Lamp1 serial no", ParameterFlags.Read);
			parameters.Add(parameter.Command, parameter);

			// The Parameters getter stores this dictionary, so nothing rebuilds it after the first
			// call.
			return parameters;
		}

		/// <summary>
		/// Returns a fresh array on every call, so a caller may change it without affecting later
		/// calls. Any command without a case, including numeric and boolean settings, gives null,
		/// so callers must check the result before indexing it.
		/// </summary>
		public static String[] GetParameterValues(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				// 14 tokens, matching the 0 to 13 range TestPattern has in the table.
				case ProjectorCommand.TestPattern:
					return new[]
						{
							"greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence"
						};

				// Five tokens for Format3D's 0 to 4 range, with auto first.
				case ProjectorCommand.Format3D:
					return new[]
						{
							"auto", "seq", "fpack", "tab", "sbs"
						};

				case ProjectorCommand.FormatterPattern:
					return new[]
						{
							"white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align",
							   "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red",
							   "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"
						};

				// From here on each list has two tokens, lining up with the 0 to 1 range its row
				// carries in the table.
				case ProjectorCommand.Dominance3D:
					return new[]
						{
							"left", "right"
						};

				case ProjectorCommand.SynchPolarity3D:
					return new[]
						{
							"pos", "neg"
						};

				case ProjectorCommand.SizePosScope:
					return new[]
						{
							"global", "modal"
						};

				case ProjectorCommand.CompensationMode:
					return new[]
						{
							"auto", "manual"
						};

				case ProjectorCommand.VerticalMode:
					return new[]
						{
							"vertical", "normal"
						};

				case ProjectorCommand.WarpInput:
					return new[]
						{
							"main", "sub"
						};
			}

			// Any command with no case reaches here, so an unlisted or free-valued command yields
			// null rather than an exception.
			return null;
		}

		/// <summary>
		/// Scans every entry in a straight pass and compares Category. The result holds keys, so
		/// the Input2D and Input3D rows come back under those keys. A category with no rows gives
		/// an empty list, never null.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			var parameters = new List<ProjectorCommand>();

			// Iterates the Parameters property, which builds the table if it is missing.
			foreach (var pair in Parameters)
			{
				if (pair.Value.Category == category) parameters.Add(pair.Key);
			}

			return parameters;
		}

		/// <summary>
		/// Returns the keys of entries whose flags contain every bit in flags. Passing no bits
		/// matches every entry, because the masked value is then zero on both sides.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			var parameters = new List<ProjectorCommand>();

			foreach (var pair in Parameters)
			{
				// Subset test. An entry built with Read alone, such as Lamp1Hours, fails a Read |
				// Write request because masking leaves only Read.
				if ((pair.Value.Flags & flags) == flags) parameters.Add(pair.Key);
			}

			return parameters;
		}

		/// <summary>
		/// Applies the same flag test as the flags-only overload, then filters by 3D support and
		/// lamp count using the projector's Is3DProjector and LampCount, and returns keys. Example:
		/// a two-lamp unit without 3D, asked for Read, keeps DMDTemp, Lamp1Hours and the Lamp2Mode
		/// key. It drops BoardID3D at the 3D check, and drops Lamp3Hours and the Lamp4Mode key at
		/// the lamp check.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			var parameters = new List<ProjectorCommand>();

			foreach (var pair in Parameters)
			{
				var parameter = pair.Key;

				// The flag test runs first, so an entry that fails it is never checked against the
				// projector. The projector must not be null once any entry passes.
				if ((pair.Value.Flags & flags) != flags) continue;
				// On a 3D unit this check passes everything. On other units it removes every key
				// Is3DParameter names, whatever its category.
				if (!projector.Is3DProjector && Is3DParameter(parameter)) continue;

				// Only Lamps entries face the lamp-count test. Every other entry that survived the
				// checks above is added unconditionally.
				if (pair.Value.Category == CommandCategory.Lamps)
				{
					// A LampCount other than 1, 2 or 4, such as 0 or 3, matches no branch, so
					// every Lamps entry is dropped.
					if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
					{
						parameters.Add(pair.Key);
					}
					else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
					{
						parameters.Add(pair.Key);
					}
					else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
					{
						parameters.Add(pair.Key);
					}
				}
				else
				{
					parameters.Add(parameter);
				}
			}

			return parameters;
		}

		/// <summary>
		/// Applies the same three filters as GetParameters(Projector, ParameterFlags) but returns
		/// the ParameterInfo records. A record's Command is the command it was built with, not its
		/// table key, so the Lamp2Mode and Lamp4Mode rows both report LampMode.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			var parameters = new List<ParameterInfo>();

			foreach (var pair in Parameters)
			{
				var parameter = pair.Key;

				if ((pair.Value.Flags & flags) != flags) continue;
				if (!projector.Is3DProjector && Is3DParameter(parameter)) continue;

				if (pair.Value.Category == CommandCategory.Lamps)
				{
					// The switch has no default, so a lamp count other than 1, 2 or 4 adds no
					// Lamps entries, the same result as the if chain in the key-returning
					// overload.
					switch (projector.LampCount)
					{
						case 1:
							if (IsSingleLampParameter(parameter)) parameters.Add(pair.Value);
							break;

						case 2:
							if (IsDualLampParameter(parameter)) parameters.Add(pair.Value);
							break;

						case 4:
							if (IsQuadLampParameter(parameter)) parameters.Add(pair.Value);
							break;
					}
				}
				else
				{
					parameters.Add(pair.Value);
				}
			}

			return parameters;
		}

		/// <summary>
		/// Returns the records of one category as an array, and an empty category gives an empty
		/// array, never null. Like the other lookups it reads the table through Parameters.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			var parameters = new List<ParameterInfo>();

			foreach (var pair in Parameters)
			{
				if (pair.Value.Category == category) parameters.Add(pair.Value);
			}

			return parameters.ToArray();
		}

		/// <summary>
		/// Returns the same token lists as GetParameterValues, case for case, with a fresh array
		/// per call and null for any unlisted command. A change to one switch has to be copied into
		/// the other for the two to agree.
		/// </summary>
		public static String[] GetCommandValues(ProjectorCommand command)
		{
			switch (command)
			{
				case ProjectorCommand.TestPattern:
					return new[]
						{
							"greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence"
						};

				case ProjectorCommand.Format3D:
					return new[]
						{
							"auto", "seq", "fpack", "tab", "sbs"
						};

				case ProjectorCommand.FormatterPattern:
					return new[]
						{
							"white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align",
							   "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red",
							   "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"
						};

				case ProjectorCommand.Dominance3D:
					return new[]
						{
							"left", "right"
						};

				case ProjectorCommand.SynchPolarity3D:
					return new[]
						{
							"pos", "neg"
						};

				case ProjectorCommand.SizePosScope:
					return new[]
						{
							"global", "modal"
						};

				case ProjectorCommand.CompensationMode:
					return new[]
						{
							"auto", "manual"
						};

				case ProjectorCommand.VerticalMode:
					return new[]
						{
							"vertical", "normal"
						};

				case ProjectorCommand.WarpInput:
					return new[]
						{
							"main", "sub"
						};
			}

			return null;
		}

		/// <summary>
		/// Fixed list of keys treated as 3D-only. The projector-filtered lookups compare table keys
		/// against it, so it matches the Input3D row but not the Input or Input2D rows, although
		/// all three store Command Input.
		/// </summary>
		public static Boolean Is3DParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Input3D:
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.FrameMultiplier3D:
				case ProjectorCommand.Format3D:
				case ProjectorCommand.DarkTime3D:
				case ProjectorCommand.SynchOffset3D:
				case ProjectorCommand.SynchPolarity3D:
				case ProjectorCommand.Dominance3D:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.FirmwareVersion3D:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Keys kept for Lamps entries on a one-lamp unit. Here the lamp mode comes through the
		/// Lamp4Mode key, with its 0 to 17 range.
		/// </summary>
		public static Boolean IsSingleLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Lamp4Mode:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp1Serial:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Keys kept on a two-lamp unit: the Lamp2Mode row with its 0 to 3 range, LampPower, and
		/// the hour and strike counters for lamps 1 and 2.
		/// </summary>
		public static Boolean IsDualLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp2Serial:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Keys kept on a four-lamp unit: both lamp-mode keys, LampPower and the per-lamp counters
		/// listed here.
		/// </summary>
		public static Boolean IsQuadLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.Lamp4Mode:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp3Hours:
				case ProjectorCommand.Lamp4Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp3Starts:
				case ProjectorCommand.Lamp4Starts:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp3Serial:
				case ProjectorCommand.Lamp4Serial:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp3Status:
				case ProjectorCommand.Lamp4Status:
					return true;
			}

			return false;
		}

		/// <summary>
		/// A hard-coded list that does not read the table's flags, so adding Write to a row's flags
		/// leaves this answer unchanged. It covers counters, versions, serials, temperatures, lamp
		/// status and DiscoveryStatus.
		/// </summary>
		public static Boolean IsReadOnlyParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp3Hours:
				case ProjectorCommand.Lamp4Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp3Starts:
				case ProjectorCommand.Lamp4Starts:
				case ProjectorCommand.SoftwareVersion:
				case ProjectorCommand.BoardID:
				case ProjectorCommand.FirmwareVersion:
				case ProjectorCommand.FactoryROMVersion:
				case ProjectorCommand.LensVersion:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.FirmwareVersion3D:
				case ProjectorCommand.SequenceVersion:
				case ProjectorCommand.ModelName:
				case ProjectorCommand.Serial:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp3Serial:
				case ProjectorCommand.Lamp4Serial:
				case ProjectorCommand.InLetTemp:
				case ProjectorCommand.DMDTemp:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp3Status:
				case ProjectorCommand.Lamp4Status:
				case ProjectorCommand.DiscoveryStatus:
					return true;
			}

			return false;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Lazily built shared table. The first read calls CreateParameterTable and stores the
		/// result, and later reads return the same instance, so an entry changed through this
		/// dictionary is seen by every lookup.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// The field is null only before the first read.
				if (_parameters == null) _parameters = CreateParameterTable();

				return _parameters;
			}
		}

		#endregion

		#region Member Variables

		/// <summary>
		/// Backing store for Parameters and the collection every lookup iterates. It stays null
		/// until Parameters is first read.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		#endregion
	}
}
