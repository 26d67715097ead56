using System;
using System.Collections.Generic;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;

namespace DRATEREX.Projector.Model.Insight4KHead
{
    /// <summary>
    /// Catalogue of the settings for one projector head. Each entry holds the menu group, value
    /// type, label, range and flags for one command, keyed by that command.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until the Parameters property is first read.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        /// <summary>
        /// Builds a new table on each call; Parameters calls it once and keeps the result.
        /// Assigning by index means a repeated key would silently replace the earlier entry rather
        /// than throw.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

            // EOM gets an entry built from the command alone, with none of the group, type, label
            // or flags that the other entries supply.
            table[ProjectorCommand.EOM] = new ParameterInfo(ProjectorCommand.EOM);

            // Discovery is a read-only text value with no menu group.
            table[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);
            
            // The colour temperature entry is read-only yet also flagged Saveable, so a filter
            // asking for Saveable returns it as well.
            table[ProjectorCommand.ColorTemperature] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadOnly | ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);

            // ID Group
            table[ProjectorCommand.VideoSW_Version] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.VideoSW_Version, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
            table[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);

            // Source Group
            table[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.InputSettings, ProjectorCommand.Input, typeof(Input), "Input source", 0, 8, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Input, Input2D and Input3D are separate keys, but all three entries carry the
            // command Input and the same label. They differ only in value type and range, 0 to 8
            // for Input and 0 to 6 for the 2D and 3D forms.
            table[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.InputSettings, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 6, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Only this one of the three source entries is listed in Is3DParameter, so a 2D unit
            // still sees Input and Input2D.
            table[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.InputSettings, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 6, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // The text list for this setting has 14 names, which is more than this 0 to 9 range
            // covers.
            table[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.InputSettings, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // The 0 to 21 range matches the 22 names returned for this setting.
            table[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.InputSettings, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Digital Group
            table[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.DigitalSettings, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.DigitalSettings, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Bool settings are built without a range; only the value type says they hold two
            // states.
            table[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.DigitalSettings, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.DviSelector] = new ParameterInfo(CommandCategory.DigitalSettings, ProjectorCommand.DviSelector, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.DigitalSettings, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.DigitalRangeSetting] = new ParameterInfo(CommandCategory.DigitalSettings, ProjectorCommand.DigitalRangeSetting, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.DigitalSettings, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Image Group
            table[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            // Brightness, Contrast and the colour gains and lifts use the overload with a third
            // number after the range; 0 here sits in the middle of -50 to 50.
            table[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.            
            // Saturation, Hue and the black level offset are flagged ReadOnly here, so a filter
            // asking for ReadOnly returns them even though IsReadOnlyParameter does not.
            table[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadOnly | ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadOnly | ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadOnly | ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);

            // Color Processing Group
            table[ProjectorCommand.ColorspaceMatrix] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.ColorspaceMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.RedDmdStatus] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.RedDmdStatus, typeof(bool), "Red DMD status", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BlueDmdStatus] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.BlueDmdStatus, typeof(bool), "Blue DMD status", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.GreenDmdStatus] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.GreenDmdStatus, typeof(bool), "Green DMD status", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 8, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); 
    
            // Scaling Group
            table[ProjectorCommand.VerticalLensShift] = new ParameterInfo(CommandCategory.PositionSettings, ProjectorCommand.VerticalLensShift, typeof(int), "V-Position", -50, 50, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr); // The range is a guess.
            table[ProjectorCommand.HorizontalLensShift] = new ParameterInfo(CommandCategory.PositionSettings, ProjectorCommand.HorizontalLensShift, typeof(int), "H-Position", -50, 50, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr);
            table[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Aspect, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Aspect, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Aspect, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ScalerEnable] = new ParameterInfo(CommandCategory.Aspect, ProjectorCommand.ScalerEnable, typeof(bool), "Enable Scaler", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ScalerCoords] = new ParameterInfo(CommandCategory.Aspect, ProjectorCommand.ScalerCoords, typeof(string), "Scaler Coords", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Sharpness Group
            table[ProjectorCommand.DetailEnhancement] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.DetailEnhancement, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.Saveable);
            table[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.Saveable);
            table[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.Saveable);
            table[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.Saveable);
            table[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.Saveable);
            // This bool entry is given an explicit 0 to 1 range, unlike most other bool entries.
            table[ProjectorCommand.CrossColorSuppression] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.CrossColorSuppression, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.Saveable);
            table[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.Saveable);

            // 3D Group
            table[ProjectorCommand.K3dStatus] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.K3dStatus, typeof(bool), "Enables 3D", ParameterFlags.Saveable | ParameterFlags.Preload);
            // The 3D format sits in the 3D group but is not listed in Is3DParameter, so it is not
            // hidden on 2D units.
            table[ProjectorCommand.Standard3D] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.Standard3D, typeof(Format3D), "3D Format", 0, 4, ParameterFlags.Saveable | ParameterFlags.Preload);
            table[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.Saveable | ParameterFlags.Preload);
            // Dark time runs from 0 to 8000 and the sync offset below from -5000 to 5000; both are
            // plain ints with no text values.
            table[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.DarkTime3D, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload);
            table[ProjectorCommand.SynchPositionOffset] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.SynchPositionOffset, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.SyncOutEnable] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.SyncOutEnable, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.SyncOutPolarity] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.SyncOutPolarity, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.SyncInEnable] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.SyncInEnable, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.SyncInPolarity] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.SyncInPolarity, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // PICP/PIP
            table[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // The picture-in-picture positions take 50 as the third number, the centre of the 0 to
            // 100 range.
            table[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // VGA Group
            table[ProjectorCommand.VGA_Samples] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGA_Samples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.Saveable);
            table[ProjectorCommand.VGA_Phase] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGA_Phase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.Saveable);
    
            // CGD Group
            table[ProjectorCommand.TCGD1] = new ParameterInfo(CommandCategory.ColorGamut, ProjectorCommand.TCGD1, typeof(float[]), "TCGD1 Data", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.TCGD2] = new ParameterInfo(CommandCategory.ColorGamut, ProjectorCommand.TCGD2, typeof(float[]), "TCGD2 Data", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.MCGD] = new ParameterInfo(CommandCategory.ColorGamut, ProjectorCommand.MCGD, typeof(float[]), "MCGD data", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
    
            // TOD Group
            table[ProjectorCommand.TODDATA] = new ParameterInfo(CommandCategory.TODFormat, ProjectorCommand.TODDATA, typeof(int[]), "TOD Data", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
    
            // Warping Group
            table[ProjectorCommand.Warping] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Warping, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Warpmap_Slot] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Warpmap_Slot, typeof(WarpMapSlot), "Warp slot", 0, 8, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.VerticalKeystone2D] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.VerticalKeystone2D, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.HorizontalKeystone2D] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.HorizontalKeystone2D, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.LowerLeftX] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LowerLeftX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.LowerLeftY] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LowerLeftY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.LowerRightX] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LowerRightX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.LowerRightY] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LowerRightY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.UpperLeftX] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UpperLeftX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.UpperLeftY] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UpperLeftY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.UpperRightX] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UpperRightX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.UpperRightY] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UpperRightY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.

            // Edge Blend Group
            table[ProjectorCommand.WarpMapOverlay] = new ParameterInfo(CommandCategory.EdgeBlendUniformity, ProjectorCommand.WarpMapOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.WarpmapInput] = new ParameterInfo(CommandCategory.EdgeBlendUniformity, ProjectorCommand.WarpmapInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.WarpmapFreeze] = new ParameterInfo(CommandCategory.EdgeBlendUniformity, ProjectorCommand.WarpmapFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Edge Blend Blending
            table[ProjectorCommand.EdgeBlendEdgeSelect] = new ParameterInfo(CommandCategory.EdgeBlendBlending, ProjectorCommand.EdgeBlendEdgeSelect, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            // Reset is the only edge blend entry without Saveable, so saving by the Saveable flag
            // never includes it. Its range starts at 1 rather than 0.
            table[ProjectorCommand.ResetEdgeBlend] = new ParameterInfo(CommandCategory.EdgeBlendBlending, ProjectorCommand.ResetEdgeBlend, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Preload);
            // The S-curve power range is 10 to 25 with 10, the lower bound, as the third number.
            table[ProjectorCommand.EBPowerRatio] = new ParameterInfo(CommandCategory.EdgeBlendBlending, ProjectorCommand.EBPowerRatio, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.SegmentationMode] = new ParameterInfo(CommandCategory.EdgeBlendBlending, ProjectorCommand.SegmentationMode, typeof(bool), "Segmentation", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Array height and width run 1 to 4, while the positions below run 0 to 3, one less
            // than the largest size.
            table[ProjectorCommand.EBArrayHeightSize] = new ParameterInfo(CommandCategory.EdgeBlendBlending, ProjectorCommand.EBArrayHeightSize, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EBArrayWidthSize] = new ParameterInfo(CommandCategory.EdgeBlendBlending, ProjectorCommand.EBArrayWidthSize, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EBArrayPositionH] = new ParameterInfo(CommandCategory.EdgeBlendBlending, ProjectorCommand.EBArrayPositionH, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EBArrayPositionV] = new ParameterInfo(CommandCategory.EdgeBlendBlending, ProjectorCommand.EBArrayPositionV, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Edge Blend Grid 1
            table[ProjectorCommand.BLUTop] = new ParameterInfo(CommandCategory.EdgeBlendGrid1, ProjectorCommand.BLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendGrid1, ProjectorCommand.BLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendGrid1, ProjectorCommand.BLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendGrid1, ProjectorCommand.BLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendGrid1, ProjectorCommand.BLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendGrid1, ProjectorCommand.BLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BLUCenter] = new ParameterInfo(CommandCategory.EdgeBlendGrid1, ProjectorCommand.BLUCenter, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BLUCenterLeft] = new ParameterInfo(CommandCategory.EdgeBlendGrid1, ProjectorCommand.BLUCenterLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BLUCenterRight] = new ParameterInfo(CommandCategory.EdgeBlendGrid1, ProjectorCommand.BLUCenterRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Edge Blend Grid 2
            table[ProjectorCommand.BLURTopLeftX] = new ParameterInfo(CommandCategory.EdgeBlendGrid2, ProjectorCommand.BLURTopLeftX, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BLURTopRightX] = new ParameterInfo(CommandCategory.EdgeBlendGrid2, ProjectorCommand.BLURTopRightX, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.BLURBottomLeftX] = new ParameterInfo(CommandCategory.EdgeBlendGrid2, ProjectorCommand.BLURBottomLeftX, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.BLURBottomRightX] = new ParameterInfo(CommandCategory.EdgeBlendGrid2, ProjectorCommand.BLURBottomRightX, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.BLURTopLeftY] = new ParameterInfo(CommandCategory.EdgeBlendGrid2, ProjectorCommand.BLURTopLeftY, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.BLURTopRightY] = new ParameterInfo(CommandCategory.EdgeBlendGrid2, ProjectorCommand.BLURTopRightY, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.BLURBottomLeftY] = new ParameterInfo(CommandCategory.EdgeBlendGrid2, ProjectorCommand.BLURBottomLeftY, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.BLURBottomRightY] = new ParameterInfo(CommandCategory.EdgeBlendGrid2, ProjectorCommand.BLURBottomRightY, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
    
            // Screen Group
            table[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.BlankingTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Engine Group
            table[ProjectorCommand.PowerStatus] = new ParameterInfo(CommandCategory.Engine, ProjectorCommand.PowerStatus, typeof(bool), "Power status", ParameterFlags.ReadOnly | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.Engine, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", ParameterFlags.ReadOnly | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.FreezeState] = new ParameterInfo(CommandCategory.Engine, ProjectorCommand.FreezeState, typeof(bool), "Freeze state", ParameterFlags.ReadOnly | ParameterFlags.Preload | ParameterFlags.Count);
            
            // Size and Position Group
            table[ProjectorCommand.ZoomLensEnable] = new ParameterInfo(CommandCategory.PositionSettings, ProjectorCommand.ZoomLensEnable, typeof(bool), "Enable", ParameterFlags.Saveable | ParameterFlags.Preload);
            table[ProjectorCommand.LensModalScope] = new ParameterInfo(CommandCategory.PositionSettings, ProjectorCommand.LensModalScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Aspect lock is a bool with a 0 to 1 range and 1 as the third number.
            table[ProjectorCommand.AspectLock] = new ParameterInfo(CommandCategory.PositionSettings, ProjectorCommand.AspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr);
            // Window sizes run 50 to 5000 with 1000 as the third number; like the lens shifts they
            // use Incr and ReadOnly.
            table[ProjectorCommand.HorizontalWindowSize] = new ParameterInfo(CommandCategory.PositionSettings, ProjectorCommand.HorizontalWindowSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr);
            table[ProjectorCommand.VerticalWindowSize] = new ParameterInfo(CommandCategory.PositionSettings, ProjectorCommand.VerticalWindowSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr);

            // Unsorted Group
            table[ProjectorCommand.CornerBlankings] = new ParameterInfo(CommandCategory.GPIO, ProjectorCommand.CornerBlankings, typeof(string), "Blanking Coords", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // The network entries are Saveable only, so a filter asking for Preload never returns
            // them.
            table[ProjectorCommand.CommControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.CommControlIP, typeof(string), "Control IP", ParameterFlags.Saveable);
            table[ProjectorCommand.CommControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.CommControlSubnet, typeof(string), "Control Subnet", ParameterFlags.Saveable);
            table[ProjectorCommand.CommControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.CommControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.Saveable);
            table[ProjectorCommand.CommLANIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.CommLANIP, typeof(string), "Lan IP", ParameterFlags.Saveable);
            table[ProjectorCommand.CommLANSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.CommLANSubnet, typeof(string), "Lan Subnet", ParameterFlags.Saveable);
            table[ProjectorCommand.CommLANDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.CommLANDHCP, typeof(bool), "Lan DHCP", ParameterFlags.Saveable);

            // Temperature Group
            table[ProjectorCommand.DMDTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DMDTemperature, typeof(int), "DMD temperature", ParameterFlags.ReadOnly);
            table[ProjectorCommand.InletTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.InletTemperature, typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);
            
            // Display Group
            table[ProjectorCommand.ConfigModeSelect] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.ConfigModeSelect, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.DispSelect] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.DispSelect, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Orientation has an enum type but no range, unlike the other enum entries in this
            // group.
            table[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.Saveable);
            // Vertical mode's 0 to 1 range matches its two text values, "vertical" and "normal".
            table[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            
            // Diagnostic Group
            table[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
            table[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.ReadOnly);
            table[ProjectorCommand.BoardId] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.BoardId, typeof(int), "Board ID", ParameterFlags.ReadOnly);
            // The 3D board ID and 3D firmware version are listed in Is3DParameter, so they are
            // hidden on 2D units.
            table[ProjectorCommand.Board3DId] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.Board3DId, typeof(int), "3D board ID", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FormatterSequenceVersion] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.FormatterSequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);            
            table[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            table[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.SoftwareVersion, typeof(string), "Software version",    ParameterFlags.ReadOnly);
            table[ProjectorCommand.FactoryRomVersionSw] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.FactoryRomVersionSw, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.ReadOnly);
            table[ProjectorCommand.K3dEngineVersion] = new ParameterInfo(CommandCategory.Diagnostics1, ProjectorCommand.K3dEngineVersion, typeof(string), "3D firmware version", ParameterFlags.ReadOnly);

            return table;
        }

        /// <summary>
        /// Returns the accepted text values for a setting, or null for any setting not listed, so
        /// callers must test for null before indexing. Where a setting has a numeric range starting
        /// at 0, the position of a name in the array lines up with its number: FormatterPattern has
        /// 22 names for its range 0 to 21, so index 12 is "max_lumens".
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] {"greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust",
                        "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence"};
                case ProjectorCommand.FormatterPattern:
                    return new string[] {"white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker",
                        "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green",
                        "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"};
                case ProjectorCommand.Standard3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                case ProjectorCommand.SyncOutPolarity:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.SyncInPolarity:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.LensModalScope:
                    return new string[] { "global", "modal" };
                // TODSelect has text values here but no entry in the table, so the category and
                // flag filters never return it.
                case ProjectorCommand.TODSelect:
                    return new string[] { "auto", "manual" };
                // These two names line up with the 0 to 1 range of VerticalMode.
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                // These two names line up with the 0 to 1 range of WarpmapInput.
                case ProjectorCommand.WarpmapInput:
                    return new string[] { "main", "sub" };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns every setting whose menu group equals the one given, in the order the dictionary
        /// enumerates them; a group with no entries gives an empty list.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {            
            List<ProjectorCommand> result = new List<ProjectorCommand>();
            // Reads the backing field directly rather than the Parameters property, so this throws
            // a NullReferenceException unless Parameters has been read at least once before.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in _parameters) {
                if (pair.Value.Category == category) result.Add(pair.Key);
            }
            return result;
        }

        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();
            // Reads the backing field directly, so Parameters must have been read first or this
            // throws.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in _parameters) {
                // A setting matches only when it carries every requested flag, not any one of
                // them. Asking for Saveable | Preload returns Gamma but not Brightness, which has
                // Saveable without Preload. Passing no flags at all (zero) matches every entry.
                if ((pair.Value.Flags & flags) == flags) result.Add(pair.Key);
            }
            return result;
        }

        /// <summary>
        /// Same flag match as the overload above, with 3D settings dropped when the projector is
        /// not a 3D unit. The projector must not be null, since Is3DProjector is read for every
        /// matching entry.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Model.Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();
            // Reads the backing field directly, so Parameters must have been read first or this
            // throws.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in _parameters) {
                ProjectorCommand parameter = pair.Key;
                if ((pair.Value.Flags & flags) == flags) {
                    // Only settings listed in Is3DParameter are removed; a setting in the 3D menu
                    // group but missing from that list is still returned for a 2D unit.
                    if ((!projector.Is3DProjector) && (Is3DParameter(parameter))) continue;
                    result.Add(pair.Key);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the full entries rather than their commands, with the same all-flags match and
        /// the same 3D filtering as GetParameters(projector, flags).
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Model.Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> result = new List<ParameterInfo>();
            // Reads the backing field directly, so Parameters must have been read first or this
            // throws.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in _parameters) {
                ProjectorCommand parameter = pair.Key;
                if ((pair.Value.Flags & flags) == flags) {
                    if ((!projector.Is3DProjector) && (Is3DParameter(parameter))) continue;
                    result.Add(pair.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns an array, not a list, of every entry whose menu group equals the one given; an
        /// unused group gives an empty array, never null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> result = new List<ParameterInfo>();
            // Reads the backing field directly, so Parameters must have been read first or this
            // throws.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in _parameters) {
                if (pair.Value.Category == category) result.Add(pair.Value);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Returns the same kind of value list as GetParameterValues, but the two differ: this one
        /// also answers for SyncOutPolaritySet and does not answer for Standard3D. A caller that
        /// switches between them can get null for a setting the other method knows.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command) {
                case ProjectorCommand.TestPattern:
                    return new string[] {"greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust",
                        "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence"};
                case ProjectorCommand.FormatterPattern:
                    return new string[] {"white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker",
                        "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green",
                        "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"};
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                // SyncOutPolaritySet shares the polarity names with the get commands but has no
                // table entry of its own.
                case ProjectorCommand.SyncOutPolaritySet:
                case ProjectorCommand.SyncOutPolarity:
                case ProjectorCommand.SyncInPolarity:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.LensModalScope:
                    return new string[] { "global", "modal" };
                case ProjectorCommand.TODSelect:
                    return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                case ProjectorCommand.WarpmapInput:
                    return new string[] { "main", "sub" };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Decides which settings are hidden on 2D units by the projector-aware filters. Membership
        /// here is by command only and does not look at the menu group, so Standard3D, which sits
        /// in the 3D group, is not in this list.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter) {
                case ProjectorCommand.Input3D: 
                case ProjectorCommand.K3dStatus:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchPositionOffset:
                case ProjectorCommand.SyncOutEnable:
                // SyncOutPolaritySet has no table entry, so listing it here only matters to
                // callers that test a command directly.
                case ProjectorCommand.SyncOutPolaritySet:
                case ProjectorCommand.SyncOutPolarity:
                case ProjectorCommand.SyncInEnable:
                case ProjectorCommand.SyncInPolarity:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.Board3DId:
                case ProjectorCommand.K3dEngineVersion: 
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A fixed list of read-only commands kept apart from the table's ReadOnly flag. The two do
        /// not have to agree: Saturation and Hue carry ReadOnly in the table but are not listed
        /// here, and several commands listed here have no table entry at all.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            switch (parameter) {
                case ProjectorCommand.CpuVersion:
                case ProjectorCommand.ProjectorModelName:
                case ProjectorCommand.ProjectorSerialNumber:
                case ProjectorCommand.ProjectorSoftwareVersion:
                case ProjectorCommand.CommMacAddress:
                case ProjectorCommand.BoardVersion:
                case ProjectorCommand.LensVersion:
                case ProjectorCommand.ModelName:
                case ProjectorCommand.SerialNumber:
                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.BoardId:
                case ProjectorCommand.FirmwareVersion:
                case ProjectorCommand.FactoryRomVersionSw:
                case ProjectorCommand.FactoryRomVersionCpu:
                case ProjectorCommand.FactoryRomVersionBoard:
                case ProjectorCommand.K3dEngineVersion:
                case ProjectorCommand.Discovery:                
                case ProjectorCommand.Board3DId:
                case ProjectorCommand.AvailableResolutions:
                case ProjectorCommand.DMX_DATA:
                case ProjectorCommand.FormatterSequenceVersion:
                case ProjectorCommand.MirrorSwVersion:
                case ProjectorCommand.MirrorFwVersion:
                case ProjectorCommand.VersionBringUpSw:
                case ProjectorCommand.FactoryRomVersionBringUpSw:
                case ProjectorCommand.VersionBringUpCpu:
                case ProjectorCommand.VersionBringUpBoard:
                case ProjectorCommand.DMDTemperature:
                case ProjectorCommand.InletTemperature:
                    return true; 
                default:
                    return false;
            }
        }

        /// <summary>
        /// Builds the table on first read and returns the same dictionary from then on. Every
        /// filtering method depends on this having run, because they read the field directly.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get {
                // The table is built once and kept; callers share and can change the one
                // dictionary instance that is returned.
                if (_parameters == null) _parameters = CreateParameterTable();
                return _parameters;
            }
        }
    }
}
