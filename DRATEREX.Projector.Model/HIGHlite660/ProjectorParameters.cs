/*
 * Keeps one shared table that maps each projector command key to its ParameterInfo, and answers
 * queries over it. The table is built the first time Parameters is read and reused afterwards. The
 * query methods walk that table and filter it by category or by a required set of ParameterFlags.
 * The projector overloads also filter by 3D support and lamp count, using Is3DParameter and the
 * single, dual and quad lamp lists. Two switch lookups give the words accepted by the enumerated
 * settings, one word per value of the table's range. IsReadOnlyParameter answers from its own
 * fixed list, not from the table's flags.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Properties;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite660
{
	/// <summary>
	/// Parameter definition information.
	/// </summary>
	public sealed class ProjectorParameters
	{
		#region Private members
		/// <summary>
		/// Shared by every caller through Parameters. It stays null until the first read of that
		/// property fills it, and nothing in this class clears or rebuilds it afterwards.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

		/// <summary>
		/// Builds a new table on every call, but only the Parameters getter calls it, and that
		/// getter keeps the first result. Entries take one of three argument shapes. The first is
		/// category, command, type, label and flags only. The second adds a lower and upper bound.
		/// The third adds bounds followed by a default, as in PipVPosition's 0, 100, 50 or
		/// LampPower's 60, 100, 100. Entries given only flags, such as the lamp hour and strike
		/// counters, the temperatures and the version strings, pass no range here.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// The collection initializer calls Add for each entry, so each key may appear only
			// once; a repeated key throws ArgumentException the first time Parameters is read. The
			// key and the command inside its info can differ. Input, Input2D and Input3D all hold
			// infos for ProjectorCommand.Input, told apart by value type and upper bound (8
			// against 11). Lamp2Mode and Lamp4Mode both hold LampMode, with ranges 0 to 3 and 0 to
			// 17. Grouping follows the category argument, not the heading comments: SCurvePower,
			// Segmentation and the Array entries sit under Status but belong to EdgeBlend.
			Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>()
			{
				/* Bad value */
				{ ProjectorCommand.Invalid,						new ParameterInfo(ProjectorCommand.Invalid) },
				// Discovery
				{ ProjectorCommand.DiscoveryStatus,				new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },
				// Colour temperature
				{ ProjectorCommand.ColorTemp,					new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },
				// Input
				{ ProjectorCommand.Input,						new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,  typeof(Input2D), "Input source", 0, 8,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Input2D,						new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,  typeof(Input2D), "Input source",0, 8,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Input3D,						new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,  typeof(Input3D), "Input source", 0, 11,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.TestPattern,					new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern,	typeof(TestPattern), "Test pattern", 0, 13,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Input Settings
				{ ProjectorCommand.ComponentColorSpace,			new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ComponentSyncType,			new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode",  0, 2,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.DviBoostEq,					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.DviPort,						new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.DigitalColorSpace,			new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.DigitalRange,				new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Stream3GSDI,					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Image
				{ ProjectorCommand.Brightness,					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness,  typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Contrast,					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Saturation,					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Hue,							new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.BlackLevelOffset,					new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), 
					"Black level offset", 0, 1, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Gamma,						new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Image - Gamut
				{ ProjectorCommand.Gamut,						new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Image - Color
				{ ProjectorCommand.RedDmd,					new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.RedGain,						new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.RedLift,						new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.BlueDmd,					new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlueGain,					new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.BlueLift,					new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.GreenDmd,					new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.GreenGain,					new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.GreenLift,					new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite) },
				// Size/position
				{ ProjectorCommand.VPosition,					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				{ ProjectorCommand.HPosition,					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				// Image - Geometry
				{ ProjectorCommand.AspectRatio,					new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Overscan,					new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.PinBarrel,					new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Video filters
				{ ProjectorCommand.Detail,						new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Sharpness,					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LumaSharpness,				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.ChromaSharpness,				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.MosquitoNR,					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.CCSEnabled,					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.RecursiveNR,					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },
				// Setup 3D
				{ ProjectorCommand.Enable3D,					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D",
						ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Format3D,					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4,
						ParameterFlags.ReadWrite) },
				{ ProjectorCommand.FrameMultiplier3D,			new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3,
						ParameterFlags.ReadWrite) },
				{ ProjectorCommand.DarkTime3D,					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Dominance3D,					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1,
						ParameterFlags.ReadWrite) },
				{ ProjectorCommand.SynchOffset3D,				new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.SynchPolarity3D,				new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// PIP
				{ ProjectorCommand.PipInput,					new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipMode,						new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipPosition,					new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipSize,						new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipVPosition,				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipHPosition,				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// VGA setup
				{ ProjectorCommand.VGASamples,					new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.VGAPhase,					new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },
				// Lamps
				{ ProjectorCommand.Lamp1Status,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
				{ ProjectorCommand.Lamp2Status,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
				{ ProjectorCommand.Lamp3Status,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
				{ ProjectorCommand.Lamp4Status,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },
				{ ProjectorCommand.CompensationMode,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1,
						ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Compensation,				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100,
						ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Conditioning,				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Lamp1Hours,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours",ParameterFlags.Read) },
				{ ProjectorCommand.Lamp1Starts,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp2Hours,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp2Starts,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp3Hours,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp3Starts,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp4Hours,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp4Starts,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp2Mode,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Lamp4Mode,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.LampPower,					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Colour max
				{ ProjectorCommand.TCGD1Data,					new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.TCGD2Data,					new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.MCGDData,					new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// FreeForm geometry (warping)
				{ ProjectorCommand.GeometryEngine,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection", 0, 4,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Rotation,					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.WarpSlot,					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.VKeyStone,					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.HKeyStone,					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }, 
				{ ProjectorCommand.Corner4LLX,			new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4LLY,			new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4LRX,			new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4LRY,			new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4ULX,			new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4ULY,			new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4URX,			new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4URY,			new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.WarpOverlay,					new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.WarpInput,					new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input", 0, 1, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.WarpFreeze,				new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Image - Edge Blend
				{ ProjectorCommand.EdgeBlendBlending,			new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendReset,				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) },
				{ ProjectorCommand.EdgeBlendBLUTop,				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUTopLeft,			new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUTopRight,		new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUBottom,			new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUBottomLeft,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUBottomRight,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUUnBlended,			new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUMiddleLeft,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUMiddleRight,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUX1,				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUX2,				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUX3,				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUX4,				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUY1,				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUY2,				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUY3,				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUY4,				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendTop,				new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBottom,				new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendLeft,				new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendRight,				new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Status
				{ ProjectorCommand.Power,						new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Shutter,						new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Freeze,						new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.SCurvePower,					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Segmentation,				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ArrayHeight,					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ArrayWidth,					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ArrayHSet,					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ArrayVSet,					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Setup->Size/Position
				{ ProjectorCommand.SizePosEnable,					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), 
					"Enable", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.SizePosScope,					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), 
					"Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.SizePosAspectLock,				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), 
					"Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				{ ProjectorCommand.HSize,	new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), 
					"H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				{ ProjectorCommand.VSize,	new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), 
					"V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				// Blanking
				{ ProjectorCommand.BlankingEnable,	new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), 
					"Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlankingTop,	new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), 
					"Top Blanking", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlankingBottom,	new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), 
					"Bottom Blanking", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlankingLeft,	new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), 
					"Left Blanking", 0, 255,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlankingRight,	new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), 
					"Right Blanking", 0, 255,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Network
				{ ProjectorCommand.ControlIP,  new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string),"Control IP", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string),"Control Subnet", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool),"Control DHCP", ParameterFlags.ReadWrite) },
				// Lan
				{ ProjectorCommand.LanIP,  new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string),"Lan IP", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string),"Lan Subnet", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool),"Lan DHCP", ParameterFlags.ReadWrite) },
				// Diagnostics
				{ ProjectorCommand.DMDTemp,						new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read) },
				{ ProjectorCommand.InLetTemp,					new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) },
				// Setup
				{ ProjectorCommand.SystemConfig,				new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Latency,						new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Orientation,					new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.IRAddress,					new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.VerticalMode,				new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.FormatterPattern,			new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				// Information
				{ ProjectorCommand.ModelName,					new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) },
				{ ProjectorCommand.LensVersion,					new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp4Serial,					new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp3Serial,					new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp2Serial,					new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read) },
				{ ProjectorCommand.BoardID,						new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) },
				{ ProjectorCommand.BoardID3D,					new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read) },
				{ ProjectorCommand.SequenceVersion,				new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read) },
				{ ProjectorCommand.Serial,						new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read) },
				{ ProjectorCommand.SoftwareVersion,				new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read) },
				{ ProjectorCommand.FactoryROMVersion,			new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), 
					"Factory ROM version", ParameterFlags.Read) },
				{ ProjectorCommand.FirmwareVersion,				new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read) },
				{ ProjectorCommand.FirmwareVersion3D,			new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp1Serial,					new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) }
			};
			
			// The table holds the entries for one, two and four lamps side by side. Which of them
			// a given projector sees is decided later by the lamp-list helpers, not here.
			return dictionary;
		}
		#endregion

		#region Public static members
		/// <summary>Get the dictionary of parameter information</summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			// Every caller gets the same dictionary instance. An entry that a caller adds, removes
			// or replaces through it is therefore seen by every later query in this class.
			get
			{
				// The null test is the only guard. After the first successful assignment, the same
				// table is returned unchanged on every read.
				if (_parameters == null)
				{
					// If building the table throws, for example on a repeated key, the assignment
					// never happens, _parameters stays null, and the next read tries again.
					_parameters = ProjectorParameters.CreateParameterTable();
				}

				return _parameters;
			}
		}

		/// <summary>Returns an array of all possible values for the parameter</summary>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			// Stays null for any command that has no fixed word list, which includes all the plain
			// numeric, boolean and text settings, so callers must test for null before indexing.
			string[] result = null;

			// Each case builds a new array per call, so a caller may change the returned array
			// without affecting later calls. A word's position is the numeric value it stands for.
			// The word counts match the table ranges of the same commands: fourteen for 0 to 13,
			// five for 0 to 4, twenty-two for 0 to 21, and two for each 0 to 1 setting.
			switch (parameter)
			{
				// The trailing numbers mark each word's value. With the table range 0 to 13, value
				// 5 maps to "smpte", and custom1 to custom4 take 9 to 12.
				case ProjectorCommand.TestPattern:
					result = new string[]
					{
						"greyvbars",			//0
						"greyhbars",			//1
						"aspecttest",			//2
						"alignmentgrid",		//3
						"warpadjust",			//4
						"smpte",				//5
						"checker",				//6
						"whitefield",			//7
						"blackfield",			//8
						"custom1",				//9
						"custom2",				//10
						"custom3",				//11
						"custom4",				//12
						"convergence"			//13
					};
					break;
				// Format3D's table range is 0 to 4, so these five words cover it exactly, with
				// "auto" as value 0 and "sbs" as value 4.
				case ProjectorCommand.Format3D:
					result = new string[]
					{
						"auto",
						"seq",
						"fpack",
						"tab",
						"sbs"
					};
					break;

				// FormatterPattern's table range is 0 to 21. Index 0 is "white" and index 21, the
				// last, is "off", giving twenty-two words for twenty-two values.
				case ProjectorCommand.FormatterPattern:
					result = new string[]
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
						"off"
					};
					break;
				// Dominance3D's range is 0 to 1, so 0 maps to "left" and 1 maps to "right".
				case ProjectorCommand.Dominance3D:
					result = new string[]
					{
						"left",
						"right"
					};
					break;
				// SynchPolarity3D's range is 0 to 1, so 0 maps to "pos" and 1 maps to "neg".
				case ProjectorCommand.SynchPolarity3D:
					result = new string[]
					{
						"pos",
						"neg"
					};
					break;
				// SizePosScope's range is 0 to 1, so "global" is 0 and "modal" is 1.
				case ProjectorCommand.SizePosScope:
					result = new string[]
					{
						"global",
						"modal"
					};
					break;
                // CompensationMode's range is 0 to 1, so "auto" is 0 and "manual" is 1. The
                // numeric Compensation entry has no word list and falls through to null.
                case ProjectorCommand.CompensationMode:
                    result = new string[]
                    {
                        "auto",
                        "manual"
                    };
                    break;
                // VerticalMode's table default is 0, which maps to "vertical" here. The other
                // value, 1, maps to "normal".
                case ProjectorCommand.VerticalMode:
		            result = new string[]
		            {
                        "vertical",
                        "normal"
		            };
		            break;
		        // WarpInput's table default is 0, which maps to "main". The value 1 maps to "sub".
		        case ProjectorCommand.WarpInput:
                    result = new string[]
                    {
                        "main",
                        "sub"
                    };
                    break;
            }

			// Holds the array built by the matching case, or null when no case matched.
			return result;
		}

		/// <summary>Get a list of parameters for a given category</summary>
		/// <param name="category">The category for which parameters are required</param>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// Walks the whole table in the dictionary's enumeration order and keeps the keys whose
			// info has exactly this category. No 3D or lamp-count filtering is applied, so
			// CommandCategory.Lamps returns all eighteen lamp entries, including those for lamps 3
			// and 4. A category with no entries gives an empty list, never null.
			List<ProjectorCommand> list = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
			{
				if (pair.Value.Category == category)
				{
					// The key is added, not the info's own command. Input2D and Input3D therefore
					// come back as themselves even though their infos name Input.
					list.Add(pair.Key);
				}
			}
			return list;
		}

		/// <summary>Get a list of parameters for a given set of <c>ParameterFlags</c></summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Keeps the entries whose flags contain every bit of the request. Extra bits on an
			// entry, such as GlobalSetting or ModalSetting, do not exclude it.
			List<ProjectorCommand> list = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
			{
				// Worked example for a request of Read | Write. An entry flagged Read | Write |
				// GlobalSetting passes, because the AND leaves Read | Write. A read-only entry
				// such as DMDTemp fails, because the AND leaves only Read. A request of zero flags
				// matches every entry, because anything ANDed with zero equals zero.
				if ((pair.Value.Flags & flags) == flags)
				{
					list.Add(pair.Key);
				}
			}
			return list;
		}

		/// <summary>Get a list of parameters that the given projector supports for a given set of <c>ParameterFlags</c></summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			// Uses the same flag test as the flags-only overload, then two filters that depend on
			// the projector. The projector's properties are read as soon as an entry passes the
			// flag test, so projector must not be null whenever any entry matches.
			List<ProjectorCommand> list = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
			{
				// The 3D and lamp helpers test this dictionary key, not the command stored in the
				// info. For example, the Lamp2Mode key is tested as Lamp2Mode even though its info
				// holds LampMode.
				ProjectorCommand command = pair.Key;
				if ((pair.Value.Flags & flags) == flags)
				{
					// A projector that is not 3D loses every command that Is3DParameter lists,
					// including BoardID3D and FirmwareVersion3D from the Information category. A
					// 3D projector keeps all of them.
					if (projector.Is3DProjector || !ProjectorParameters.Is3DParameter(command))
					{
						// Only Lamps-category entries are checked against the lamp count. The lamp
						// serial numbers are in the Information category, so they pass for every
						// lamp count whatever the lamp lists say about them.
						if (pair.Value.Category == CommandCategory.Lamps)
						{
							// LampCount picks one list: 1, 2 or 4. Any other count, such as 0 or
							// 3, adds no Lamps entry at all. CompensationMode, Compensation and
							// Conditioning appear in none of the three lists, so these
							// projector-filtered queries never return them.
							if (projector.LampCount == 1 && ProjectorParameters.IsSingleLampParameter(command))
							{
								// With one lamp and a request of Read, only LampPower, Lamp1Hours,
								// Lamp1Starts and Lamp1Status come from the Lamps category.
								list.Add(pair.Key);
							}
							else if (projector.LampCount == 2 && ProjectorParameters.IsDualLampParameter(command))
							{
								// Example with LampCount 2 and a request of Read: Lamp1Status,
								// Lamp2Status and Lamp2Mode pass. Lamp3Status, Lamp4Hours and
								// Lamp4Mode are dropped.
								list.Add(pair.Key);
							}
							else if (projector.LampCount == 4 && ProjectorParameters.IsQuadLampParameter(command))
							{
								// A four-lamp projector gets Lamp4Mode but not Lamp2Mode, together
								// with LampPower and the status, hours and starts of all four
								// lamps.
								list.Add(pair.Key);
							}
						}
						else
						{
							// Every non-Lamps entry that passed the flag and 3D tests is added
							// whatever the lamp count.
							list.Add(pair.Key);
						}
					}
				}
			}
			// Each key is visited once and added by at most one branch, so the list never holds
			// duplicates.
			return list;
		}

		/// <summary>Get the parameter information that the given projector supports for a given set of <c>ParameterFlags</c></summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			// Applies exactly the same three filters as GetParameters(Projector, ParameterFlags)
			// but collects the ParameterInfo values instead of the keys. The two results describe
			// the same entries only while their filters stay identical. Because the value is
			// collected, the Input2D and Input3D entries both appear here as infos whose command
			// is Input.
			List<ParameterInfo> list = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
			{
				// As in the key-returning overload, the helpers are checked against the key rather
				// than the info's command.
				ProjectorCommand command = pair.Key;
				if ((pair.Value.Flags & flags) == flags)
				{
					// Same 3D exclusion as the key-returning overload.
					if (projector.Is3DProjector || !ProjectorParameters.Is3DParameter(command))
					{
						if (pair.Value.Category == CommandCategory.Lamps)
						{
							// Same lamp-count choice as the key-returning overload: 1, 2 or 4,
							// with any other count yielding no Lamps info.
							if (projector.LampCount == 1 && ProjectorParameters.IsSingleLampParameter(command))
							{
								list.Add(pair.Value);
							}
							else if (projector.LampCount == 2 && ProjectorParameters.IsDualLampParameter(command))
							{
								list.Add(pair.Value);
							}
							else if (projector.LampCount == 4 && ProjectorParameters.IsQuadLampParameter(command))
							{
								list.Add(pair.Value);
							}
						}
						else
						{
							// Non-Lamps infos that pass the flag and 3D tests are kept for every
							// lamp count.
							list.Add(pair.Value);
						}
					}
				}
			}
			return list;
		}

		/// <summary>Get an array of the parameter information for a given category</summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			// Filters by category only, like GetParameters(CommandCategory), with no projector
			// filtering. For example, CommandCategory.Network yields six infos, the three Control
			// entries and the three Lan entries, because both groups share that category.
			List<ParameterInfo> list = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
			{
				if (pair.Value.Category == category)
				{
					list.Add(pair.Value);
				}
			}
			// ToArray returns an empty array, not null, when no entry has the category.
			return list.ToArray();
		}

		/// <summary>Returns an array of all possible values for the given command</summary>
		public static string[] GetCommandValues(ProjectorCommand command)
		{
			// Gives the same word lists, in the same order, as GetParameterValues for the same
			// nine commands, and null for every other command. Each call builds new arrays.
			string[] values = null;
			// A word's index is the value it stands for. For example, SynchPolarity3D value 1 maps
			// to "neg", and Format3D value 2 maps to "fpack".
			switch (command)
			{
				// Fourteen words for TestPattern's range 0 to 13, in the order the trailing
				// numbers mark.
				case ProjectorCommand.TestPattern:
					values = new string[]
					{
						"greyvbars",			//0
						"greyhbars",			//1
						"aspecttest",			//2
						"alignmentgrid",		//3
						"warpadjust",			//4
						"smpte",				//5
						"checker",				//6
						"whitefield",			//7
						"blackfield",			//8
						"custom1",				//9
						"custom2",				//10
						"custom3",				//11
						"custom4",				//12
						"convergence"			//13
					};
					break;
				case ProjectorCommand.Format3D:
					values = new string[]
					{
						"auto",
						"seq",
						"fpack",
						"tab",
						"sbs"
					};
					break;

				// Twenty-two words for FormatterPattern's range 0 to 21, ending with "off" at 21.
				case ProjectorCommand.FormatterPattern:
					values = new string[]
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
						"off"
					};
					break;
				case ProjectorCommand.Dominance3D:
					values = new string[]
					{
						"left",
						"right"
					};
					break;
				case ProjectorCommand.SynchPolarity3D:
					values = new string[]
					{
						"pos",
						"neg"
					};
					break;
				case ProjectorCommand.SizePosScope:
					values = new string[]
					{
						"global",
						"modal"
					};
					break;
                case ProjectorCommand.CompensationMode:
                    values = new string[]
                    {
                        "auto",
                        "manual"
                    };
                    break;
                // The table default 0 for VerticalMode selects "vertical".
                case ProjectorCommand.VerticalMode:
                    values = new string[]
                    {
                        "vertical",
                        "normal"
                    };
                    break;
                // The table default 0 for WarpInput selects "main".
                case ProjectorCommand.WarpInput:
                            values = new string[]
                    {
                        "main",
                        "sub"
                    };
                    break;
			}
			// Null when the command has no word list.
			return values;
		}

		/// <summary>Returns true if the parameter is a 3D parameter</summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			// Membership comes from this fixed list, not from the table's Settings3D category.
			// Input3D, BoardID3D and FirmwareVersion3D sit in other categories yet count as 3D,
			// while Input and Input2D do not.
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
				// Any command absent from the list, including Invalid, counts as not 3D and is
				// kept for every projector.
				default:
					return false;
			}
		}

		/// <summary>Returns true if the parameter is a single lamp parameter</summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			// True only for LampPower and the lamp 1 hour, strike, serial and status entries.
			// Lamp1Serial is in the Information category, so the projector filters never reach
			// this check for it.
			if (parameter == ProjectorCommand.LampPower || parameter == ProjectorCommand.Lamp1Hours || parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Serial || parameter == ProjectorCommand.Lamp1Status)
			{
				return true;
			}
			return false;
		}

		/// <summary>Returns true if the parameter is a dual lamp parameter</summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			// The two-lamp list holds Lamp2Mode, LampPower, and the hours, starts and status of
			// lamps 1 and 2. Lamp4Mode and the lamp 3 and 4 entries are absent.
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
					return true;
				default:
					// Unlisted commands leave the switch and reach the false below.
					break;
			}
			return false;
		}

		/// <summary>Returns true if the parameter is a quad lamp parameter</summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			// The four-lamp list holds Lamp4Mode, LampPower, and the hours, starts and status of
			// all four lamps. Lamp2Mode and the serial numbers are not included. LampPower is the
			// one command present in all three lamp lists, so every supported lamp count sees it.
			if (parameter == ProjectorCommand.Lamp4Mode || parameter == ProjectorCommand.LampPower ||
				parameter == ProjectorCommand.Lamp1Hours || parameter == ProjectorCommand.Lamp2Hours || 
				parameter == ProjectorCommand.Lamp3Hours || parameter == ProjectorCommand.Lamp4Hours ||
				parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp2Starts ||
				parameter == ProjectorCommand.Lamp3Starts || parameter == ProjectorCommand.Lamp4Starts ||
				parameter == ProjectorCommand.Lamp1Status || parameter == ProjectorCommand.Lamp2Status || 
				parameter == ProjectorCommand.Lamp3Status || parameter == ProjectorCommand.Lamp4Status)
			{
				return true;
			}
			return false;
		}

		/// <summary>Returns true if the parameter is a read only parameter</summary>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
		{
			// Answers only from this fixed list and never reads the table's flags, so changing an
			// entry's ParameterFlags does not change this result. The list covers the hour and
			// strike counters, the temperatures, the version, board and serial entries, the lamp
			// status entries and DiscoveryStatus.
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
				default:
					// Any command not listed, including writable settings and Invalid, is reported
					// as not read-only.
					return false;
			}
		}
		#endregion
	}
}
