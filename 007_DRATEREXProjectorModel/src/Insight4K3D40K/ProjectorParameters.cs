using System;

using System.Collections.Generic;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
	/// <summary>
	/// Static lookup of every setting this projector model exposes, keyed by command, with helpers
	/// that filter the table for menus and save sets.
	/// </summary>
	public sealed class ProjectorParameters
	{

		#region Properties


		/// <summary>
		/// Left null until first read of Parameters; after that every caller shares the same
		/// dictionary instance.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		/// <summary>
		/// Builds the table on first access and returns the same dictionary afterwards. Callers
		/// that change it change it for everyone.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// Lazy creation, so the table is only built when something first asks for
				// settings.
				if (_parameters == null)
					_parameters = CreateParameterTable();

				return _parameters;
			}
		}

		#endregion // Properties


		#region Methods

		/// <summary>
		/// Fills the table, one entry per command. Dictionary.Add throws ArgumentException on a
		/// repeated key, so each command may appear only once. Where three int values follow the
		/// label, the third is the default; with two, they are the lower and upper bounds.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

			// Placeholder entry for the None command, built with only the command, so lookups of
			// None find a record.
			parameters.Add(ProjectorCommand.None, new ParameterInfo(ProjectorCommand.None));

			// String-typed entries carry no numeric range; they are given only a label and flags.
			parameters.Add(ProjectorCommand.Discovery, new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.Discovery,
				typeof(string), "Discovery", ParameterFlags.FactorySettings));

			// Enum-typed entries give their range as the enum values cast to int, so the bounds
			// follow the enum's numbering. Reordering the enum moves the range.
			parameters.Add(ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.ColorTemp,
				typeof(ColorTemp), "Colour temperature", (int)ColorTemp._3200k, (int)ColorTemp.Custom, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.SoftwareVersion,
				typeof(string), "Video Software Version", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.BoardVersion, new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.BoardVersion,
				typeof(string), "Video Board Id", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.InputSource, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.InputSource,
				typeof(Input), "Input source", (int)Input.HDMI1Analog, (int)Input.Switcher4, ParameterFlags.UserSettingsController));

			// The 2D and 3D source variants have their own keys but are built with the InputSource
			// command, so the ParameterInfo of all three reports the same command.
			parameters.Add(ProjectorCommand.InputSource2D, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.InputSource,
				typeof(Input2D), "Input source", (int)Input2D.HDMI1Analog, (int)Input2D.Composite, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.InputSource3D, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.InputSource,
				typeof(Input3D), "Input source", (int)Input3D.HDMI1Analog, (int)Input3D.Composite, ParameterFlags.UserSettingsController));

			// The upper bound is the literal 9, not an enum member. GetParameterValues lists 14
			// names for this command, so the range covers only the first ten, from index 0 to 9,
			// if the enum starts at zero.
			parameters.Add(ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.TestPattern,
				typeof(TestPattern), "Test pattern", (int)TestPattern.GreyVerticalBars, 9, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.FormatterPattern,
				typeof(FormatterPattern), "Formatter pattern", (int)FormatterPattern.White, (int)FormatterPattern.Off, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.Input, ProjectorCommand.ComponentColorSpace,
				typeof(ComponentColorSpace), "Comp Colour Space", (int)ComponentColorSpace.ColorDifferenceR_Y_B_Y, (int)ComponentColorSpace.Rgb, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.ComponentSync, new ParameterInfo(CommandCategory.Input, ProjectorCommand.ComponentSync,
				typeof(ComponentSyncType), "Component Mode", (int)ComponentSyncType.Auto, (int)ComponentSyncType.Yuv, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.Input, ProjectorCommand.DviBoostEq,
				typeof(bool), "DVI Boost EQ", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.SourceSelection, new ParameterInfo(CommandCategory.Input, ProjectorCommand.SourceSelection,
				typeof(DviPort), "DVI port", (int)DviPort.Dvi1, (int)DviPort.Dvi2, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.ColorSpace, new ParameterInfo(CommandCategory.Input, ProjectorCommand.ColorSpace,
				typeof(DigitalColorSpace), "HDMI/DVI Colour space", (int)DigitalColorSpace.Auto, (int)DigitalColorSpace.Yuv, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.Input, ProjectorCommand.DigitalRange,
				typeof(DigitalRange), "HDMI/DVI Range", (int)DigitalRange.Auto, (int)DigitalRange.Full, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.SdiBitsMode, new ParameterInfo(CommandCategory.Input, ProjectorCommand.SdiBitsMode,
				typeof(Stream3GSDI), "3G SDI Stream", (int)Stream3GSDI.Auto, (int)Stream3GSDI.Level_B, ParameterFlags.UserSettingsController));

			// Range -50 to 50 with default 0, so a reset lands in the middle of the range.
			parameters.Add(ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.Brightness,
				typeof(int), "Brightness", -50, 50, 0, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.Contrast,
				typeof(int), "Contrast", -50, 50, 0, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			// Stored as a whole number from 10 to 30. Any scaling to a real gamma value is done
			// outside this table.
			parameters.Add(ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.Gamma,
				typeof(int), "Gamma", 10, 30, ParameterFlags.UserSettingsController));

			// Same range as Brightness, but no default is passed here.
			parameters.Add(ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.Saturation,
				typeof(int), "Saturation", -50, 50, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.TintHue, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.TintHue,
				typeof(int), "Hue", -50, 50, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.BlackLevelSelection, new ParameterInfo(CommandCategory.Adjustments, ProjectorCommand.BlackLevelSelection,
				typeof(BlackLevelOffset), "Black level offset", (int)BlackLevelOffset.Low, (int)BlackLevelOffset.High, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.ColourMatrixData, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.ColourMatrixData,
				typeof(float[]), "Colorspace Matrix", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.StatusRedDmd, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.StatusRedDmd,
				typeof(bool), "Red DMD status", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.StatusBlueDmd, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.StatusBlueDmd,
				typeof(bool), "Blue DMD status", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.StatusGreenDmd, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.StatusGreenDmd,
				typeof(bool), "Green DMD status", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.RedGain,
				typeof(int), "Red gain", -50, 50, 0, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.RedLift,
				typeof(int), "Red lift", -50, 50, 0, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.BlueGain,
				typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.BlueLift,
				typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.GreenGain,
				typeof(int), "Green gain", -50, 50, 0, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.GreenLift,
				typeof(int), "Green lift", -50, 50, 0, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.ColorManagementSystem, ProjectorCommand.Gamut,
				typeof(Gamut), "Gamut", (int)Gamut.Native, (int)Gamut.srgb, ParameterFlags.UserSettingsController));

			// Locked is combined with UserSettings here. Filters that ask for Locked return only
			// these entries and the other Locked ones below.
			parameters.Add(ProjectorCommand.VerticalPosition, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.VerticalPosition,
				typeof(int), "V-Position", -50, 50, ParameterFlags.UserSettings | ParameterFlags.Locked));

			parameters.Add(ProjectorCommand.HorizontalPosition, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.HorizontalPosition,
				typeof(int), "H-Position", -50, 50, ParameterFlags.UserSettings | ParameterFlags.Locked));

			parameters.Add(ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Size, ProjectorCommand.AspectRatio,
				typeof(AspectRatio), "Aspect ratio", (int)AspectRatio.Real, (int)AspectRatio.Height16_10_0, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.OverscanLevel, new ParameterInfo(CommandCategory.Size, ProjectorCommand.OverscanLevel,
				typeof(Overscan), "Overscan percentage", (int)Overscan.Off, (int)Overscan.Percent3, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.CornerTuning, new ParameterInfo(CommandCategory.Size, ProjectorCommand.CornerTuning,
				typeof(int), "Pin barrel", -20, 20, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.ScalerMode, new ParameterInfo(CommandCategory.Size, ProjectorCommand.ScalerMode,
			typeof(bool), "Enable Scaler", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.ScalerCoordinates, new ParameterInfo(CommandCategory.Size, ProjectorCommand.ScalerCoordinates,
				typeof(string), "Scaler Coords", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.DetailEnhancement, new ParameterInfo(CommandCategory.VideoPropertiesFilter, ProjectorCommand.DetailEnhancement,
				typeof(int), "Detail Enhancement", (int)0, (int)100, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.SharpnessLevel, new ParameterInfo(CommandCategory.VideoPropertiesFilter, ProjectorCommand.SharpnessLevel,
				typeof(int), "Sharpness", -50, 50, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.LNR, new ParameterInfo(CommandCategory.VideoPropertiesFilter, ProjectorCommand.LNR,
				typeof(LumaSharpness), "Luma Filter level", (int)LumaSharpness.Off, (int)LumaSharpness.High, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.CNR, new ParameterInfo(CommandCategory.VideoPropertiesFilter, ProjectorCommand.CNR,
				typeof(ChromaSharpness), "Chroma Filter Level", (int)ChromaSharpness.Off, (int)ChromaSharpness.High, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoPropertiesFilter, ProjectorCommand.MosquitoNR,
				typeof(MosquitoNR), "MPEG Filter Level", (int)MosquitoNR.Off, (int)MosquitoNR.High, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			// A bool setting that is still given an int range of 0 to 1.
			parameters.Add(ProjectorCommand.CrossColorSuppression, new ParameterInfo(CommandCategory.VideoPropertiesFilter, ProjectorCommand.CrossColorSuppression,
				typeof(bool), "Cross Colour Suppression", (int)0, (int)1, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoPropertiesFilter, ProjectorCommand.RecursiveNR,
				typeof(RecursiveNR), "TRNR Filter Level", (int)RecursiveNR.Off, (int)RecursiveNR.High, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.Enable3D,
				typeof(bool), "Enables 3D", ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.Format3D,
				typeof(Format3D), "3D Format", (int)Format3D.Auto, (int)Format3D.SideBySide, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.DebugSeq, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.DebugSeq,
				typeof(FrameMultiplier3D), "3D Frame rate multiplier", (int)FrameMultiplier3D.Auto, (int)FrameMultiplier3D.x2, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			// Range 0 to 8000. The unit is not set in this table.
			parameters.Add(ProjectorCommand.DarkTime, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.DarkTime,
				typeof(int), "3D Dark time", 0, 8000, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.Dominance, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.Dominance,
				typeof(Dominance3D), "3D Dominance", (int)Dominance3D.Left, (int)Dominance3D.Right, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			// A signed range of -5000 to 5000, so negative offsets are valid.
			parameters.Add(ProjectorCommand.SyncOffset, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.SyncOffset,
				typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.SyncOutEnable, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.SyncOutEnable,
				typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.SyncOutPolarity, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.SyncOutPolarity,
typeof(SynchPolarity3D), "3D Sync Out Polarity", (int)SynchPolarity3D.Pos, (int)SynchPolarity3D.Neg, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.SyncInEnable, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.SyncInEnable,
				typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.SyncInPolarity, new ParameterInfo(CommandCategory.Input3D, ProjectorCommand.SyncInPolarity,
				typeof(SynchPolarity3D), "3D Sync In Polarity", (int)SynchPolarity3D.Pos, (int)SynchPolarity3D.Neg, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipInput,
				typeof(PipInput), "PIP Input", (int)PipInput.None, (int)PipInput.Component, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipMode,
				typeof(PipMode), "PIP Mode", (int)PipMode.Off, (int)PipMode.PopUp, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipPosition,
				typeof(PipPosition), "PIP Position", (int)PipPosition.TopLeft, (int)PipPosition.BottomRight, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipSize,
				typeof(PipSize), "PIP Size", (int)PipSize.XSmall, (int)PipSize.Large, ParameterFlags.UserSettingsController));

			// PIP position runs from 0 to 100 with default 50, the midpoint.
			parameters.Add(ProjectorCommand.PipVpos, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipVpos,
				typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.PipHpos, new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipHpos,
				typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.VgaSampling, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VgaSampling,
				typeof(int), "VGA Samples", 0, 1444, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.VgaPhaseControl, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VgaPhaseControl,
				typeof(int), "VGA Phase", -15, 15, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			// Lamp power cannot go below 30. Its default of 100 is also its maximum.
			parameters.Add(ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LampPower,
				typeof(int), "Lamp power", (int)30, (int)100, (int)100, ParameterFlags.UserSettingsController));

			// Lamp 1 status is in the Lamp category. The filters only keep Lamp entries for which
			// IsSingleLampParameter returns true, and LampStatus is not one of them, so the
			// filtered lists leave this entry out.
			parameters.Add(ProjectorCommand.LampStatus, new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LampStatus, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.LampHours, new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LampHours,
				typeof(int), "Lamp1 hours", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.LampStrikes, new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LampStrikes,
				typeof(int), "Lamp1 strikes", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.MCGD1Data, new ParameterInfo(CommandCategory.Customer, ProjectorCommand.MCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.MCGD2Data, new ParameterInfo(CommandCategory.Customer, ProjectorCommand.MCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.MCGCData, new ParameterInfo(CommandCategory.Customer, ProjectorCommand.MCGCData, typeof(float[]), "MCGD data", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.TODData, new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.TODData, typeof(int[]), "TOD Data", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.WarpSelect, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.WarpSelect,
				typeof(GeometryEngine), "Warp selection", (int)GeometryEngine.NonDeformable, (int)GeometryEngine.NineSquareMap, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.RotateAngle, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.RotateAngle,
				typeof(int), "Rotation angle", (int)-180, (int)180, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.WarpSlot,
				typeof(WarpMapSlot), "Warp slot", (int)WarpMapSlot.Default, (int)WarpMapSlot.User8, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.VKeystone, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.VKeystone,
				typeof(int), "V-Keystone", -50, 50, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.HKeystone, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.HKeystone,
				typeof(int), "H-Keystone", -50, 50, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.LowerLeftX, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.LowerLeftX,
				typeof(int), "Lower-Left X", -500, 500, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.LowerLeftY, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.LowerLeftY,
				typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.LowerRightX, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.LowerRightX,
				typeof(int), "Lower-Right X", -500, 500, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.LowerRightY, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.LowerRightY,
				typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.UpLeftX, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.UpLeftX,
				typeof(int), "Up-Left X", -500, 500, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.UpLeftY, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.UpLeftY,
				typeof(int), "Up-Left Y", -500, 500, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.UpRightX, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.UpRightX,
				typeof(int), "Up-Right X", -500, 500, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.UpRightY, new ParameterInfo(CommandCategory.WarpRotation, ProjectorCommand.UpRightY,
				typeof(int), "Up-Right Y", -500, 500, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.WarpMapDoPIP, new ParameterInfo(CommandCategory.WarpMaps, ProjectorCommand.WarpMapDoPIP, typeof(bool), "Warp-Map Overlay", ParameterFlags.UserSettingsController));

			// The third enum value, Main, is the default and is also the lower bound.
			parameters.Add(ProjectorCommand.WarpMapInput, new ParameterInfo(CommandCategory.WarpMaps, ProjectorCommand.WarpMapInput, typeof(WarpInput), "Warp-Map Input", (int)WarpInput.Main, (int)WarpInput.Sub, (int)WarpInput.Main, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.WarpMapFreeze, new ParameterInfo(CommandCategory.WarpMaps, ProjectorCommand.WarpMapFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendingMode, new ParameterInfo(CommandCategory.ProcServerBlend, ProjectorCommand.EdgeBlendingMode,
				typeof(EdgeBlendBlending), "EdgeBlendBlending", (int)EdgeBlendBlending.Off, (int)EdgeBlendBlending.Linear, ParameterFlags.UserSettingsController));

			// Only CallBackOnly is set, so a filter that asks for UserSettings or FactorySettings
			// never returns this entry.
			parameters.Add(ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.ProcServerBlend, ProjectorCommand.EdgeBlendReset,
				typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.CallBackOnly));

			// The default of 10 equals the lower bound.
			parameters.Add(ProjectorCommand.EdgeBlendSCurvePower, new ParameterInfo(CommandCategory.ProcServerBlend, ProjectorCommand.EdgeBlendSCurvePower,
				typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendSegmentation, new ParameterInfo(CommandCategory.ProcServerBlend, ProjectorCommand.EdgeBlendSegmentation,
				typeof(bool), "Segmentation", ParameterFlags.UserSettingsController));

			// Array size defaults to 1 by 1. Positions below run from 0 to 3, which fits a width
			// or height of up to 4.
			parameters.Add(ProjectorCommand.EdgeBlendArrayHeight, new ParameterInfo(CommandCategory.ProcServerBlend, ProjectorCommand.EdgeBlendArrayHeight,
				typeof(int), "Array height", 1, 4, 1, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendArrayWidth, new ParameterInfo(CommandCategory.ProcServerBlend, ProjectorCommand.EdgeBlendArrayWidth,
				typeof(int), "Array width", 1, 4, 1, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendArrayHPosition, new ParameterInfo(CommandCategory.ProcServerBlend, ProjectorCommand.EdgeBlendArrayHPosition,
				typeof(int), "Array H-Position", 0, 3, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendArrayVPosition, new ParameterInfo(CommandCategory.ProcServerBlend, ProjectorCommand.EdgeBlendArrayVPosition,
				typeof(int), "Array V-Position", 0, 3, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLLevel1, new ParameterInfo(CommandCategory.BuilUniformityCorrection, ProjectorCommand.EdgeBlendBLLevel1,
				typeof(int), "BLU Top", 0, 63, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLLevel2, new ParameterInfo(CommandCategory.BuilUniformityCorrection, ProjectorCommand.EdgeBlendBLLevel2,
				typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLLevel3, new ParameterInfo(CommandCategory.BuilUniformityCorrection, ProjectorCommand.EdgeBlendBLLevel3,
				typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLLevel4, new ParameterInfo(CommandCategory.BuilUniformityCorrection, ProjectorCommand.EdgeBlendBLLevel4,
				typeof(int), "BLU Bottom", 0, 63, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLLevel5, new ParameterInfo(CommandCategory.BuilUniformityCorrection, ProjectorCommand.EdgeBlendBLLevel5,
				typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLLevel6, new ParameterInfo(CommandCategory.BuilUniformityCorrection, ProjectorCommand.EdgeBlendBLLevel6,
				typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLLevel7, new ParameterInfo(CommandCategory.BuilUniformityCorrection, ProjectorCommand.EdgeBlendBLLevel7,
				typeof(int), "BLU Middle", 0, 63, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLLevel8, new ParameterInfo(CommandCategory.BuilUniformityCorrection, ProjectorCommand.EdgeBlendBLLevel8,
				typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLLevel9, new ParameterInfo(CommandCategory.BuilUniformityCorrection, ProjectorCommand.EdgeBlendBLLevel9,
				typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLULocationTLX, new ParameterInfo(CommandCategory.BuilUniformityCorrectionAdvanced, ProjectorCommand.EdgeBlendBLULocationTLX,
				typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.UserSettingsController));

			// Right and bottom-right X and Y corners use -100 to 0, while the left and top ones
			// use 0 to 100. The signs are reversed between the two sides.
			parameters.Add(ProjectorCommand.EdgeBlendBLULocationTRX, new ParameterInfo(CommandCategory.BuilUniformityCorrectionAdvanced, ProjectorCommand.EdgeBlendBLULocationTRX,
				typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLULocationBLX, new ParameterInfo(CommandCategory.BuilUniformityCorrectionAdvanced, ProjectorCommand.EdgeBlendBLULocationBLX,
				typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLULocationBRX, new ParameterInfo(CommandCategory.BuilUniformityCorrectionAdvanced, ProjectorCommand.EdgeBlendBLULocationBRX,
				typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLULocationTLY, new ParameterInfo(CommandCategory.BuilUniformityCorrectionAdvanced, ProjectorCommand.EdgeBlendBLULocationTLY,
				typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLULocationTRY, new ParameterInfo(CommandCategory.BuilUniformityCorrectionAdvanced, ProjectorCommand.EdgeBlendBLULocationTRY,
				typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLULocationBLY, new ParameterInfo(CommandCategory.BuilUniformityCorrectionAdvanced, ProjectorCommand.EdgeBlendBLULocationBLY,
				typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.EdgeBlendBLULocationBRY, new ParameterInfo(CommandCategory.BuilUniformityCorrectionAdvanced, ProjectorCommand.EdgeBlendBLULocationBRY,
				typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.UserSettingsController));

			// Top and bottom blanking are limited to 720, left and right to 1280.
			parameters.Add(ProjectorCommand.TopBlankingLevel, new ParameterInfo(CommandCategory.BlankingMasking, ProjectorCommand.TopBlankingLevel,
				typeof(int), "Top blanking", (int)0, (int)720, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.BottomBlankingLevel, new ParameterInfo(CommandCategory.BlankingMasking, ProjectorCommand.BottomBlankingLevel,
				typeof(int), "Bottom blanking", (int)0, (int)720, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.LeftBlankingLevel, new ParameterInfo(CommandCategory.BlankingMasking, ProjectorCommand.LeftBlankingLevel,
				typeof(int), "Left blanking", (int)0, (int)1280, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.RightBlankingLevel, new ParameterInfo(CommandCategory.BlankingMasking, ProjectorCommand.RightBlankingLevel,
				typeof(int), "Right blanking", (int)0, (int)1280, ParameterFlags.UserSettingsController));

			#region Special

			parameters.Add(ProjectorCommand.PowerStatus, new ParameterInfo(CommandCategory.Special, ProjectorCommand.PowerStatus,
				typeof(bool), "Power status", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.ShutterState, new ParameterInfo(CommandCategory.Special, ProjectorCommand.ShutterState,
				typeof(bool), "Shutter state", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.FreezeState, new ParameterInfo(CommandCategory.Special, ProjectorCommand.FreezeState,
				typeof(bool), "Freeze state", ParameterFlags.UserSettingsController));

			#endregion // Special

			parameters.Add(ProjectorCommand.ModalZoom, new ParameterInfo(CommandCategory.VideoPropsZoom, ProjectorCommand.ModalZoom,
				typeof(bool), "Enable", ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.ModalZoomSize, new ParameterInfo(CommandCategory.VideoPropsZoom, ProjectorCommand.ModalZoomSize,
				typeof(SizePosScope), "Settings", (int)SizePosScope.Global, (int)SizePosScope.Modal, ParameterFlags.UserSettingsController));

			// Aspect lock defaults to 1, so it is on when reset.
			parameters.Add(ProjectorCommand.ModalZoomLock, new ParameterInfo(CommandCategory.VideoPropsZoom, ProjectorCommand.ModalZoomLock,
				typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.UserSettings | ParameterFlags.Locked));

			// H and V size run from 50 to 5000 with default 1000.
			parameters.Add(ProjectorCommand.ModalZoomHSize, new ParameterInfo(CommandCategory.VideoPropsZoom, ProjectorCommand.ModalZoomHSize,
				typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.UserSettings | ParameterFlags.Locked));

			parameters.Add(ProjectorCommand.ModalZoomVSize, new ParameterInfo(CommandCategory.VideoPropsZoom, ProjectorCommand.ModalZoomVSize,
				typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.UserSettings | ParameterFlags.Locked));

			parameters.Add(ProjectorCommand.BlankingCoordinates, new ParameterInfo(CommandCategory.BlankingMasking, ProjectorCommand.BlankingCoordinates,
				typeof(string), "Blanking Coords", ParameterFlags.UserSettingsController));


			#region Network


			parameters.Add(ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP,
				typeof(string), "Control IP", ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet,
				typeof(string), "Control Subnet", ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP,
				typeof(bool), "Control DHCP", ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP,
				typeof(string), "Lan IP", ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,
				typeof(string), "Lan Subnet", ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP,
				typeof(bool), "Lan DHCP", ParameterFlags.UserSettings | ParameterFlags.FactorySettings));

			#endregion Network


			#region Temperature

			parameters.Add(ProjectorCommand.TemperatureDmd, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.TemperatureDmd,
				typeof(int), "DMD temperature", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.TemperatureInlet, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.TemperatureInlet,
				typeof(int), "Inlet temperature", ParameterFlags.FactorySettings));

			// Range 0 to 1 is given as plain ints, not as enum members.
			parameters.Add(ProjectorCommand.SystemConfiguration, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.SystemConfiguration,
				typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.LatencyControl, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.LatencyControl,
				typeof(Latency), "Display processing", 0, 1, ParameterFlags.UserSettingsController));

			// Enum type with no range arguments, unlike the other enum entries.
			parameters.Add(ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.Orientation,
typeof(Orientation1), "Orientation", ParameterFlags.UserSettingsController));

			parameters.Add(ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.IRAddress,
				typeof(int), "IR Address", 0, 255, ParameterFlags.UserSettings | ParameterFlags.FactorySettings));



			// The default, Vertical, is also the lower bound.
			parameters.Add(ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Installation, ProjectorCommand.VerticalMode,
				typeof(VerticalMode), "Vertical Mode", (int)VerticalMode.Vertical, (int)VerticalMode.Normal, (int)VerticalMode.Vertical, ParameterFlags.UserSettingsController));


			#endregion // Temperture


			#region Product Info

			parameters.Add(ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.ModelName,
				typeof(string), "Model name", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.LensVersion,
				typeof(string), "Lens version", ParameterFlags.FactorySettings));
			
			parameters.Add(ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.BoardID,
				typeof(int), "Board ID", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.Board3DID, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.Board3DID,
				typeof(int), "3D board ID", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.LastBoardID, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.LastBoardID,
				typeof(string), "Formatter seq version", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.SerialNumber, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.SerialNumber,
				typeof(string), "Serial number", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.SoftwareVersionProjector, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.SoftwareVersionProjector,
				typeof(string), "Software version", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.FactoryRomVersion, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.FactoryRomVersion,
				typeof(string), "Factory ROM version", ParameterFlags.FactorySettings));


			parameters.Add(ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.FirmwareVersion,
				typeof(string), "Firmware version", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.Firmware3DVersion, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.Firmware3DVersion,
				typeof(string), "3D firmware version", ParameterFlags.FactorySettings));

			parameters.Add(ProjectorCommand.LampSerialNumber, new ParameterInfo(CommandCategory.ProductInformation, ProjectorCommand.LampSerialNumber,
				typeof(string), "Lamp1 serial no", ParameterFlags.FactorySettings));


			#endregion Product Info

			return parameters;
		}

		/// <summary>
		/// Returns the text values accepted for a setting, in the order of its options. Returns
		/// null, not an empty array, for commands without a list, so callers must check for null.
		/// </summary>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.TestPattern:

					// A new array is built on every call, so callers may change it freely.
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

				// The five names follow Format3D from Auto to SideBySide, so their order must stay
				// in step with that enum.
				case ProjectorCommand.Format3D:
					return new[] { "auto", "seq", "fpack", "tab", "sbs" };

				case ProjectorCommand.Dominance:
					return new[] { "left", "right" };

				case ProjectorCommand.SyncOutPolarity:
					return new[] { "pos", "neg" };

				case ProjectorCommand.SyncInPolarity:
					return new[] { "pos", "neg" };

				case ProjectorCommand.ModalZoomSize:
					return new[] { "global", "modal" };

				// VerticalModeAuto has no entry in the parameter table but still has a value list
				// here.
				case ProjectorCommand.VerticalModeAuto:
					return new[] { "auto", "manual" };

				case ProjectorCommand.VerticalMode:  // CA-230
					return new[] { "vertical", "normal" };

				case ProjectorCommand.WarpMapInput:
					return new[] { "main", "sub" };
			}

			// Every command not listed above ends up here, including all numeric and bool
			// settings.
			return null;
		}

		/// <summary>
		/// Returns the commands in one menu group. An unknown category gives an empty list, not
		/// null.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				if (kvp.Value.Category == category)
					parameters.Add(kvp.Key);
			}

			return parameters;
		}

		/// <summary>
		/// A command is kept only if every bit in flags is set on it; extra bits on the entry are
		/// allowed. Passing no flags (zero) matches every entry, including None.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// For example, with UserSettings | FactorySettings, an entry that has only
				// UserSettings is skipped.
				if ((kvp.Value.Flags & flags) == flags)
					parameters.Add(kvp.Key);
			}

			return parameters;
		}

		/// <summary>
		/// Like the flag-only overload, but it also drops 3D settings when the projector is not 3D
		/// and keeps only single-lamp Lamp entries. Projector must not be null.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				ProjectorCommand parameter = kvp.Key;

				if ((kvp.Value.Flags & flags) == flags)
				{
					// This check is made only after the flags match, so a 3D entry with other
					// flags is skipped either way.
					if (!projector.Is3DProjector)
					{
						if (Is3DParameter(parameter))
							continue;
					}

					// The continue after this check means a Lamp entry is only added through
					// IsSingleLampParameter, never by the general Add below it.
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
		/// Same filtering as GetParameters(Projector, ParameterFlags), but it returns the
		/// ParameterInfo records. Keep the two loops in step.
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
		/// Returns the records for one category as an array. An unknown category gives an empty
		/// array.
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
		/// Second value list. Unlike GetParameterValues, it covers SyncPolarity but not Format3D,
		/// so the two methods give different results for those commands.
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

				// The three polarity commands share one value list.
				case ProjectorCommand.SyncPolarity:
				case ProjectorCommand.SyncOutPolarity:
				case ProjectorCommand.SyncInPolarity:
					return new[] { "pos", "neg" };

				case ProjectorCommand.ModalZoomSize:
					return new[] { "global", "modal" };

				case ProjectorCommand.VerticalModeAuto:
					return new[] { "auto", "manual" };

				case ProjectorCommand.VerticalMode: // CA-230
					return new[] { "vertical", "normal" };

				case ProjectorCommand.WarpMapInput:
					return new[] { "main", "sub" };

			}

			// Null for every command not listed, as with GetParameterValues.
			return null;
		}

		/// <summary>
		/// Decides which commands are hidden for projectors that are not 3D. SyncPolarity is listed
		/// here even though it has no entry in this table.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.InputSource3D:
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.DebugSeq:
				case ProjectorCommand.DarkTime:
				case ProjectorCommand.SyncOffset:
				case ProjectorCommand.SyncPolarity:
				case ProjectorCommand.Dominance:
				case ProjectorCommand.SyncOutEnable:
				case ProjectorCommand.SyncOutPolarity:
				case ProjectorCommand.SyncInEnable:
				case ProjectorCommand.SyncInPolarity:
				case ProjectorCommand.Board3DID:
				case ProjectorCommand.Firmware3DVersion:
					return true;
			}
			return false;
		}

		/// <summary>
		/// The lamp commands a single-lamp unit shows. The filters above use only this one, so the
		/// dual and quad lists have no effect there.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampPower:
				case ProjectorCommand.LampHours:
				case ProjectorCommand.LampStrikes:
				case ProjectorCommand.LampSerialNumber:
					return true;
			}
			return false;
		}

		/// <summary>
		/// The single-lamp set plus the second-lamp counters and DualLampAutoEnable.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.DualLampAutoEnable:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.LampHours:
				case ProjectorCommand.LampHours2:
				case ProjectorCommand.LampStrikes:
				case ProjectorCommand.LampStrikes2:
				case ProjectorCommand.LampSerialNumber:
				case ProjectorCommand.LampSerialNumber2:
					return true;
			}
			return false;
		}

		/// <summary>
		/// The single-lamp set plus lamps 2 to 4 and LampMode.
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
				case ProjectorCommand.LampStrikes:
				case ProjectorCommand.LampStrikes2:
				case ProjectorCommand.LampStrikes3:
				case ProjectorCommand.LampStrikes4:
				case ProjectorCommand.LampSerialNumber:
				case ProjectorCommand.LampSerialNumber2:
				case ProjectorCommand.LampSerialNumber3:
				case ProjectorCommand.LampSerialNumber4:
					return true;
			}
			return false;
		}

		/// <summary>
		/// The values the device reports but that cannot be written. Being marked FactorySettings
		/// in the table does not make an entry read-only; only this list does.
		/// </summary>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LampHours:
				case ProjectorCommand.LampHours2:
				case ProjectorCommand.LampHours3:
				case ProjectorCommand.LampHours4:
				case ProjectorCommand.LampStrikes:
				case ProjectorCommand.LampStrikes2:
				case ProjectorCommand.LampStrikes3:
				case ProjectorCommand.LampStrikes4:
				case ProjectorCommand.Discovery:
				case ProjectorCommand.ModelName:
				case ProjectorCommand.BoardID:
				case ProjectorCommand.FirmwareVersion:
				case ProjectorCommand.FactoryRomVersion:
				case ProjectorCommand.LensVersion:
				case ProjectorCommand.Board3DID:
				case ProjectorCommand.Firmware3DVersion:
				case ProjectorCommand.LastBoardID:
				case ProjectorCommand.SoftwareVersionProjector:
				case ProjectorCommand.LampSerialNumber:
				case ProjectorCommand.LampSerialNumber2:
				case ProjectorCommand.LampSerialNumber3:
				case ProjectorCommand.LampSerialNumber4:
				case ProjectorCommand.SerialNumber:
				case ProjectorCommand.LampStatus:
				case ProjectorCommand.LampStatus2:
				case ProjectorCommand.LampStatus3:
				case ProjectorCommand.LampStatus4:
				case ProjectorCommand.TemperatureInlet:
				case ProjectorCommand.TemperatureDmd:
					return true;
			}

			return false;
		}

		#endregion Methods
	}
}
