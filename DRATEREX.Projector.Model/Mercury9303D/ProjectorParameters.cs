/*
 * Builds one shared dictionary on first use that maps each command of this projector to a
 * ParameterInfo, then answers lookups against it. The Parameters property fills the static field
 * once through CreateParameterTable. Every query method reads the table through that property, so
 * all callers see the same instance. The filters narrow the table by category, by required flags,
 * or by what a given Projector reports about 3D support and lamp count, using the Is3DParameter
 * and lamp-set switches to decide membership. The value-list and read-only switches are separate
 * from the table and answer from fixed lists keyed by command.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9303D
{
	/// <summary>
	/// Holds the parameter table of the Mercury projector.
	/// </summary>
	/// 
	public sealed class ProjectorParameters
	{
		#region Fields
		/// <summary>
		/// Null until the Parameters getter first runs; after that it holds the single table every
		/// method here enumerates. The methods reach it only through Parameters and never through
		/// this field, which is what guarantees the lazy build happens before any lookup.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
		#endregion

		#region Properties
		/// <summary>
		/// Gets the projector parameters collection.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			// Once the table is built, every call returns the same dictionary object rather than a
			// copy. An entry added or removed by any caller therefore changes what every later
			// query in this class sees.
			get
			{
				// CreateParameterTable always returns a new, non-null dictionary. After the first
				// call stores it, this test is false and later calls skip the build and reuse the
				// stored table.
				if (_parameters == null) _parameters = CreateParameterTable();
				return _parameters;
			}
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Creates the projector parameter table
		/// </summary>
		/// <returns></returns>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Entries go in through the collection initializer, which calls Add, so a key listed
			// twice makes the build throw ArgumentException on the first access to Parameters. Key
			// and stored command usually match, but the Input2D and Input3D keys store command
			// Input, and the Lamp2Mode and Lamp4Mode keys store command LampMode. So one device
			// command has several keyed variants that differ in value type or range: Input and
			// Input3D use 0..11 while Input2D uses 0..8, and Lamp2Mode uses 0..3 while Lamp4Mode
			// uses 0..17.
			Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>
			{
				#region Fields
				{ProjectorCommand.Invalid,								new ParameterInfo(ProjectorCommand.Invalid)},

				{ProjectorCommand.DiscoveryStatus,						new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(String),						"Discovery",			ParameterFlags.Read)},
				{ProjectorCommand.ColorTemp,							new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp),							"Colour temperature",	0, 3,						ParameterFlags.ReadWrite)},

				{ProjectorCommand.Input,								new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D),								"Input source",			0, 11,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Input2D,								new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D),								"Input source",			0, 8,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Input3D,								new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D),								"Input source",			0, 11,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.TestPattern,							new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern),						"Test pattern",			0, 13,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.ComponentColorSpace,					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace),				"Comp Colour Space",	0, 1,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ComponentSyncType,					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType),					"Component Mode",		0, 2,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.DviBoostEq,							new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(Boolean),										"DVI Boost EQ",									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.DviPort,								new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort),											"DVI port",				0, 1,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.DigitalColorSpace,					new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace),						"HDMI/DVI Colour space",0, 2,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.DigitalRange,							new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange),									"HDMI/DVI Range",  	0, 2,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Stream3GSDI,							new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI),									"3G SDI Stream",  	0, 1,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.Brightness,							new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(Int32),												"Brightness",			-50, 50, 					ParameterFlags.ReadWrite)},
				{ProjectorCommand.Contrast,								new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(Int32),													"Contrast",				-50, 50, 					ParameterFlags.ReadWrite)},
				{ProjectorCommand.Saturation,							new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(Int32),												"Saturation",			-50, 50, 					ParameterFlags.ReadWrite)},
				{ProjectorCommand.Hue,									new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(Int32),														"Hue",					-50, 50, 					ParameterFlags.ReadWrite)},
				{ProjectorCommand.BlackLevelOffset,						new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset),								"Black level offset",	            				0, 1,						ParameterFlags.ReadWrite)},
				
				{ProjectorCommand.Gamma,								new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma),													"Gamma",				0, 6,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				
				{ProjectorCommand.Gamut,								new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut),														"Gamut",										0, 9,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.RedDmd,								new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(Boolean),													"Red DMD status",									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.RedGain,								new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(Int32),													"Red gain",										-50, 50,					ParameterFlags.ReadWrite)},
				{ProjectorCommand.RedLift,								new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(Int32),													"Red lift",										-50, 50,					ParameterFlags.ReadWrite)},
				{ProjectorCommand.BlueDmd,								new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(Boolean),													"Blue DMD status",									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlueGain,								new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(Int32),													"Blue gain",										-50, 50,					ParameterFlags.ReadWrite)},
				{ProjectorCommand.BlueLift,								new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(Int32),													"Blue lift",										-50, 50,					ParameterFlags.ReadWrite)},
				{ProjectorCommand.GreenDmd,								new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(Boolean),												"Green DMD status",									ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.GreenGain,							new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(Int32),													"Green gain",										-50, 50,					ParameterFlags.ReadWrite)},
				{ProjectorCommand.GreenLift,							new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(Int32),													"Green lift",										-50, 50,					ParameterFlags.ReadWrite)},

				{ProjectorCommand.VPosition,							new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(Int32),											"V-Position",				-50, 50, 					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},
				{ProjectorCommand.HPosition,							new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(Int32),											"H-Position",				-50, 50, 					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

				{ProjectorCommand.AspectRatio,							new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio),										"Aspect ratio",				0, 4, 						ParameterFlags.ReadWrite)},
				{ProjectorCommand.Overscan,								new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan),											"Overscan percentage",		0, 3, 						ParameterFlags.ReadWrite)},
				{ProjectorCommand.PinBarrel,							new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(Int32),												"Pin barrel",				-20, 20,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.Detail,								new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(Int32),												"Detail Enhancement",							0, 100,						ParameterFlags.ReadWrite)},
				{ProjectorCommand.Sharpness,							new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(Int32),											"Sharpness",									-50, 50,					ParameterFlags.ReadWrite)},
				{ProjectorCommand.LumaSharpness,						new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness),								"Luma Filter level",  							0, 2,						ParameterFlags.ReadWrite)},
				{ProjectorCommand.ChromaSharpness,						new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness),							"Chroma Filter Level",							0, 2,						ParameterFlags.ReadWrite)},
				{ProjectorCommand.MosquitoNR,							new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR),									"MPEG Filter Level",								0, 3,						ParameterFlags.ReadWrite)},
				{ProjectorCommand.CCSEnabled,							new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(Boolean),										"Cross Colour Suppression",						0, 1,						ParameterFlags.ReadWrite)},
				{ProjectorCommand.RecursiveNR,							new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR),									"TRNR Filter Level",	        					0, 3,						ParameterFlags.ReadWrite)},	

				{ProjectorCommand.Enable3D,								new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(Boolean),											"Enables 3D",	         									ParameterFlags.ReadWrite)},
				{ProjectorCommand.Format3D,								new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D),											"3D format",	         					0, 4,						ParameterFlags.ReadWrite)},
				{ProjectorCommand.FrameMultiplier3D,					new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D),						"3D Frame rate multiplier",			1, 3,						ParameterFlags.ReadWrite)},
				{ProjectorCommand.DarkTime3D,							new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D),										"3D Dark time",	        					0, 3,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Dominance3D,							new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D),									"3D Dominance",	         					0, 1,						ParameterFlags.ReadWrite)},
				{ProjectorCommand.SynchOffset3D,						new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(Int32),										"3D sync offset",							-15, 15,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.SynchPolarity3D,						new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D),							"3D sync polarity",							0, 1,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.PipInput,								new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput),													"PIP Input",				0, 7,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipMode,								new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode),													"PIP Mode",					0, 3,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipPosition,							new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition),											"PIP Position",				0, 4,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipSize,								new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize),													"PIP Size",					0, 2,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipVPosition,							new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(Int32),												"PIP V-position",			0, 100, 50, 				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.PipHPosition,							new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(Int32),												"PIP H-position",			0, 100, 50,		 			ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.VGASamples,							new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(Int32),												"VGA Samples",			0, 1444, 					ParameterFlags.ReadWrite)},
				{ProjectorCommand.VGAPhase,								new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(Int32),												"VGA Phase",			-15, 15, 					ParameterFlags.ReadWrite)},

				{ProjectorCommand.Lamp1Status,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage),											"Lamp 1 Status",							0, 19,						ParameterFlags.Read)},
				{ProjectorCommand.Lamp2Status,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage),											"Lamp 2 Status", 							0, 19,						ParameterFlags.Read)},
				{ProjectorCommand.Lamp3Status,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage),											"Lamp 3 Status",							0, 19,						ParameterFlags.Read)},
				{ProjectorCommand.Lamp4Status,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage),											"Lamp 4 Status",							0, 19,						ParameterFlags.Read)},

				{ProjectorCommand.CompensationMode,						new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode),								"Compensation",		 	0, 1,	 					ParameterFlags.ReadWrite)},
				{ProjectorCommand.Compensation,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(Int32),												"Compensation",		 	0, 200, 100, 				ParameterFlags.ReadWrite)},
				{ProjectorCommand.Conditioning,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(Boolean),											"Conditioning",		 	0, 1, 1, 					ParameterFlags.ReadWrite)},

				{ProjectorCommand.Lamp1Hours,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(Int32),												"Lamp1 hours",									ParameterFlags.Read)},
				{ProjectorCommand.Lamp1Starts,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(Int32),												"Lamp1 strikes",								ParameterFlags.Read)},
				{ProjectorCommand.Lamp2Hours,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(Int32),												"Lamp2 hours",									ParameterFlags.Read)},
				{ProjectorCommand.Lamp2Starts,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(Int32),												"Lamp2 strikes",								ParameterFlags.Read)},
				{ProjectorCommand.Lamp3Hours,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(Int32),												"Lamp3 hours",									ParameterFlags.Read)},
				{ProjectorCommand.Lamp3Starts,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(Int32),												"Lamp3 strikes",								ParameterFlags.Read)},
				{ProjectorCommand.Lamp4Hours,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(Int32),												"Lamp4 hours",									ParameterFlags.Read)},
				{ProjectorCommand.Lamp4Starts,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(Int32),												"Lamp4 strikes",								ParameterFlags.Read)},							
				{ProjectorCommand.Lamp2Mode,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode),												"Lamp mode",				0, 3,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Lamp4Mode,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode),												"Lamp mode",				0, 17,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.LampPower,							new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(Int32),													"Lamp power",				60, 100, 100,				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.TCGD1Data,							new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data,					 typeof(Single[]),                                                        "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.TCGD2Data,							new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data,					 typeof(Single[]),                                                        "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.MCGDData,							    new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData,					 typeof(Single[]),                                                        "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.GeometryEngine,						new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine),									"Warp selection",		0, 4,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Rotation,								new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(Int32),													"Rotation angle",		-180, 180,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.WarpSlot,								new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot),												"Warp slot",			0, 8,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.VKeyStone,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(Int32),													"V-Keystone",			-50, 50,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.HKeyStone,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(Int32),													"H-Keystone",			-50, 50,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4LLX,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(Int32),													"Lower-Left X",			-500, 500,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4LLY,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(Int32),													"Lower-Left Y",			-500, 500,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4LRX,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(Int32),													"Lower-Right X",		-500, 500,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4LRY,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(Int32),													"Lower-Right Y",		-500, 500,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4ULX,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(Int32),													"Up-Left X",			-500, 500,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4ULY,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(Int32),													"Up-Left Y",			-500, 500,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4URX,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(Int32),													"Up-Right X",			-500, 500,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Corner4URY,							new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(Int32),													"Up-Right Y",			-500, 500,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.WarpOverlay,							new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(Boolean),											"Warp-Map Overlay",		                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.WarpInput,							new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput),											"Warp-Map Input",		        0, 1, 0,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.WarpFreeze,							new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(Boolean),											"Warp-Map Freeze",		                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.EdgeBlendBlending,					new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending),							"EdgeBlendBlending",	0, 2,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendReset,						new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(Int32),										"Resets Edge Blend parameters",					1, 7,						ParameterFlags.Write)},

				{ProjectorCommand.EdgeBlendBLUTop,						new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(Int32),									    "BLU Top",				0, 63,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUTopLeft,					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(Int32),								    "BLU Top-Left",			0, 63,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUTopRight,					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(Int32),								    "BLU Top-Right",		0, 63,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUBottom,					new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(Int32),									"BLU Bottom",			0, 63,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUBottomLeft,				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(Int32),							    	"BLU Bottom-Left",		0, 63,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUBottomRight,				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(Int32),								    "BLU Bottom-Right",		0, 63,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUUnBlended,				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(Int32),							    "BLU Middle",	        0, 63,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUMiddleLeft,				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(Int32),							    "BLU Middle-Left",		0, 63,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUMiddleRight,				new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(Int32),						    "BLU Middle-Right",	    0, 63,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.EdgeBlendBLUX1,						new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(Int32),									"BLUR TopLeft-X",				0, 100,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUX2,						new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(Int32),									"BLUR TopRight-X",				-100, 0,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUX3,						new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(Int32),									"BLUR BottomLeft-X",			0, 100,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUX4,						new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(Int32),									"BLUR BottomRight-X",			-100, 0,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUY1,						new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(Int32),									"BLUR TopLeft-Y",				0, 100,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUY2,						new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(Int32),									"BLUR TopRight-Y",				-100, 0,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUY3,						new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(Int32),									"BLUR BottomLeft-Y",			0, 100,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBLUY4,						new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(Int32),									"BLUR BottomRight-Y",			-100, 0,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.EdgeBlendTop,							new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(Int32),										"Top blanking",										0, 720,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendBottom,						new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(Int32),									"Bottom blanking",								0, 720,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendLeft,						new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(Int32),										"Left blanking",									0, 1280,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.EdgeBlendRight,						new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(Int32),									    "Right blanking",									0, 1280,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.Power,								new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(Boolean),													"Power status",					            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Shutter,								new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(Boolean),												"Shutter state",					            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Freeze,								new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(Boolean),												    "Freeze state",				                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.SCurvePower,							new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(Int32),											"S-Curve Power",		                    10, 25, 10,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Segmentation,							new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(Boolean),										"Segmentation",		                            			ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ArrayHeight,							new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(Int32),											"Array height",			 1, 4, 1,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ArrayWidth,							new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(Int32),											"Array width", 				1, 4, 1,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ArrayHSet,							new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(Int32),											"Array H-Position",		 0, 3, 						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.ArrayVSet,							new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(Int32),											"Array V-Position",		 0, 3, 						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.SizePosEnable,						new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(Boolean),									"Enable",									ParameterFlags.ReadWrite)},
				{ProjectorCommand.SizePosScope,							new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope),								"Settings",				0, 1,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.SizePosAspectLock,					new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(Boolean),								"Aspect Lock",				0, 1, 1,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},
				{ProjectorCommand.HSize,								new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(Int32),												"H Size",				50, 5000, 1000,				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},
				{ProjectorCommand.VSize,								new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(Int32),												"V Size",				50, 5000, 1000,				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

				{ProjectorCommand.BlankingEnable,						new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(Boolean),										"Enable Blanking",										ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlankingTop,							new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(Int32),											"Top Blanking",						    0, 100,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlankingBottom,						new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(Int32),											"Bottom Blanking",					    0, 100,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlankingLeft,							new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(Int32),											"Left Blanking",										0, 255,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.BlankingRight,						new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(Int32),											"Right Blanking",									0, 255,						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.ControlIP,							new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(String),											    "Control IP",			ParameterFlags.ReadWrite)},
				{ProjectorCommand.ControlSubnet,						new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(String),											"Control Subnet",		ParameterFlags.ReadWrite)},
				{ProjectorCommand.ControlDHCP,							new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(Boolean),											"Control DHCP",			ParameterFlags.ReadWrite)},
				{ProjectorCommand.LanIP,								new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(String),													"Lan IP",				ParameterFlags.ReadWrite)},
				{ProjectorCommand.LanSubnet,							new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(String),												"Lan Subnet",			ParameterFlags.ReadWrite)},
				{ProjectorCommand.LanDHCP,								new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(Boolean),												"Lan DHCP",			    ParameterFlags.ReadWrite)},

				{ProjectorCommand.DMDTemp,								new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(Int32),												"DMD temperature",						ParameterFlags.Read)},
				{ProjectorCommand.InLetTemp,							new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(Int32),											"Inlet temperature",					ParameterFlags.Read)},

				{ProjectorCommand.SystemConfig,							new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig),										"Configuration",						0, 1, 						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Latency,								new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency),													"Display processing",					0, 1, 						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.Orientation,							new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation),											"Orientation",							0, 3, 						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.IRAddress,							new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(Int32),													"IR Address",							0, 255,						ParameterFlags.ReadWrite)},
				{ProjectorCommand.VerticalMode,							new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode),										"Vertical Mode",						0, 1, 0,					ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
				{ProjectorCommand.FormatterPattern,						new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern),								"Formatter pattern",					0, 21, 						ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

				{ProjectorCommand.ModelName,							new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(String),											"Model name",							ParameterFlags.Read)},
				{ProjectorCommand.LensVersion,							new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(String),										"Lens version",							ParameterFlags.Read)},
				{ProjectorCommand.Lamp4Serial,							new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(String),										"Lamp4 serial no",						    ParameterFlags.Read)},
				{ProjectorCommand.Lamp3Serial,							new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(String),										"Lamp3 serial no",						    ParameterFlags.Read)},
				{ProjectorCommand.Lamp2Serial,							new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(String),										"Lamp2 serial no",						    ParameterFlags.Read)},
				{ProjectorCommand.BoardID,								new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(Int32),												"Board ID",								ParameterFlags.Read)},
				{ProjectorCommand.BoardID3D,							new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(Int32),											"3D board ID",							ParameterFlags.Read)},
				{ProjectorCommand.SequenceVersion,						new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(String),									"Formatter seq version",				ParameterFlags.Read)},
				{ProjectorCommand.Serial,								new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(String),												"Serial number",						ParameterFlags.Read)},
				{ProjectorCommand.SoftwareVersion,						new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(String),									"Software version",						ParameterFlags.Read)},
				{ProjectorCommand.FactoryROMVersion,					new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(String),									"Factory ROM version",					ParameterFlags.Read)},
				{ProjectorCommand.FirmwareVersion,						new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(String),									"Firmware version",						ParameterFlags.Read)},
				{ProjectorCommand.FirmwareVersion3D,					new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(String),									"3D firmware version",	 				ParameterFlags.Read)},
				{ProjectorCommand.Lamp1Serial,							new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(String),										"Lamp1 serial no",						    ParameterFlags.Read)},
				#endregion
			};

			// A fresh dictionary is made on every call; only the getter keeps it. In the rows
			// above, two numbers after the label give the lowest and highest value, and a third,
			// as in LampPower 60, 100, 100, gives the default. Rows with no numbers carry only a
			// label and flags. Ranges are not always zero-based: FrameMultiplier3D runs 1..3, the
			// BLUR X2, X4, Y2 and Y4 entries run -100..0 while X1, X3, Y1 and Y3 run 0..100, and
			// HSize and VSize run 50..5000 with 1000 as default.
			return parameters;
		}
		/// <summary>
		/// Returns a command values.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static String[] GetParameterValues(ProjectorCommand parameter)
		{
			// Each call builds a new array, so a caller may change or keep the result without
			// affecting later calls. Commands without a fixed text list fall to the default and
			// get null. That includes commands with enum value types such as Gamma or Input, so
			// callers must test for null before indexing.
			switch (parameter)
			{
				case ProjectorCommand.TestPattern:
					// Fourteen names, the same count as the 0..13 range the table gives
					// TestPattern. Every value in that range has a name at the matching position;
					// for example, position 5 holds "smpte" and position 13 holds "convergence".
					return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
				case ProjectorCommand.Format3D:
					// Five names to match the 0..4 range of Format3D. Position 0 is "auto" and
					// position 4 is "sbs".
					return new string[] { "auto",      "seq",         "fpack",        "tab",         "sbs" };
				case ProjectorCommand.FormatterPattern:
					// Twenty-two names to match the 0..21 range of FormatterPattern. Positions 13
					// to 20 hold the native_ forms of the colours at positions 0 to 7, in the same
					// order, and the last position, 21, is "off".
					return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
				// This case and the remaining ones each return two names, matching the 0..1 range
				// their table rows declare: Dominance3D, SynchPolarity3D, SizePosScope,
				// CompensationMode, VerticalMode and WarpInput.
				case ProjectorCommand.Dominance3D:
					return new string[] { "left",      "right" };
				case ProjectorCommand.SynchPolarity3D:
					return new string[] { "pos",       "neg" };
				case ProjectorCommand.SizePosScope:
					// Position 0 is "global". SizePosScope itself is flagged GlobalSetting, while
					// the HSize, VSize, position and aspect-lock rows it sits beside are flagged
					// ModalSetting.
					return new string[] { "global", "modal" };
				case ProjectorCommand.CompensationMode:
					return new string[] { "auto", "manual" };
				case ProjectorCommand.VerticalMode:
					// The table default for VerticalMode is 0, which sits at "vertical" in this
					// list, not at "normal".
					return new string[] { "vertical", "normal" };
				case ProjectorCommand.WarpInput:
					// The table default for WarpInput is 0, which sits at "main" in this list.
					return new string[] { "main", "sub" };
				default:
					// Returned for every command not named above, including Invalid and commands
					// absent from the table.
					return null;
			}
		}
		/// <summary>
		/// Returns all parameters belonging to the specified category.
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// Results come in the dictionary's enumeration order and are neither grouped nor
			// sorted. A category with no entries yields an empty list, never null.
			List<ProjectorCommand> list = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// Matches on the info's Category rather than on the key. Keys whose infos share a
				// category, such as Input, Input2D, Input3D and TestPattern under Input, all come
				// back together.
				if (kvp.Value.Category == category)
				{
					// Adds the key rather than the info's Command, so Input2D and Input3D are
					// returned as themselves even though their infos name Input.
					list.Add(kvp.Key);
				}
			}

			return list;
		}
		/// <summary>
		/// Returns all parameters with the specified flags;
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Takes the same empty-list and ordering behaviour as the category overload, but tests
			// the Flags bit mask instead of the category.
			List<ProjectorCommand> list = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// A key passes only when its flags contain every requested bit; extra bits on the
				// entry are ignored. For example, asking for Write drops Lamp1Hours, whose flags
				// are Read alone, and keeps EdgeBlendReset, whose flags are Write alone. Asking
				// for Read | GlobalSetting keeps Gamma and PinBarrel. Passing zero makes the test
				// 0 == 0 for every entry, including Invalid.
				if ((kvp.Value.Flags & flags) == flags)
				{
					list.Add(kvp.Key);
				}
			}

			// Empty when no entry carries all the requested bits, never null.
			return list;
		}
		/// <summary>
		/// Returns parameters compatable with the projector.
		/// </summary>
		/// <param name="projector"></param>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			// Applies three gates in this order: the flag test from the overload above, then 3D
			// support, then, for Lamps-category entries only, the lamp count. The projector is
			// read only after an entry passes the flag test, but it is read for every entry that
			// does, so a null projector fails on the first match.
			List<ProjectorCommand> list = new List<ProjectorCommand>();

			// enumerate projector parameters
			foreach (var kvp in Parameters)
			{
				// The key, not the info's Command, is what the Is3DParameter and lamp-set helpers
				// classify. Is3DParameter(Input3D) is true even though that entry's stored
				// command, Input, is not in the 3D list.
				ProjectorCommand parameter = kvp.Key;
				// if this parameter has the flags we are looking for
				if ((kvp.Value.Flags & flags) == flags)
				{
					// if its a 3D projector or one of the parameters is not 3d too
					if (projector.Is3DProjector || (!ProjectorParameters.Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
					{
						// if this is a lamp parameter
						if (kvp.Value.Category == CommandCategory.Lamps)
						{
							// if its a one lamp projector and one lamp parameter
							if (projector.LampCount == 1 && ProjectorParameters.IsSingleLampParameter(parameter))
							{
								// Only Lamps-category entries reach these branches. LampCount 1
								// admits LampPower, Lamp1Hours and Lamp1Starts from this category.
								// Lamp1Status through Lamp4Status, CompensationMode, Compensation
								// and Conditioning are in Lamps but in none of the three lamp
								// sets, so this method never adds them for any lamp count.
								list.Add(kvp.Key);
							}
							// else if its a two lamp projector and a two lamp parameter
							else if (projector.LampCount == 2 && ProjectorParameters.IsDualLampParameter(parameter))
							{
								// Worked example for LampCount 2 with flags Read: Lamp2Hours,
								// flagged Read, passes the flag test and is in the dual set, so it
								// is added. Lamp3Hours passes the flag test but fails here.
								// Lamp2Mode is added and Lamp4Mode is not.
								list.Add(kvp.Key);
							}
							// else if its a four lamp projector and a four lamp parameter
							else if (projector.LampCount == 4 && ProjectorParameters.IsQuadLampParameter(parameter))
							{
								// LampCount 4 takes the widest set: Lamp4Mode, all four hours and
								// strikes counts, and LampPower. Any other count, such as 3 or 0,
								// matches none of these branches, so no Lamps-category entry is
								// added at all.
								list.Add(kvp.Key);
							}
						}
						// else not a lamp parameter so add it
						else
						{
							// Entries outside Lamps need only the first two gates. The Lamp1Serial
							// to Lamp4Serial rows are filed under Information, so they arrive here
							// and are added whatever the lamp count. On a projector without 3D,
							// Input and Input2D both pass while Input3D is dropped.
							list.Add(kvp.Key);
						}
					}
				}
			}

			// Holds keys in enumeration order; empty, never null, when nothing passes all three
			// gates.
			return list;
		}
		/// <summary>
		/// Return parameter info for available parameters on the specified projector.
		/// </summary>
		/// <param name="projector"></param>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			// Uses the same three gates as the key-returning overload but collects the
			// ParameterInfo values. Both methods must change together, or they will give different
			// answers for the same projector and flags. Because keys are not returned, on a 3D
			// projector the Input and Input3D keys yield two infos built from identical arguments.
			List<ParameterInfo> list = new List<ParameterInfo>();

			// enumerate projector parameters
			foreach (var kvp in Parameters)
			{
				// Kept so the helpers can classify by key; the info's own Command would send
				// Input2D and Input3D through as Input.
				ProjectorCommand parameter = kvp.Key;
				// if this parameter has the flags we are looking for
				if ((kvp.Value.Flags & flags) == flags)
				{
					// if its a 3D projector or one of the parameters is not 3d too
					if (projector.Is3DProjector || (!ProjectorParameters.Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
					{
						// if this is a lamp parameter
						if (kvp.Value.Category == CommandCategory.Lamps)
						{
							// if its a one lamp projector and one lamp parameter
							if (projector.LampCount == 1 && ProjectorParameters.IsSingleLampParameter(parameter))
							{
								// Example for LampCount 1: LampPower's info, range 60..100 with
								// default 100, is added, while the Lamp2Mode and Lamp4Mode infos
								// are not.
								list.Add(kvp.Value);
							}
							// else if its a two lamp projector and a two lamp parameter
							else if (projector.LampCount == 2 && ProjectorParameters.IsDualLampParameter(parameter))
							{
								// For LampCount 2, the Lamp2Mode info with range 0..3 is added and
								// the Lamp4Mode info with 0..17 is not. A caller building a
								// lamp-mode control therefore sees only the range for its lamp
								// count, while both infos name the same command, LampMode.
								list.Add(kvp.Value);
							}
							// else if its a four lamp projector and a four lamp parameter
							else if (projector.LampCount == 4 && ProjectorParameters.IsQuadLampParameter(parameter))
							{
								// For LampCount 4, the Lamp4Mode info with range 0..17 is the
								// lamp-mode entry that gets through, together with the hours and
								// strikes infos for all four lamps.
								list.Add(kvp.Value);
							}
						}
						// else not a lamp parameter so add it
						else
						{
							// As with the key overload, Information rows such as the lamp serials
							// and version strings land here, subject only to the flag and 3D
							// gates.
							list.Add(kvp.Value);
						}
					}
				}
			}

			// Empty, not null, when no entry survives the gates.
			return list;
		}
		/// <summary>
		/// Returns all parameters associated with the parameter category.
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			// Collects into a list and copies it to an array at the end. A category with no
			// entries gives an empty array, not null.
			List<ParameterInfo> list = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// No 3D, lamp-count or flag filtering applies here. EdgeBlend, for instance,
				// returns EdgeBlendBlending and EdgeBlendReset together with SCurvePower,
				// Segmentation and the four Array rows, because those later rows also declare
				// EdgeBlend.
				if (kvp.Value.Category == category)
					list.Add(kvp.Value);
			}

			return list.ToArray();
		}
		/// <summary>
		/// Returns a command values.
		/// </summary>
		/// <param name="command"></param>
		/// <returns></returns>
		public static String[] GetCommandValues(ProjectorCommand command)
		{
			// Returns the same names in the same order as GetParameterValues for the same nine
			// commands, and null for every other command. Each call builds new arrays, so results
			// may be modified by the caller.
			switch (command)
			{
				case ProjectorCommand.TestPattern:
					// Fourteen names for TestPattern's 0..13 range; position 0 is "greyvbars".
					return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
				case ProjectorCommand.Format3D:
					// Five names for Format3D's 0..4 range; position 2 is "fpack".
					return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
				case ProjectorCommand.FormatterPattern:
					// Twenty-two names for FormatterPattern's 0..21 range. Position 12 is
					// "max_lumens", between the ramp patterns and the native_ colours.
					return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
				case ProjectorCommand.Dominance3D:
					return new string[] { "left",      "right" };
				case ProjectorCommand.SynchPolarity3D:
					return new string[] { "pos",       "neg" };
				case ProjectorCommand.SizePosScope:
					return new string[] { "global", "modal" };
				case ProjectorCommand.CompensationMode:
					return new string[] { "auto", "manual" };
				case ProjectorCommand.VerticalMode:
					return new string[] { "vertical", "normal" };
				case ProjectorCommand.WarpInput:
					return new string[] { "main", "sub" };
				default:
					// Null for any command without a fixed text list, so callers must check before
					// use.
					return null;
			}
		}
		/// <summary>
		/// Returns true if parameter is for 3D projector
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static Boolean Is3DParameter(ProjectorCommand parameter)
		{
			// Decides by key only. Input3D is listed but Input is not, even though both rows have
			// the same type and range; the projector filters skip the plain Input row themselves.
			// BoardID3D and FirmwareVersion3D are Information rows but are listed here,
			// so they are hidden from a projector without 3D.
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
					// Every unlisted key, including Invalid and Input2D, counts as usable on any
					// projector.
					return false;
			}
		}
		/// <summary>
		/// Returns true if parameter is for a single lamp projector
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static Boolean IsSingleLampParameter(ProjectorCommand parameter)
		{
			// Uses a chain of equality tests rather than a switch; these four keys are the only
			// ones it accepts. Inside the filters only LampPower, Lamp1Hours and Lamp1Starts
			// matter, because Lamp1Serial sits in Information and never reaches the lamp check.
			if (parameter == ProjectorCommand.LampPower ||
				parameter == ProjectorCommand.Lamp1Hours ||
				parameter == ProjectorCommand.Lamp1Starts ||
				parameter == ProjectorCommand.Lamp1Serial)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Returns true if parameter is for a dual lamp projector.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static Boolean IsDualLampParameter(ProjectorCommand parameter)
		{
			// Extends the single-lamp keys with Lamp2Mode and lamp 2's hours, strikes and serial.
			// LampPower appears in all three lamp sets, so every supported lamp count sees it.
			switch (parameter)
			{
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp1Serial:
					return true;
				default:
					return false;

			}
		}
		/// <summary>
		/// Returns true if paramter is for a four lamp projector
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static Boolean IsQuadLampParameter(ProjectorCommand parameter)
		{
			// Lamp4Mode replaces Lamp2Mode here, so a four-lamp projector gets the 0..17 mode
			// range while a two-lamp one gets 0..3; no set contains both. All four lamps' hours
			// and strikes are included.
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
				case ProjectorCommand.Lamp4Serial:
				case ProjectorCommand.Lamp3Serial:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp1Serial:
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns true if parameter is read only and cannot be set.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
		{
			// Answers from this fixed list, not from the table's Flags. Every key listed has flags
			// Read alone in the table, and these are all such rows, so a new Read-only row must be
			// added here too for the two to agree. EdgeBlendReset, whose flags are Write alone, is
			// not listed and returns false.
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
					// Anything unlisted, including Invalid and keys missing from the table, is
					// reported as settable.
					return false;
			}
		}
		#endregion
	}
}
