/*
 * Holds one static table that maps each projector command to a ParameterInfo, and offers lookups
 * over it. Each ParameterInfo records a category, the command sent, a value type, a display name,
 * an optional range and default, and access flags. The table is built on the first read of the
 * Parameters property, and that same dictionary is reused afterwards. The category and flag
 * queries enumerate the table through Parameters. The projector-aware queries apply a
 * flag test, then a 3D test, then a lamp-count test, and two switch methods give the text values
 * for some enum-valued commands.
 */
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
	/// <summary>
	/// Every member is static, so all callers share one table and there is no per-instance state.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Backing field for the table. It stays null until the Parameters getter fills it, and
		/// every query method below reads the table through that getter.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo> _parameters;
		
		/// <summary>
		/// Each entry passes its values to ParameterInfo in a fixed order: category, command, value
		/// type, display name, then an optional minimum and maximum, then an optional third number
		/// for the default, and finally the access flags. For example, HSize is 50 to 5000 with
		/// 1000, LampPower is 60 to 100 with 100, and PipHPosition is 0 to 100 with 50. Entries for
		/// bool, string, float[] and counters such as Lamp1Hours use the shorter form with no
		/// range.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Keys usually equal the command stored inside the ParameterInfo, with two exceptions.
			// Input, Input2D and Input3D all store ProjectorCommand.Input, and Lamp2Mode and
			// Lamp4Mode both store ProjectorCommand.LampMode. In these cases the key picks the
			// value type and range (Input2D 0 to 8, Input3D 0 to 11, Lamp2Mode 0 to 3, Lamp4Mode 0
			// to 17), while the stored command is shared. A key listed twice makes the
			// initializer's Add throw ArgumentException when the table is first built. ColorTemp
			// and DiscoveryStatus use CommandCategory.None, so category queries only find them
			// when asked for None.
			return new global::System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo>()
			{
                { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },

				// Discovery
				{ ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },

				// Color
				{ ProjectorCommand.ColorTemp,			new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },
				
				// Input
				{ ProjectorCommand.Input,				new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Input2D,				new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Input3D,				new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.TestPattern,			new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ComponentSyncType,	new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.DviBoostEq,			new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ",  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.DviPort,				new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.DigitalColorSpace,	new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.DigitalRange,		new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Stream3GSDI,			new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				
				// Image
				{ ProjectorCommand.Brightness,			new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Contrast,			new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Saturation,			new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Hue,					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.BlackLevelOffset,	new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Gamma,				new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// Color
				{ ProjectorCommand.Gamut,				new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.RedDmd,				new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.RedGain,				new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.RedLift,				new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.BlueDmd,				new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlueGain,			new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.BlueLift,			new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.GreenDmd,			new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.GreenGain,			new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.GreenLift,			new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite) },

				// Size/Position
				{ ProjectorCommand.VPosition,			new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				{ ProjectorCommand.HPosition,			new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				{ ProjectorCommand.SizePosEnable,		new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.SizePosScope,		new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.SizePosAspectLock,	new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				{ ProjectorCommand.HSize,				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				{ ProjectorCommand.VSize,				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
				
				// Geometry
				{ ProjectorCommand.AspectRatio,			new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Overscan,			new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },				
				{ ProjectorCommand.PinBarrel,			new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// Blanking
				{ ProjectorCommand.BlankingEnable,		new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlankingTop,			new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlankingBottom,		new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlankingLeft,		new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.BlankingRight,		new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				
				// VideoFilters
				{ ProjectorCommand.Detail,				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Sharpness,			new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LumaSharpness,		new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.ChromaSharpness,		new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.MosquitoNR,			new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.CCSEnabled,			new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.RecursiveNR,			new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },
				
				// 3D Parameters
				{ ProjectorCommand.Enable3D,			new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Format3D,			new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.FrameMultiplier3D,	new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.DarkTime3D,			new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Dominance3D,			new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.SynchOffset3D,		new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.SynchPolarity3D,		new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// VGA Setup
				{ ProjectorCommand.VGASamples,			new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.VGAPhase,			new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },
				
				// Lamps
				{ ProjectorCommand.Lamp1Status,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
				{ ProjectorCommand.Lamp2Status,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
				{ ProjectorCommand.Lamp3Status,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
				{ ProjectorCommand.Lamp4Status,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },
				{ ProjectorCommand.CompensationMode,	new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Compensation,		new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Conditioning,		new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Lamp1Hours,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp1Starts,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read) },				
				{ ProjectorCommand.Lamp2Hours,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp2Starts,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read) },				
				{ ProjectorCommand.Lamp3Hours,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp3Starts,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read) },				
				{ ProjectorCommand.Lamp4Hours,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp4Starts,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read) },				
				{ ProjectorCommand.Lamp2Mode,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Lamp4Mode,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },				
				{ ProjectorCommand.LampPower,			new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// ColorMaximizer
				{ ProjectorCommand.TCGD1Data,				new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.TCGD2Data,				new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.MCGDData,				new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				
				// Warp
				{ ProjectorCommand.GeometryEngine,			new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Rotation,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.WarpSlot,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.VKeyStone,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.HKeyStone,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4LLX,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4LLY,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4LRX,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4LRY,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4ULX,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4ULY,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4URX,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Corner4URY,				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				
				// Warp slots
				{ ProjectorCommand.WarpOverlay,				new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.WarpInput,				new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.WarpFreeze,				new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// EdgeBlend
				{ ProjectorCommand.EdgeBlendBlending,		new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendReset,			new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) },
				{ ProjectorCommand.SCurvePower,				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Segmentation,			new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ArrayHeight,				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ArrayWidth,				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ArrayHSet,				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ArrayVSet,				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// EdgeBlendBLU
				{ ProjectorCommand.EdgeBlendBLUTop,			new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUTopLeft,		new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUTopRight,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUBottom,		new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUBottomLeft,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUBottomRight,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUUnBlended,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUMiddleLeft,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUMiddleRight,	new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// EdgeBlendBLUR
				{ ProjectorCommand.EdgeBlendBLUX1,			new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUX2,			new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUX3,			new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUX4,			new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUY1,			new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUY2,			new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUY3,			new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBLUY4,			new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// EdgeBlendWidth
				{ ProjectorCommand.EdgeBlendTop,			new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendBottom,			new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendLeft,			new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.EdgeBlendRight,			new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// Status
				{ ProjectorCommand.Power,				new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Shutter,				new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Freeze,				new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// PIP
				{ ProjectorCommand.PipInput,			new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipMode,				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipPosition,			new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipSize,				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipVPosition,		new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.PipHPosition,		new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				// Network			
				{ ProjectorCommand.ControlIP,			new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.ControlSubnet,		new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.ControlDHCP,			new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanIP,				new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanSubnet,			new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanDHCP,				new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite) },

				// Setup
				{ ProjectorCommand.SystemConfig,		new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Latency,				new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Orientation,			new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.IRAddress,			new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) },				
				{ ProjectorCommand.VerticalMode,		new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.FormatterPattern,	new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },				

				// Diagnostics
				{ ProjectorCommand.DMDTemp,				new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read) },
				{ ProjectorCommand.InLetTemp,			new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) },

				// Information
				{ ProjectorCommand.ModelName,			new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) },
				{ ProjectorCommand.LensVersion,			new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp4Serial,			new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp3Serial,			new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp2Serial,			new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read) },
				{ ProjectorCommand.BoardID,				new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) },
				{ ProjectorCommand.BoardID3D,			new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read) },
				{ ProjectorCommand.SequenceVersion,		new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read) },
				{ ProjectorCommand.Serial,				new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read) },
				{ ProjectorCommand.SoftwareVersion,		new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read) },
				{ ProjectorCommand.FactoryROMVersion,	new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read) },
				{ ProjectorCommand.FirmwareVersion,		new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read) },
				{ ProjectorCommand.FirmwareVersion3D,	new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read) },
				{ ProjectorCommand.Lamp1Serial,			new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) }
			};
		}

		/// <summary>
		/// Returns a new array of the text values a command accepts, or null for any command the
		/// switch does not list. For each listed command, the array length equals max minus min
		/// plus one of that command's table range, and every minimum is 0. Indexing the array with
		/// a value inside the range therefore stays in bounds. These lists are identical to those
		/// in GetCommandValues, so an edit to one has to be repeated in the other for the two to
		/// agree.
		/// </summary>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			// Only nine commands have names here. Other enum-typed entries, such as ColorTemp,
			// Gamma, Gamut or Lamp4Mode, fall through to null even though their ParameterInfo
			// holds an enum type.
			switch (parameter)
			{
				// TestPattern's table range is 0 to 13.
				case ProjectorCommand.TestPattern:
					// There are fourteen names, one per value. Order is the mapping, so inserting
					// a name shifts every later index by one.
					return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte",
											"checker", "whitefield", "blackfield", "custom1", "custom2", "custom3",
											"custom4", "convergence" };

				// Format3D's table range is 0 to 4.
				case ProjectorCommand.Format3D:
					// Five names, with auto at index 0.
					return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

				// FormatterPattern's table range is 0 to 21.
				case ProjectorCommand.FormatterPattern:
					// Twenty-two names, with off last at index 21; the native_ variants occupy
					// indices 13 to 20.
					return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan",
											"yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens",
											"native_white", "native_black", "native_green", "native_red",
											"native_blue", "native_magenta", "native_cyan", "native_yellow", "off"};

				// Dominance3D's table range is 0 to 1.
				case ProjectorCommand.Dominance3D:
					// Two names: left at index 0, right at index 1.
					return new string[] { "left", "right" };

				// SynchPolarity3D's table range is 0 to 1.
				case ProjectorCommand.SynchPolarity3D:
					// pos is index 0 and neg is index 1.
					return new string[] { "pos", "neg" };

				// SizePosScope's table range is 0 to 1.
				case ProjectorCommand.SizePosScope:
					// global is index 0 and modal is index 1.
					return new string[] { "global", "modal" };

				// CompensationMode's table range is 0 to 1.
				case ProjectorCommand.CompensationMode:
					// auto is index 0 and manual is index 1.
					return new string[] { "auto", "manual" };

				// VerticalMode's table range is 0 to 1, with a stated default of 0.
				case ProjectorCommand.VerticalMode:
					// vertical is index 0, so the table's default of 0 corresponds to the first
					// name.
					return new string[] { "vertical", "normal" };

				// WarpInput's table range is 0 to 1, with a stated default of 0.
				case ProjectorCommand.WarpInput:
					// main is index 0 and is the table's default.
					return new string[] { "main", "sub" };
			}

			// Reached for every unlisted command, including all int, bool, string and float[]
			// parameters. Callers get null here, not an empty array.
			return null;
		}

		/// <summary>
		/// Copies every ParameterInfo whose Category equals the argument into a new array, in the
		/// dictionary's enumeration order. The array is empty, not null, when nothing matches.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			// A fresh list is built each call, so the returned array is never shared between
			// callers.
			global::System.Collections.Generic.List<ParameterInfo> parameters = new global::System.Collections.Generic.List<ParameterInfo>();
			// Values are compared, not keys. Asking for CommandCategory.Input therefore returns
			// the Input, Input2D and Input3D entries, all three carrying ProjectorCommand.Input.
			foreach (global::System.Collections.Generic.KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// This is a plain equality test with no flag, 3D or lamp filtering. 3D-only
				// settings and every lamp entry come back whatever projector the caller has.
				if (kvp.Value.Category == category)
					parameters.Add(kvp.Value);
			}

			// The returned array has length 0 when the category has no entries.
			return parameters.ToArray();
		}

	    // returns a list of command strings for commands that operate on an enum-based value
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Has the same nine cases and returns the same arrays as GetParameterValues. Each call
            // allocates a fresh array, so a caller may change the result without affecting later
            // calls. Any other command returns null.
            switch (command)
            {
                // Fourteen names, covering TestPattern's 0 to 13 range in the same order as
                // GetParameterValues.
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte",
                                            "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3",
                                            "custom4", "convergence" };

                // Five names for Format3D's 0 to 4 range.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

                // Twenty-two names for FormatterPattern's 0 to 21 range, ending with off at index
                // 21.
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan",
                                            "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens",
                                            "native_white", "native_black", "native_green", "native_red",
                                            "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"};

                // left and right cover Dominance3D's 0 to 1 range.
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };

                // pos and neg cover SynchPolarity3D's 0 to 1 range.
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };

                // global and modal cover SizePosScope's 0 to 1 range.
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };

                // auto and manual cover CompensationMode's 0 to 1 range.
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };

                // vertical and normal cover VerticalMode's 0 to 1 range.
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };

                // main and sub cover WarpInput's 0 to 1 range.
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
            }

            // Any command without a case returns null.
            return null;
        }

        // returns a list of parameters for a given category, such as all of the parameters
        // for image quality
		public static global::System.Collections.Generic.List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// Uses the same match as GetParameterInfo(CommandCategory) but collects keys. For
			// CommandCategory.Lamps this yields Lamp2Mode and Lamp4Mode as separate keys, even
			// though both entries carry LampMode.
			global::System.Collections.Generic.List<ProjectorCommand> parameters = new global::System.Collections.Generic.List<ProjectorCommand>();
			foreach (global::System.Collections.Generic.KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
			{
				// Only the category is checked; lamp count and 3D support play no part here.
				if (parameter.Value.Category == category)
					parameters.Add(parameter.Key);
			}

			// A new list is returned each call, and it is empty when the category has no entries.
			return parameters;
		}

		/// <summary>
		/// Keeps every key whose entry has all bits of flags set, ignoring any extra bits on the
		/// entry. For example, asking for Read | GlobalSetting matches entries flagged Read | Write
		/// | GlobalSetting, but not Lamp1Hours, which has only Read. No projector filtering is
		/// done.
		/// </summary>
		public static global::System.Collections.Generic.List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// The result is a new list, so callers may change it freely.
			global::System.Collections.Generic.List<ProjectorCommand> parameters = new global::System.Collections.Generic.List<ProjectorCommand>();
			foreach (global::System.Collections.Generic.KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
			{
				// With flags equal to zero, the test becomes 0 == 0 for every entry, so the whole
				// table, Invalid included, is returned.
				if ((parameter.Value.Flags & flags) == flags)
					parameters.Add(parameter.Key);
			}

			// Order follows the dictionary's enumeration; the list is not sorted.
			return parameters;
		}

        // Returns a list of commands that have a certain combination of flags set. It removes
        // parameters that don't apply to a certain projector in a lampcount or 3d sensitive
        // way
		public static global::System.Collections.Generic.List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			// Applies three filters in order: the flag test, then the 3D test, then, for
			// Lamps-category entries only, the lamp-count lists. Take a projector with
			// Is3DProjector false and LampCount 2, asked for Read. DarkTime3D passes the flag test
			// but is dropped as 3D-only. Lamp2Hours and Lamp2Mode pass the dual list. Lamp4Mode
			// and Lamp3Hours are dropped. Gamma passes untouched.
			global::System.Collections.Generic.List<ProjectorCommand> parameters = new global::System.Collections.Generic.List<ProjectorCommand>();
			foreach (global::System.Collections.Generic.KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// The key, not the ParameterInfo's command, is what the 3D and lamp lists are
				// checked against. This lets Lamp2Mode and Lamp4Mode be told apart although both
				// carry LampMode.
				ProjectorCommand command = kvp.Key;
				// An entry passes only if its flags contain every requested bit; extra bits on the
				// entry do not matter.
				if ((kvp.Value.Flags & flags) == flags)
				{
					// Is3DParameter does not list the plain Input key, typed Input3D, so it is
					// tested here: Input and Input3D are removed for 2D projectors. Input2D is
					// kept for 3D projectors as well.
					if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input))
					{
						// special case commands for multiple lamps, strip out the
						// lamps that don't apply to these projectors
						if (kvp.Value.Category == CommandCategory.Lamps)
						{
							// Lamp counts other than 1, 2 or 4 match no branch, so such a
							// projector gets no Lamps-category entries at all. Lamps entries
							// missing from every list (the four status entries, CompensationMode,
							// Compensation and Conditioning) are never added by this method. Lamp
							// serials live in Information, so they pass whatever the lamp count.
							if (projector.LampCount == 1 && IsSingleLampParameter(command))
								parameters.Add(kvp.Key);
							else if (projector.LampCount == 2 && IsDualLampParameter(command))
								parameters.Add(kvp.Key);
							else if (projector.LampCount == 4 && IsQuadLampParameter(command))
								parameters.Add(kvp.Key);
						}
						else
							parameters.Add(kvp.Key);
					}
				}
			}

			// Returns a new list in the dictionary's enumeration order.
			return parameters;
		}

		/// <summary>
		/// Uses the same three-stage filter as GetParameters(Projector, ParameterFlags) but returns
		/// the ParameterInfo objects. The two bodies run in parallel, so a change to the filtering
		/// in one has to be repeated in the other to keep keys and infos matching. Because values
		/// are returned, the Input, Input2D and Input3D entries all come back carrying
		/// ProjectorCommand.Input, differing only in value type and range.
		/// </summary>
		public static global::System.Collections.Generic.List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			global::System.Collections.Generic.List<ParameterInfo> parameters = new global::System.Collections.Generic.List<ParameterInfo>();
			foreach (global::System.Collections.Generic.KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				ProjectorCommand command = kvp.Key;
				// This is the same all-bits test: requesting Write matches EdgeBlendReset, which
				// is flagged Write only, and also every entry flagged Read | Write.
				if ((kvp.Value.Flags & flags) == flags)
				{
					// 3D-only commands are skipped unless the projector reports 3D support.
					// Commands not in Is3DParameter's list, other than Input, always pass this step.
					if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input))
					{
						// Only Lamps-category entries go through the lamp-count lists; every other
						// category is added as soon as it passes the two earlier tests.
						if (kvp.Value.Category == CommandCategory.Lamps)
						{
							// With LampCount 4, both Lamp2Mode and Lamp4Mode pass, so a caller
							// receives two infos whose command is LampMode, with ranges 0 to 3 and
							// 0 to 17.
							if (projector.LampCount == 1 && IsSingleLampParameter(command))
								parameters.Add(kvp.Value);
							else if (projector.LampCount == 2 && IsDualLampParameter(command))
								parameters.Add(kvp.Value);
							else if (projector.LampCount == 4 && IsQuadLampParameter(command))
								parameters.Add(kvp.Value);
						}
						else
							parameters.Add(kvp.Value);
					}
				}
			}

			// A new list is returned; it is empty when nothing passes.
			return parameters;
		}

        // this is a list of commands that only apply to 3d projectors. This is used
        // to strip them out for 2d projectors
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // This is a fixed case list, independent of the table. It includes the Information
            // entries BoardID3D and FirmwareVersion3D, so those are hidden from 2D projectors
            // along with the Settings3D controls.
            switch (parameter)
            {
                // Input3D is listed, but Input and Input2D are not.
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
                    // All seven Settings3D entries in the table appear among these cases.
                    return true;
            }

            // Any command not listed counts as applying to every projector.
            return false;
		}

        // this is a list of commands that only apply to a single lamp projector
        // this is used to strip out any commands that don't apply to ones that
        // only have a single lamp
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			// Only Lamp1Hours, Lamp1Starts and Lamp1Status affect filtering. Lamp1Serial is an Information
			// entry, and the lamp lists are consulted only for Lamps-category entries. A
			// single-lamp projector therefore gets no lamp mode or lamp power entry.
			switch (parameter)
			{
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp1Status:
                // Listing Lamp1Serial here changes nothing in the projector-aware queries, because
                // they apply this list only to Lamps-category entries.
                case ProjectorCommand.Lamp1Serial:
					return true;
			}

			// Every other command returns false, including the other status, compensation and
			// conditioning entries.
			return false;
		}

        // this is a list of commands that only apply to a dual lamp projector
        // this is used to strip out any commands that don't apply to ones that
        // have 2 lamps.
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			// Governs which Lamps entries a two-lamp projector sees: Lamp2Mode with its 0 to 3
			// range, LampPower, hours for lamps 1 and 2, and starts for lamps 1 through 4.
			// Lamp4Mode is absent, so its 0 to 17 range never reaches a two-lamp projector.
			switch (parameter)
			{
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp3Starts:
				case ProjectorCommand.Lamp4Starts:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
					return true;
			}

			// Anything not listed is excluded for two-lamp projectors when it belongs to the Lamps
			// category.
			return false;
		}

        // this is a list of commands that only apply to 4 lamp projectors
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Covers both lamp-mode keys, LampPower, and hours, starts, status and serials for all four
            // lamps. The serial cases have no effect on filtering, because serials sit in the
            // Information category.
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

            // Compensation and conditioning entries return false here too, so no lamp
            // count keeps them in the projector-aware queries.
            return false;
		}

        // commands that are readonly for this projector type
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // This list is kept by hand, separate from the table's flags. It currently matches
            // exactly the 29 entries flagged Read alone, but nothing ties the two together, so a
            // new read-only table entry is not added here automatically. It returns false for
            // everything else, including the Write-only EdgeBlendReset.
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
                // The four lamp status entries are read-only both here and in the table, where
                // their range is 0 to 19.
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // DiscoveryStatus is in CommandCategory.None in the table but is still treated as
                // read-only here.
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }

            // Any command not listed is reported as writable, regardless of its flags in the
            // table.
            return false;
        }

		/// <summary>
		/// The public entry point: it builds the table on first read and returns the same mutable
		/// dictionary afterwards. Any caller that adds, removes or replaces an entry changes what
		/// every query method sees.
		/// </summary>
		public static global::System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// This null check is the only place the table is created. The other methods read
				// the table through this getter.
				if (_parameters == null)
					_parameters = CreateParameterTable();

				// Every read after the first returns the same instance without rebuilding it.
				return _parameters;
			}
		}
    }
}
