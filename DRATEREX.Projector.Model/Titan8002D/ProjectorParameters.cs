/*
 * Keeps one shared table mapping each ProjectorCommand key to a ParameterInfo that holds its
 * category, value type, numeric bounds and access flags. CreateParameterTable builds the table the
 * first time Parameters is read. Every query method walks that same dictionary, so all callers
 * share one instance and one enumeration order. The projector-aware queries test each entry three
 * ways: it must carry every requested flag, 3D-only commands are dropped for projectors without
 * 3D, and Lamps-category entries are kept only if the predicate for the projector's LampCount
 * accepts them. Switch-based helpers answer read-only and 3D membership and supply fixed
 * text-value lists.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8002D
{
	/// <summary>
	/// A helper class that contains information on ProjectorParameters.
	/// </summary>
	public sealed class ProjectorParameters
	{
		#region Private Methods

		/// <summary>
		/// Cache for the table. It stays null until Parameters is first read, then holds the one
		/// dictionary that every method here enumerates. Nothing in this class resets or replaces
		/// it after that.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		/// <summary>
		/// Builds a fresh dictionary on each call; only the Parameters getter calls it, and only
		/// while the cache is null. Entries use four ParameterInfo constructor shapes: the command
		/// alone (Invalid), no numbers (booleans, strings, counters, float arrays), two numbers
		/// before the flags, or three numbers before the flags. The key usually repeats the command
		/// passed inside the ParameterInfo. Input2D and Input3D instead store
		/// ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode store ProjectorCommand.LampMode, so
		/// code that reads the info's own command gets the shared command rather than the key.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// The collection initializer adds entries one by one through Add, so a repeated key
			// throws ArgumentException while the table is built, and that surfaces from the first
			// read of Parameters. Bounds line up with the value lists below: TestPattern spans 0
			// to 13 for fourteen names, and FormatterPattern spans 0 to 21 for twenty-two.
			// Mirrored pairs appear, such as BLUR X1/X3/Y1/Y3 at 0 to 100 against X2/X4/Y2/Y4 at
			// -100 to 0. Lamp serial numbers sit in Information, not Lamps, so the lamp-count
			// filters never remove them.
			Dictionary<ProjectorCommand, ParameterInfo> pt = new Dictionary<ProjectorCommand, ParameterInfo>
			{
				{ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid)},
				{ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read)},
				{ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite)},

				{ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite)},
				{ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite)},
				{ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite)},
				{ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite)},
				{ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite)},
				{ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite)},
				{ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite)},

				{ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite)},
				{ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite)},

				{ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite)},
				{ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite)},

				{ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},
				{ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},

				{ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite)},
				{ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite)},
				{ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite)},
				{ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite)},
				{ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite)},
				{ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite)},
				{ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite)},
				{ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite)},
				{ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite)},

				{ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite)},
				{ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite)},
				{ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite)},
				{ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite)},
				{ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite)},
				{ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite)},

				{ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read)},
				{ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read)},
				{ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read)},
				{ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read)},
				
				{ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite)},
				{ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite)},
				{ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite)},
				{ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read)},
				{ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read)},

				{ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read)},
				{ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read)},

				{ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read)},
				{ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read)},

				{ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read)},
				{ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read)},

				{ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write)},

				{ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

                {ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

                {ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				
				{ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite)},
				{ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},
				{ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},
				{ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},

				{ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite)},
				{ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite)},
				{ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite)},
				
				{ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite)},
				{ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite)},
				{ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite)},
				
				{ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read)},
				{ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read)},

				{ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite)},
				{ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
				{ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

				{ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read)},
				{ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read)},

				{ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read)},
				{ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read)},
				{ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read)},

				{ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read)},
				{ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read)},

				{ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read)},
				
				{ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read)},
				{ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read)},
				{ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read)},
				{ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read)},
				{ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read)},

				{ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read)},
			};
			// The getter stores this dictionary as the shared cache. From then on every query in
			// this class enumerates this exact object.
			return pt;
		}
		#endregion Private Methods

		#region Public Properties

		/// <summary>
		/// Gets the ProjectorParameters class information.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			// Lazy creation: the table is built on first access rather than when the type loads.
			get
			{
				// Only a null cache triggers a build; a dictionary that callers have emptied is
				// returned as it is.
				if (_parameters == null)
				{
					// This is the only assignment to the cache, so after it succeeds the null
					// check above never passes again.
					_parameters = CreateParameterTable();
				}
				// Callers receive the live dictionary, not a copy. Adding, removing or replacing
				// entries through it changes what every query method below sees from then on.
				return _parameters;
			}
		}

		#endregion Public Properties

	    #region Public Methods

		/// <summary>
		/// Gets the parameter values of a given parameter.
		/// </summary>
		/// <param name="parameter">The parameter to get the values for.</param>
		/// <returns>An array of the values.</returns>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			// Builds a new array on every call, so a caller can change the returned array without
			// affecting later calls. Only nine commands have text values. Each list has as many
			// names as its table range allows: Format3D spans 0 to 4, so it gets five names. Any
			// other command, including enum-typed ones such as Gamma or Input, falls to default
			// and returns null, so callers must check for null before indexing.
			switch (parameter)
			{
				// Fourteen names, matching TestPattern's table range of 0 to 13.
				case ProjectorCommand.TestPattern:
					return new string[] {"greyvbars","greyhbars","aspecttest","alignmentgrid","warpadjust","smpte","checker","whitefield","blackfield","custom1","custom2","custom3","custom4","convergence"};
				case ProjectorCommand.Format3D:
					return new string[] {"auto", "seq", "fpack", "tab", "sbs"};
				// Twenty-two names, one for each value in FormatterPattern's range of 0 to 21; the
				// last one is off.
				case ProjectorCommand.FormatterPattern:
					return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
				case ProjectorCommand.Dominance3D:
					return new string[] {"left", "right"};
				case ProjectorCommand.SynchPolarity3D:
					return new string[] {"pos", "neg"};
				case ProjectorCommand.SizePosScope:
					return new string[] {"global", "modal"};
				// Only CompensationMode has names. The numeric Compensation setting beside it in
				// the table (0 to 200, third number 100) has none and falls to default.
				case ProjectorCommand.CompensationMode:
					return new string[] {"auto","manual"};
                // The table gives VerticalMode a range of 0 to 1 with a third number of 0; the two
                // names match that range.
                case ProjectorCommand.VerticalMode:
	                return new string[] {"vertical", "normal"};
				// WarpInput is the only WarpSlot-category entry with a text list; its range is 0
				// to 1 with a third number of 0.
				case ProjectorCommand.WarpInput:
					return new string[] { "main", "sub" };
				// Reached by every command not listed above, including entries whose table type is
				// an enum.
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Gets the command values of a given command.
		/// </summary>
		/// <param name="command">The command to get the values for.</param>
		/// <returns>An array of the values.</returns>
		public static string[] GetCommandValues(ProjectorCommand command)
		{
			// Returns the same names as GetParameterValues for the same nine commands, and null
			// otherwise. It also builds a new array per call. A list changed in one method is not
			// seen by the other, so the two switches must be edited together to keep them in
			// agreement.
			switch (command)
			{
				case ProjectorCommand.TestPattern:
					return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
				case ProjectorCommand.Format3D:
					return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
				case ProjectorCommand.FormatterPattern:
					return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
				case ProjectorCommand.Dominance3D:
					return new string[] { "left", "right" };
				case ProjectorCommand.SynchPolarity3D:
					return new string[] { "pos", "neg" };
				case ProjectorCommand.SizePosScope:
					return new string[] { "global", "modal" };
				case ProjectorCommand.CompensationMode:
					return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
	                return new string[] { "vertical", "normal" };
				case ProjectorCommand.WarpInput:
					return new string[] { "main", "sub" };
				// Null for any command without a list, as in GetParameterValues.
				default:
					return null;
			}
		}

		/// <summary>
		/// Gets a list of ProjectorCommands which fall under a given category.
		/// </summary>
		/// <param name="category">The command category to search for.</param>
		/// <returns>A list of ProjectorCommands.</returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// Collects keys, not ParameterInfo objects, in dictionary enumeration order; .NET's
			// Dictionary does not promise that this matches the order written in the table. No
			// projector filtering is applied, so CommandCategory.Lamps returns every lamp entry
			// regardless of lamp count. Example: CommandCategory.Input yields Input, Input2D,
			// Input3D and TestPattern. A category with no entries yields an empty list, never
			// null.
			List<ProjectorCommand> commands = new List<ProjectorCommand>();
			// Reading Parameters here builds the table if nothing has done so yet.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// Compares the category stored in the ParameterInfo, so ColorTemp and
				// DiscoveryStatus, stored with CommandCategory.None, come back only when None is
				// requested.
				if (kvp.Value.Category == category)
				{
					commands.Add(kvp.Key);
				}
			}
			// Returned as a new list each call, so callers may change it freely.
			return commands;
		}

		/// <summary>
		/// Gets a list of ProjectorCommands which have all of a given set of flags.
		/// </summary>
		/// <param name="flags">The flags to search for.</param>
		/// <returns>A list of ProjectorCommands.</returns>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Same walk as the category overload, but an entry is kept only if it has every
			// requested bit, not just one of them.
			List<ProjectorCommand> commands = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// The mask test passes only when all requested bits are set. Asking for
				// Read|GlobalSetting keeps Gamma (Read|Write|GlobalSetting) but not ModelName,
				// which has Read alone. A flags value of zero makes the AND zero for every entry,
				// so every entry passes, Invalid included.
				if ((kvp.Value.Flags & flags) == flags)
				{
					commands.Add(kvp.Key);
				}
			}
			// Empty list, not null, when nothing matches.
			return commands;
		}

		/// <summary>
		/// Gets a list of ProjectorCommands which have all of a given set of flags and are supported by a given procector.
		/// </summary>
		/// <param name="projector">The projector to check support for.</param>
		/// <param name="flags">The flags to search for.</param>
		/// <returns>A list of ProjectorCommands.</returns>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
            // Applies three filters in order to each entry: all requested flags present, then 3D
            // support, then lamp count for Lamps-category entries only. Example: a projector with
            // Is3DProjector false and LampCount 2, asked for Read, keeps Input and Input2D but
            // drops Input3D. From the Lamps category it keeps only Lamp2Mode, LampPower and the
            // lamp 1 and lamp 2 hour and start counters.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
			    ProjectorCommand command = kvp.Key;
                // The flag test runs first, so the projector's properties are read only for
                // entries that already match.
                if ((kvp.Value.Flags & flags) == flags)
                {
					// Non-3D parameters pass for every projector; 3D ones pass only when
					// Is3DProjector is true. Input2D is not in Is3DParameter's list, so it
					// survives on projectors without 3D.
					if (projector.Is3DProjector || !Is3DParameter(command))
                    {
                        // The category comes from the ParameterInfo. The lamp serial entries are
                        // stored under Information, so they skip this test and are kept for any
                        // lamp count.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // At most one branch applies for a given LampCount. A count other than
                            // 1, 2 or 4 matches none, so every Lamps-category entry is dropped
                            // while other categories are unaffected.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                // Single-lamp projectors keep only commands whose enum value lies
                                // from Lamp1Hours to Lamp1Starts.
                                commands.Add(kvp.Key);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                // Dual-lamp projectors keep only the fixed set named in
                                // IsDualLampParameter.
                                commands.Add(kvp.Key);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            {
                                // Quad-lamp projectors keep only the enum ranges tested by
                                // IsQuadLampParameter.
                                commands.Add(kvp.Key);
                            }
                        }
                        else
                        {
                            // Any non-Lamps entry that passed the flag and 3D tests is kept.
                            commands.Add(kvp.Key);
                        }
                    }
                }
            }
			// Empty list when nothing passes; never null.
			return commands;
		}

		/// <summary>
		/// Gets a list of ParameterInfo objects which have all of a given set of flags and are supported by a given procector.
		/// </summary>
		/// <param name="projector">The projector to check support for.</param>
		/// <param name="flags">The flags to search for.</param>
		/// <returns>A list of ParameterInfo objects.</returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
            // Same three-stage filter as GetParameters(Projector, ParameterFlags), but it collects
            // the ParameterInfo values. For Input2D, Input3D, Lamp2Mode and Lamp4Mode the info
            // holds the shared command (Input or LampMode). So a caller can get several infos
            // naming the same command, such as Input and Input2D on a projector without 3D. A
            // change to one of these two filtering methods needs the same change in the other, or
            // the key list and the info list stop corresponding.
            List<ParameterInfo> commands = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
			    ProjectorCommand command = kvp.Key;
                if ((kvp.Value.Flags & flags) == flags)
                {
					// A 3D projector with matching flags receives all three input entries, and
					// each names ProjectorCommand.Input.
					if (projector.Is3DProjector || !Is3DParameter(command))
                    {
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // Uses the same lamp-count predicates as the key-returning overload. A
                            // LampCount outside 1, 2 and 4 drops every Lamps-category info.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                commands.Add(kvp.Value);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                commands.Add(kvp.Value);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            {
                                commands.Add(kvp.Value);
                            }
                        }
                        else
                        {
                            // Infos of every other category that passed the earlier tests are
                            // added unchanged.
                            commands.Add(kvp.Value);
                        }
                    }
                }
            }
			// Empty list when nothing passes.
			return commands;
		}

		/// <summary>
		/// Gets an array of ParameterInfo objects which fall under a given category.
		/// </summary>
		/// <param name="category">The command category to search for.</param>
		/// <returns>An array of ParameterInfo objects.</returns>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			// Array form of the category search over ParameterInfo values, with no flag or
			// projector filtering. Example: CommandCategory.EdgeBlendWidth returns the four
			// blanking-width infos. Top and bottom have bounds 0 to 720; left and right have 0 to
			// 1280.
			List<ParameterInfo> commands = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				if (kvp.Value.Category == category)
				{
					commands.Add(kvp.Value);
				}
			}
			// ToArray copies the collected entries into a new array, so each call returns a
			// separate array.
			return commands.ToArray();
		}

		/// <summary>
		/// Determines whether a given parameter is a 3D parameter.
		/// </summary>
		/// <param name="parameter">The ProjectorCommand to check.</param>
		/// <returns>True if 3D, false if not.</returns>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			// Membership is a fixed list, not derived from CommandCategory.Settings3D. It includes
			// every Settings3D entry in the table, plus Input3D, BoardID3D and FirmwareVersion3D
			// from other categories. A new 3D-only command must be added to this switch, or the
			// projector-filtered queries will offer it to projectors without 3D.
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
					// All ten stacked labels share this one return.
					return true;
				default:
					// Includes Input and Input2D, so those stay visible on projectors without 3D.
					return false;
			}
		}

		/// <summary>
		/// Determines whether a given parameter is a single lamp parameter.
		/// </summary>
		/// <param name="parameter">The ProjectorCommand to check.</param>
		/// <returns>True if single lamp only, false if not.</returns>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			// Compares enum values numerically. A command passes if its value lies from Lamp1Hours
			// to Lamp1Starts inclusive, or if it is Lamp1Starts, Lamp1Status or Lamp1Serial. Because && binds
			// tighter than ||, the range test is grouped on its own. Which commands fall inside
			// the range is set by ProjectorCommand's declaration order, not by this table.
			if (parameter >= ProjectorCommand.Lamp1Hours && parameter <= ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Status || parameter == ProjectorCommand.Lamp1Serial)
			{
				return true;
			}
			// Lamp1Serial is accepted above, but the projector-filtered queries never consult this
			// predicate for it, because its table category is Information.
			return false;
		}

		/// <summary>
		/// Determines whether a given parameter is a dual lamp parameter.
		/// </summary>
		/// <param name="parameter">The ProjectorCommand to check.</param>
		/// <returns>True if dual lamp only, false if not.</returns>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			// Uses plain equality checks, so enum order does not matter here. Lamp 1 hours and
			// starts are accepted alongside the lamp 2 ones. Lamp2Mode and LampPower are the only
			// mode and power entries allowed; Lamp4Mode, the lamp 3 and 4 status entries and the
			// compensation settings are rejected. The two serial entries accepted here are stored under
			// Information, so the filters in this class keep them anyway.
			if (parameter == ProjectorCommand.Lamp2Mode || parameter == ProjectorCommand.LampPower || parameter == ProjectorCommand.Lamp1Hours || parameter == ProjectorCommand.Lamp2Hours || parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp2Starts || parameter == ProjectorCommand.Lamp1Status || parameter == ProjectorCommand.Lamp2Status || parameter == ProjectorCommand.Lamp1Serial || parameter == ProjectorCommand.Lamp2Serial)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Determines whether a given parameter is a quad lamp parameter.
		/// </summary>
		/// <param name="parameter">The ProjectorCommand to check.</param>
		/// <returns>True if quad lamp only, false if not.</returns>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			// Tests two numeric ranges, each grouped by && before ||: Lamp1Status to Lamp4Status
			// inclusive, and Lamp3Hours to Lamp4Serial inclusive. Both depend on
			// ProjectorCommand's declaration order. Inserting a new command between those bounds
			// in the enum adds it to the quad-lamp set, and moving a bound removes commands.
			// Lamp1Hours, Lamp2Hours and the mode, power and compensation entries pass only if the
			// enum places them inside one of these ranges.
			if (parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp4Status || parameter >= ProjectorCommand.Lamp3Hours && parameter <= ProjectorCommand.Lamp4Serial)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Determines whether a given parameter is read only
		/// </summary>
		/// <param name="parameter">The ProjectorCommand to check.</param>
		/// <returns>True if read only, false if not.</returns>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
		{
			// A hard-coded list kept separate from the table's flags. It currently names exactly
			// the entries whose table flags are Read alone, so adding or changing a read-only
			// entry needs an edit in both places. Write-only EdgeBlendReset and Invalid both
			// return false. C# allows the blank lines and comments between these labels inside one
			// switch section, so every label down to DiscoveryStatus reaches the single return
			// true.
			switch (parameter)
			{
				//Diagnostics
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp3Hours:
				case ProjectorCommand.Lamp4Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp3Starts:
				case ProjectorCommand.Lamp4Starts:
					
				//Information
				case ProjectorCommand.SoftwareVersion:
				// Still in the same switch section as the lamp counters above, because no
				// statement separates them.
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
					
				// The two temperature readings sit in the table's Diagnostics category; they are
				// listed here among the information entries.
				case ProjectorCommand.InLetTemp:
				case ProjectorCommand.DMDTemp:
					
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp3Status:
				case ProjectorCommand.Lamp4Status:
            	// The last label of the group. Any label inserted above return true joins the
            	// read-only set.
            	case ProjectorCommand.DiscoveryStatus:
					return true;
				default:
					// All other commands, including every writable entry and any command not in
					// the table.
					return false;
			}
		}
		#endregion Public Methods
	}
}
