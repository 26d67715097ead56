using System;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D360
{
    /// <summary>
    /// This class is a static lookup for one projector model. It maps each ProjectorCommand to its
    /// group, value type, label, range, default and access flags, and provides filters over that
    /// map.
    /// </summary>
    public sealed class ProjectorParameters
    {

        #region Parameter info dictionary

        /// <summary>
        /// This field is null until Parameters is first read. It then holds the single table for
        /// the life of the process.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        /// <summary>
        /// Each key is assigned by the indexer, so if a key appears twice, the later line silently
        /// replaces the earlier one and no error is raised.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> d = new Dictionary<ProjectorCommand, ParameterInfo>();
            /*Power*/
            d[ProjectorCommand.Power] = new ParameterInfo(ProjectorCommand.Power);
            
            d[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);

            // Entries with two trailing ints give a min and max. A third int, as in Brightness
            // -50..50 with 0, appears to be the default. Entries with no ints carry no range.
            d[ProjectorCommand.Cts] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Cts, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite);

            /*Video board*/
            d[ProjectorCommand.VideoSwVersion] = new ParameterInfo(CommandCategory.VideoBoard, ProjectorCommand.VideoSwVersion, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.VideoBoard, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);

            /*Input */
            d[ProjectorCommand.Source] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Source, typeof(Input), "Input source", 0, 6, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Source2D and Source3D are stored under their own keys, but their ParameterInfo still
            // carries ProjectorCommand.Source as its command. Code that reads the command from the
            // info gets Source for all three entries, so all three map to the same projector
            // command while keeping separate value types (Input, Input2D, Input3D).
            d[ProjectorCommand.Source2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Source, typeof(Input2D), "Input source", 0, 6, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Source3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Source, typeof(Input3D), "Input source", 0, 6, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.TestPatternFormatter] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPatternFormatter, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Colour setup*/
            
            d[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.ComponentSetup, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.ComponentSynchType] = new ParameterInfo(CommandCategory.ComponentSetup, ProjectorCommand.ComponentSynchType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.ComponentSetup, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.DviSelect] = new ParameterInfo(CommandCategory.ComponentSetup, ProjectorCommand.DviSelect, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.DviColorSpace] = new ParameterInfo(CommandCategory.ComponentSetup, ProjectorCommand.DviColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.DviRange] = new ParameterInfo(CommandCategory.ComponentSetup, ProjectorCommand.DviRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.SdiSelect] = new ParameterInfo(CommandCategory.ComponentSetup, ProjectorCommand.SdiSelect, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);


            /*Image appearance*/
            d[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageAppearance, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAppearance, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageAppearance, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageAppearance, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageAppearance, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite);
            d[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.ImageAppearance, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite);


            /*Color calibration*/
            d[ProjectorCommand.Cca] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.Cca, typeof(float[]), "Colorspace Matrix", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.RedDmdStatus] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.RedDmdStatus, typeof(bool), "Red DMD status", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlueDmdStatus] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.BlueDmdStatus, typeof(bool), "Blue DMD status", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.GreenDmdStatus] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.GreenDmdStatus, typeof(bool), "Green DMD status", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            d[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.ColourCalibration, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 8, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Image adjust/size and position*/
            d[ProjectorCommand.VPos] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.VPos, typeof(int), "V-Position", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);
            d[ProjectorCommand.HPos] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.HPos, typeof(int), "H-Position", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);
            d[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.CinemascopeControls, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.CinemascopeControls, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);
            d[ProjectorCommand.PinCushionBarrel] = new ParameterInfo(CommandCategory.CinemascopeControls, ProjectorCommand.PinCushionBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.ScalerEnable] = new ParameterInfo(CommandCategory.CinemascopeControls, ProjectorCommand.ScalerEnable, typeof(bool), "Enable Scaler", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.ScalerCoords] = new ParameterInfo(CommandCategory.CinemascopeControls, ProjectorCommand.ScalerCoords, typeof(string), "Scaler Coords", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            /*Image adjust/image enhancement*/
            d[ProjectorCommand.DetailEnhancement] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.DetailEnhancement, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
            d[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);
            d[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);
            d[ProjectorCommand.MpegNr] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.MpegNr, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
            // A bool entry is given an explicit 0..1 range here, while other bools such as
            // DviBoostEq give no range. Code that reads Min/Max must handle both forms.
            d[ProjectorCommand.CrossColorSuppression] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.CrossColorSuppression, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
            d[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);

            /*S3D*/
            d[ProjectorCommand.Stereo3DMode] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DMode, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite);
            d[ProjectorCommand.Stereo3DInputFormat] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DInputFormat, typeof(Format3D), "3D Format", 0, 4, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Stereo3DRateMultiplier] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DRateMultiplier, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.ReadWrite);
            // The dark time range is 0..8000, much wider than the other 3D values. Keep it in step
            // with the sync offset range of -5000..5000 if units change.
            d[ProjectorCommand.Stereo3DIrTime] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DIrTime, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Stereo3DDominace] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DDominace, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Stereo3DSyncDelay] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DSyncDelay, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Stereo3DSyncOutEnable] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DSyncOutEnable, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Stereo3DSyncOutPol] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DSyncOutPol, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Stereo3DSyncInEnable] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DSyncInEnable, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Stereo3DSyncInPol] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Stereo3DSyncInPol, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*PIP*/
            d[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Both PIP positions use range 0..100 and start at 50, the midpoint.
            d[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            /*Adv settings*/
            d[ProjectorCommand.SamplesPerLine] = new ParameterInfo(CommandCategory.AdvSettings, ProjectorCommand.SamplesPerLine, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
            d[ProjectorCommand.VgaPhase] = new ParameterInfo(CommandCategory.AdvSettings, ProjectorCommand.VgaPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

            /*Access lamp 1*/
            d[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamp1, ProjectorCommand.LampPower, typeof(int), "Lamp power", 30, 100, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Lamp01Status] = new ParameterInfo(CommandCategory.Lamp1, ProjectorCommand.Lamp01Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.ReadOnly);
            d[ProjectorCommand.LampUsageHoursLamp01] = new ParameterInfo(CommandCategory.Lamp1, ProjectorCommand.LampUsageHoursLamp01, typeof(int), "Lamp1 hours", ParameterFlags.ReadOnly);
            d[ProjectorCommand.LampStrikesLamp01] = new ParameterInfo(CommandCategory.Lamp1, ProjectorCommand.LampStrikesLamp01, typeof(int), "Lamp1 strikes", ParameterFlags.ReadOnly);

            /*Lamp colour adjust*/
            d[ProjectorCommand.Tcgd1Data] = new ParameterInfo(CommandCategory.LampColour, ProjectorCommand.Tcgd1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Tcgd2Data] = new ParameterInfo(CommandCategory.LampColour, ProjectorCommand.Tcgd2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.QueryMcgd] = new ParameterInfo(CommandCategory.LampColour, ProjectorCommand.QueryMcgd, typeof(float[]), "MCGD data", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            
            d[ProjectorCommand.Tod] = new ParameterInfo(CommandCategory.Todd, ProjectorCommand.Tod, typeof(Int32[]), "TOD Data", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            
            /*Warp*/
            d[ProjectorCommand.WarpType] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.WarpType, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.GsaSelect] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.GsaSelect, typeof(int), "Rotation angle", -180, 180, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.GsaGraph] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.GsaGraph, typeof(WarpMapSlot), "Warp slot", 0, 8, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Vk] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Vk, typeof(int), "V-Keystone", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Hk] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Hk, typeof(int), "H-Keystone", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Slx] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Slx, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Sly] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Sly, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Srx] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Srx, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Sry] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Sry, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Tlx] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Tlx, typeof(int), "Up-Left X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Tly] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Tly, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Trx] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Trx, typeof(int), "Up-Right X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Try] = new ParameterInfo(CommandCategory.ManualGeometry, ProjectorCommand.Try, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            /*Warp Map*/
            d[ProjectorCommand.MapOverlay] = new ParameterInfo(CommandCategory.WarpMap, ProjectorCommand.MapOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.MapActiveInput] = new ParameterInfo(CommandCategory.WarpMap, ProjectorCommand.MapActiveInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.MapFreeze] = new ParameterInfo(CommandCategory.WarpMap, ProjectorCommand.MapFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Edge blend*/
            d[ProjectorCommand.Blending] = new ParameterInfo(CommandCategory.Blend, ProjectorCommand.Blending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // This entry is WriteOnly, so a ReadWrite or ReadOnly flag filter never returns it.
            // The value 1..7 is sent to trigger the reset.
            d[ProjectorCommand.EdgeblendingDefault] = new ParameterInfo(CommandCategory.Blend, ProjectorCommand.EdgeblendingDefault, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.WriteOnly);
            d[ProjectorCommand.Scurve] = new ParameterInfo(CommandCategory.Blend, ProjectorCommand.Scurve, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeblendingSegmentation] = new ParameterInfo(CommandCategory.Blend, ProjectorCommand.EdgeblendingSegmentation, typeof(bool), "Segmentation", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // The array dimensions run 1..4, while the positions run 0..3. A position is therefore
            // a zero-based index within a dimension of up to 4.
            d[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.Blend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.Blend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.ArrayXPosition] = new ParameterInfo(CommandCategory.Blend, ProjectorCommand.ArrayXPosition, typeof(int), "Array H-Position", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.ArrayYPosition] = new ParameterInfo(CommandCategory.Blend, ProjectorCommand.ArrayYPosition, typeof(int), "Array V-Position", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Blending Zones*/
            d[ProjectorCommand.BlendBlack1stTop] = new ParameterInfo(CommandCategory.BlandingZones, ProjectorCommand.BlendBlack1stTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlack1stTopLeft] = new ParameterInfo(CommandCategory.BlandingZones, ProjectorCommand.BlendBlack1stTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlack1stTopRight] = new ParameterInfo(CommandCategory.BlandingZones, ProjectorCommand.BlendBlack1stTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlack1stBottom] = new ParameterInfo(CommandCategory.BlandingZones, ProjectorCommand.BlendBlack1stBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlack1stBottomLeft] = new ParameterInfo(CommandCategory.BlandingZones, ProjectorCommand.BlendBlack1stBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlack1stBottomRight] = new ParameterInfo(CommandCategory.BlandingZones, ProjectorCommand.BlendBlack1stBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBLack1stMiddle] = new ParameterInfo(CommandCategory.BlandingZones, ProjectorCommand.BlendBLack1stMiddle, typeof(int), "BLU Middle", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlack1stMiddleLeft] = new ParameterInfo(CommandCategory.BlandingZones, ProjectorCommand.BlendBlack1stMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlack1stMiddleRight] = new ParameterInfo(CommandCategory.BlandingZones, ProjectorCommand.BlendBlack1stMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlurTopLeftX] = new ParameterInfo(CommandCategory.BlurZones, ProjectorCommand.BlendBlurTopLeftX, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // The right-hand blur offsets run from -100 to 0, mirroring the left-hand 0..100
            // offsets.
            d[ProjectorCommand.BlendBlurTopRightX] = new ParameterInfo(CommandCategory.BlurZones, ProjectorCommand.BlendBlurTopRightX, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlurBottomLeftX] = new ParameterInfo(CommandCategory.BlurZones, ProjectorCommand.BlendBlurBottomLeftX, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlurBottomRightX] = new ParameterInfo(CommandCategory.BlurZones, ProjectorCommand.BlendBlurBottomRightX, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlurTopLeftY] = new ParameterInfo(CommandCategory.BlurZones, ProjectorCommand.BlendBlurTopLeftY, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlurTopRightY] = new ParameterInfo(CommandCategory.BlurZones, ProjectorCommand.BlendBlurTopRightY, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlurBottomLeftY] = new ParameterInfo(CommandCategory.BlurZones, ProjectorCommand.BlendBlurBottomLeftY, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlendBlurBottomRightY] = new ParameterInfo(CommandCategory.BlurZones, ProjectorCommand.BlendBlurBottomRightY, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            /*Blanking*/
            d[ProjectorCommand.BlankingPatch0x] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.BlankingPatch0x, typeof(int), "Top blanking", 0, 720, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlankingPatch1x] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.BlankingPatch1x, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlankingPatch0y] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.BlankingPatch0y, typeof(int), "Left blanking", 0, 1280, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlankingPatch1y] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.BlankingPatch1y, typeof(int), "Right blanking", 0, 1280, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*State*/
            d[ProjectorCommand.PowerStatus] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.PowerStatus, typeof(bool), "Power status", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            
            /*Iris*/
            d[ProjectorCommand.IrisEnable] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.IrisEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite);
            d[ProjectorCommand.IrisMode] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.IrisMode, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.IrisAspect] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.IrisAspect, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);
            d[ProjectorCommand.IrisHSize] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.IrisHSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);
            d[ProjectorCommand.IrisVSize] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.IrisVSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);

            /*Shutter*/
            d[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            
            /*Network configuration*/
            d[ProjectorCommand.ControlIpAddress] = new ParameterInfo(CommandCategory.ControlNetwork, ProjectorCommand.ControlIpAddress, typeof(string), "Control IP", ParameterFlags.ReadWrite);
            d[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.ControlNetwork, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite);
            d[ProjectorCommand.ControlDhcp] = new ParameterInfo(CommandCategory.ControlNetwork, ProjectorCommand.ControlDhcp, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite);
            d[ProjectorCommand.LanIpAddress] = new ParameterInfo(CommandCategory.ControlNetwork, ProjectorCommand.LanIpAddress, typeof(string), "Lan IP", ParameterFlags.ReadWrite);
            d[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.ControlNetwork, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
            d[ProjectorCommand.LanDhcp] = new ParameterInfo(CommandCategory.ControlNetwork, ProjectorCommand.LanDhcp, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

            /*Environment*/
            d[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.Environment, ProjectorCommand.DmdTemperature, typeof(int), "DMD temperature", ParameterFlags.ReadOnly);
            d[ProjectorCommand.InletTemperature] = new ParameterInfo(CommandCategory.Environment, ProjectorCommand.InletTemperature, typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);

            /*Projector Setup*/
            d[ProjectorCommand.SysConfig] = new ParameterInfo(CommandCategory.ProjectorSetup, ProjectorCommand.SysConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.ProjectorSetup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Orientation has an enum type but no range, unlike the other enum entries.
            d[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.ProjectorSetup, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.IrAddress] = new ParameterInfo(CommandCategory.ProjectorSetup, ProjectorCommand.IrAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite);
            d[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.ProjectorSetup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Service & support*/
            d[ProjectorCommand.Model] = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.Model, typeof(string), "Model name", ParameterFlags.ReadOnly);
            d[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.LensType, typeof(string), "Lens version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.BoardId] = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.BoardId, typeof(int), "Board ID", ParameterFlags.ReadOnly);
            d[ProjectorCommand.Stereo3DBoardId]  = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.Stereo3DBoardId, typeof(int), "3D board ID", ParameterFlags.ReadOnly);
            d[ProjectorCommand.FormatterSeqVersion]  = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.FormatterSeqVersion, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.SerialNumber]  = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            d[ProjectorCommand.SwVersion]  = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.SwVersion, typeof(string), "Software version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.FactoryRomSwVersion]  = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.FactoryRomSwVersion, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.FirmwareVersion]  = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.Firmware3DVersion]  = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.Firmware3DVersion, typeof(string), "3D firmware version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.LampSerialNumberLamp01]  = new ParameterInfo(CommandCategory.ServiceSupport, ProjectorCommand.LampSerialNumberLamp01, typeof(string), "Lamp1 serial no", ParameterFlags.ReadOnly);

            // The returned dictionary is the live shared table. Callers of Parameters can change
            // it for everyone.
            return d;
        }
        #endregion

        /// <summary>
        /// Gets a list of possible string values for the parameter.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Each entry's position in its array appears to line up with the numeric range of the
            // matching table entry. TestPatternFormatter has range 0..21 and 22 names here, and
            // Stereo3DInputFormat has range 0..4 and five names. If either list changes, update
            // the range in CreateParameterTable to match.
            switch (parameter)
            {
                // TestPattern's table range is 0..9, but this list has 14 names, so the range and
                // the list are not the same size.
                case ProjectorCommand.TestPattern:
                    return new string[]                     {  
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

                case ProjectorCommand.TestPatternFormatter:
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

                case ProjectorCommand.Stereo3DInputFormat:
                    return new string[]
                        {
                            "auto",
                            "seq",
                            "fpack",
                            "tab",
                            "sbs"
                        };

                case ProjectorCommand.Stereo3DDominace:
                    return new string[]
                        {
                            "left",
                            "right"
                        };

                case ProjectorCommand.Stereo3DSyncOutPol:
                case ProjectorCommand.Stereo3DSyncInPol:
                    return new string[]
                        {
                            "pos",
                            "neg"
                        };

                case ProjectorCommand.IrisMode:
                    return new string[]
                        {
                            "global",
                            "modal"
                        };

                // SetupMode has no entry in the parameter table, so its values are served here
                // even though lookups in Parameters do not find it.
                case ProjectorCommand.SetupMode:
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
                case ProjectorCommand.MapActiveInput:
                    return new string[]
                        {
                            "main",
                            "sub"
                        };
            }
            // Callers get null, not an empty array, for any parameter without a fixed list of text
            // values.
            return null;
        }

        /// <summary>
        /// Gets a list of all parameters in the specified category
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            // Results come back in the dictionary's enumeration order. For a Dictionary that is
            // only filled, this is in practice insertion order, but Dictionary does not guarantee
            // it.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    result.Add(pair.Key);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of all parameters with the specified flags set
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // A parameter matches only if it has every requested bit set; extra bits are
                // allowed. For example, asking for ReadWrite also returns ReadWrite |
                // UserOrInstaller entries. Passing no flags (zero) matches every entry.
                if ((pair.Value.Flags & flags) == flags)
                {
                    result.Add(pair.Key);
                }
            }

            return result;
        }

        public static List<ProjectorCommand> GetParameters( Projector projector, ParameterFlags flags )
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            foreach ( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters )
            {
                ProjectorCommand command = pair.Key;
                // This uses the same all-bits-set match as the flags-only overload, then applies
                // the 3D and lamp filters below.
                if ( ( pair.Value.Flags & flags ) == flags )
                {
                    // Parameters listed by Is3DParameter are dropped when the projector is not a
                    // 3D model, even if their flags match. Stereo3DInputFormat is not in that
                    // list, so it survives this filter on 2D projectors.
                    if ( !projector.Is3DProjector && Is3DParameter( command ) ) continue;
                    // Inside the Lamp1 group, only entries accepted by IsSingleLampParameter are
                    // kept. Lamp01Status is in Lamp1 but not in that list, so it is always
                    // excluded here, whatever flags are asked for. Entries in every other group
                    // pass straight through.
                    if ( pair.Value.Category == CommandCategory.Lamp1 )
                    {
                        
                        if ( IsSingleLampParameter( command ) ) result.Add( pair.Key );
                    }
                    else result.Add( pair.Key );
                }
            }

            return result;
        }

        public static List<ParameterInfo> GetParameterInfo( Projector projector, ParameterFlags flags )
        {
            List<ParameterInfo> result = new List<ParameterInfo>();
            
            foreach ( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters )
            {
                ProjectorCommand command = pair.Key;
                // These filters mirror GetParameters(Projector, ParameterFlags) but collect the
                // ParameterInfo values instead of the keys. The two methods must be kept in step,
                // or the key list and info list will disagree.
                if ( ( pair.Value.Flags & flags ) == flags )
                {
                    if ( !projector.Is3DProjector && Is3DParameter( command ) ) continue;
                    if ( pair.Value.Category == CommandCategory.Lamp1 )
                    {

                        if ( IsSingleLampParameter( command ) ) result.Add( pair.Value );
                    }
                    else result.Add( pair.Value );
                }
            }

            return result;
        }

        /// <summary>
        /// Gets information about all parameters in the specified category
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> result = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    result.Add(pair.Value);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Gets a list of possible string commands for the specified parameter.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // This largely duplicates GetParameterValues. The differences are that it has no
            // Stereo3DInputFormat case and that it also accepts Stereo3DSyncPolarity. Any change
            // to a shared list must be made in both switches.
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    return new string[]                     {  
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

                case ProjectorCommand.TestPatternFormatter:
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

                case ProjectorCommand.Stereo3DDominace:
                    return new string[]
                        {
                            "left",
                            "right"
                        };

                // Stereo3DSyncPolarity shares the pos/neg values with the separate in/out polarity
                // commands.
                case ProjectorCommand.Stereo3DSyncPolarity:
                case ProjectorCommand.Stereo3DSyncInPol:
                case ProjectorCommand.Stereo3DSyncOutPol:
                    return new string[]
                        {
                            "pos",
                            "neg"
                        };
                case ProjectorCommand.IrisMode:
                    return new string[]
                        {
                            "global",
                            "modal"
                        };

                case ProjectorCommand.SetupMode:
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
                case ProjectorCommand.MapActiveInput:
                    return new string[]
                        {
                            "main",
                            "sub"
                        };
            }
            // Null means the command takes no fixed set of text values.
            return null;
        }

        /// <summary>
        /// Returns true if the specified command is available only in 3D mode
        /// </summary>
        /// <param name="parameter"></param>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // This list decides what GetParameters and GetParameterInfo hide on non-3D projectors.
            // Stereo3DSyncPolarity is included even though it is not in the table.
            switch (parameter)
            {
                case ProjectorCommand.Source3D:
                case ProjectorCommand.Stereo3DMode:
                case ProjectorCommand.Stereo3DRateMultiplier:
                case ProjectorCommand.Stereo3DIrTime:
                case ProjectorCommand.Stereo3DSyncDelay:
                case ProjectorCommand.Stereo3DSyncPolarity:
                case ProjectorCommand.Stereo3DSyncOutEnable:
                case ProjectorCommand.Stereo3DSyncOutPol:
                case ProjectorCommand.Stereo3DSyncInEnable:
                case ProjectorCommand.Stereo3DSyncInPol:
                case ProjectorCommand.Stereo3DDominace:
                case ProjectorCommand.Stereo3DBoardId:
                case ProjectorCommand.Firmware3DVersion:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the specified command is available for lamp 1 only
        /// </summary>
        public static bool IsSingleLampParameter( ProjectorCommand parameter )
        {
            // Only Lamp1 entries are checked against this list, during filtering.
            // LampSerialNumberLamp01 is in the ServiceSupport group, so listing it here has no
            // effect on that filter.
            switch ( parameter )
            {
                case ProjectorCommand.LampPower:
                case ProjectorCommand.LampStrikesLamp01:
                case ProjectorCommand.LampUsageHoursLamp01:
                case ProjectorCommand.LampSerialNumberLamp01:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the specified command is available for lamp 1 & 2 only
        /// </summary>
        public static bool IsDualLampParameter( ProjectorCommand parameter )
        {
            // The shown filtering methods never call this method or IsQuadLampParameter; they
            // check only the single-lamp list.
            switch ( parameter )
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.LampUsageHoursLamp01:
                case ProjectorCommand.LampUsageHoursLamp02:
                case ProjectorCommand.LampStrikesLamp01:
                case ProjectorCommand.LampStrikesLamp02:
                case ProjectorCommand.LampSerialNumberLamp01:
                case ProjectorCommand.LampSerialNumberLamp02:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the specified command is available for lamp 1->4 only
        /// </summary>
        public static bool IsQuadLampParameter( ProjectorCommand parameter )
        {
            switch ( parameter )
            {
                case ProjectorCommand.LampSelect:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.LampUsageHoursLamp01:
                case ProjectorCommand.LampUsageHoursLamp02:
                case ProjectorCommand.LampUsageHoursLamp03:
                case ProjectorCommand.LampUsageHoursLamp04:
                case ProjectorCommand.LampStrikesLamp01:
                case ProjectorCommand.LampStrikesLamp02:
                case ProjectorCommand.LampStrikesLamp03:
                case ProjectorCommand.LampStrikesLamp04:
                case ProjectorCommand.LampSerialNumberLamp01:
                case ProjectorCommand.LampSerialNumberLamp02:
                case ProjectorCommand.LampSerialNumberLamp03:
                case ProjectorCommand.LampSerialNumberLamp04:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the parameter is read-only
        /// </summary>
        public static bool IsReadOnlyParameter( ProjectorCommand parameter )
        {
            // This list is kept separately from the ReadOnly flags in the table, so the two can
            // disagree. The two VideoBoard version and id entries are flagged ReadOnly in the
            // table but are not listed here.
            switch ( parameter )
            {
                case ProjectorCommand.LampUsageHoursLamp01:
                case ProjectorCommand.LampUsageHoursLamp02:
                case ProjectorCommand.LampUsageHoursLamp03:
                case ProjectorCommand.LampUsageHoursLamp04:
                case ProjectorCommand.LampStrikesLamp01:
                case ProjectorCommand.LampStrikesLamp02:
                case ProjectorCommand.LampStrikesLamp03:
                case ProjectorCommand.LampStrikesLamp04:
                case ProjectorCommand.LampSerialNumberLamp01:
                case ProjectorCommand.LampSerialNumberLamp02:
                case ProjectorCommand.LampSerialNumberLamp03:
                case ProjectorCommand.LampSerialNumberLamp04:
                case ProjectorCommand.Model:
                case ProjectorCommand.SerialNumber:
                case ProjectorCommand.FactoryRomSwVersion:
                case ProjectorCommand.SwVersion:
                case ProjectorCommand.LensType:
                case ProjectorCommand.BoardId:
                case ProjectorCommand.FirmwareVersion:
                case ProjectorCommand.Stereo3DBoardId:
                case ProjectorCommand.Firmware3DVersion:
                case ProjectorCommand.FormatterSeqVersion:
                case ProjectorCommand.Lamp01Status:
                case ProjectorCommand.Lamp02Status:
                case ProjectorCommand.Lamp03Status:
                case ProjectorCommand.Lamp04Status:
                case ProjectorCommand.Discovery:
                case ProjectorCommand.InletTemperature:
                case ProjectorCommand.DmdTemperature:
                    return true;
            }
            return false;
        }

        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built lazily on first access, with no locking. If two threads touch
                // Parameters at once before it exists, each may build its own table, and one
                // assignment overwrites the other. Both tables hold the same entries, so callers
                // only see a different instance.
                if (_parameters == null) _parameters = CreateParameterTable();
                return _parameters;
            }
        }
    }
}
