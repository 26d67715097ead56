using System;
using System.Collections.Generic;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.HIGHlite8000c
{
	public sealed class ProjectorParameters
	{
		#region Constructors

		// 
		// Enable compiler generation of default constructor.
		// 

		#endregion
		#region Static Methods

		private static Dictionary<ProjectorCommand, ParameterInfo>
			CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> parameters =
				new Dictionary<ProjectorCommand, ParameterInfo>();

			parameters[ProjectorCommand.Invalid] =
				new ParameterInfo(ProjectorCommand.Invalid);
			parameters[ProjectorCommand.DiscoveryStatus] =
				new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus,
					typeof (string), "Discovery", ParameterFlags.Read);
			parameters[ProjectorCommand.ColorTemp] =
				new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp,
					typeof(ColorTemp), "Colour temperature", 0, 3,
					ParameterFlags.ReadWrite);

			// INPUT CATEGORY
			parameters[ProjectorCommand.Input] =
				new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,
					typeof(Input2D), "Input source", 0, 8,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Input2D] =
				new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,
					typeof(Input2D), "Input source", 0, 8,
									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Input3D] =
				new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,
					typeof(Input3D), "Input source", 0, 11,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.TestPattern] =
				new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern,
					typeof(TestPattern), "Test pattern", 0, 13,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// INPUT CONFIGURATION CATEGORY
			parameters[ProjectorCommand.ComponentColorSpace] =
				new ParameterInfo(CommandCategory.InputConfig,
					ProjectorCommand.ComponentColorSpace,
					typeof(ComponentColorSpace),
					"Comp Colour Space", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.ComponentSyncType] =
				new ParameterInfo(CommandCategory.InputConfig,
					ProjectorCommand.ComponentSyncType,
					typeof(ComponentSyncType),
					"Component Mode", 0, 2,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.DviBoostEq] =
				new ParameterInfo(CommandCategory.InputConfig,
					ProjectorCommand.DviBoostEq,
					typeof(bool),
					"DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.DviPort] =
				new ParameterInfo(CommandCategory.InputConfig,
					ProjectorCommand.DviPort,
					typeof(DviPort),
					"DVI port", 0, 1,
									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.DigitalColorSpace] =
				new ParameterInfo(CommandCategory.InputConfig,
					ProjectorCommand.DigitalColorSpace,
					typeof(DigitalColorSpace),
					"HDMI/DVI Colour space", 0, 2,
									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.DigitalRange] =
				new ParameterInfo(CommandCategory.InputConfig,
					ProjectorCommand.DigitalRange,
					typeof(DigitalRange),
					"HDMI/DVI Range", 0, 2,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Stream3GSDI] =
				new ParameterInfo(CommandCategory.InputConfig,
					ProjectorCommand.Stream3GSDI,
					typeof(Stream3GSDI),
					"3G SDI Stream", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// IMAGE CATEGORY
			parameters[ProjectorCommand.Brightness] =
				new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness,
					typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Contrast] =
				new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast,
					typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Saturation] =
				new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation,
					typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Hue] =
				new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue,
					typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.BlackLevelOffset] =
				new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset,
					typeof(BlackLevelOffset), "Black level offset", 0, 1,
					ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Gamma] =
				new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma,
					typeof(Gamma), "Gamma", 0, 6,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// COLOR CATEGORY
			parameters[ProjectorCommand.Gamut] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut,
					typeof(Gamut), "Gamut", 0, 9,
									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.RedDmd] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd,
					typeof(bool), "Red DMD status",
									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.RedGain] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain,
					typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.RedLift] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift,
					typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.BlueDmd] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd,
					typeof(bool), "Blue DMD status",
									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.BlueGain] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain,
					typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.BlueLift] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift,
					typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.GreenDmd] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd,
					typeof(bool), "Green DMD status",
									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.GreenGain] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain,
					typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.GreenLift] =
				new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift,
					typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite);

			// SIZE/POSITION CATEGORY
			parameters[ProjectorCommand.VPosition] =
				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition,
					typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters[ProjectorCommand.HPosition] =
				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition,
					typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters[ProjectorCommand.AspectRatio] =
				new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio,
					typeof(AspectRatio), "Aspect ratio", 0, 4,
					ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Overscan] =
				new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan,
					typeof(Overscan), "Overscan percentage", 0, 3,
					ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.PinBarrel] =
				new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel,
					typeof(int), "Pin barrel", -20, 20,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// VIDEO FILTERS
			parameters[ProjectorCommand.Detail] =
				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail,
					typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Sharpness] =
				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness,
					typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.LumaSharpness] =
				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness,
					typeof(LumaSharpness), "Luma Filter level", 0, 2,
					ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ChromaSharpness] =
				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness,
					typeof(ChromaSharpness), "Chroma Filter Level", 0, 2,
					ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.MosquitoNR] =
				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR,
					typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.CCSEnabled] =
				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled,
					typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.RecursiveNR] =
				new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR,
					typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);
			// 3D FILTERS
			parameters[ProjectorCommand.Enable3D] =
				new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D,
					typeof(bool), "Enables 3D", ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Format3D] =
				new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D,
					typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.FrameMultiplier3D] =
				new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D,
					typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3,
					ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.DarkTime3D] =
				new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D,
					typeof(DarkTime3D), "3D Dark time", 0, 3,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Dominance3D] =
				new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D,
					typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.SynchOffset3D] =
				new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D,
					typeof(int), "3D sync offset", -15, 15,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.SynchPolarity3D] =
				new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D,
					typeof(SynchPolarity3D), "3D sync polarity", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// PIP/POP CATEGORY
			parameters[ProjectorCommand.PipInput] =
				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput,
					typeof(PipInput), "PIP Input", 0, 7,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.PipMode] =
				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode,
					typeof(PipMode), "PIP Mode", 0, 3,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.PipPosition] =
				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition,
					typeof(PipPosition), "PIP Position", 0, 4,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.PipSize] =
				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize,
					typeof(PipSize), "PIP Size", 0, 2,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.PipVPosition] =
				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition,
					typeof(int), "PIP V-position", 0, 100, 50,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.PipHPosition] =
				new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition,
					typeof(int), "PIP H-position", 0, 100, 50,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// VGA SETUP CATEGORY
			parameters[ProjectorCommand.VGASamples] =
				new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples,
					typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.VGAPhase] =
				new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase,
					typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

			// LAMPS CATEGORY
			parameters[ProjectorCommand.Lamp1Status] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status,
					typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp2Status] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status,
					typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp3Status] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status,
					typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp4Status] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status,
					typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read);
			parameters[ProjectorCommand.CompensationMode] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode,
					typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Compensation] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation,
					typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Conditioning] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning,
					typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Lamp1Hours] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours,
					typeof(int), "Lamp1 hours", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp1Starts] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts,
					typeof(int), "Lamp1 strikes", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp2Hours] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours,
					typeof(int), "Lamp2 hours", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp2Starts] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts,
					typeof(int), "Lamp2 strikes", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp3Hours] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours,
					typeof(int), "Lamp3 hours", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp3Starts] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts,
					typeof(int), "Lamp3 strikes", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp4Hours] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours,
					typeof(int), "Lamp4 hours", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp4Starts] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts,
					typeof(int), "Lamp4 strikes", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp2Mode] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode,
					typeof(Lamp2Mode), "Lamp mode", 0, 3,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Lamp4Mode] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode,
					typeof(Lamp4Mode), "Lamp mode", 0, 17,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.LampPower] =
				new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower,
					typeof(int), "Lamp power", 60, 100, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// COLOR MAX CATEGORY
			parameters[ProjectorCommand.TCGD1Data] =
				new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data,
					typeof(float[]), "TCGD1 Data",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.TCGD2Data] =
					new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data,
						typeof(float[]), "TCGD2 Data",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.MCGDData] =
				new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData,
					typeof(float[]), "MCGD data",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// WARP CATEGORY
			parameters[ProjectorCommand.GeometryEngine] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine,
					typeof(Warp.GeometryEngine), "Warp selection", 0, 4,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Rotation] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation,
					typeof(int), "Rotation angle", -180, 180,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.WarpSlot] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot,
					typeof(Warp.WarpSlot), "Warp slot", 0, 8,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.VKeyStone] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone,
					typeof(int), "V-Keystone", -50, 50,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.HKeyStone] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone,
					typeof(int), "H-Keystone", -50, 50,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Corner4LLX] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX,
					typeof(int), "Lower-Left X", -500, 500,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Corner4LLY] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY,
					typeof(int), "Lower-Left Y", -500, 500,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Corner4LRX] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX,
					typeof(int), "Lower-Right X", -500, 500,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Corner4LRY] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY,
					typeof(int), "Lower-Right Y", -500, 500,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Corner4ULX] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX,
					typeof(int), "Up-Left X", -500, 500,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Corner4ULY] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY,
					typeof(int), "Up-Left Y", -500, 500,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Corner4URX] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX,
					typeof(int), "Up-Right X", -500, 500,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Corner4URY] =
				new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY,
					typeof(int), "Up-Right Y", -500, 500,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// WARP/SNAPSHOT CATEGORY
			parameters[ProjectorCommand.WarpOverlay] =
				new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay,
					typeof(bool), "Warp-Map Overlay",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.WarpInput] =
				new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput,
					typeof(Warp.WarpInput), "Warp-Map Input", 0, 1, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.WarpFreeze] =
				new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze,
					typeof(bool), "Warp-Map Freeze",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// EDGE BLEND CATEGORY
			parameters[ProjectorCommand.EdgeBlendBlending] =
				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending,
					typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendReset] =
				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset,
					typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);
			parameters[ProjectorCommand.EdgeBlendBLUTop] =
				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop,
					typeof(int), "BLU Top", 0, 63,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUTopLeft] =
				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft,
					typeof(int), "BLU Top-Left", 0, 63,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUTopRight] =
				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight,
					typeof(int), "BLU Top-Right", 0, 63,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUBottom] =
				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom,
					typeof(int), "BLU Bottom", 0, 63,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] =
				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft,
					typeof(int), "BLU Bottom-Left", 0, 63,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUBottomRight] =
				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight,
					typeof(int), "BLU Bottom-Right", 0, 63,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUUnBlended] =
				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended,
					typeof(int), "BLU Middle", 0, 63,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] =
				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft,
					typeof(int), "BLU Middle-Left", 0, 63,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] =
				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight,
					typeof(int), "BLU Middle-Right", 0, 63,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUX1] =
				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1,
					typeof(int), "BLUR TopLeft-X", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUX2] =
				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2,
					typeof(int), "BLUR TopRight-X", -100, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUX3] =
				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3,
					typeof(int), "BLUR BottomLeft-X", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUX4] =
				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4,
					typeof(int), "BLUR BottomRight-X", -100, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUY1] =
				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1,
					typeof(int), "BLUR TopLeft-Y", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUY2] =
				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2,
					typeof(int), "BLUR TopRight-Y", -100, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUY3] =
				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3,
					typeof(int), "BLUR BottomLeft-Y", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBLUY4] =
				new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4,
					typeof(int), "BLUR BottomRight-Y", -100, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendTop] =
				new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop,
					typeof(int), "Top blanking", 0, 720,
									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendBottom] =
				new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom,
					typeof(int), "Bottom blanking", 0, 720,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendLeft] =
				new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft,
					typeof(int), "Left blanking", 0, 1280,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.EdgeBlendRight] =
				new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight,
					typeof(int), "Right blanking", 0, 1280,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// STATUS CATEGORY
			parameters[ProjectorCommand.Power] =
				new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power,
					typeof(bool), "Power status",
									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Shutter] =
				new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter,
					typeof(bool), "Shutter state",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Freeze] =
				new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze,
					typeof(bool), "Freeze state",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.SCurvePower] =
				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower,
					typeof(int), "S-Curve Power", 10, 25, 10,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Segmentation] =
				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation,
					typeof(bool), "Segmentation",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.ArrayHeight] =
				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight,
					typeof(int), "Array height", 1, 4, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.ArrayWidth] =
				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth,
					typeof(int), "Array width", 1, 4, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.ArrayHSet] =
				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet,
					typeof(int), "Array H-Position", 0, 3,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.ArrayVSet] =
				new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet,
					typeof(int), "Array V-Position", 0, 3,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// SIZE/POSITION CATEGORY
			parameters[ProjectorCommand.SizePosEnable] =
				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable,
					typeof(bool), "Enable", ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.SizePosScope] =
				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope,
					typeof(SizePosScope), "Settings", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.SizePosAspectLock] =
				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock,
					typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters[ProjectorCommand.HSize] =
				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize,
					typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters[ProjectorCommand.VSize] =
				new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize,
					typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			parameters[ProjectorCommand.BlankingEnable] =
				new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable,
					typeof(bool), "Enable Blanking",
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.BlankingTop] =
				new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop,
					typeof(int), "Top Blanking", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.BlankingBottom] =
				new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom,
					typeof(int), "Bottom Blanking", 0, 100,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.BlankingLeft] =
				new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft,
					typeof(int), "Left Blanking", 0, 255,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.BlankingRight] =
				new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight,
					typeof(int), "Right Blanking", 0, 255,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// NETWORK CATEGORY
			parameters[ProjectorCommand.ControlIP] =
				new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP,
					typeof(string), "Control IP", ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ControlSubnet] =
				new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet,
					typeof(string), "Control Subnet", ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ControlDHCP] =
				new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP,
					typeof(bool), "Control DHCP", ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.LanIP] =
				new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP,
					typeof(string), "Lan IP", ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.LanSubnet] =
				new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,
					typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.LanDHCP] =
				new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP,
					typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

			// DIAGNOSTICS CATEGORY
			parameters[ProjectorCommand.DMDTemp] =
				new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp,
					typeof(int), "DMD temperature", ParameterFlags.Read);
			parameters[ProjectorCommand.InLetTemp] =
				new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp,
					typeof(int), "Inlet temperature", ParameterFlags.Read);

			// SETUP CATEGORY
			parameters[ProjectorCommand.SystemConfig] =
				new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig,
					typeof(SystemConfig), "Configuration", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Latency] =
				new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency,
					typeof(Latency), "Display processing", 0, 1,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.Orientation] =
				new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation,
					typeof(Orientation), "Orientation", 0, 3,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.IRAddress] =
				new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress,
					typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.VerticalMode] =
				new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode,
					typeof(VerticalMode), "Vertical Mode", 0, 1, 0,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			parameters[ProjectorCommand.FormatterPattern] =
				new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern,
					typeof(FormatterPattern), "Formatter pattern", 0, 21,
					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// INFORMATION CATEGORY
			parameters[ProjectorCommand.ModelName] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName,
					typeof(string), "Model name", ParameterFlags.Read);
			parameters[ProjectorCommand.LensVersion] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion,
					typeof(string), "Lens version", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp4Serial] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial,
					typeof(string), "Lamp4 serial no", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp3Serial] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial,
					typeof(string), "Lamp3 serial no", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp2Serial] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial,
					typeof(string), "Lamp2 serial no", ParameterFlags.Read);
			parameters[ProjectorCommand.BoardID] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID,
					typeof(int), "Board ID", ParameterFlags.Read);
			parameters[ProjectorCommand.BoardID3D] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D,
					typeof(int), "3D board ID", ParameterFlags.Read);
			parameters[ProjectorCommand.SequenceVersion] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion,
					typeof(string), "Formatter seq version", ParameterFlags.Read);
			parameters[ProjectorCommand.Serial] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial,
					typeof(string), "Serial number", ParameterFlags.Read);
			parameters[ProjectorCommand.SoftwareVersion] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion,
					typeof(string), "Software version", ParameterFlags.Read);
			parameters[ProjectorCommand.FactoryROMVersion] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion,
					typeof(string), "Factory ROM version", ParameterFlags.Read);
			parameters[ProjectorCommand.FirmwareVersion] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion,
					typeof(string), "Firmware version", ParameterFlags.Read);
			parameters[ProjectorCommand.FirmwareVersion3D] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D,
					typeof(string), "3D firmware version", ParameterFlags.Read);
			parameters[ProjectorCommand.Lamp1Serial] =
				new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial,
					typeof(string), "Lamp1 serial no", ParameterFlags.Read);

			return parameters;
		}

		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.TestPattern:
					return new string[] { "greyvbars", "greyhbars", "aspecttest",
		"alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield",
		"custom1", "custom2", "custom3", "custom4", "convergence" };

				case ProjectorCommand.Format3D:
					return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

				case ProjectorCommand.FormatterPattern:
					return new string[] {"white", "black", "green", "red", "blue", "magenta", "cyan", "yellow",
				"checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black",
				"native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };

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
			}

			return null;
		}

		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
			{
				if (item.Value.Category == category)
					parameters.Add(item.Key);
			}

			return parameters;
		}

		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
			{
				if ((item.Value.Flags & flags) == flags)
					parameters.Add(item.Key);
			}

			return parameters;
		}

		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
			{
				ProjectorCommand command = item.Key;

				if ((item.Value.Flags & flags) == flags)
				{
					if (projector.Is3DProjector || !Is3DParameter(command))
					{
						if (item.Value.Category == CommandCategory.Lamps)
						{
							if (projector.LampCount == 1 && IsSingleLampParameter(command))
								parameters.Add(item.Key);

							else if (projector.LampCount == 2 && IsDualLampParameter(command))
								parameters.Add(item.Key);

							else if (projector.LampCount == 4 && IsQuadLampParameter(command))
								parameters.Add(item.Key);
						}
						else
							parameters.Add(item.Key);
					}
				}
			}

			return parameters;
		}

		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
			{
				ProjectorCommand command = item.Key;

				if ((item.Value.Flags & flags) == flags)
				{
					if (projector.Is3DProjector || !Is3DParameter(command))
					{
						if (item.Value.Category == CommandCategory.Lamps)
						{
							if (projector.LampCount == 1 && IsSingleLampParameter(command))
								parameters.Add(item.Value);

							else if (projector.LampCount == 2 && IsDualLampParameter(command))
								parameters.Add(item.Value);

							else if (projector.LampCount == 4 && IsQuadLampParameter(command))
								parameters.Add(item.Value);
						}
						else
							parameters.Add(item.Value);
					}
				}
			}

			return parameters;
		}

		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
			{
				if ((item.Value.Category == category))
					parameters.Add(item.Value);
			}

			return parameters.ToArray();
		}
		#endregion

		#region Public Static Methods
		public static string[] GetCommandValues(ProjectorCommand command)
		{
			switch (command)
			{
				case ProjectorCommand.TestPattern:
					return new string[] { "greyvbars", "greyhbars", "aspecttest",
		"alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield",
		"custom1", "custom2", "custom3", "custom4", "convergence" };

				case ProjectorCommand.Format3D:
					return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

				case ProjectorCommand.FormatterPattern:
					return new string[] {"white", "black", "green", "red", "blue", "magenta", "cyan", "yellow",
				"checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black",
				"native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };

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
			}

			return null;
		}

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

		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			if (parameter == ProjectorCommand.LampPower ||
				parameter == ProjectorCommand.Lamp1Hours ||
				parameter == ProjectorCommand.Lamp1Starts ||
				parameter == ProjectorCommand.Lamp1Serial ||
				parameter == ProjectorCommand.Lamp1Status)
				return true;

			else
				return false;
		}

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
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
					return true;
			}

			return false;
		}

		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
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

				default:
					return false;
			}
		}
		#endregion

		#region Public Static Properties
		public static Dictionary<ProjectorCommand, ParameterInfo>
			Parameters
		{
			get
			{
				if (_parameters == null)
				{
					_parameters = CreateParameterTable();
				}
				return _parameters;
			}
		}
		#endregion

		#region Static Fields
		private static Dictionary<ProjectorCommand, ParameterInfo>
			_parameters;
		#endregion
	}

}
