/*
 * Keeps one static lookup from each projector command to its ParameterInfo, built the first time
 * Parameters is read and shared by every query after that. All the query methods walk that same
 * dictionary: one filters by category and one by a set of flag bits that must all be present. The
 * projector-aware ones also drop 3D-only commands when the projector has no 3D support, and from
 * the Lamps category they keep only the commands that suit the projector's lamp count, using the
 * Is...LampParameter switches. Two identical switch methods return the fixed protocol words for
 * enumerated commands. IsReadOnlyParameter is a separate hand-kept list that never reads the
 * table. No method here changes the table after it is built, so every query works on the same
 * entries.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
	/// <summary>
	/// Has only static members and instances hold no state, so every call, whatever object it comes
	/// through, works on the one shared table.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Stays null until Parameters first builds the table; after that it holds the single
		/// dictionary that every query in the class reads.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;


		/// <summary>
		/// Returns the cached dictionary itself, not a copy, so an Add, Remove or indexer write by
		/// any caller changes what all later filters and lookups return.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// Building only when the field is null means CreateParameterTable normally runs
				// once; if it throws, for example on a duplicate key, the field stays null and the
				// next read tries again.
				if (_parameters == null)
				{
					_parameters = CreateParameterTable();
				}

				return _parameters;
			}
		}


		/// <summary>
		/// Builds a new dictionary on each call; only the Parameters getter calls it and caches the
		/// result. Each ParameterInfo takes one of three argument shapes. Category, command, type,
		/// label and flags alone suit strings, float arrays, counters and most Booleans. Two
		/// numbers after the label give bounds, such as -50 and 50 for Brightness. A third number
		/// lying inside those bounds can follow, such as 50 for the 0 to 100 PIP positions, 100 for
		/// Lamp power's 60 to 100, or 1000 for H Size's 50 to 5000.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// The collection initializer calls Add for each pair, so listing a key twice throws
			// ArgumentException while the table is built. Lookups and filters use the key, and the
			// command stored inside the ParameterInfo can differ from it. Input, Input2D and
			// Input3D all store ProjectorCommand.Input, with Input3D allowing 0 to 11 instead of 0
			// to 8. Lamp2Mode and Lamp4Mode both store ProjectorCommand.LampMode, with ranges 0 to
			// 3 and 0 to 17. The banner comments are only layout and the category argument decides
			// grouping, so SCurvePower and the Array entries under the Status banner belong to
			// EdgeBlend.
			return new Dictionary<ProjectorCommand, ParameterInfo>
			{
				{
					ProjectorCommand.Invalid,
					new ParameterInfo(ProjectorCommand.Invalid)
				},
				{
					ProjectorCommand.DiscoveryStatus,
					new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof (string),
						"Discovery", ParameterFlags.Read)
				},
				{
					ProjectorCommand.ColorTemp,
					new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof (ColorTemp),
						"Colour temperature", 0, 3,
						ParameterFlags.ReadWrite)
				},
				/****************************/
				/*	Input Category	*/
				/****************************/
				{
					ProjectorCommand.Input,
					new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof (Input2D), "Input source",
						0, 8,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Input2D,
					new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof (Input2D), "Input source",
						0, 8,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Input3D,
					new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof (Input3D), "Input source",
						0, 11,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.TestPattern,
					new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof (TestPattern),
						"Test pattern", 0, 13,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/****************************/
				/*	Input Config Category	*/
				/****************************/
				{
					ProjectorCommand.ComponentColorSpace,
					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace,
						typeof (ComponentColorSpace), "Comp Colour Space", 0,
						1,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.ComponentSyncType,
					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType,
						typeof (ComponentSyncType), "Component Mode", 0,
						2,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.DviBoostEq,
					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof (Boolean),
						"DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.DviPort,
					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof (DviPort), "DVI port",
						0, 1,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.DigitalColorSpace,
					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace,
						typeof (DigitalColorSpace), "HDMI/DVI Colour space", 0,
						2, ParameterFlags.Read | ParameterFlags.Write |
						   ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.DigitalRange,
					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof (DigitalRange),
						"HDMI/DVI Range", 0, 2,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Stream3GSDI,
					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof (Stream3GSDI),
						"3G SDI Stream", 0, 1,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/****************************/
				/*	Image Category	*/
				/****************************/
				{
					ProjectorCommand.Brightness,
					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof (int), "Brightness", -50,
						50, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Contrast,
					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof (int), "Contrast", -50, 50,
						ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Saturation,
					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof (int), "Saturation", -50,
						50, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Hue,
					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof (int), "Hue", -50, 50,
						ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.BlackLevelOffset,
					new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof (BlackLevelOffset),
						"Black level offset", 0, 1,
						ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Freeze,
					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof (Boolean), "Freeze state",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Gamma,
					new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof (Gamma), "Gamma",
						0, 6,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/****************************/
				/*	Color Category	*/
				/****************************/
				{
					ProjectorCommand.Gamut,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof (Gamut), "Gamut",
						0, 9,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.RedDmd,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof (Boolean), "Red DMD status",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.RedGain,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof (int), "Red gain", -50,
						50, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.RedLift,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof (int), "Red lift", -50, 50,
						ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.BlueDmd,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof (Boolean), "Blue DMD status",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.BlueGain,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof (int), "Blue gain", -50,
						50, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.BlueLift,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof (int), "Blue lift", -50,
						50, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.GreenDmd,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof (Boolean),
						"Green DMD status",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.GreenGain,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof (int), "Green gain", -50,
						50, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.GreenLift,
					new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof (int), "Green lift", -50,
						50, ParameterFlags.ReadWrite)
				},
				/****************************/
				/*	Size Position Category	*/
				/****************************/
				{
					ProjectorCommand.VPosition,
					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof (int),
						"V-Position", -50, 50,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
				},
				{
					ProjectorCommand.HPosition,
					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof (int),
						"H-Position", -50, 50,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
				},
				/****************************/
				/*	Geometry Category	*/
				/****************************/
				{
					ProjectorCommand.AspectRatio,
					new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof (AspectRatio),
						"Aspect ratio",
						0, 4, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Overscan,
					new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof (Overscan),
						"Overscan percentage",
						0, 3, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.PinBarrel,
					new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof (int), "Pin barrel",
						-20, 20,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/****************************/
				/*	Video Filters Category	*/
				/****************************/
				{
					ProjectorCommand.Detail,
					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof (int),
						"Detail Enhancement", 0, 100, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Sharpness,
					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof (int), "Sharpness",
						-50, 50, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.LumaSharpness,
					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness,
						typeof (LumaSharpness), "Luma Filter level", 0, 2,
						ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.ChromaSharpness,
					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness,
						typeof (ChromaSharpness), "Chroma Filter Level", 0,
						2, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.MosquitoNR,
					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof (MosquitoNR),
						"MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.CCSEnabled,
					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof (Boolean),
						"Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.RecursiveNR,
					new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof (RecursiveNR),
						"TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite)
				},
				/********************************/
				/*	Settings 3D Category		*/
				/********************************/
				{
					ProjectorCommand.Enable3D,
					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof (Boolean),
						"Enables 3D", ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Format3D,
					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof (Format3D),
						"3D format", 0, 4, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.FrameMultiplier3D,
					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D,
						typeof (FrameMultiplier3D), "3D Frame rate multiplier", 1,
						3, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.DarkTime3D,
					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof (DarkTime3D),
						"3D Dark time", 0, 3, ParameterFlags.Read |
						                      ParameterFlags.Write |
						                      ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Dominance3D,
					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof (Dominance3D),
						"3D Dominance", 0, 1, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.SynchOffset3D,
					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof (int),
						"3D sync offset", -15, 15,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.SynchPolarity3D,
					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D,
						typeof (SynchPolarity3D), "3D sync polarity", 0,
						1,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/****************************/
				/*	PIP Category	*/
				/****************************/
				{
					ProjectorCommand.PipInput,
					new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof (PipInput), "PIP Input",
						0, 7,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.PipMode,
					new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof (PipMode), "PIP Mode",
						0, 3,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.PipPosition,
					new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof (PipPosition),
						"PIP Position", 0, 4,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.PipSize,
					new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof (PipSize), "PIP Size",
						0, 2,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.PipVPosition,
					new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof (int), "PIP V-position",
						0, 100, 50,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.PipHPosition,
					new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof (int), "PIP H-position",
						0, 100, 50,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/****************************/
				/*	VGA Setup Category	*/
				/****************************/
				{
					ProjectorCommand.VGASamples,
					new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof (int), "VGA Samples",
						0, 1444, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.VGAPhase,
					new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof (int), "VGA Phase",
						-15,
						15, ParameterFlags.ReadWrite)
				},
				/********************************/
				/*	Lamps Category		*/
				/********************************/
				{
					ProjectorCommand.Lamp1Status,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof (LampStage),
						"Lamp 1 Status", 0, 19, ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp2Status,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof (LampStage),
						"Lamp 2 Status", 0, 19, ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp3Status,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof (LampStage),
						"Lamp 3 Status", 0, 19, ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp4Status,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof (LampStage),
						"Lamp 4 Status", 0, 19, ParameterFlags.Read)
				},
				{
					ProjectorCommand.CompensationMode,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof (CompensationMode),
						"Compensation", 0, 1,
						ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Compensation,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof (int), "Compensation",
						0, 200, 100, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Conditioning,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof (Boolean),
						"Conditioning", 0, 1, 1, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.Lamp1Hours,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof (int), "Lamp1 hours",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp1Starts,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof (int), "Lamp1 strikes",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp2Hours,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof (int), "Lamp2 hours",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp2Starts,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof (int), "Lamp2 strikes",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp3Hours,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof (int), "Lamp3 hours",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp3Starts,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof (int), "Lamp3 strikes",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp4Hours,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof (int), "Lamp4 hours",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp4Starts,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof (int), "Lamp4 strikes",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp2Mode,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof (Lamp2Mode), "Lamp mode",
						0, 3,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Lamp4Mode,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof (Lamp4Mode), "Lamp mode",
						0, 17,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.LampPower,
					new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof (int), "Lamp power", 60,
						100, 100,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/****************************/
				/*	ColorMax Category	*/
				/****************************/
				{
					ProjectorCommand.TCGD1Data,
					new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof (float[]),
						"TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.TCGD2Data,
					new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof (float[]),
						"TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.MCGDData,
					new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof (float[]),
						"MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/********************************/
				/*	Warp/Keystone Category		*/
				/********************************/
				{
					ProjectorCommand.GeometryEngine,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof (GeometryEngine),
						"Warp selection", 0, 4,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Rotation,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof (int), "Rotation angle",
						-180,
						180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.WarpSlot,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof (WarpSlot), "Warp slot",
						0, 8,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.VKeyStone,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof (int), "V-Keystone", -50,
						50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.HKeyStone,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof (int), "H-Keystone", -50,
						50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Corner4LLX,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof (int), "Lower-Left X",
						-500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Corner4LLY,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof (int), "Lower-Left Y",
						-500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Corner4LRX,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof (int), "Lower-Right X",
						-500,
						500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Corner4LRY,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof (int), "Lower-Right Y",
						-500,
						500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Corner4ULX,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof (int), "Up-Left X", -500,
						500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Corner4ULY,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof (int), "Up-Left Y", -500,
						500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Corner4URX,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof (int), "Up-Right X",
						-500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Corner4URY,
					new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof (int), "Up-Right Y",
						-500, 500,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.WarpOverlay,
					new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof (Boolean),
						"Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.WarpInput,
					new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof (WarpInput),
						"Warp-Map Input", 0, 1, 0,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.WarpFreeze,
					new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof (Boolean),
						"Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/************************************/
				/*	Edge Blend BLU Category		*/
				/************************************/
				{
					ProjectorCommand.EdgeBlendBlending,
					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending,
						typeof (EdgeBlendBlending), "EdgeBlendBlending",
						0, 2, ParameterFlags.Read |
						      ParameterFlags.Write |
						      ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendReset,
					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof (int),
						"Resets Edge Blend parameters", 1, 7, ParameterFlags.Write)
				},
				{
					ProjectorCommand.EdgeBlendBLUTop,
					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof (int),
						"BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUTopLeft,
					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof (int),
						"BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUTopRight,
					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof (int),
						"BLU Top-Right", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUBottom,
					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof (int),
						"BLU Bottom", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUBottomLeft,
					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof (int),
						"BLU Bottom-Left", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUBottomRight,
					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight,
						typeof (int),
						"BLU Bottom-Right", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUUnBlended,
					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof (int),
						"BLU Middle", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUMiddleLeft,
					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft,
						typeof (int),
						"BLU Middle-Left", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUMiddleRight,
					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight,
						typeof (int),
						"BLU Middle-Right", 0, 63,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/************************************/
				/*		EB BLUR Category		*/
				/************************************/
				{
					ProjectorCommand.EdgeBlendBLUX1,
					new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof (int),
						"BLUR TopLeft-X", 0,
						100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUX2,
					new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof (int),
						"BLUR TopRight-X", -100, 0,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUX3,
					new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof (int),
						"BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write |
						                             ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUX4,
					new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof (int),
						"BLUR BottomRight-X", -100, 0,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUY1,
					new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof (int),
						"BLUR TopLeft-Y", 0,
						100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUY2,
					new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof (int),
						"BLUR TopRight-Y", -100, 0,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUY3,
					new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof (int),
						"BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write |
						                             ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBLUY4,
					new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof (int),
						"BLUR BottomRight-Y", -100, 0,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/************************************/
				/*		Edge Blend Width Cat		*/
				/************************************/
				{
					ProjectorCommand.EdgeBlendTop,
					new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof (int),
						"Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendBottom,
					new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof (int),
						"Bottom blanking", 0, 720,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendLeft,
					new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof (int),
						"Left blanking", 0, 1280,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.EdgeBlendRight,
					new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof (int),
						"Right blanking", 0, 1280,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/********************************/
				/*	Status Category		*/
				/********************************/
				{
					ProjectorCommand.Power,
					new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof (Boolean), "Power status",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Shutter,
					new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof (Boolean), "Shutter state",
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.SCurvePower,
					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof (int),
						"S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write |
						                             ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Segmentation,
					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof (Boolean),
						"Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.ArrayHeight,
					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof (int),
						"Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.ArrayWidth,
					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof (int), "Array width",
						1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.ArrayHSet,
					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof (int),
						"Array H-Position", 0,
						3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.ArrayVSet,
					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof (int),
						"Array V-Position", 0,
						3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/********************************/
				/*			New Size/Position Menu			*/
				/********************************/
				{
					ProjectorCommand.SizePosEnable,
					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof (Boolean),
						"Enable", ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.SizePosScope,
					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof (SizePosScope),
						"Settings", 0, 1,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.SizePosAspectLock,
					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof (Boolean),
						"Aspect Lock", 0,
						1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
				},
				{
					ProjectorCommand.HSize,
					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof (int), "H Size", 50,
						5000, 1000,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
				},
				{
					ProjectorCommand.VSize,
					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof (int), "V Size", 50,
						5000, 1000,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
				},
				/************************************/
				/*		New Blanking Menu		*/
				/************************************/
				{
					ProjectorCommand.BlankingEnable,
					new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof (Boolean),
						"Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.BlankingTop,
					new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof (int),
						"Top Blanking", 0,
						100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.BlankingBottom,
					new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof (int),
						"Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write |
						                           ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.BlankingLeft,
					new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof (int),
						"Left Blanking", 0,
						255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.BlankingRight,
					new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof (int),
						"Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/****************************/
				/*	Network Category	*/
				/****************************/
				{
					ProjectorCommand.ControlIP,
					new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof (string), "Control IP",
						ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.ControlSubnet,
					new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof (string),
						"Control Subnet", ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.ControlDHCP,
					new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof (Boolean),
						"Control DHCP", ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.LanIP,
					new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof (string), "Lan IP",
						ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.LanSubnet,
					new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof (string), "Lan Subnet",
						ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.LanDHCP,
					new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof (Boolean), "Lan DHCP",
						ParameterFlags.ReadWrite)
				},
				/****************************/
				/*	Diagnostics Category	*/
				/****************************/
				{
					ProjectorCommand.DMDTemp,
					new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof (int),
						"DMD temperature",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.InLetTemp,
					new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof (int),
						"Inlet temperature",
						ParameterFlags.Read)
				},
				/****************************/
				/*	Setup Category	*/
				/****************************/
				{
					ProjectorCommand.SystemConfig,
					new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof (SystemConfig),
						"Configuration",
						0, 1,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Latency,
					new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof (Latency),
						"Display processing",
						0, 1,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.Orientation,
					new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof (Orientation),
						"Orientation",
						0, 3,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.IRAddress,
					new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof (int), "IR Address", 0,
						255, ParameterFlags.ReadWrite)
				},
				{
					ProjectorCommand.VerticalMode,
					new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof (VerticalMode),
						"Vertical Mode", 0, 1, 0,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				{
					ProjectorCommand.FormatterPattern,
					new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern,
						typeof (FormatterPattern),
						"Formatter pattern", 0, 21,
						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
				},
				/****************************/
				/*	Information Category	*/
				/****************************/
				{
					ProjectorCommand.ModelName,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof (string),
						"Model name", ParameterFlags.Read)
				},
				{
					ProjectorCommand.LensVersion,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof (string),
						"Lens version", ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp4Serial,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof (string),
						"Lamp4 serial no", ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp3Serial,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof (string),
						"Lamp3 serial no", ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp2Serial,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof (string),
						"Lamp2 serial no", ParameterFlags.Read)
				},
				{
					ProjectorCommand.BoardID,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof (int), "Board ID",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.BoardID3D,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof (int), "3D board ID",
						ParameterFlags.Read)
				},
				{
					ProjectorCommand.SequenceVersion,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof (string),
						"Formatter seq version", ParameterFlags.Read)
				},
				{
					ProjectorCommand.Serial,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof (string),
						"Serial number", ParameterFlags.Read)
				},
				{
					ProjectorCommand.SoftwareVersion,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof (string),
						"Software version", ParameterFlags.Read)
				},
				{
					ProjectorCommand.FactoryROMVersion,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof (string),
						"Factory ROM version", ParameterFlags.Read)
				},
				{
					ProjectorCommand.FirmwareVersion,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof (string),
						"Firmware version", ParameterFlags.Read)
				},
				{
					ProjectorCommand.FirmwareVersion3D,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof (string),
						"3D firmware version", ParameterFlags.Read)
				},
				{
					ProjectorCommand.Lamp1Serial,
					new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof (string),
						"Lamp1 serial no", ParameterFlags.Read)
				}
			};
		}


		/// <summary>
		/// Returns the protocol words for an enumerated command. Every command not listed gets
		/// null, including all numeric, Boolean and string ones, so callers must test for null
		/// before indexing. A new array is made on each call, so a caller may change its elements
		/// without affecting later calls. Each list has exactly one word per value in that
		/// command's table range, so any in-range value is a valid index. For example,
		/// TestPattern's fourteen words cover 0 to 13 and Format3D's five cover 0 to 4.
		/// </summary>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			// GetCommandValues holds the same switch with the same lists. Editing one method
			// without the other makes the two return different words for the same command.
			switch (parameter)
			{
				// Fourteen words for the table range 0 to 13. The four custom words sit between
				// blackfield and convergence, so inserting a word anywhere shifts every later
				// index and the value each word stands for.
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
						"convergence"
					};

				// Five words for the table range 0 to 4, with auto at index 0.
				case ProjectorCommand.Format3D:
					return new string[]
					{
						"auto",
						"seq",
						"fpack",
						"tab",
						"sbs"
					};

				// Twenty-two words matching FormatterPattern's range 0 to 21. For example,
				// max_lumens is index 12, native_white through native_yellow take 13 to 20, and
				// off is last at 21.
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
						"off"
					};

				// This and the two-word lists below each pair with a table range of 0 to 1, with
				// the first word at index 0.
				case ProjectorCommand.Dominance3D:
					return new string[]
					{
						"left",
						"right"
					};

				case ProjectorCommand.SynchPolarity3D:
					return new string[]
					{
						"pos",
						"neg"
					};

				// Index 0 is global and index 1 is modal; the table gives SizePosScope the range 0
				// to 1.
				case ProjectorCommand.SizePosScope:
					return new string[]
					{
						"global",
						"modal"
					};

				case ProjectorCommand.CompensationMode:
					return new string[]
					{
						"auto",
						"manual"
					};

				// VerticalMode's table entry gives 0 as its third value, which is the index of
				// vertical here.
				case ProjectorCommand.VerticalMode:
					return new string[]
					{
						"vertical",
						"normal"
					};

				// WarpInput's table entry also gives 0 as its third value, which is the index of
				// main.
				case ProjectorCommand.WarpInput:
					return new string[]
					{
						"main",
						"sub"
					};

				// Every other command, including Invalid, lands here and yields null rather than
				// an empty array.
				default:
					return null;
			}
		}


		/// <summary>
		/// Scans the whole table and keeps the keys whose stored category equals the argument, in
		/// the dictionary's enumeration order. It applies no 3D or lamp-count filter, so for
		/// Settings3D it returns every 3D command whatever the projector. For example,
		/// CommandCategory.EdgeBlend gives EdgeBlendBlending, EdgeBlendReset, SCurvePower,
		/// Segmentation, ArrayHeight, ArrayWidth, ArrayHSet and ArrayVSet, while the BLU values
		/// come only from EdgeBlendBLU and EdgeBlendBLUR. A category with no entries gives an empty
		/// list, never null.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// A new list on every call, so callers may add to it or sort it without touching the
			// table.
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			// Reading Parameters here builds the table on the first query if nothing has built it
			// yet.
			foreach (var parameterDefinition in Parameters)
			{
				// Matches on the category stored in ParameterInfo, so related commands can fall
				// into different groups. For example, WarpOverlay, WarpInput and WarpFreeze are
				// WarpSlot, not Warp.
				if (parameterDefinition.Value.Category == category)
				{
					parameters.Add(parameterDefinition.Key);
				}
			}

			return parameters;
		}


		/// <summary>
		/// Keeps the keys whose flags contain every bit of the argument; extra bits on an entry do
		/// not exclude it. For example, Read | GlobalSetting matches Input (Read | Write |
		/// GlobalSetting) but not Lamp1Hours (Read only). Write alone matches EdgeBlendReset, which
		/// is Write only, along with every writable entry. A zero argument matches every entry,
		/// because any value ANDed with zero is zero. No projector-based filtering happens here.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (var parameterDefinition in Parameters)
			{
				// Comparing for equality with flags, rather than testing for non-zero, is what
				// makes every requested bit mandatory. For example, asking for Read | Write
				// against an entry holding only Read gives Read, which is not equal, so that entry
				// is left out.
				if ((parameterDefinition.Value.Flags & flags) == flags)
				{
					parameters.Add(parameterDefinition.Key);
				}
			}

			return parameters;
		}


		/// <summary>
		/// Uses the same flag test as the flags-only overload, then two projector-based filters. A
		/// 3D command is kept only when projector.Is3DProjector is true. An entry in the Lamps
		/// category is kept only when the lamp count is 1, 2 or 4 and the matching lamp switch
		/// accepts it. Entries outside Lamps pass on flags and 3D alone, so the lamp serial
		/// numbers, which sit in Information, appear for any lamp count.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			// Collects keys only; the matching GetParameterInfo overload applies the same steps
			// and collects the values.
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (var parameterDefinition in Parameters)
			{
				// The 3D and lamp switches test the key, not the command stored inside the
				// ParameterInfo, so Lamp2Mode and Lamp4Mode are told apart even though both store
				// LampMode.
				ProjectorCommand param = parameterDefinition.Key;

				// The projector is read only after an entry passes this flag test. With a null
				// projector the call returns an empty list when no entry matches the flags, and
				// throws NullReferenceException at the first entry that does. A zero flags value
				// therefore always throws for a null projector.
				if ((parameterDefinition.Value.Flags & flags) == flags)
				{
					// When Is3DProjector is true, the || skips the call to Is3DParameter.
					// Otherwise Input3D, all of Settings3D, BoardID3D and FirmwareVersion3D are
					// left out.
					if(projector.Is3DProjector || !Is3DParameter(param))
					{
						// Only entries whose stored category is Lamps go through the lamp-count
						// check. A lamp-related command placed in another category, such as a lamp
						// serial, skips it.
						if (parameterDefinition.Value.Category == CommandCategory.Lamps)
						{
							// Traced for LampCount 1: of the Lamps entries only Lamp1Hours,
							// Lamp1Starts and Lamp1Status pass. Lamp1Serial is in Information and
							// never reaches this test. The compensation entries, both lamp modes
							// and LampPower are dropped.
							if (projector.LampCount == 1 && IsSingleLampParameter(param))
							{
								parameters.Add(parameterDefinition.Key);
							}
							else if (projector.LampCount == 2 && IsDualLampParameter(param))
							{
								// Traced for LampCount 2: Lamp1Status, Lamp2Status, Lamp2Mode, the
								// hour and strike counters for lamps 1 and 2, and LampPower pass.
								// CompensationMode, Compensation, Conditioning, Lamp4Mode and
								// every lamp 3 and 4 entry are dropped.
								parameters.Add(parameterDefinition.Key);
							}
							else if(projector.LampCount == 4 && IsQuadLampParameter(param))
							{
								// For LampCount 4 the result depends on the enum-order ranges in
								// IsQuadLampParameter. A count such as 0 or 3 matches none of the
								// three branches, so every Lamps entry is left out.
								parameters.Add(parameterDefinition.Key);
							}
						}
						else
						{
							// Entries outside Lamps are added as soon as they pass the flag and 3D
							// checks.
							parameters.Add(parameterDefinition.Key);
						}
					}
				}
			}

			return parameters;
		}


		/// <summary>
		/// Mirrors GetParameters(Projector, ParameterFlags) step for step but collects the
		/// ParameterInfo values, so callers get labels, types and bounds without a second lookup.
		/// The same null-projector behaviour applies, and so does the rule that lamp counts other
		/// than 1, 2 or 4 drop every Lamps entry. Any change to the filtering in one overload has
		/// to be made in the other for the two results to match.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();

			foreach (var parameterDefinition in Parameters)
			{
				ProjectorCommand param = parameterDefinition.Key;

				if ((parameterDefinition.Value.Flags & flags) == flags)
				{
					if (projector.Is3DProjector || !Is3DParameter(param))
					{
						if (parameterDefinition.Value.Category == CommandCategory.Lamps)
						{
							if (projector.LampCount == 1 && IsSingleLampParameter(param))
							{
								// Each lamp-count branch adds the value rather than the key; the
								// accepted sets are the ones traced in GetParameters.
								parameters.Add(parameterDefinition.Value);
							}
							else if (projector.LampCount == 2 && IsDualLampParameter(param))
							{
								parameters.Add(parameterDefinition.Value);
							}
							else if (projector.LampCount == 4 && IsQuadLampParameter(param))
							{
								parameters.Add(parameterDefinition.Value);
							}
						}
						else
						{
							parameters.Add(parameterDefinition.Value);
						}
					}
				}
			}

			return parameters;
		}


		/// <summary>
		/// Returns a new array of the ParameterInfo values in one category, so replacing its
		/// elements leaves the table untouched. Like the key-based category overload, it ignores 3D
		/// support and lamp count. A category with no entries gives a zero-length array, never
		/// null.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();

			foreach (var parameterDefinition in Parameters)
			{
				if (parameterDefinition.Value.Category == category)
				{
					parameters.Add(parameterDefinition.Value);
				}
			}

			return parameters.ToArray();
		}


		/// <summary>
		/// Returns the same lists as GetParameterValues, case for case, with a new array per call.
		/// Because the lists are written out separately here rather than shared, a word added to
		/// one method is absent from the other until it is added there too.
		/// </summary>
		public static string[] GetCommandValues(ProjectorCommand command)
		{
			switch (command)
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
						"convergence"
					};

				case ProjectorCommand.Format3D:
					return new string[]
					{
						"auto",
						"seq",
						"fpack",
						"tab",
						"sbs"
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
						"off"
					};

				case ProjectorCommand.Dominance3D:
					return new string[]
					{
						"left",
						"right"
					};

				case ProjectorCommand.SynchPolarity3D:
					return new string[]
					{
						"pos",
						"neg"
					};

				case ProjectorCommand.SizePosScope:
					return new string[]
					{
						"global",
						"modal"
					};

				case ProjectorCommand.CompensationMode:
					return new string[]
					{
						"auto",
						"manual"
					};

				case ProjectorCommand.VerticalMode:
					return new string[]
					{
						"vertical",
						"normal"
					};

				case ProjectorCommand.WarpInput:
					return new string[]
					{
						"main",
						"sub"
					};

				// Gives null, not an empty array, for every unlisted command, as
				// GetParameterValues does.
				default:
					return null;
			}
		}

		/// <summary>
		/// Lists the commands that the projector-aware filters hide when Is3DProjector is false.
		/// Input3D is here but Input and Input2D are not, so a projector without 3D still lists
		/// input selection. Every Settings3D command is covered, as are the 3D board ID and
		/// firmware version. A new 3D-only command must be added here, or it will be listed for
		/// every projector.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			// Anything not listed, including Invalid, counts as not 3D and so is kept on every
			// projector that passes the flag test.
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
		/// The projector-aware filters in this class use it only when the lamp count is 1, and only
		/// for entries in the Lamps category. Lamp1Serial's entry is in Information and never
		/// reaches that call, so in those filters only Lamp1Hours, Lamp1Starts and Lamp1Status decide
		/// what a single-lamp projector lists.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			if (parameter == ProjectorCommand.Lamp1Hours ||
				parameter == ProjectorCommand.Lamp1Starts ||
				parameter == ProjectorCommand.Lamp1Starts ||
				parameter == ProjectorCommand.Lamp1Serial ||
				parameter == ProjectorCommand.Lamp1Status)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Accepts the status, hour and strike commands for lamps 1 and 2, the Lamp2Mode key (whose
		/// entry allows 0 to 3) and LampPower. Lamp4Mode is not accepted, so a two-lamp projector
		/// is offered only the 0 to 3 lamp-mode entry.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			// Lamp1Serial and Lamp2Serial are not listed; they sit in Information and bypass the
			// lamp check either way.
			switch (parameter)
			{
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.LampPower:
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Tests two ranges over the numeric values of ProjectorCommand rather than a list. It
		/// accepts every command whose value lies between Lamp1Status and Lamp4Status, or between
		/// Lamp4Hours and Lamp4Mode, in the enum's declared order. Adding, removing or reordering
		/// enum members therefore changes which commands a four-lamp projector lists.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			// && binds tighter than ||, so this reads as (first range) or (second range), with
			// both ends of each range included.
			if (parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp4Status ||
				parameter >= ProjectorCommand.Lamp4Hours && parameter <= ProjectorCommand.Lamp4Mode)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A hand-kept list that is separate from the table's flags and never reads Parameters. Its
		/// members are the table entries whose flags are Read alone: lamp counters, statuses and
		/// serials, version and ID values, the two temperatures and DiscoveryStatus.
		/// EdgeBlendReset, which is Write only, returns false, as do Invalid and every read-write
		/// command. A new Read-only table entry has to be added here as well for the two to agree.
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
				// DiscoveryStatus is in the None category but is still reported read-only by this
				// list.
				case ProjectorCommand.DiscoveryStatus:
					return true;

				default:
					return false;
			}
		}
	}
}
