using System;
using System.Collections.Generic;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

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
            table[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            // Discovery is a read-only text value with no menu group.
            table[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.ReadOnly);
            
            // The colour temperature entry is read-only yet also flagged Saveable, so a filter
            // asking for Saveable returns it as well.
            table[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadOnly | ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);

            // ID Group
            table[ProjectorCommand.VideoSoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
            table[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);

            // Source Group
            table[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input), "Input source", 0, 8, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Input, Input2D and Input3D are separate keys, but all three entries carry the
            // command Input and the same label. They differ only in value type and range, 0 to 8
            // for Input and 0 to 6 for the 2D and 3D forms.
            table[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 6, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Only this one of the three source entries is listed in Is3DParameter, so a 2D unit
            // still sees Input and Input2D.
            table[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 6, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // The text list for this setting has 14 names, which is more than this 0 to 9 range
            // covers.
            table[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // The 0 to 21 range matches the 22 names returned for this setting.
            table[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Digital Group
            table[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Bool settings are built without a range; only the value type says they hold two
            // states.
            table[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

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
            table[ProjectorCommand.CSCMatrix] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.CSCMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 8, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); 
    
            // Scaling Group
            table[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr); // The range is a guess.
            table[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr);
            table[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.Saveable | ParameterFlags.ColorMode0or3);
            table[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ScalerEnabled] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ScalerCoordinates] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Sharpness Group
            table[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.Saveable);
            table[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.Saveable);
            table[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.Saveable);
            table[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.Saveable);
            table[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.Saveable);
            // This bool entry is given an explicit 0 to 1 range, unlike most other bool entries.
            table[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.Saveable);
            table[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.Saveable);

            // 3D Group
            table[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.Saveable | ParameterFlags.Preload);
            // The 3D format sits in the 3D group but is not listed in Is3DParameter, so it is not
            // hidden on 2D units.
            table[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D Format", 0, 4, ParameterFlags.Saveable | ParameterFlags.Preload);
            table[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.Saveable | ParameterFlags.Preload);
            // Dark time runs from 0 to 8000 and the sync offset below from -5000 to 5000; both are
            // plain ints with no text values.
            table[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload);
            table[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.SyncOutEnabled3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.SyncInEnabled3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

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
            table[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.Saveable);
            table[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.Saveable);
    
            // CGD Group
            table[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
    
            // TOD Group
            table[ProjectorCommand.TODSetting] = new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODSetting, typeof(int[]), "TOD Data", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
    
            // Warping Group
            table[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.

            // Edge Blend Group
            table[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            table[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Edge Blend Blending
            table[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // The range is a guess.
            // Reset is the only edge blend entry without Saveable, so saving by the Saveable flag
            // never includes it. Its range starts at 1 rather than 0.
            table[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Preload);
            // The S-curve power range is 10 to 25 with 10, the lower bound, as the third number.
            table[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Array height and width run 1 to 4, while the positions below run 0 to 3, one less
            // than the largest size.
            table[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Edge Blend Grid 1
            table[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Edge Blend Grid 2
            table[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
            table[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count); // Range is a guess.
    
            // Screen Group
            table[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);

            // Engine Group
            table[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.ReadOnly | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.ReadOnly | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.ReadOnly | ParameterFlags.Preload | ParameterFlags.Count);
            
            // Size and Position Group
            table[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.Saveable | ParameterFlags.Preload);
            table[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Aspect lock is a bool with a 0 to 1 range and 1 as the third number.
            table[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr);
            // Window sizes run 50 to 5000 with 1000 as the third number; like the lens shifts they
            // use Incr and ReadOnly.
            table[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr);
            table[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Saveable | ParameterFlags.ReadOnly | ParameterFlags.Incr);

            // Unsorted Group
            table[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // The network entries are Saveable only, so a filter asking for Preload never returns
            // them.
            table[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.Saveable);
            table[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.Saveable);
            table[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.Saveable);
            table[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.Saveable);
            table[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.Saveable);
            table[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.Saveable);

            // Temperature Group
            table[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DmdTemperature, typeof(int), "DMD temperature", ParameterFlags.ReadOnly);
            table[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);
            
            // Display Group
            table[ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            // Orientation has an enum type but no range, unlike the other enum entries in this
            // group.
            table[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            table[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.Saveable);
            // Vertical mode's 0 to 1 range matches its two text values, "vertical" and "normal".
            table[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Saveable | ParameterFlags.Preload | ParameterFlags.Count);
            
            // Diagnostic Group
            table[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
            table[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.ReadOnly);
            table[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.ReadOnly);
            // The 3D board ID and 3D firmware version are listed in Is3DParameter, so they are
            // hidden on 2D units.
            table[ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.ReadOnly);
            table[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);            
            table[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            table[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.SoftwareVersion, typeof(string), "Software version",    ParameterFlags.ReadOnly);
            table[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.ReadOnly);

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
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                case ProjectorCommand.SyncOutPolarity3D:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.SyncInPolarity3D:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                // TODSelect has text values here but no entry in the table, so the category and
                // flag filters never return it.
                case ProjectorCommand.TODSelect:
                    return new string[] { "auto", "manual" };
                // These two names line up with the 0 to 1 range of VerticalMode.
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                // These two names line up with the 0 to 1 range of WarpmapInput.
                case ProjectorCommand.WarpInput:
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
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters) {
                if (pair.Value.Category == category) result.Add(pair.Key);
            }
            return result;
        }

        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters) {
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
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters) {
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
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> result = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters) {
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
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters) {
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
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInPolarity3D:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                case ProjectorCommand.TODSelect:
                    return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput:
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
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SyncOutEnabled3D:
                // SyncOutPolaritySet has no table entry, so listing it here only matters to
                // callers that test a command directly.
                case ProjectorCommand.SyncOutPolaritySet:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInEnabled3D:
                case ProjectorCommand.SyncInPolarity3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D: 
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
#if false
                case ProjectorCommand.ModelName:
                case ProjectorCommand.Serial:
                case ProjectorCommand.SoftwareVersion:
#endif
                case ProjectorCommand.CommMacAddress:
                case ProjectorCommand.BoardVersion:
                case ProjectorCommand.LensVersion:
                case ProjectorCommand.ModelName:
                case ProjectorCommand.Serial:
                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.BoardID:
                case ProjectorCommand.FirmwareVersion:
                case ProjectorCommand.FactoryROMVersion:
                case ProjectorCommand.FactoryRomVersionCpu:
                case ProjectorCommand.FactoryRomVersionBoard:
                case ProjectorCommand.FirmwareVersion3D:
                case ProjectorCommand.DiscoveryStatus:                
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.AvailableResolutions:
                case ProjectorCommand.DMX_DATA:
                case ProjectorCommand.SequenceVersion:
                case ProjectorCommand.MirrorSwVersion:
                case ProjectorCommand.MirrorFwVersion:
                case ProjectorCommand.VersionBringUpSw:
                case ProjectorCommand.FactoryRomVersionBringUpSw:
                case ProjectorCommand.VersionBringUpCpu:
                case ProjectorCommand.VersionBringUpBoard:
                case ProjectorCommand.DmdTemperature:
                case ProjectorCommand.InLetTemp:
                    return true; 
                default:
                    return false;
            }
        }

        /// <summary>
        /// Builds the table on first read and returns the same dictionary from then on.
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
