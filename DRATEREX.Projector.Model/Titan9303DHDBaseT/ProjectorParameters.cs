/*
 * Keeps one cached table that maps each command key to a ParameterInfo holding its menu category,
 * value type, label, numeric range and access flags, and answers queries over that table. Every
 * query reads the table through the Parameters property, so the first query builds it and later
 * queries reuse it. The filtering queries first test flags, then apply per-projector checks:
 * Is3DParameter removes 3D-only keys on projectors without 3D, and the single, dual and quad lamp
 * helpers keep only the Lamps-category keys that suit one, two or four lamps. Separate switch
 * methods return the text values of choice settings and mark the read-only commands.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
	/// <summary>
	/// This class contains the collection of paraemters used by the Projector.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Cache for the table. It stays null until Parameters is first read and then holds the
		/// single dictionary that every query scans; nothing in this class replaces or clears it
		/// afterwards.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		/// <summary>
		/// Every query below reads the table through this property and never through the field,
		/// which is what makes sure the table exists before a scan. Callers receive the same
		/// dictionary instance on every read, so any entry they add, remove or replace is seen by
		/// all later queries in the process.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// Lazy creation: only the first read pays for building the table, and later reads
				// return the cached instance. Without this check every query would rebuild all of
				// the entries.
				if (_parameters == null)
				{
					_parameters = CreateParameterTable();
				}

				return _parameters;
			}
		}

		/// <summary>
		/// Builds the whole table in one collection initializer. Entries take one of three shapes:
		/// label and flags only (strings, bools, counters, float[] data), label with a minimum and
		/// maximum (Brightness -50 to 50), or a range followed by a third number (LampPower 60,
		/// 100, 100; PIP positions 0, 100, 50). Each entry goes through Dictionary.Add, so a
		/// repeated key throws ArgumentException on the first read of Parameters. The cache then
		/// stays null, and every later read tries the build again and throws again, so every key
		/// here must be unique.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// The key usually matches the command handed to ParameterInfo, but Input, Input2D and
			// Input3D all pass ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode both pass
			// ProjectorCommand.LampMode. In each such case the key picks the variant, and the
			// variants differ in value type and range: Input2D is 0 to 8 and Input3D is 0 to 11,
			// Lamp2Mode is 0 to 3 and Lamp4Mode is 0 to 17. In the BLUR group the left-side
			// corners run 0 to 100 and the right-side corners run -100 to 0.
			return new Dictionary<ProjectorCommand, ParameterInfo>
			           	{
			           		{ ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },
			           		{ ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },
			           		{ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite)},

			           		{ ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input,ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write|ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			             
							{ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write| ParameterFlags.GlobalSetting) },
							{ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite)},
			           		{ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite)},
							{ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
			           		{ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
			           		{ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },
			           		{ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							
			           		{ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color,ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color,ProjectorCommand.RedDmd,typeof(bool), "Red DMD status", ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color,ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
							{ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color,ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite) },
							{ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color,ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color,ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
							{ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color,ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },
							{ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color,ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color,ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
							{ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color,ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite) },
			           		
							{ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
			           		{ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },

							{ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
							{ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
							{ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },

							{ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
			           		{ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
							{ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
							{ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
							{ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
							{ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) },
							{ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },
			           		
							{ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite) },
							{ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite) },
			           		{ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite)},
							{ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
			           		{ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite)},
							{ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
			           		{ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
			           		                
							{ProjectorCommand.PipInput,new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput),"PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ProjectorCommand.PipMode,new ParameterInfo(CommandCategory.PIP,ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ProjectorCommand.PipPosition,new ParameterInfo(CommandCategory.PIP,ProjectorCommand.PipPosition, typeof(PipPosition),"PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ProjectorCommand.PipSize,new ParameterInfo(CommandCategory.PIP,ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

							{ ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
							{ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },
			           		
							{ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read)},
							{ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read)},
							{ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read)},
							{ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read)},
			           		{ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) },
			           		{ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
			           		{ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning,typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
							{ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours,typeof(int), "Lamp1 hours", ParameterFlags.Read) },
			           		{ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts,typeof(int), "Lamp1 strikes", ParameterFlags.Read) },
			           		{ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours,typeof(int), "Lamp2 hours", ParameterFlags.Read) },
			           		{ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts,typeof(int), "Lamp2 strikes", ParameterFlags.Read) },
			           		{ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours,typeof(int), "Lamp3 hours", ParameterFlags.Read) },
			           		{ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts,typeof(int), "Lamp3 strikes", ParameterFlags.Read) },
							{ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours,typeof(int), "Lamp4 hours", ParameterFlags.Read) },
			           		{ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts,typeof(int), "Lamp4 strikes", ParameterFlags.Read) },
			           		{ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read |ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write |ParameterFlags.GlobalSetting) },
							{ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
			           		
							{ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

							{ ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

			           		{ ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

							{ ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
							{ ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

			           		{ ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
			           		{ ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) },

							{ ProjectorCommand.EdgeBlendBLUTop,new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUTopLeft,new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUBottom,new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUBottomLeft,new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUBottomRight,new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUUnBlended,new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUMiddleLeft,new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUMiddleRight,new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

			           		{ ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

			           		{ ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
			           	
							{ ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status",ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state",ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.Freeze,new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze,typeof(bool), "Freeze state",ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.GlobalSetting) },

							{ ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

							{ ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.Segmentation,typeof(bool),"Segmentation",ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

							{ ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite) },
							{ ProjectorCommand.SizePosScope,new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
			           		{ ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
			           		{ ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read|ParameterFlags.Write | ParameterFlags.ModalSetting) },

							{ ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable,  typeof(bool), "Enable Blanking",ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop,  typeof(int), "Top Blanking",0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom,  typeof(int), "Bottom Blanking",0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft,  typeof(int), "Left Blanking",0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight,  typeof(int), "Right Blanking",0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

			           		{ ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite) },
			           		{ ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) },
			           		{ ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite) },
			           		{ ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite) },
			           		{ ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite) },
			           		{ ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite) },

			           		{ ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read) },
			           		{ ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) },

			           		{ ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
			           		{ ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
							{ ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
			           		{ ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
			           		{ ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
			           		{ ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

			           		{ ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) },
			           		{ ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read) },
			           		{ ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read) },
			           		{ ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read) },
			           		{ ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read) },
			           		{ ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) },
			           		{ ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read) },
			           		{ ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read) },
			           		{ ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read) },
			           		{ ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read) },
			           		{ ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read) },
			           		{ ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read) },
			           		{ ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read) },
			           		{ ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) },
			           	};
		}

		/// <summary>
		/// Returns the text values of a choice setting, or null for any command without a case
		/// here, such as Input or Gamma. Each list has one entry for every step of that key's range
		/// in the table. For example, TestPattern spans 0 to 13 and gets 14 strings, and Format3D
		/// spans 0 to 4 and gets 5. A new array is built on every call, so a caller may change the
		/// array it gets without affecting later calls.
		/// </summary>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			// These cases and strings are the same as those in GetCommandValues. A value added to
			// or changed in one switch is not seen by callers of the other.
			switch (parameter)
			{
				case ProjectorCommand.TestPattern:
					return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
				case ProjectorCommand.Format3D:
					return new[] { "auto", "seq", "fpack", "tab", "sbs" };
				case ProjectorCommand.FormatterPattern:
					// Twenty-two values to match the FormatterPattern range of 0 to 21 in the
					// table; the last one, "off", sits at index 21.
					return new[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
				case ProjectorCommand.Dominance3D:
					return new[] { "left", "right" };
				case ProjectorCommand.SynchPolarity3D:
					return new[] { "pos", "neg" };
				case ProjectorCommand.SizePosScope:
					return new[] { "global", "modal" };
				case ProjectorCommand.CompensationMode:
					return new[] { "auto", "manual" };
				case ProjectorCommand.VerticalMode:
					return new[] { "vertical", "normal" };
				case ProjectorCommand.WarpInput:
					return new[] { "main", "sub" };
				// Returns null, not an empty array, so callers must check for null before they
				// read Length or iterate.
				default:
					return null;
			}
		}

		/// <summary>
		/// Selects keys by menu category alone and ignores flags, lamp count and 3D support. It
		/// scans the whole table and returns a new list, which is empty rather than null when no
		/// entry has the category. The order follows the dictionary's enumeration.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			// Reading Parameters here also builds the table once, if no earlier query has done so.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
			{
				if (pair.Value.Category == category)
					parameters.Add(pair.Key);
			}

			return parameters;
		}

		/// <summary>
		/// Returns the keys whose flags contain every bit of the requested flags, and extra bits on
		/// an entry don't exclude it. For example, asking for Read | GlobalSetting matches Input
		/// (Read | Write | GlobalSetting) but not Lamp1Hours (Read only). A flags value of zero
		/// matches every entry, Invalid included, because any value ANDed with 0 gives 0.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
			{
				// Masking keeps only the requested bits of the entry, so the equality holds only
				// when all of them are set. With Read | Write requested, a Read-only entry masks
				// to Read alone, which is not equal, so it is skipped.
				if ((pair.Value.Flags & flags) == flags)
					parameters.Add(pair.Key);
			}

			return parameters;
		}

		/// <summary>
		/// Applies the same flags test as above, then two hardware filters driven by the
		/// projector's Is3DProjector and LampCount. The 3D check runs before the lamp check, and
		/// the lamp check applies only to the Lamps category. Lamp keys filed in other categories,
		/// such as the lamp serial numbers under Information, pass whatever the lamp count is.
		/// GetParameterInfo(Projector, ParameterFlags) repeats this logic but returns the infos, so
		/// both must change together to keep giving matching results.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
			{
				ProjectorCommand command = pair.Key;

				if ((pair.Value.Flags & flags) == flags)
				{
					// On a projector without 3D, every key that Is3DParameter names is skipped,
					// for example Input3D and Enable3D, and so is the plain Input row, which is
					// typed Input3D. Only Input2D stays.
					if (!projector.Is3DProjector && (Is3DParameter(command) || command == ProjectorCommand.Input))
						continue;

					// A Lamps-category entry is added only if the helper for the projector's lamp
					// count accepts it. A LampCount other than 1, 2 or 4, such as 0 or 3, matches
					// no branch, so no Lamps-category entry is returned at all.
					if (pair.Value.Category == CommandCategory.Lamps)
					{
						// Trace for LampCount 2 with flags Read: Lamp2Mode passes
						// IsDualLampParameter and is added, while Lamp4Mode and Lamp3Hours fail it
						// and are dropped. Lamp4Serial is filed under Information, so the outer
						// else branch adds it.
						if (projector.LampCount == 1 && IsSingleLampParameter(command))
							parameters.Add(pair.Key);
						else if (projector.LampCount == 2 && IsDualLampParameter(command))
							parameters.Add(pair.Key);
						else if (projector.LampCount == 4 && IsQuadLampParameter(command))
							parameters.Add(pair.Key);
					}
					else
						parameters.Add(pair.Key);
				}
			}

			return parameters;
		}

		/// <summary>
		/// Mirrors GetParameters(Projector, ParameterFlags) but collects the ParameterInfo values
		/// instead of the keys. It applies the same flags, 3D and lamp-count filters in the same
		/// order, so for the same arguments the two lists have the same length and order.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> parameterInfo = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
			{
				ProjectorCommand command = pair.Key;

				// Example: flags Write alone matches EdgeBlendReset, which is flagged Write only,
				// and every entry whose flags include Write. It matches no entry flagged Read
				// alone, such as DMDTemp or Serial.
				if ((pair.Value.Flags & flags) == flags)
				{
					if (!projector.Is3DProjector && (Is3DParameter(command) || command == ProjectorCommand.Input))
						continue;

					// Uses the same lamp-count gate as the keys overload. With LampCount 1, only
					// the Lamps entries that IsSingleLampParameter accepts survive, and with
					// LampCount 3 none do.
					if (pair.Value.Category == CommandCategory.Lamps)
					{
						if (projector.LampCount == 1 && IsSingleLampParameter(command))
							parameterInfo.Add(pair.Value);
						else if (projector.LampCount == 2 && IsDualLampParameter(command))
							parameterInfo.Add(pair.Value);
						else if (projector.LampCount == 4 && IsQuadLampParameter(command))
							parameterInfo.Add(pair.Value);
					}
					else
						parameterInfo.Add(pair.Value);
				}
			}

			return parameterInfo;
		}

		/// <summary>
		/// Returns infos for a category as an array, where the overload above returns keys as a
		/// list. It applies no flags, 3D or lamp filter, so on a single-lamp projector the Lamps
		/// group still includes Lamp4Status and Lamp4Mode, and Settings3D is returned in full on a
		/// projector without 3D.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			List<ParameterInfo> parameterInfo = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
			{
				if (pair.Value.Category == category)
					parameterInfo.Add(pair.Value);
			}

			// ToArray copies the gathered items into a new array, which is empty, not null, for a
			// category that has no entries.
			return parameterInfo.ToArray();
		}

		/// <summary>
		/// Returns exactly the same lists as GetParameterValues for the same nine commands, and
		/// null for every other command.
		/// </summary>
		public static string[] GetCommandValues(ProjectorCommand command)
		{
			switch (command)
			{
				case ProjectorCommand.TestPattern:
					return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
				case ProjectorCommand.Format3D:
					return new[] { "auto", "seq", "fpack", "tab", "sbs" };
				case ProjectorCommand.FormatterPattern:
					return new[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
				case ProjectorCommand.Dominance3D:
					return new[] { "left", "right" };
				case ProjectorCommand.SynchPolarity3D:
					return new[] { "pos", "neg" };
				case ProjectorCommand.SizePosScope:
					return new[] { "global", "modal" };
				case ProjectorCommand.CompensationMode:
					return new[] { "auto", "manual" };
				case ProjectorCommand.VerticalMode:
					return new[] { "vertical", "normal" };
				case ProjectorCommand.WarpInput:
					return new[] { "main", "sub" };
				default:
					// Returns null, not an empty array, for commands that have no fixed text list.
					return null;
			}
		}

		/// <summary>
		/// Names the keys that apply only to 3D-capable projectors; both filtering overloads skip
		/// these keys when Is3DProjector is false. Membership comes from explicit cases, so a new
		/// 3D key is filtered only once it is added here. Input and Input2D are not listed; the
		/// filtering overloads drop Input on their own.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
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
				default:
					return false;
			}
		}

		/// <summary>
		/// Decides which Lamps-category keys a one-lamp projector shows; the filtering overloads
		/// call it only for entries in that category. The first test is a range over
		/// ProjectorCommand values from Lamp2Serial to Lamp3Serial, so its result depends on the
		/// numeric order in which those enum members are declared. Reordering enum members, or
		/// inserting one between them, changes which keys fall inside the range.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			// Both bounds count, because >= and <= are inclusive. Lamp1Starts and Lamp1Serial are
			// accepted by name wherever they sit in the enum.
			if ((parameter >= ProjectorCommand.Lamp2Serial
				&& parameter <= ProjectorCommand.Lamp3Serial) ||
				parameter == ProjectorCommand.Lamp1Starts ||
				parameter == ProjectorCommand.Lamp1Serial ||
				parameter == ProjectorCommand.Lamp1Status)
				return true;

			return false;
		}

		/// <summary>
		/// Lists by name the Lamps-category keys shown on a two-lamp projector. Any Lamps key not
		/// named here, such as Lamp3Hours or CompensationMode, is hidden when
		/// LampCount is 2.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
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
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Decides which Lamps-category keys a four-lamp projector shows, using three inclusive
		/// ranges over ProjectorCommand: Lamp1Mode through Lamp4Status, Lamp4Hours through
		/// Lamp4Serial, and Lamp1Status through Lamp4Status. As with the single-lamp test,
		/// membership follows the declaration order of the enum, not the order of the table, so
		/// moving an enum member into or out of any span changes what is shown.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			if ((parameter >= ProjectorCommand.Lamp1Mode &&
				parameter <= ProjectorCommand.Lamp4Status) ||
				(parameter >= ProjectorCommand.Lamp4Hours &&
				parameter <= ProjectorCommand.Lamp4Serial) ||
				(parameter >= ProjectorCommand.Lamp1Status &&
				parameter <= ProjectorCommand.Lamp4Status))
				return true;

			return false;
		}

		/// <summary>
		/// Answers from its own case list, not from the flags in the table. The list names exactly
		/// the table entries flagged Read and nothing else, covering lamp hours, strikes and
		/// status, version strings, serials, temperatures and DiscoveryStatus. A new read-only
		/// entry in the table is not reported here until it is added as a case. EdgeBlendReset,
		/// which is write-only, and every read-write entry return false.
		/// </summary>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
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

			// Reached for every key that matches no case, including Invalid and any key that is
			// absent from the table.
			return false;
		}
	}
}
