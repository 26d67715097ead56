/*
 * Describes every remotely adjustable projector setting in one static lookup table keyed by
 * ProjectorParameter, and answers queries against it. The Parameters property builds the table on
 * first use. Every query method enumerates that same dictionary, so the table is the one source
 * for category, command, value type, label, range and access flags. Text names for list settings
 * come from two parallel switches, one keyed by parameter and one by remote command, which return
 * the same nine name sets. The projector-aware queries combine an access-flag test with hardcoded
 * 3D and lamp-count lists, so whether a setting is offered depends on both the table and those
 * lists.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.QuadTitan2D
{
    /// <summary>
    /// Has only static members, so an instance would carry no state of its own; all shared state is
    /// the _parameters field. Every query builds a new list or array per call, so callers may
    /// change a result without touching the table. The dictionary returned by Parameters is the
    /// live shared instance, however, and adding or removing entries through it changes what every
    /// later query sees.
    /// </summary>
    public sealed class ProjectorParameters
    {
		/// <summary>
		/// Null until Parameters is first read; from then on it holds the single table, and nothing
		/// in this class resets or rebuilds it.
		/// </summary>
		private static Dictionary<ProjectorParameter, ParameterInfo> _parameters;
		/// <summary>
		/// Builds a new dictionary on each call with a collection initializer. Each brace pair
		/// calls Dictionary.Add, so repeating a key compiles but throws ArgumentException the first
		/// time Parameters is read. Entries use four ParameterInfo constructor shapes: the
		/// command-only form, used just for Invalid; category, command, type, label and flags with
		/// no range, used for strings, booleans, Single arrays and counters; the same plus a
		/// minimum and maximum; and a form with one more integer after the range, as in LampPower
		/// with 60, 100, 100 or Compensation with 0, 200, 100.
		/// </summary>
		private static Dictionary<ProjectorParameter, ParameterInfo> CreateParameterTable()
		{
			// Several keys send the same remote command: Input2DInput, Input2DMatrixInput and
			// Input3DInput all use Input2DSource, with ranges 0..8, 0..8 and 0..11, and LampMode
			// and LampMode4 both use LampMode, with 0..3 and 0..17. For list settings the range
			// counts positions: TestPattern's 0..13 is fourteen, matching the fourteen names
			// below, and FormatterPattern's 0..21 is twenty-two. FrameMultiplier3D starts at 1,
			// not 0. Only ResetEdgeBlendParamters carries Reset, and the five Hidden entries all
			// sit in FlexibleAspectRatio.
			return new Dictionary<ProjectorParameter, ParameterInfo>
			{
				{ ProjectorParameter.Invalid,new ParameterInfo(ProjectorCommand.Invalid)},
				{ProjectorParameter.Discovery,new ParameterInfo(ProjectorParameterCategory.Metadata,ProjectorCommand.Discovery,typeof(System.String),"Discovery",ParameterFlags.ReadOnly)},
				{ProjectorParameter.ColourTemperature,new ParameterInfo(ProjectorParameterCategory.Metadata,ProjectorCommand.ColourTemperature,typeof(ColorTemp),"Colour temperature",0,3,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Input2DInput,new ParameterInfo(ProjectorParameterCategory.Input,ProjectorCommand.Input2DSource,typeof(Input2D),"Input source",0,8,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Input2DMatrixInput,new ParameterInfo(ProjectorParameterCategory.Input,ProjectorCommand.Input2DSource,typeof(Input2D),"Input source",0,8,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Input3DInput,new ParameterInfo(ProjectorParameterCategory.Input,ProjectorCommand.Input2DSource,typeof(Input3D),"Input source",0,11,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.TestPattern,new ParameterInfo(ProjectorParameterCategory.Input,ProjectorCommand.TestPattern,typeof(TestPattern),"Test pattern",0,13,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.CompColorSpace,new ParameterInfo(ProjectorParameterCategory.ColourImput,ProjectorCommand.CompColorSpace,typeof(ComponentColorSpace),"Comp Colour Space",0,1,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.CompMode,new ParameterInfo(ProjectorParameterCategory.ColourImput,ProjectorCommand.CompSyncType,typeof(ComponentSyncType),"Component Mode",0,2,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.DviBoostEq,new ParameterInfo(ProjectorParameterCategory.ColourImput,ProjectorCommand.DviBoostEq,typeof(System.Boolean),"DVI Boost EQ",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.DviPort,new ParameterInfo(ProjectorParameterCategory.ColourImput,ProjectorCommand.DviPort,typeof(DviPort),"DVI port",0,1,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.HdmiDviColorSpace,new ParameterInfo(ProjectorParameterCategory.ColourImput,ProjectorCommand.HdmiDviColorSpace,typeof(DigitalColorSpace),"HDMI/DVI Colour space",0,2,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.HdmiDviRange,new ParameterInfo(ProjectorParameterCategory.ColourImput,ProjectorCommand.HdmiDviRange,typeof(DigitalRange),"HDMI/DVI Range",0,2,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Stream3GSDI,new ParameterInfo(ProjectorParameterCategory.ColourImput,ProjectorCommand.Stream3GSDI,typeof(Stream3GSDI),"3G SDI Stream",0,1,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Brightness,new ParameterInfo(ProjectorParameterCategory.ColourAdjustment,ProjectorCommand.Brightness,typeof(System.Int32),"Brightness",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Contrast,new ParameterInfo(ProjectorParameterCategory.ColourAdjustment,ProjectorCommand.Contrast,typeof(System.Int32),"Contrast",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Saturation,new ParameterInfo(ProjectorParameterCategory.ColourAdjustment,ProjectorCommand.Saturation,typeof(System.Int32),"Saturation",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Hue,new ParameterInfo(ProjectorParameterCategory.ColourAdjustment,ProjectorCommand.Hue,typeof(System.Int32),"Hue",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlackLevelOffset,new ParameterInfo(ProjectorParameterCategory.ColourAdjustment,ProjectorCommand.BlackLevelOffset,typeof(BlackLevelOffset),"Black level offset",0,1,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Gamma,new ParameterInfo(ProjectorParameterCategory.ColourAdjustment,ProjectorCommand.Gamma,typeof(Gamma),"Gamma",0,6,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Gamut,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.Gamut,typeof(Gamut),"Gamut",0,9,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.RedDmdStatus,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.RedDmdStatus,typeof(System.Boolean),"Red DMD status",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.RedGain,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.RedGain,typeof(System.Int32),"Red gain",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.RedLift,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.RedLift,typeof(System.Int32),"Red lift",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlueDmdStatus,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.BlueDmdStatus,typeof(System.Boolean),"Blue DMD status",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlueGain,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.BlueGain,typeof(System.Int32),"Blue gain",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlueLift,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.BlueLift,typeof(System.Int32),"Blue lift",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.GreenDmdStatus,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.GreenDmdStatus,typeof(System.Boolean),"Green DMD status",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.GreenGain,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.GreenGain,typeof(System.Int32),"Green gain",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.GreenLift,new ParameterInfo(ProjectorParameterCategory.Gamut,ProjectorCommand.GreenLift,typeof(System.Int32),"Green lift",-50,50,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Vposition,new ParameterInfo(ProjectorParameterCategory.FlexibleAspectRatio,ProjectorCommand.Vposition,typeof(System.Int32),"V-Position",-50,50,ParameterFlags.Hidden|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Hposition,new ParameterInfo(ProjectorParameterCategory.FlexibleAspectRatio,ProjectorCommand.Hposition,typeof(System.Int32),"H-Position",-50,50,ParameterFlags.Hidden|ParameterFlags.ReadWrite)},
				{ProjectorParameter.AspectRatio,new ParameterInfo(ProjectorParameterCategory.PictureGeometry,ProjectorCommand.AspectRatio,typeof(AspectRatio),"Aspect ratio",0,4,ParameterFlags.ReadWrite)},
				{ProjectorParameter.OverscanPercentage,new ParameterInfo(ProjectorParameterCategory.PictureGeometry,ProjectorCommand.OverscanPercentage,typeof(Overscan),"Overscan percentage",0,3,ParameterFlags.ReadWrite)},
				{ProjectorParameter.PinBarrel,new ParameterInfo(ProjectorParameterCategory.PictureGeometry,ProjectorCommand.PinBarrel,typeof(System.Int32),"Pin barrel",-20,20,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                {ProjectorParameter.DetailEnhancement,new ParameterInfo(ProjectorParameterCategory.NoiseReduction,ProjectorCommand.DetailEnhancementLevel,typeof(System.Int32),"Detail Enhancement",0,100,ParameterFlags.ReadWrite)},
                {ProjectorParameter.Sharpness,new ParameterInfo(ProjectorParameterCategory.NoiseReduction,ProjectorCommand.Sharpness,typeof(System.Int32),"Sharpness",-50,50,ParameterFlags.ReadWrite)},
                {ProjectorParameter.LumaFilterLevel,new ParameterInfo(ProjectorParameterCategory.NoiseReduction,ProjectorCommand.LumaOneTwoD,typeof(LumaSharpness),"Luma Filter level",0,2,ParameterFlags.ReadWrite)},
                {ProjectorParameter.ChromaFilterLevel,new ParameterInfo(ProjectorParameterCategory.NoiseReduction,ProjectorCommand.ChromaOneTwoD,typeof(ChromaSharpness),"Chroma Filter Level",0,2,ParameterFlags.ReadWrite)},
                {ProjectorParameter.MpegFilterLevel,new ParameterInfo(ProjectorParameterCategory.NoiseReduction,ProjectorCommand.MosquitoNr,typeof(MosquitoNR),"MPEG Filter Level",0,3,ParameterFlags.ReadWrite)},
				{ProjectorParameter.CrossColourSuppression,new ParameterInfo(ProjectorParameterCategory.NoiseReduction,ProjectorCommand.ColourSuppression,typeof(System.Boolean),"Cross Colour Suppression",0,1,ParameterFlags.ReadWrite)},
				{ProjectorParameter.TRNRFilterLevel,new ParameterInfo(ProjectorParameterCategory.NoiseReduction,ProjectorCommand.RecursiveNr,typeof(RecursiveNR),"TRNR Filter Level",0,3,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Enable3D,new ParameterInfo(ProjectorParameterCategory.Signalling3D,ProjectorCommand.Enable3dMode,typeof(System.Boolean),"Enables 3D",ParameterFlags.ReadWrite)},
				{ProjectorParameter.Format3D,new ParameterInfo(ProjectorParameterCategory.Signalling3D,ProjectorCommand.Format3D,typeof(Format3D),"3D format",0,4,ParameterFlags.ReadWrite)},
				{ProjectorParameter.FrameMultiplier3D,new ParameterInfo(ProjectorParameterCategory.Signalling3D,ProjectorCommand.FrameMultiplier3D,typeof(FrameMultiplier3D),"3D Frame rate multiplier",1,3,ParameterFlags.ReadWrite)},
				{ProjectorParameter.DarkTime3D,new ParameterInfo(ProjectorParameterCategory.Signalling3D,ProjectorCommand.DarkTime3D,typeof(DarkTime3D),"3D Dark time",0,3,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Dominance3D,new ParameterInfo(ProjectorParameterCategory.Signalling3D,ProjectorCommand.Dominance3D,typeof(Dominance3D),"3D Dominance",0,1,ParameterFlags.ReadWrite)},
				{ProjectorParameter.SyncOffset3D,new ParameterInfo(ProjectorParameterCategory.Signalling3D,ProjectorCommand.SyncOffset3D,typeof(System.Int32),"3D sync offset",-15,15,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.SyncPolarity3D,new ParameterInfo(ProjectorParameterCategory.Signalling3D,ProjectorCommand.SyncPolarity3D,typeof(SynchPolarity3D),"3D sync polarity",0,1,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.SmallWindowInput,new ParameterInfo(ProjectorParameterCategory.PictureInPicture,ProjectorCommand.SmallWindowInput,typeof(PipInput),"PIP Input",0,7,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                {ProjectorParameter.SmallWindowMode,new ParameterInfo(ProjectorParameterCategory.PictureInPicture,ProjectorCommand.SmallWindowMode,typeof(PipMode),"PIP Mode",0,3,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                {ProjectorParameter.SmallWindowPosition,new ParameterInfo(ProjectorParameterCategory.PictureInPicture,ProjectorCommand.SmallWindowPosition,typeof(PipPosition),"PIP Position",0,4,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                {ProjectorParameter.SmallWindowSize,new ParameterInfo(ProjectorParameterCategory.PictureInPicture,ProjectorCommand.SmallWindowSize,typeof(PipSize),"PIP Size",0,2,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                {ProjectorParameter.SmallWindowV_position,new ParameterInfo(ProjectorParameterCategory.PictureInPicture,ProjectorCommand.SmallWindowV_position,typeof(System.Int32),"PIP V-position",0,100,50,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                {ProjectorParameter.SmallWindowH_position,new ParameterInfo(ProjectorParameterCategory.PictureInPicture,ProjectorCommand.SmallWindowH_position,typeof(System.Int32),"PIP H-position",0,100,50,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.VgaSamples,new ParameterInfo(ProjectorParameterCategory.Advanced,ProjectorCommand.VgaSamples,typeof(System.Int32),"VGA Samples",0,1444,ParameterFlags.ReadWrite)},
				{ProjectorParameter.VgaPhase,new ParameterInfo(ProjectorParameterCategory.Advanced,ProjectorCommand.VgaPhase,typeof(System.Int32),"VGA Phase",-15,15,ParameterFlags.ReadWrite)},
                {ProjectorParameter.Lamp1Information,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp1Info,typeof(LampStage),"Lamp 1 Status",0,19,ParameterFlags.ReadOnly)},
                {ProjectorParameter.Lamp2Information,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp2Info,typeof(LampStage),"Lamp 2 Status",0,19,ParameterFlags.ReadOnly)},
                {ProjectorParameter.Lamp3Information,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp3Info,typeof(LampStage),"Lamp 3 Status",0,19,ParameterFlags.ReadOnly)},
                {ProjectorParameter.Lamp4Information,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp4Info,typeof(LampStage),"Lamp 4 Status",0,19,ParameterFlags.ReadOnly)},
				{ProjectorParameter.LampCompensation,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.LampCompensation,typeof(CompensationMode),"Compensation",0,1,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Compensation,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Compensation,typeof(System.Int32),"Compensation",0,200,100,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Conditioning,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Conditioning,typeof(System.Boolean),"Conditioning",0,1,1,ParameterFlags.ReadWrite)},
				{ProjectorParameter.Lamp1Hours,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp1Hours,typeof(System.Int32),"Lamp1 hours",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp1Strikes,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp1Strikes,typeof(System.Int32),"Lamp1 strikes",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp2Hours,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp2Hours,typeof(System.Int32),"Lamp2 hours",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp2Strikes,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp2Strikes,typeof(System.Int32),"Lamp2 strikes",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp3Hours,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp3Hours,typeof(System.Int32),"Lamp3 hours",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp3Strikes,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp3Strikes,typeof(System.Int32),"Lamp3 strikes",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp4Hours,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp4Hours,typeof(System.Int32),"Lamp4 hours",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp4Strikes,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.Lamp4Strikes,typeof(System.Int32),"Lamp4 strikes",ParameterFlags.ReadOnly)},
				{ProjectorParameter.LampMode,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.LampMode,typeof(Lamp2Mode),"Lamp mode",0,3,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.LampMode4,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.LampMode,typeof(Lamp4Mode),"Lamp mode",0,17,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.LampPower,new ParameterInfo(ProjectorParameterCategory.Lamp,ProjectorCommand.LampPower,typeof(System.Int32),"Lamp power",60,100,100,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Tcgd1Data,new ParameterInfo(ProjectorParameterCategory.ExternalCgd,ProjectorCommand.Tcgd1Data,typeof(System.Single[]),"TCGD1 Data",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Tcgd2Data,new ParameterInfo(ProjectorParameterCategory.ExternalCgd,ProjectorCommand.Tcgd2Data,typeof(System.Single[]),"TCGD2 Data",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.McgdData,new ParameterInfo(ProjectorParameterCategory.ExternalCgd,ProjectorCommand.McgdData,typeof(System.Single[]),"MCGD data",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.WarpSelection,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.WarpSelection,typeof(GeometryEngine),"Warp selection",0,4,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.RotationAngle,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.RotationAngle,typeof(System.Int32),"Rotation angle",-180,180,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.WarpSlot,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.WarpSlot,typeof(WarpSlot),"Warp slot",0,8,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.VKeystone,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.VKeystone,typeof(System.Int32),"V-Keystone",-50,50,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.HKeystone,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.HKeystone,typeof(System.Int32),"H-Keystone",-50,50,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.LowerLeftX,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.LowerLeftX,typeof(System.Int32),"Lower-Left X",-500,500,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.LowerLeftY,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.LowerLeftY,typeof(System.Int32),"Lower-Left Y",-500,500,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.LowerRightX,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.LowerRightX,typeof(System.Int32),"Lower-Right X",-500,500,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.LowerRightY,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.LowerRightY,typeof(System.Int32),"Lower-Right Y",-500,500,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.UpLeftX,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.UpLeftX,typeof(System.Int32),"Up-Left X",-500,500,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.UpLeftY,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.UpLeftY,typeof(System.Int32),"Up-Left Y",-500,500,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.UpRightX,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.UpRightX,typeof(System.Int32),"Up-Right X",-500,500,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.UpRightY,new ParameterInfo(ProjectorParameterCategory.GeometryCorrection,ProjectorCommand.UpRightY,typeof(System.Int32),"Up-Right Y",-500,500,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                {
                    ProjectorParameter.WarpMapOverlayEnable, new ParameterInfo(
                        ProjectorParameterCategory.WarpMapOverlay, 
                        ProjectorCommand.WarpMapOverlayEnable, 
                        typeof(System.Boolean),
                        "Warp-Map Overlay",
                        ParameterFlags.WriteOnly|
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorParameter.WarpMapOverlayInput, new ParameterInfo(
                        ProjectorParameterCategory.WarpMapOverlay, 
                        ProjectorCommand.WarpMapOverlayInput, 
                        typeof(WarpInput),
                        "Warp-Map Input", 
                        0, 
                        1,
                        0,
                        ParameterFlags.WriteOnly|
                        ParameterFlags.ReadWrite)
                },
                {
                    ProjectorParameter.WarpMapOverlayFreeze, new ParameterInfo(
                        ProjectorParameterCategory.WarpMapOverlay, 
                        ProjectorCommand.WarpMapOverlayFreeze, 
                        typeof(System.Boolean),
                        "Warp-Map Freeze",
                        ParameterFlags.WriteOnly|
                        ParameterFlags.ReadWrite)
                },
                {ProjectorParameter.EdgeBlendBlending,new ParameterInfo(ProjectorParameterCategory.EdgeBlending,ProjectorCommand.EdgeBlendBlending,typeof(EdgeBlendBlending),"EdgeBlendBlending",0,2,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                {ProjectorParameter.ResetEdgeBlendParamters,new ParameterInfo(ProjectorParameterCategory.EdgeBlending,ProjectorCommand.ResetEdgeBlendParamters,typeof(System.Int32),"Resets Edge Blend parameters",1,7,ParameterFlags.Reset)},
				{ProjectorParameter.BluTop,new ParameterInfo(ProjectorParameterCategory.EBBlend,ProjectorCommand.BluTop,typeof(System.Int32),"BLU Top",0,63,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BluTopLeft,new ParameterInfo(ProjectorParameterCategory.EBBlend,ProjectorCommand.BluTopLeft,typeof(System.Int32),"BLU Top-Left",0,63,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BluTopRight,new ParameterInfo(ProjectorParameterCategory.EBBlend,ProjectorCommand.BluTopRight,typeof(System.Int32),"BLU Top-Right",0,63,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BluBottom,new ParameterInfo(ProjectorParameterCategory.EBBlend,ProjectorCommand.BluBottom,typeof(System.Int32),"BLU Bottom",0,63,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BluBottomLeft,new ParameterInfo(ProjectorParameterCategory.EBBlend,ProjectorCommand.BluBottomLeft,typeof(System.Int32),"BLU Bottom-Left",0,63,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BluBottomRight,new ParameterInfo(ProjectorParameterCategory.EBBlend,ProjectorCommand.BluBottomRight,typeof(System.Int32),"BLU Bottom-Right",0,63,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BluMiddle,new ParameterInfo(ProjectorParameterCategory.EBBlend,ProjectorCommand.BluMiddle,typeof(System.Int32),"BLU Middle",0,63,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BluMiddleLeft,new ParameterInfo(ProjectorParameterCategory.EBBlend,ProjectorCommand.BluMiddleLeft,typeof(System.Int32),"BLU Middle-Left",0,63,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BluMiddleRight,new ParameterInfo(ProjectorParameterCategory.EBBlend,ProjectorCommand.BluMiddleRight,typeof(System.Int32),"BLU Middle-Right",0,63,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlurTopLeftX,new ParameterInfo(ProjectorParameterCategory.Blur,ProjectorCommand.BlurTopLeftX,typeof(System.Int32),"BLUR TopLeft-X",0,100,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlurTopRightX,new ParameterInfo(ProjectorParameterCategory.Blur,ProjectorCommand.BlurTopRightX,typeof(System.Int32),"BLUR TopRight-X",-100,0,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlurBottomLeftX,new ParameterInfo(ProjectorParameterCategory.Blur,ProjectorCommand.BlurBottomLeftX,typeof(System.Int32),"BLUR BottomLeft-X",0,100,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlurBottomRightX,new ParameterInfo(ProjectorParameterCategory.Blur,ProjectorCommand.BlurBottomRightX,typeof(System.Int32),"BLUR BottomRight-X",-100,0,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlurTopLeftY,new ParameterInfo(ProjectorParameterCategory.Blur,ProjectorCommand.BlurTopLeftY,typeof(System.Int32),"BLUR TopLeft-Y",0,100,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlurTopRightY,new ParameterInfo(ProjectorParameterCategory.Blur,ProjectorCommand.BlurTopRightY,typeof(System.Int32),"BLUR TopRight-Y",-100,0,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlurBottomLeftY,new ParameterInfo(ProjectorParameterCategory.Blur,ProjectorCommand.BlurBottomLeftY,typeof(System.Int32),"BLUR BottomLeft-Y",0,100,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BlurBottomRightY,new ParameterInfo(ProjectorParameterCategory.Blur,ProjectorCommand.BlurBottomRightY,typeof(System.Int32),"BLUR BottomRight-Y",-100,0,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.TopMask,new ParameterInfo(ProjectorParameterCategory.Mask,ProjectorCommand.TopMask,typeof(System.Int32),"Top blanking",0,720,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.BottomMask,new ParameterInfo(ProjectorParameterCategory.Mask,ProjectorCommand.BottomMask,typeof(System.Int32),"Bottom blanking",0,720,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.LeftMask,new ParameterInfo(ProjectorParameterCategory.Mask,ProjectorCommand.LeftMask,typeof(System.Int32),"Left blanking",0,1280,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.RightMask,new ParameterInfo(ProjectorParameterCategory.Mask,ProjectorCommand.RightMask,typeof(System.Int32),"Right blanking",0,1280,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.PowerStatus,new ParameterInfo(ProjectorParameterCategory.System,ProjectorCommand.PowerStatus,typeof(System.Boolean),"Power status",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.ShutterState,new ParameterInfo(ProjectorParameterCategory.System,ProjectorCommand.ShutterState,typeof(System.Boolean),"Shutter state",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.FreezeState,new ParameterInfo(ProjectorParameterCategory.System,ProjectorCommand.FreezeState,typeof(System.Boolean),"Freeze state",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.SCurvePower,new ParameterInfo(ProjectorParameterCategory.EdgeBlending,ProjectorCommand.SCurvePower,typeof(System.Int32),"S-Curve Power",10,25,10,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Segmentation,new ParameterInfo(ProjectorParameterCategory.EdgeBlending,ProjectorCommand.Segmentation,typeof(System.Boolean),"Segmentation",ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.ArrayHeight,new ParameterInfo(ProjectorParameterCategory.EdgeBlending,ProjectorCommand.ArrayHeight,typeof(System.Int32),"Array height",1,4,1,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.ArrayWidth,new ParameterInfo(ProjectorParameterCategory.EdgeBlending,ProjectorCommand.ArrayWidth,typeof(System.Int32),"Array width",1,4,1,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.ArrayH_position,new ParameterInfo(ProjectorParameterCategory.EdgeBlending,ProjectorCommand.ArrayH_position,typeof(System.Int32),"Array H-Position",0,3,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.ArrayV_position,new ParameterInfo(ProjectorParameterCategory.EdgeBlending,ProjectorCommand.ArrayV_position,typeof(System.Int32),"Array V-Position",0,3,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},

                { ProjectorParameter.CustomAspectRatioEnable, new ParameterInfo(
                    ProjectorParameterCategory.FlexibleAspectRatio, 
                    ProjectorCommand.CustomAspectRatioEnable, 
                    typeof(System.Boolean),
                    "Enable", 
                    ParameterFlags.ReadWrite)},
                { ProjectorParameter.CustomAspectRatioSettings, new ParameterInfo(
                    ProjectorParameterCategory.FlexibleAspectRatio, 
                    ProjectorCommand.CustomAspectRatioSettings, 
                    typeof(SizePosScope),
                    "Settings", 
                    0, 
                    1,
                    ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                { ProjectorParameter.CustomAspectRatioAspectLock, new ParameterInfo(
                    ProjectorParameterCategory.FlexibleAspectRatio, 
                    ProjectorCommand.CustomAspectRatioAspectLock, 
                    typeof(System.Boolean),
                    "Aspect Lock", 
                    0, 
                    1,
                    1,
                    ParameterFlags.Hidden|ParameterFlags.ReadWrite)},
                { ProjectorParameter.CustomAspectRatioHSize, new ParameterInfo(
                    ProjectorParameterCategory.FlexibleAspectRatio, 
                    ProjectorCommand.CustomAspectRatioHSize,     
                    typeof(System.Int32),
                    "H Size",
                    50, 
                    5000, 
                    1000,
                    ParameterFlags.Hidden|ParameterFlags.ReadWrite)},
                { ProjectorParameter.CustomAspectRatioVSize, new ParameterInfo(
                    ProjectorParameterCategory.FlexibleAspectRatio, 
                    ProjectorCommand.CustomAspectRatioVSize,     
                    typeof(System.Int32),
                    "V Size",
                    50, 
                    5000, 
                    1000,
                    ParameterFlags.Hidden|ParameterFlags.ReadWrite)},
                

                { ProjectorParameter.EnableAspectRatioBlanking, new ParameterInfo(
                    ProjectorParameterCategory.AspectRatioBlanking, 
                    ProjectorCommand.EnableAspectRatioBlanking, 
                    typeof(System.Boolean),
                    "Enable Blanking", 
                    ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                { ProjectorParameter.AspectRatioTopBlanking, new ParameterInfo(
                    ProjectorParameterCategory.AspectRatioBlanking, 
                    ProjectorCommand.AspectRatioTopBlanking, 
                    typeof(System.Int32),
                    "Top Blanking", 
                    0, 
                    100,
                    ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                { ProjectorParameter.AspectRatioBottomBlanking, new ParameterInfo(
                    ProjectorParameterCategory.AspectRatioBlanking, 
                    ProjectorCommand.AspectRatioBottomBlanking, 
                    typeof(System.Int32),
                    "Bottom Blanking", 
                    0, 
                    100,
                    ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                { ProjectorParameter.AspectRatioLeftBlanking, new ParameterInfo(
                    ProjectorParameterCategory.AspectRatioBlanking, 
                    ProjectorCommand.AspectRatioLeftBlanking, 
                    typeof(System.Int32),
                    "Left Blanking", 
                    0, 
                    255,
                    ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
                { ProjectorParameter.AspectRatioRightBlanking, new ParameterInfo(
                    ProjectorParameterCategory.AspectRatioBlanking, 
                    ProjectorCommand.AspectRatioRightBlanking, 
                    typeof(System.Int32),
                    "Right Blanking", 
                    0, 
                    255,
                    ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},

                {ProjectorParameter.ControlIpAddress,new ParameterInfo(ProjectorParameterCategory.NetworkPorts,ProjectorCommand.ControlIpAddress,typeof(System.String),"Control IP",ParameterFlags.ReadWrite)},
				{ProjectorParameter.ControlSubnetMask,new ParameterInfo(ProjectorParameterCategory.NetworkPorts,ProjectorCommand.ControlSubnetMask,typeof(System.String),"Control Subnet",ParameterFlags.ReadWrite)},
				{ProjectorParameter.ControlDhcp,new ParameterInfo(ProjectorParameterCategory.NetworkPorts,ProjectorCommand.ControlDhcp,typeof(System.Boolean),"Control DHCP",ParameterFlags.ReadWrite)},
				{ProjectorParameter.LanIpAddress,new ParameterInfo(ProjectorParameterCategory.NetworkPorts,ProjectorCommand.LanIpAddress,typeof(System.String),"Lan IP",ParameterFlags.ReadWrite)},
				{ProjectorParameter.LanSubnetMask,new ParameterInfo(ProjectorParameterCategory.NetworkPorts,ProjectorCommand.LanSubnetMask,typeof(System.String),"Lan Subnet",ParameterFlags.ReadWrite)},
				{ProjectorParameter.LanDhcp,new ParameterInfo(ProjectorParameterCategory.NetworkPorts,ProjectorCommand.LanDhcp,typeof(System.Boolean),"Lan DHCP",ParameterFlags.ReadWrite)},
				{ProjectorParameter.DmdTemperature,new ParameterInfo(ProjectorParameterCategory.Temperature,ProjectorCommand.DmdTemperature,typeof(System.Int32),"DMD temperature",ParameterFlags.ReadOnly)},
				{ProjectorParameter.InletTemperature,new ParameterInfo(ProjectorParameterCategory.Temperature,ProjectorCommand.InletTemperature,typeof(System.Int32),"Inlet temperature",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Configuration,new ParameterInfo(ProjectorParameterCategory.Tools,ProjectorCommand.Configuration,typeof(SystemConfig),"Configuration",0,1,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.DisplayProcessing,new ParameterInfo(ProjectorParameterCategory.Tools,ProjectorCommand.SingleFramelatency,typeof(Latency),"Display processing",0,1,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.Orientation,new ParameterInfo(ProjectorParameterCategory.Tools,ProjectorCommand.Orientation,typeof(Orientation),"Orientation",0,3,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.IrAddress,new ParameterInfo(ProjectorParameterCategory.Tools,ProjectorCommand.IrAddress,typeof(System.Int32),"IR Address",0,255,ParameterFlags.ReadWrite)},
				{ProjectorParameter.VerticalMode,new ParameterInfo(ProjectorParameterCategory.Tools,ProjectorCommand.VerticalMode,typeof(VerticalMode),"Vertical Mode",0,1,0,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.FormatterPattern,new ParameterInfo(ProjectorParameterCategory.Tools,ProjectorCommand.FormatterPattern,typeof(FormatterPattern),"Formatter pattern",0,21,ParameterFlags.WriteOnly|ParameterFlags.ReadWrite)},
				{ProjectorParameter.ModelName,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.ModelName,typeof(System.String),"Model name",ParameterFlags.ReadOnly)},
				{ProjectorParameter.LensVersion,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.TciCalibrationVersion,typeof(System.String),"Lens version",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp4SerialNumber,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.Lamp4SerialNumber,typeof(System.String),"Lamp4 serial no",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp3SerialNumber,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.Lamp3SerialNumber,typeof(System.String),"Lamp3 serial no",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp2SerialNumber,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.Lamp2SerialNumber,typeof(System.String),"Lamp2 serial no",ParameterFlags.ReadOnly)},
				{ProjectorParameter.BoardId,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.BoardId,typeof(System.Int32),"Board ID",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Board3Did,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.Board3Did,typeof(System.Int32),"3D board ID",ParameterFlags.ReadOnly)},
				{ProjectorParameter.FormatterSeqVersion,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.FormatterSeqVersion,typeof(System.String),"Formatter seq version",ParameterFlags.ReadOnly)},
				{ProjectorParameter.SerialNumber,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.SerialNumber,typeof(System.String),"Serial number",ParameterFlags.ReadOnly)},
				{ProjectorParameter.SoftwareVersion,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.SoftwareVersion,typeof(System.String),"Software version",ParameterFlags.ReadOnly)},
				{ProjectorParameter.FactoryRomVersion,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.FactoryRomVersion,typeof(System.String),"Factory ROM version",ParameterFlags.ReadOnly)},
				{ProjectorParameter.FirmwareVersion,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.FirmwareVersion,typeof(System.String),"Firmware version",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Firmware3DVersion,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.Firmware3DVersion,typeof(System.String),"3D firmware version",ParameterFlags.ReadOnly)},
				{ProjectorParameter.Lamp1SerialNumber,new ParameterInfo(ProjectorParameterCategory.Version,ProjectorCommand.Lamp1SerialNumber,typeof(System.String),"Lamp1 serial no",ParameterFlags.ReadOnly)},
			};
		}

        /// <summary>
        /// Entry point to the table for every query in this class; reading it ensures the table
        /// exists. Indexing the returned dictionary with a key that has no entry throws
        /// KeyNotFoundException, so callers holding a ProjectorParameter that may be unlisted
        /// should use TryGetValue or ContainsKey.
        /// </summary>
        public static Dictionary<ProjectorParameter, ParameterInfo> Parameters
        {
            get
            {
                // Only the first read finds the field null and builds the table; every later read
                // returns that same instance.
                if (_parameters == null)
                {
                    // Caching here is what lets the query methods enumerate Parameters on every
                    // call without rebuilding well over a hundred ParameterInfo objects each time.
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }

        /// <summary>
        /// Returns the accepted text names for the nine list settings covered here, or null for any
        /// other key, including enum-typed settings such as Gamma or AspectRatio that have no case.
        /// A new array is built per call, so the caller owns it. Each array's length equals the
        /// number of positions in the setting's table range; for example, Dominance3D spans 0..1
        /// and gets two names.
        /// </summary>
        public static string[] GetParameterValues(ProjectorParameter parameter)
        {
            // Every case returns directly, so nothing falls through; keys without a case leave the
            // switch and reach the null return.
            switch (parameter)
            {
                // Fourteen names for the 0..13 range; GetCommandValues holds an identical list
                // under ProjectorCommand.TestPattern, and the two must change together.
                case ProjectorParameter.TestPattern:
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
                // Five names for the 0..4 range. Format3D is also in Is3DParameter, so the
                // projector-aware queries drop it for projectors whose Is3DProjector is false, yet
                // this lookup still answers for it.
                case ProjectorParameter.Format3D:
                    return new string[]
                    {
                        "auto",
                        "seq",
                        "fpack",
                        "tab",
                        "sbs"
                    };

                // Twenty-two names for the 0..21 range; the last, off, sits at position 21 once
                // counted from zero.
                case ProjectorParameter.FormatterPattern:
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

                // Two names for the 0..1 range. The trailing comma after the last element is
                // allowed in C# array initializers and adds no element.
                case ProjectorParameter.Dominance3D:
                    return new string[]
                    {
                        "left",
                        "right",
                    };
                // Two names for the 0..1 range; like Dominance3D this is a 3D key, hidden from 2D
                // projectors by the projector-aware queries but not by this lookup.
                case ProjectorParameter.SyncPolarity3D:
                    return new string[]
                    {
                        "pos",
                        "neg",
                    };
                // Two names for the SizePosScope-typed setting, whose table range is 0..1.
                case ProjectorParameter.CustomAspectRatioSettings:
                    return new string[]
                    {
                        "global",
                        "modal",
                    };

                // Two names for the CompensationMode setting, range 0..1. LampCompensation is in
                // the Lamp category but in none of the three lamp-count lists, so the
                // projector-aware queries never return it even though this lookup does.
                case ProjectorParameter.LampCompensation:
                    return new string[] 
					{
						"auto",
						"manual",
					};
                // Two names. The table entry gives range 0..1 followed by one extra integer, 0,
                // the same pattern WarpMapOverlayInput uses.
                case ProjectorParameter.VerticalMode:
                    return new string[]
                    {
                        "vertical",
                        "normal",
                    };

                
                // Two names for the WarpInput setting, range 0..1 with the same extra 0 as
                // VerticalMode.
                case ProjectorParameter.WarpMapOverlayInput:
                    return new string[]
                    {
                        "main",
                        "sub",
                    };
            };
            // Reached for every key without a case, so callers must test for null before indexing
            // or counting the result.
            return null;
        }

		/// <summary>
		/// Collects the keys whose entry has exactly this category, by one linear pass over the
		/// whole table; no lamp or 3D filtering is applied. A category with no entries yields an
		/// empty list, never null. Result order follows dictionary enumeration, which the framework
		/// does not promise to match the order written in CreateParameterTable.
		/// </summary>
		public static List<ProjectorParameter> GetParameters(ProjectorParameterCategory category)
		{
		    var parameters = new List<ProjectorParameter>();
            // Reading Parameters here builds the table if this is the first query made.
            foreach (var kvp in Parameters)
			{
			    if ( kvp.Value.Category == category )
			    {
                    parameters.Add(kvp.Key);
				}
			}

			return parameters;
		}

		/// <summary>
		/// Returns keys whose flags contain every bit of the argument, not just any one of them. No
		/// lamp-count or 3D filtering is done; the Projector overload adds that. Passing a flags
		/// value of zero matches every entry, because any value ANDed with zero is zero and so
		/// equals the argument.
		/// </summary>
		public static List<ProjectorParameter> GetParameters(ParameterFlags flags)
		{
			var parameters = new List<ProjectorParameter>();
			foreach (var kvp in Parameters)
			{
				// Worked example with requested bits 0110: an entry with 0111 passes, since 0111 &
				// 0110 = 0110; an entry with 0100 fails, since 0100 & 0110 = 0100, which is not
				// the requested 0110.
				if ((kvp.Value.Flags & flags) == flags )
				{
					parameters.Add(kvp.Key);
				}
			}

			// Empty, never null, when no entry carries all the requested bits.
			return parameters;
		}

        /// <summary>
        /// Applies the same all-bits flag test, then two filters. For a projector without 3D
        /// support, every key listed by Is3DParameter is dropped, including Board3Did,
        /// Firmware3DVersion and Input3DInput, which are not in Signalling3D. Lamp-category entries
        /// then pass only when LampCount is 1, 2 or 4 and the matching list names the key; any
        /// other count, such as 3 or 0, drops every Lamp-category entry. Non-Lamp entries skip the
        /// lamp check, so Lamp3SerialNumber, filed under Version, appears even on a single-lamp
        /// projector.
        /// </summary>
        public static List<ProjectorParameter> GetParameters(Projector projector, ParameterFlags flags)
        {
            var parameters = new List<ProjectorParameter>();
            foreach (var kvp in Parameters)
            {
                var parameter = kvp.Key;
                // The flag test runs before projector is read, so a null projector throws
                // NullReferenceException only once some entry passes this test.
                if ((kvp.Value.Flags & flags) == flags)
                {
					// 3D-capable projectors keep every non-Lamp entry, 3D ones included. This
					// branch and the else-if below differ only in that the else-if first excludes
					// Is3DParameter keys; the lamp logic inside them is duplicated and must be
					// changed in both.
					if (projector.Is3DProjector)
					{
						// Lamp-category entries depend on lamp count. For LampCount 2: Lamp1Hours,
						// Lamp2Hours, Lamp1Strikes, Lamp2Strikes, LampMode and LampPower pass;
						// LampMode4, Lamp3Hours, the LampNInformation rows, Compensation and
						// Conditioning do not.
						if(kvp.Value.Category == ProjectorParameterCategory.Lamp)
						{
							// Single-lamp case. Of the Lamp-category keys, only Lamp1Hours,
							// Lamp1Strikes and LampPower are in IsSingleLampParameter;
							// Lamp1SerialNumber is listed there too but is filed under Version, so
							// it never reaches this test.
							if(projector.LampCount == 1 && IsSingleLampParameter(parameter))
							{
								parameters.Add(kvp.Key);
							}
							else if(projector.LampCount == 2 && IsDualLampParameter(parameter))
							{
								// Dual-lamp case; LampMode, with range 0..3, belongs to this set,
								// and LampMode4 does not.
								parameters.Add(kvp.Key);
							}
							else if(projector.LampCount == 4 && IsQuadLampParameter(parameter))
							{
								// Quad-lamp case; LampMode4, with range 0..17, takes the place of
								// LampMode, and all four hours and strikes counters pass.
								parameters.Add(kvp.Key);
							}
						}
						else
						{
							// Non-Lamp entries need no lamp-count match once the flag test has
							// passed.
							parameters.Add(kvp.Key);
						}	
					}
					else if(!Is3DParameter(parameter))
					{
						// Same lamp-count rules as in the 3D branch, reached only for keys that
						// Is3DParameter does not list.
						if(kvp.Value.Category == ProjectorParameterCategory.Lamp)
						{
							if(projector.LampCount == 1 && IsSingleLampParameter(parameter))
							{
								parameters.Add(kvp.Key);
							}
							else if(projector.LampCount == 2 && IsDualLampParameter(parameter))
							{
								parameters.Add(kvp.Key);
							}
							else if(projector.LampCount == 4 && IsQuadLampParameter(parameter))
							{
								parameters.Add(kvp.Key);
							}
						}
						else
						{
							// Non-Lamp, non-3D entries pass on the flag test alone.
							parameters.Add(kvp.Key);
						}	
					}
                }
            }

            // Empty, never null, when nothing passes; order follows dictionary enumeration.
            return parameters;
        }

        /// <summary>
        /// Runs the same flag, 3D and lamp-count filters as GetParameters(Projector,
        /// ParameterFlags) but returns the ParameterInfo values instead of the keys. The filtering
        /// is written out again rather than shared, so the two methods must change together to keep
        /// returning matching sets. Without the key, Input2DInput and Input2DMatrixInput give infos
        /// with the same category, command, type, label, range and flags, so a caller cannot tell
        /// them apart by those values.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            var parameters = new List<ParameterInfo>();
            foreach (var kvp in Parameters)
            {
                var parameter = kvp.Key;
                var info = kvp.Value;
                // Same all-bits test as the key-returning overload; the projector is read only
                // after this passes.
                if ((info.Flags & flags) == flags)
                {
					// For 3D projectors, all non-Lamp infos pass, Signalling3D ones included.
					if (projector.Is3DProjector)
					{
						// Lamp-category infos are kept only when the key is in the list for the
						// projector's lamp count of 1, 2 or 4; any other count keeps none of them.
						if(info.Category == ProjectorParameterCategory.Lamp)
						{
							// Effective single-lamp set: Lamp1Hours, Lamp1Strikes and LampPower.
							if(projector.LampCount == 1 && IsSingleLampParameter(parameter))
							{
								parameters.Add(info);
							}
							else if(projector.LampCount == 2 && IsDualLampParameter(parameter))
							{
								parameters.Add(info);
							}
							else if(projector.LampCount == 4 && IsQuadLampParameter(parameter))
							{
								parameters.Add(info);
							}
						}
						else
						{
							parameters.Add(info);
						}	
					}
					else if(!Is3DParameter(parameter))
					{
						if(info.Category == ProjectorParameterCategory.Lamp)
						{
							if(projector.LampCount == 1 && IsSingleLampParameter(parameter))
							{
								parameters.Add(info);
							}
							else if(projector.LampCount == 2 && IsDualLampParameter(parameter))
							{
								parameters.Add(info);
							}
							else if(projector.LampCount == 4 && IsQuadLampParameter(parameter))
							{
								parameters.Add(info);
							}
						}
						else
						{
							parameters.Add(info);
						}	
					}
                }
            }

            // Empty list when nothing passes.
            return parameters;
        }

        /// <summary>
        /// Array form of the category filter: the matches are collected into a list, then copied by
        /// ToArray into a fixed-length result. Unlike the projector-aware overload it applies no
        /// lamp or 3D filter, so ProjectorParameterCategory.Lamp yields all eighteen Lamp entries,
        /// including both lamp modes, all four LampNInformation rows, Compensation and
        /// Conditioning, whatever projector is connected.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(ProjectorParameterCategory category)
        {
            var parameters = new List<ParameterInfo>();
            foreach (var kvp in Parameters)
            {
                var info = kvp.Value;
                // Exact category equality, as in GetParameters(ProjectorParameterCategory).
                if (info.Category == category)
                {
                    parameters.Add(info);
                }
            }

            // A category with no entries gives a zero-length array, not null.
            return parameters.ToArray();
        }

        /// <summary>
        /// Returns the same nine name sets as GetParameterValues, keyed by remote command instead
        /// of parameter. Each of those nine parameters sends a command of the same name, so both
        /// lookups give equal contents for it. The switches are independent, so a name added to one
        /// is not seen through the other. Commands without a case, including Input2DSource and
        /// LampMode, return null.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                // Same fourteen names as the TestPattern case in GetParameterValues, for the 0..13
                // range.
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

                // Same twenty-two names as the parameter-keyed lookup, for the 0..21 range.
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

                // Five names for the 0..4 range of the Format3D command.
                case ProjectorCommand.Format3D:
                    return new string[]
                    {
                        "auto",
                        "seq",
                        "fpack",
                        "tab",
                        "sbs"
                    };

                // Two names for the 0..1 range of Dominance3D.
                case ProjectorCommand.Dominance3D:
                    return new string[]
                    {
                        "left",
                        "right",
                    };

                // Two names for the 0..1 range of SyncPolarity3D.
                case ProjectorCommand.SyncPolarity3D:
                    return new string[]
                    {
                        "pos",
                        "neg",
                    };

                // Two names for the 0..1 range of the SizePosScope-typed setting.
                case ProjectorCommand.CustomAspectRatioSettings:
                    return new string[]
                    {
                        "global",
                        "modal",
                    };

                // Two names for the 0..1 range of the CompensationMode setting.
                case ProjectorCommand.LampCompensation:
                    return new string[]
                    {
                        "auto",
                        "manual",
                    };
                // Two names; this array has no trailing comma, which makes no difference to its
                // contents.
                case ProjectorCommand.VerticalMode:
                    return new string[] 
                    {
                        "vertical",
                        "normal"
                    };

                // Two names for the WarpInput setting.
                case ProjectorCommand.WarpMapOverlayInput:
                    return new string[] 
                    {
                        "main",
                        "sub"
                    };

            };

            // Null for every command without a case; callers must check before use.
            return null;
        }

        /// <summary>
        /// Decides, by a fixed switch rather than by category, which keys the projector-aware
        /// queries hide from projectors whose Is3DProjector is false. It covers all seven
        /// Signalling3D entries plus Board3Did and Firmware3DVersion from Version and Input3DInput
        /// from Input, ten keys in all. A new 3D setting added to the table is offered to 2D
        /// projectors until it is also listed here.
        /// </summary>
        public static bool Is3DParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                case ProjectorParameter.Board3Did:
                case ProjectorParameter.DarkTime3D:
                case ProjectorParameter.Dominance3D:
                case ProjectorParameter.Enable3D:
                case ProjectorParameter.Firmware3DVersion:
                case ProjectorParameter.Format3D:
				case ProjectorParameter.FrameMultiplier3D:
                case ProjectorParameter.Input3DInput:
				case ProjectorParameter.SyncPolarity3D:
                case ProjectorParameter.SyncOffset3D:
                    // The stacked case labels share this return; C# allows it because the empty
                    // labels contain no statements.
                    return true;
            }

            // Every other key, Invalid included, is treated as a 2D setting and is not filtered
            // out.
            return false;
        }

        /// <summary>
        /// Membership list used only for Lamp-category entries when LampCount is 1.
        /// Lamp1SerialNumber is filed under Version, so the filters in this class never test it
        /// against this list; the effective single-lamp set is Lamp1Hours, Lamp1Strikes and
        /// LampPower. No lamp-mode key is listed, so single-lamp projectors get neither LampMode
        /// nor LampMode4.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1SerialNumber:
                case ProjectorParameter.Lamp1Strikes:
                case ProjectorParameter.LampPower:
                    return true;
            }

            // False for any other key, which for a Lamp-category entry means it is left out of the
            // results.
            return false;
        }

        /// <summary>
        /// Dual-lamp set: hours, strikes and serial numbers for lamps 1 and 2, plus LampMode and
        /// LampPower. The serial-number keys again have no effect on filtering, since they are not
        /// in the Lamp category.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1SerialNumber:
                case ProjectorParameter.Lamp1Strikes:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp2SerialNumber:
                case ProjectorParameter.Lamp2Strikes:
                case ProjectorParameter.LampMode:
                case ProjectorParameter.LampPower:
                    return true;
            }

            // Any unlisted key, LampMode4 and the lamp 3 and 4 counters included, is rejected for
            // two-lamp projectors.
            return false;
        }

		/// <summary>
		/// Quad-lamp set: hours, strikes and serial numbers for lamps 1 to 4, plus LampMode4 and
		/// LampPower. Lamp1Hours, Lamp1Strikes, Lamp1SerialNumber and LampPower are in all three
		/// lamp lists, so the Lamp-category ones among them show for lamp counts 1, 2 and 4 alike.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorParameter parameter)
		{
			switch(parameter)
			{
				case ProjectorParameter.Lamp4SerialNumber:
				case ProjectorParameter.Lamp3SerialNumber:
				case ProjectorParameter.Lamp2SerialNumber:
				case ProjectorParameter.Lamp1SerialNumber:
                case ProjectorParameter.Lamp4Hours:
                case ProjectorParameter.Lamp3Hours:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp4Strikes:
                case ProjectorParameter.Lamp3Strikes:
                case ProjectorParameter.Lamp2Strikes:
                case ProjectorParameter.Lamp1Strikes:
				case ProjectorParameter.LampMode4:
				case ProjectorParameter.LampPower:
					return true;
			}
			// Any other key, including LampMode, is rejected here, so a Lamp-category key not
			// listed is left out for four-lamp projectors.
			return false;
		}


		/// <summary>
		/// Fixed list of keys that cannot be written. It names exactly the entries the table flags
		/// ReadOnly: Discovery, the four LampNInformation rows, the lamp hours, strikes and serial
		/// numbers, both board IDs, the version strings, model name, serial number and the two
		/// temperatures. It does not read the table's flags, so a key made read-only in
		/// CreateParameterTable must also be added here for the two to agree. The filtering queries
		/// in this class do not call it.
		/// </summary>
		public static bool IsReadOnlyParameter(ProjectorParameter parameter)
		{
			switch(parameter)
			{
				case ProjectorParameter.Lamp4SerialNumber:
				case ProjectorParameter.Lamp3SerialNumber:
				case ProjectorParameter.Lamp2SerialNumber:
				case ProjectorParameter.Lamp1SerialNumber:
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp3Hours:
                case ProjectorParameter.Lamp4Hours:
                case ProjectorParameter.Lamp1Strikes:
                case ProjectorParameter.Lamp2Strikes:
                case ProjectorParameter.Lamp3Strikes:
                case ProjectorParameter.Lamp4Strikes:
                case ProjectorParameter.BoardId:
                case ProjectorParameter.Board3Did:
                case ProjectorParameter.FactoryRomVersion:
					case ProjectorParameter.FirmwareVersion:
						case ProjectorParameter.Firmware3DVersion:
                case ProjectorParameter.DmdTemperature:
						case ProjectorParameter.ModelName:
case ProjectorParameter.InletTemperature:
case ProjectorParameter.SerialNumber:
					case ProjectorParameter.SoftwareVersion:
					case ProjectorParameter.FormatterSeqVersion:
						case ProjectorParameter.LensVersion:
						case ProjectorParameter.Lamp1Information:
						case ProjectorParameter.Lamp2Information:
						case ProjectorParameter.Lamp3Information:
						case ProjectorParameter.Lamp4Information:
						case ProjectorParameter.Discovery:
						
					// All stacked labels above share this return, whatever their indentation.
					return true;
			}
			// All other keys report false, including write-only entries, the Reset-flagged
			// ResetEdgeBlendParamters and Invalid.
			return false;
		}
    }
}
